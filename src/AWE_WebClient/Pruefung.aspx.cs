/*
 * Builds a credit check request from a household budget form, sends it to the reliability SOAP
 * service and shows the verdict in a popup. The request object lives in session state, so two
 * separate requests fill it. First the client calls the Submit page method, which discards any
 * earlier request and stores the insurance and obligation lists from JSON. Then Button_send_Click
 * adds the form amounts, the person allowance and three standard values from the parameter
 * service, and calls checkReliability. Submit must run first in the session, because the send
 * handler iterates both arrays that Submit sets.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AWE_WebClient;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;

namespace AWE_WebClient
{
    public partial class Pruefung : System.Web.UI.Page
    {

        /// <summary>
        /// Static fields, so one client instance is shared by every request and user of this page.
        /// </summary>
        private static ReliablityService.ReliabilityService webService = new ReliablityService.ReliabilityService();
        private static ReliablityService.WebRequest req = new ReliablityService.WebRequest();
        /// <summary>
        /// Supplies the standard living expenses, duration and interest rate read in the send
        /// handler.
        /// </summary>
        private static ParameterService.ParameterService parameterService = new ParameterService.ParameterService();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The browser runs these script functions when a box loses or gains focus; amount
            // boxes feed either the earnings or the spendings side.
            Box_Income.Attributes.Add("onblur", "updateEarningsVal(this)");
            Box_Income.Attributes.Add("onfocus", "onFocus(this)");

            Box_Rent.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_Rent.Attributes.Add("onfocus", "onFocus(this)");

            Box_RentOther.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_RentOther.Attributes.Add("onfocus", "onFocus(this)");

            Box_Phone.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_Phone.Attributes.Add("onfocus", "onFocus(this)");

            Box_Mobility.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_Mobility.Attributes.Add("onfocus", "onFocus(this)");

            Box_Savings.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_Savings.Attributes.Add("onfocus", "onFocus(this)");

            Box_Other.Attributes.Add("onblur", "updateSpendingsVal(this)");
            Box_Other.Attributes.Add("onfocus", "onFocus(this)");

            Box_CntPers.Attributes.Add("onblur", "calcBalance()");

            // Read-only in the browser, so the user cannot type into these boxes, yet their text
            // is still posted back and read by the send handler.
            Box_Mobility.Attributes.Add("readonly", "readonly");
            Box_SumInc.Attributes.Add("readonly", "readonly");
            Box_SumSpe.Attributes.Add("readonly", "readonly");
            Box_Sum.Attributes.Add("readonly", "readonly");


            // The lists are filled only on the first request; view state restores them on
            // postbacks, and refilling would append duplicate entries.
            if (!IsPostBack)
            {
                for (int i = 0; i <= 10; i++)
                {
                    // Each list gets 11 items with the text 0 to 10, and all items of one list
                    // carry the same value string.
                    List_MobilityMax.Items.Add(new ListItem(i.ToString(), "175"));
                    List_MobilityMin.Items.Add(new ListItem(i.ToString(), "250"));
                    List_Bike.Items.Add(new ListItem(i.ToString(), "125"));
                }
            }

        }

        /// <summary>
        /// Returns the session's request, creating and storing one on first use, so Submit and the
        /// send handler work on the same object.
        /// </summary>
        private static ReliablityService.WebRequest SessionRequest()
        {
            System.Web.SessionState.HttpSessionState session = HttpContext.Current.Session;
            ReliablityService.WebRequest request = session["ReliablityService.WebRequest"] as ReliablityService.WebRequest;
            if (request == null)
            {
                request = new ReliablityService.WebRequest();
                session["ReliablityService.WebRequest"] = request;
            }
            return request;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static bool Submit(string jsonInsurance, string jsonObligation)
        {
            // Removing first makes every Submit start from a new request, dropping amounts left by
            // an earlier check.
            HttpContext.Current.Session.Remove("ReliablityService.WebRequest");
            ReliablityService.WebRequest req = SessionRequest();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Expects JSON arrays of objects whose keys match the Insurance and Obligation
            // property names.
            req.insurances = serializer.Deserialize<ReliablityService.Insurance[]>(jsonInsurance);
            req.obligations = serializer.Deserialize<ReliablityService.Obligation[]>(jsonObligation);
            
            return true;
        }


        protected void Button_send_Click(object sender, EventArgs e)
        {
            try
            {
                ReliablityService.WebRequest req = SessionRequest();
                // Reset so repeated clicks on the same session request do not pile up charges; the
                // mobility amount and the person allowance are then added from zero.
                req.charges = 0;
                int res_conditions;
                bool res_conditionsSpecified;

                // An empty box skips both the value and its Specified flag, so XmlSerializer
                // leaves that element out of the SOAP message unless an earlier click on this
                // session request set it.
                if(Box_SumInc.Text != "")
                {
                    // Single.Parse uses the current culture; text that is not a number throws
                    // FormatException, handled by the last catch.
                    req.earnings = Single.Parse(Box_SumInc.Text);
                    req.earningsSpecified = true;
                }

                if (Box_Rent.Text != "")
                {
                    req.rent = Single.Parse(Box_Rent.Text);
                    req.rentSpecified = true;
                }

                if (Box_RentOther.Text != "")
                {
                    req.rentOther = Single.Parse(Box_RentOther.Text);
                    req.rentOtherSpecified = true;
                }

                if (Box_Phone.Text != "")
                {
                    req.phone = Single.Parse(Box_Phone.Text);
                    req.phoneSpecified = true;
                }

                if (Box_Other.Text != "")
                {
                    req.other = Single.Parse(Box_Other.Text);
                    req.otherSpecified = true;
                }

                if (Box_Savings.Text != "")
                {
                    req.savingObligations = Single.Parse(Box_Savings.Text);
                    req.savingObligationsSpecified = true;
                }

                if (Box_Mobility.Text != "")
                {
                    req.charges = Single.Parse(Box_Mobility.Text);
                }

                // Flags are forced on for every entry so their amounts are serialized whatever the
                // client JSON held.
                foreach (ReliablityService.Insurance element in req.insurances)
                {
                    element.monthlyChargeSpecified = true;
                    element.sumSpecified = true;
                }

                foreach (ReliablityService.Obligation element in req.obligations)
                {
                    element.rateSpecified = true;
                    element.restOfDebtSpecified = true;
                    element.totalDebtSpecified = true;
                }

                if (Box_CntPers.Text != "")
                {
                    // One person adds 450; two or more add 700 plus 150 per person beyond two, so
                    // 4 persons give 700 + 2 × 150 = 1000; zero or negative counts add nothing.
                    if (int.Parse(Box_CntPers.Text) == 1)
                    {
                        req.charges = req.charges + 450;
                    }
                    else if (int.Parse(Box_CntPers.Text) >= 2)
                    {
                        int rest = int.Parse(Box_CntPers.Text) - 2;
                        req.charges = req.charges + 700 + (rest * 150);
                    }
                }

                req.chargesSpecified = true;

                // Each lookup is a separate service call; living expenses and duration parse with
                // the current culture, the interest rate with the invariant culture, so "5.5"
                // reads as 5.5 on any server locale.
                ParameterService.Data livingExpenses = parameterService.getParamByKey("standardValues", "livingExpenses");
                req.livingExpenses = Double.Parse(livingExpenses.value);
                req.livingExpensesSpecified = true;
                ParameterService.Data standardDuration = parameterService.getParamByKey("standardValues", "standardDuration");
                req.duration = int.Parse(standardDuration.value);
                req.durationSpecified = true;
                ParameterService.Data standardInterestRate = parameterService.getParamByKey("standardValues", "standardInterestRate");
                req.interestRate = Double.Parse(standardInterestRate.value, System.Globalization.CultureInfo.InvariantCulture);
                req.interestRateSpecified = true;
                // No emptiness check here: an empty credit box makes Double.Parse throw.
                req.credit = Double.Parse(Box_CreditVol.Text);
                req.creditSpecified = true;

                // Synchronous call; the verdict comes back through the out parameter.
                webService.checkReliability(req, out res_conditions, out res_conditionsSpecified);

                // Only -1, 1 and 2 set a message; any other result keeps the label's previous text
                // but still opens the popup.
                switch (res_conditions)
                {
                    case -1:
                        Label_WebService.Text = "Nicht kreditwürdig </br> ";
                        break;
                    case 1:
                        Label_WebService.Text = "Kreditwürdig </br> Bitte kommen Sie doch in unsere nächste Filiale, damit wir die details näher besprechen können.";
                        break;
                    case 2:
                        Label_WebService.Text = "Voll kreditwürdig </br>Kommen Sie in unsere nächste Filiale und wir schließen Ihnen einen  Kredit ab.";
                        break;
                }

                PopUpEx_Bonity.Show();
            }
            catch(System.Net.WebException)
            {
                // Raised when the service cannot be reached; the popup still opens with the
                // offline message.
                Label_WebService.Text = "WebService currently offline";
                PopUpEx_Bonity.Show();
            }
            catch (Exception ex)
            {
                // Any other failure, such as parse errors or unset arrays, writes the stack trace
                // to the label without opening the popup.
                Label_WebService.Text = ex.StackTrace;
            }

        }


      
    }
}
