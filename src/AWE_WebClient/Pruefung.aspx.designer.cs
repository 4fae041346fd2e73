namespace AWE_WebClient {
    
    
    public partial class Pruefung {
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator CreditRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender CreditReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator NetEinRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender NetEinReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator MieteRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender MieteReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator WohnNebenRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender WohnNebenReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator HausPersRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender HausPersReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator TeleRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender TeleReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator SparRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender SparReqEx;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator SonstigeRegEx;
        
        protected global::AjaxControlToolkit.ValidatorCalloutExtender SonstigeReqEx;
        
        protected global::System.Web.UI.WebControls.TextBox Box_CreditVol;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Income;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Rent;
        
        protected global::System.Web.UI.WebControls.TextBox Box_RentOther;
        
        protected global::System.Web.UI.WebControls.TextBox Box_CntPers;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Mobility;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Phone;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Savings;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Other;
        
        protected global::AjaxControlToolkit.ModalPopupExtender PopUpEx;
        
        protected global::System.Web.UI.WebControls.Panel PopUpPane;
        
        protected global::System.Web.UI.WebControls.ListBox Combo_Typ;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Insurance;
        
        protected global::System.Web.UI.WebControls.TextBox Box_InsSum;
        
        protected global::System.Web.UI.WebControls.TextBox Box_InsMonthly;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton CancelButton;
        
        protected global::AjaxControlToolkit.DragPanelExtender DragPanelExtender1;
        
        protected global::AjaxControlToolkit.ModalPopupExtender PopUpEx_Obligations;
        
        protected global::System.Web.UI.WebControls.Panel PopUpPane_Obligations;
        
        protected global::System.Web.UI.WebControls.TextBox Box_creditI;
        
        protected global::System.Web.UI.WebControls.TextBox Box_ObliSum;
        
        protected global::System.Web.UI.WebControls.TextBox Box_ObliRest;
        
        protected global::System.Web.UI.WebControls.TextBox Box_ObliMonthly;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton CancelButton_Obli;
        
        protected global::AjaxControlToolkit.DragPanelExtender DragPanelExtender2;
        
        protected global::AjaxControlToolkit.ModalPopupExtender PopUpEx_Kfz;
        
        protected global::System.Web.UI.WebControls.Panel PopUpPane_Kfz;
        
        protected global::System.Web.UI.WebControls.ListBox List_MobilityMax;
        
        protected global::System.Web.UI.WebControls.ListBox List_MobilityMin;
        
        protected global::System.Web.UI.WebControls.ListBox List_Bike;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton CancelButton_Kfz;
        
        protected global::AjaxControlToolkit.DragPanelExtender DragPanelExtender3;
        
        protected global::System.Web.UI.WebControls.Button addRow;
        
        protected global::System.Web.UI.WebControls.Button Button_send;
        
        protected global::System.Web.UI.WebControls.Label Label_sumE;
        
        protected global::System.Web.UI.WebControls.TextBox Box_SumInc;
        
        protected global::System.Web.UI.WebControls.Label Label_sumS;
        
        protected global::System.Web.UI.WebControls.TextBox Box_SumSpe;
        
        protected global::System.Web.UI.WebControls.Label Label_sum;
        
        protected global::System.Web.UI.WebControls.TextBox Box_Sum;
        
        protected global::AjaxControlToolkit.ModalPopupExtender PopUpEx_Bonity;
        
        protected global::System.Web.UI.WebControls.Panel PopUpPane_Bonity;
        
        protected global::System.Web.UI.WebControls.Label Label_WebService;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputButton CancelButton_Bonity;
        
        protected global::AjaxControlToolkit.DragPanelExtender DragPanelExtender4;
    }
}
