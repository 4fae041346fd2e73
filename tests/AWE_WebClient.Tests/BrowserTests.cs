/*
 * Drives the credit check page in headless Chromium as a visitor would. Each test starts from the
 * start page link, types into boxes, opens the popups through their openers and checks what the
 * page shows. The running site is shared through the Site collection fixture.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using Xunit;

namespace AWE_WebClient.Tests
{
    /// <summary>The credit check as a visitor does it, in headless Chromium.</summary>
    [Collection("Site")]
    public sealed class BrowserTests : IDisposable
    {
        private readonly ChromeDriver driver;

        private readonly WebDriverWait wait;

        public BrowserTests()
        {
            // The fresh temporary profile folder keeps browser profiles apart, since xUnit builds
            // a new instance, and so a new browser, for each test.
            ChromeOptions options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking",
                "--disable-component-update", "--disable-sync", "--user-data-dir=" + System.IO.Directory.CreateTempSubdirectory().FullName);
            driver = new ChromeDriver(ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver"), options);
            wait = new WebDriverWait(driver, TimeSpan.FromSeconds(20));
            // Postbacks and popups replace elements while a wait polls, so a stale element counts
            // as not yet ready instead of failing the wait.
            wait.IgnoreExceptionTypes(typeof(StaleElementReferenceException));
            driver.Navigate().GoToUrl(SiteFixture.Url);
            driver.FindElement(By.LinkText("Zur Kreditprüfung")).Click();
        }

        public void Dispose()
        {
            driver.Quit();
        }

        private IWebElement Element(string id)
        {
            return driver.FindElement(By.Id(id));
        }

        private void Type(string id, string text)
        {
            // The Tab leaves the field, so its change handlers run before the next step.
            Element(id).SendKeys(text + Keys.Tab);
        }

        private void Open(string opener, string popup)
        {
            Element(opener).Click();
            // Waits up to the 20 seconds set above for the popup to show.
            wait.Until(d => Element(popup).Displayed);
        }

        [Fact]
        public void WholeCheckShowsTheSumsAndTheVerdict()
        {
            Type("Box_CreditVol", "10000");
            Type("Box_Income", "3000");
            Type("Box_Rent", "500");
            Type("Box_CntPers", "2");
            Open("addRow", "PopUpPane");
            Type("Box_Insurance", "Haftpflicht");
            Type("Box_InsSum", "50000");
            Type("Box_InsMonthly", "20");
            Element("OkButton").Click();
            Open("newObligation", "PopUpPane_Obligations");
            Type("Box_creditI", "Sparkasse");
            Type("Box_ObliMonthly", "100");
            Element("OkButton_Obli").Click();
            Open("Box_Mobility", "PopUpPane_Kfz");
            // Picks the second entry of the list; its value is then expected in Box_Mobility as
            // 250.
            driver.FindElement(By.CssSelector("#List_MobilityMin option:nth-child(2)")).Click();
            Element("OkButton_Kfz").Click();

            Assert.False(Element("PopUpPane_Kfz").Displayed);
            Assert.Contains("Haftpflicht", Element("insuranceList").Text);
            Assert.Contains("Sparkasse", Element("obligationList").Text);
            Assert.Equal("250", Element("Box_Mobility").GetAttribute("value"));
            Assert.Equal("3000", Element("Box_SumInc").GetAttribute("value"));
            // 870 matches the entries above added up: rent 500, insurance 20, obligation 100 and
            // mobility 250.
            Assert.Equal("870", Element("Box_SumSpe").GetAttribute("value"));
            Assert.Equal("1430", Element("Box_Sum").GetAttribute("value"));

            Element("Button_send").Click();

            wait.Until(d => Element("PopUpPane_Bonity").Displayed);
            Assert.StartsWith("Voll kreditwürdig", Element("Label_WebService").Text);
            // The list still holds 11 options after the postback.
            Assert.Equal(11, driver.FindElements(By.CssSelector("#List_MobilityMin option")).Count);
        }

        [Fact]
        public void WrongEntryShowsItsCalloutAndIsNotSent()
        {
            Type("Box_Income", "12a");

            Element("Button_send").Click();

            // The callout is the first span of class callout that follows the field in document
            // order.
            IWebElement callout = Element("Box_Income").FindElement(By.XPath("following::span[@class='callout']"));
            Assert.True(callout.Displayed);
            Assert.Equal("Bitte eine ganze Zahl eingeben.", callout.Text);
            // An empty label and a hidden dialog show that no verdict came back.
            Assert.Equal("", Element("Label_WebService").Text);
            Assert.False(Element("PopUpPane_Bonity").Displayed);
        }
    }
}
