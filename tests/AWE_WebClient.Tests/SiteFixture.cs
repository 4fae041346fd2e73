/*
 * Runs the program once for all tests of the Site collection. It finds start.sh above the test
 * binaries and starts it with bash, waits for the output to name the site address, then polls
 * until both the page and the service answer; disposal stops the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace AWE_WebClient.Tests
{
    /// <summary>Starts the program through start.sh, waits until the site answers, and stops it afterwards.</summary>
    public sealed class SiteFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:8080/";

        private readonly Process process;

        public SiteFixture()
        {
            string root = AppContext.BaseDirectory;
            // Climbs parent folders from the test binaries until one holds start.sh.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            process = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "start.sh")) { RedirectStandardOutput = true });
            string line;
            // Reading stops at the first line that names the address, or when the output ends.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains(Url))
            {
            }
            // Polls once a second; after three minutes without an answer the fixture fails.
            for (DateTime end = DateTime.Now.AddMinutes(3); !Answers(); Thread.Sleep(1000))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The program did not answer at " + Url);
                }
            }
        }

        /// <summary>Pruefung.aspx compiles at its first request; the services' pages answer once they are up.</summary>
        private static bool Answers()
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // A refused connection surfaces from .Result as an AggregateException and
                    // counts as not answering yet.
                    return client.GetAsync(Url + "Pruefung.aspx").Result.IsSuccessStatusCode
                        && client.GetAsync("http://127.0.0.1:8081/ReliabilityService.asmx").Result.IsSuccessStatusCode;
                }
                catch (AggregateException)
                {
                    return false;
                }
            }
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill, then allows up to 30 seconds for the process to end.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(30000);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
