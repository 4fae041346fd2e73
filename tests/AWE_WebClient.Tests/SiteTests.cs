/*
 * Checks the site over plain HTTP through one client with a cookie container, so a test's page
 * method call and its following postback carry the same cookies. Send mimics a WebForms postback:
 * it loads Pruefung.aspx, posts the insurance and obligation lists to the Submit page method, then
 * posts the form with the page's hidden fields, the typed boxes and the send button, and returns
 * the answering page.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace AWE_WebClient.Tests
{
    /// <summary>The start page and the server's rules of the credit check, over HTTP as the browser sends them.</summary>
    [Collection("Site")]
    public class SiteTests
    {
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(SiteFixture.Url) };

        [Fact]
        public async Task StartPageIsServedInTheMasterLayoutWithItsLinkToTheCreditCheck()
        {
            string page = await client.GetStringAsync("");

            Assert.Contains("<div id=\"header\">", page);
            Assert.Contains("<div id=\"sidebar\">", page);
            Assert.Contains("Willkommen", page);
            Assert.Contains("<a href=\"Pruefung.aspx\">", page);
        }

        [Fact]
        public async Task SubmitPageMethodAnswersTrue()
        {
            await client.GetStringAsync("Pruefung.aspx");

            // Page methods wrap their result in a d member, so true arrives as an object whose d
            // is true.
            Assert.Equal("{\"d\":true}", await Submit("[{\"name\":\"Haftpflicht\",\"sum\":50000,\"monthlyCharge\":20}]", "[]"));
        }

        // Standard values of the ParameterService stand-in: living expenses 200, 48 months at 6.5 %, so 10000 cost 237.15 a month.
        [Theory]
        [InlineData("1000", "600", "", 0, 0, "Nicht kreditwürdig")]
        [InlineData("1000", "400", "", 0, 0, "Kreditwürdig")]
        [InlineData("2000", "400", "", 0, 0, "Voll kreditwürdig")]
        [InlineData("1500", "400", "1", 0, 0, "Kreditwürdig")]
        [InlineData("1500", "400", "3", 0, 0, "Nicht kreditwürdig")]
        [InlineData("1500", "400", "", 250, 250, "Kreditwürdig")]
        public async Task SendShowsTheVerdictInItsDialog(string income, string rent, string persons, int insuranceCharge, int obligationRate, string verdict)
        {
            string answer = await Send(income, rent, persons, insuranceCharge, obligationRate);

            // Takes the text between the label's opening tag and the next tag, trimmed.
            Assert.Equal(verdict, Regex.Match(answer, "id=\"Label_WebService\">([^<]*)").Groups[1].Value.Trim());
            // These are the dialog's options as the extender serializes them. Show is true only
            // once the server has called Show, and ok is null because no OK control is named.
            Assert.Contains("\"popup\":\"PopUpPane_Bonity\",\"cancel\":\"CancelButton_Bonity\",\"ok\":null,\"show\":true", answer);
        }

        [Fact]
        public async Task BoxEmptiedBeforeTheNextSendIsNotCountedAgain()
        {
            await Send("1000", "600", "", 0, 0);

            // The first send posts rent 600. The second posts rent empty and expects the best
            // verdict, so the earlier 600 is not carried over.
            Assert.Contains("Voll kreditwürdig", await Send("1000", "", "", 0, 0));
        }

        private async Task<string> Send(string income, string rent, string persons, int insuranceCharge, int obligationRate)
        {
            string page = await client.GetStringAsync("Pruefung.aspx");
            await Submit("[{\"name\":\"Leben\",\"sum\":1000,\"monthlyCharge\":" + insuranceCharge + "}]",
                "[{\"bank\":\"Sparkasse\",\"totalDebt\":5000,\"restOfDebt\":2000,\"rate\":" + obligationRate + "}]");
            Dictionary<string, string> form = new Dictionary<string, string>();
            // Copies every hidden input written in exactly this markup form, such as the view
            // state, which the postback has to carry back.
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            }
            form["ctl00$Content$Box_CreditVol"] = "10000";
            form["ctl00$Content$Box_Income"] = income;
            form["ctl00$Content$Box_SumInc"] = income;
            form["ctl00$Content$Box_Rent"] = rent;
            form["ctl00$Content$Box_CntPers"] = persons;
            // Posting the button's name with its caption is what makes WebForms raise that
            // button's click on the server.
            form["ctl00$Content$Button_send"] = "Kreditwürdigkeit prüfen";

            HttpResponseMessage response = await client.PostAsync("Pruefung.aspx", new FormUrlEncodedContent(form));
            return await response.Content.ReadAsStringAsync();
        }

        private async Task<string> Submit(string insurances, string obligations)
        {
            // Each list is already JSON text and is serialized again as a string member, under the
            // page method's parameter names.
            string json = JsonSerializer.Serialize(new { jsonInsurance = insurances, jsonObligation = obligations });
            HttpResponseMessage response = await client.PostAsync("Pruefung.aspx/Submit", new StringContent(json, Encoding.UTF8, "application/json"));
            return await response.Content.ReadAsStringAsync();
        }
    }
}
