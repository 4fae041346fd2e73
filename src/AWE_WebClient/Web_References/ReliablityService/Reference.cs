namespace AWE_WebClient.ReliablityService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReliabilityServiceSoap11Binding", Namespace="http://reliabilityService.de")]
    public partial class ReliabilityService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback checkReliabilityOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ReliabilityService() {
            this.Url = global::AWE_WebClient.Properties.Settings.Default.AWE_WebClient_ReliablityService_ReliabilityService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event checkReliabilityCompletedEventHandler checkReliabilityCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:checkReliability", RequestNamespace="http://reliabilityService.de", ResponseNamespace="http://reliabilityService.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkReliability([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WebRequest pWebRequest, out int @return, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            object[] results = this.Invoke("checkReliability", new object[] {
                        pWebRequest});
            @return = ((int)(results[0]));
            returnSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void checkReliabilityAsync(WebRequest pWebRequest) {
            this.checkReliabilityAsync(pWebRequest, null);
        }
        
        /// <remarks/>
        public void checkReliabilityAsync(WebRequest pWebRequest, object userState) {
            if ((this.checkReliabilityOperationCompleted == null)) {
                this.checkReliabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckReliabilityOperationCompleted);
            }
            this.InvokeAsync("checkReliability", new object[] {
                        pWebRequest}, this.checkReliabilityOperationCompleted, userState);
        }
        
        private void OncheckReliabilityOperationCompleted(object arg) {
            if ((this.checkReliabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkReliabilityCompleted(this, new checkReliabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reliabilityService.de/xsd")]
    public partial class WebRequest {
        
        private double chargesField;
        
        private bool chargesFieldSpecified;
        
        private double creditField;
        
        private bool creditFieldSpecified;
        
        private string descriptionField;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private double earningsField;
        
        private bool earningsFieldSpecified;
        
        private Insurance[] insurancesField;
        
        private double interestRateField;
        
        private bool interestRateFieldSpecified;
        
        private double livingExpensesField;
        
        private bool livingExpensesFieldSpecified;
        
        private Obligation[] obligationsField;
        
        private double otherField;
        
        private bool otherFieldSpecified;
        
        private double phoneField;
        
        private bool phoneFieldSpecified;
        
        private double rentField;
        
        private bool rentFieldSpecified;
        
        private double rentOtherField;
        
        private bool rentOtherFieldSpecified;
        
        private double savingObligationsField;
        
        private bool savingObligationsFieldSpecified;
        
        /// <remarks/>
        public double charges {
            get {
                return this.chargesField;
            }
            set {
                this.chargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chargesSpecified {
            get {
                return this.chargesFieldSpecified;
            }
            set {
                this.chargesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double credit {
            get {
                return this.creditField;
            }
            set {
                this.creditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditSpecified {
            get {
                return this.creditFieldSpecified;
            }
            set {
                this.creditFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public int duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double earnings {
            get {
                return this.earningsField;
            }
            set {
                this.earningsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool earningsSpecified {
            get {
                return this.earningsFieldSpecified;
            }
            set {
                this.earningsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("insurances", IsNullable=true)]
        public Insurance[] insurances {
            get {
                return this.insurancesField;
            }
            set {
                this.insurancesField = value;
            }
        }
        
        /// <remarks/>
        public double interestRate {
            get {
                return this.interestRateField;
            }
            set {
                this.interestRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interestRateSpecified {
            get {
                return this.interestRateFieldSpecified;
            }
            set {
                this.interestRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double livingExpenses {
            get {
                return this.livingExpensesField;
            }
            set {
                this.livingExpensesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool livingExpensesSpecified {
            get {
                return this.livingExpensesFieldSpecified;
            }
            set {
                this.livingExpensesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("obligations", IsNullable=true)]
        public Obligation[] obligations {
            get {
                return this.obligationsField;
            }
            set {
                this.obligationsField = value;
            }
        }
        
        /// <remarks/>
        public double other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool otherSpecified {
            get {
                return this.otherFieldSpecified;
            }
            set {
                this.otherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phoneSpecified {
            get {
                return this.phoneFieldSpecified;
            }
            set {
                this.phoneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double rent {
            get {
                return this.rentField;
            }
            set {
                this.rentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rentSpecified {
            get {
                return this.rentFieldSpecified;
            }
            set {
                this.rentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double rentOther {
            get {
                return this.rentOtherField;
            }
            set {
                this.rentOtherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rentOtherSpecified {
            get {
                return this.rentOtherFieldSpecified;
            }
            set {
                this.rentOtherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double savingObligations {
            get {
                return this.savingObligationsField;
            }
            set {
                this.savingObligationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool savingObligationsSpecified {
            get {
                return this.savingObligationsFieldSpecified;
            }
            set {
                this.savingObligationsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reliabilityService.de/xsd")]
    public partial class Insurance {
        
        private double monthlyChargeField;
        
        private bool monthlyChargeFieldSpecified;
        
        private string nameField;
        
        private double sumField;
        
        private bool sumFieldSpecified;
        
        /// <remarks/>
        public double monthlyCharge {
            get {
                return this.monthlyChargeField;
            }
            set {
                this.monthlyChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthlyChargeSpecified {
            get {
                return this.monthlyChargeFieldSpecified;
            }
            set {
                this.monthlyChargeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public double sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumSpecified {
            get {
                return this.sumFieldSpecified;
            }
            set {
                this.sumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reliabilityService.de/xsd")]
    public partial class Obligation {
        
        private string bankField;
        
        private double rateField;
        
        private bool rateFieldSpecified;
        
        private double restOfDebtField;
        
        private bool restOfDebtFieldSpecified;
        
        private double totalDebtField;
        
        private bool totalDebtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
            }
        }
        
        /// <remarks/>
        public double rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double restOfDebt {
            get {
                return this.restOfDebtField;
            }
            set {
                this.restOfDebtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool restOfDebtSpecified {
            get {
                return this.restOfDebtFieldSpecified;
            }
            set {
                this.restOfDebtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double totalDebt {
            get {
                return this.totalDebtField;
            }
            set {
                this.totalDebtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalDebtSpecified {
            get {
                return this.totalDebtFieldSpecified;
            }
            set {
                this.totalDebtFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void checkReliabilityCompletedEventHandler(object sender, checkReliabilityCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class checkReliabilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal checkReliabilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int @return {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool returnSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
}
