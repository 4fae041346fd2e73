<%@ Page Title="Kreditprüfung" Language="C#" MasterPageFile="~/MasterPages/Default.Master" AutoEventWireup="true" CodeBehind="Pruefung.aspx.cs" Inherits="AWE_WebClient.Pruefung" ClientIDMode="Static" %>
<asp:Content ContentPlaceHolderID="Breadcrumbs" runat="server"><a href="Default.aspx">Start</a> &raquo; Kreditprüfung</asp:Content>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <script type="text/javascript" src="Pruefung.js"></script>
    <h2>Kreditprüfung</h2>
    <fieldset>
        <legend>Kredit</legend>
        <label><span>Gewünschter Kredit (€)</span><asp:TextBox ID="Box_CreditVol" runat="server" /></label>
        <asp:RegularExpressionValidator ID="CreditRegEx" runat="server" ControlToValidate="Box_CreditVol" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="CreditReqEx" runat="server" TargetControlID="CreditRegEx" />
    </fieldset>
    <fieldset>
        <legend>Einnahmen</legend>
        <label><span>Nettoeinkommen (€ im Monat)</span><asp:TextBox ID="Box_Income" runat="server" /></label>
        <asp:RegularExpressionValidator ID="NetEinRegEx" runat="server" ControlToValidate="Box_Income" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="NetEinReqEx" runat="server" TargetControlID="NetEinRegEx" />
    </fieldset>
    <fieldset>
        <legend>Ausgaben (€ im Monat)</legend>
        <p><label><span>Miete</span><asp:TextBox ID="Box_Rent" runat="server" /></label>
        <asp:RegularExpressionValidator ID="MieteRegEx" runat="server" ControlToValidate="Box_Rent" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="MieteReqEx" runat="server" TargetControlID="MieteRegEx" /></p>
        <p><label><span>Wohnnebenkosten</span><asp:TextBox ID="Box_RentOther" runat="server" /></label>
        <asp:RegularExpressionValidator ID="WohnNebenRegEx" runat="server" ControlToValidate="Box_RentOther" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="WohnNebenReqEx" runat="server" TargetControlID="WohnNebenRegEx" /></p>
        <p><label><span>Personen im Haushalt</span><asp:TextBox ID="Box_CntPers" runat="server" /></label>
        <asp:RegularExpressionValidator ID="HausPersRegEx" runat="server" ControlToValidate="Box_CntPers" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="HausPersReqEx" runat="server" TargetControlID="HausPersRegEx" /></p>
        <p><label><span>Fahrzeuge</span><asp:TextBox ID="Box_Mobility" runat="server" /></label></p>
        <p><label><span>Telefon, Internet</span><asp:TextBox ID="Box_Phone" runat="server" /></label>
        <asp:RegularExpressionValidator ID="TeleRegEx" runat="server" ControlToValidate="Box_Phone" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="TeleReqEx" runat="server" TargetControlID="TeleRegEx" /></p>
        <p><label><span>Sparverpflichtungen</span><asp:TextBox ID="Box_Savings" runat="server" /></label>
        <asp:RegularExpressionValidator ID="SparRegEx" runat="server" ControlToValidate="Box_Savings" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="SparReqEx" runat="server" TargetControlID="SparRegEx" /></p>
        <p><label><span>Sonstiges</span><asp:TextBox ID="Box_Other" runat="server" /></label>
        <asp:RegularExpressionValidator ID="SonstigeRegEx" runat="server" ControlToValidate="Box_Other" ValidationExpression="\d+" ErrorMessage="Bitte eine ganze Zahl eingeben." Display="None" />
        <ajaxToolkit:ValidatorCalloutExtender ID="SonstigeReqEx" runat="server" TargetControlID="SonstigeRegEx" /></p>
    </fieldset>
    <fieldset>
        <legend>Versicherungen</legend>
        <ul id="insuranceList"></ul>
        <asp:Button ID="addRow" runat="server" Text="Versicherung hinzufügen" CausesValidation="false" />
    </fieldset>
    <fieldset>
        <legend>Laufende Kredite</legend>
        <ul id="obligationList"></ul>
        <input type="button" id="newObligation" value="Kredit hinzufügen" />
    </fieldset>

    <asp:Panel ID="PopUpPane" runat="server" CssClass="popup">
        <h3 id="insuranceHandle">Versicherung</h3>
        <p><label><span>Art</span><asp:ListBox ID="Combo_Typ" runat="server" Rows="1">
            <asp:ListItem>Lebensversicherung</asp:ListItem>
            <asp:ListItem>Haftpflichtversicherung</asp:ListItem>
            <asp:ListItem>Hausratversicherung</asp:ListItem>
            <asp:ListItem>Krankenversicherung</asp:ListItem>
            <asp:ListItem>Kfz-Versicherung</asp:ListItem>
            <asp:ListItem>Sonstige</asp:ListItem>
        </asp:ListBox></label></p>
        <p><label><span>Versicherung</span><asp:TextBox ID="Box_Insurance" runat="server" /></label></p>
        <p><label><span>Versicherungssumme (€)</span><asp:TextBox ID="Box_InsSum" runat="server" /></label></p>
        <p><label><span>Monatlicher Beitrag (€)</span><asp:TextBox ID="Box_InsMonthly" runat="server" /></label></p>
        <input type="button" id="OkButton" value="Hinzufügen" onclick="addInsurance()" />
        <input type="button" id="CancelButton" runat="server" value="Abbrechen" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="PopUpEx" runat="server" TargetControlID="addRow" PopupControlID="PopUpPane" OkControlID="OkButton" CancelControlID="CancelButton" />
    <ajaxToolkit:DragPanelExtender ID="DragPanelExtender1" runat="server" TargetControlID="PopUpPane" DragHandleID="insuranceHandle" />

    <asp:Panel ID="PopUpPane_Obligations" runat="server" CssClass="popup">
        <h3 id="obligationHandle">Laufender Kredit</h3>
        <p><label><span>Kreditinstitut</span><asp:TextBox ID="Box_creditI" runat="server" /></label></p>
        <p><label><span>Kreditsumme (€)</span><asp:TextBox ID="Box_ObliSum" runat="server" /></label></p>
        <p><label><span>Restschuld (€)</span><asp:TextBox ID="Box_ObliRest" runat="server" /></label></p>
        <p><label><span>Monatliche Rate (€)</span><asp:TextBox ID="Box_ObliMonthly" runat="server" /></label></p>
        <input type="button" id="OkButton_Obli" value="Hinzufügen" onclick="addObligation()" />
        <input type="button" id="CancelButton_Obli" runat="server" value="Abbrechen" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="PopUpEx_Obligations" runat="server" TargetControlID="newObligation" PopupControlID="PopUpPane_Obligations" OkControlID="OkButton_Obli" CancelControlID="CancelButton_Obli" />
    <ajaxToolkit:DragPanelExtender ID="DragPanelExtender2" runat="server" TargetControlID="PopUpPane_Obligations" DragHandleID="obligationHandle" />

    <asp:Panel ID="PopUpPane_Kfz" runat="server" CssClass="popup">
        <h3 id="kfzHandle">Fahrzeuge</h3>
        <p><label><span>Pkw (groß)</span><asp:ListBox ID="List_MobilityMax" runat="server" Rows="1" /></label></p>
        <p><label><span>Pkw (klein)</span><asp:ListBox ID="List_MobilityMin" runat="server" Rows="1" /></label></p>
        <p><label><span>Motorrad</span><asp:ListBox ID="List_Bike" runat="server" Rows="1" /></label></p>
        <input type="button" id="OkButton_Kfz" value="Übernehmen" onclick="setMobility()" />
        <input type="button" id="CancelButton_Kfz" runat="server" value="Abbrechen" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="PopUpEx_Kfz" runat="server" TargetControlID="Box_Mobility" PopupControlID="PopUpPane_Kfz" OkControlID="OkButton_Kfz" CancelControlID="CancelButton_Kfz" />
    <ajaxToolkit:DragPanelExtender ID="DragPanelExtender3" runat="server" TargetControlID="PopUpPane_Kfz" DragHandleID="kfzHandle" />

    <fieldset>
        <legend>Bilanz (€ im Monat)</legend>
        <p><asp:Label ID="Label_sumE" runat="server" AssociatedControlID="Box_SumInc"><span>Summe Einnahmen</span></asp:Label><asp:TextBox ID="Box_SumInc" runat="server" /></p>
        <p><asp:Label ID="Label_sumS" runat="server" AssociatedControlID="Box_SumSpe"><span>Summe Ausgaben</span></asp:Label><asp:TextBox ID="Box_SumSpe" runat="server" /></p>
        <p><asp:Label ID="Label_sum" runat="server" AssociatedControlID="Box_Sum"><span>Verfügbar nach Haushaltspauschale</span></asp:Label><asp:TextBox ID="Box_Sum" runat="server" /></p>
    </fieldset>
    <asp:Button ID="Button_send" runat="server" Text="Kreditwürdigkeit prüfen" OnClick="Button_send_Click" OnClientClick="return sendForm(this);" />

    <asp:Panel ID="PopUpPane_Bonity" runat="server" CssClass="popup">
        <h3 id="bonityHandle">Ergebnis der Prüfung</h3>
        <p><asp:Label ID="Label_WebService" runat="server" /></p>
        <input type="button" id="CancelButton_Bonity" runat="server" value="Schließen" />
    </asp:Panel>
    <ajaxToolkit:ModalPopupExtender ID="PopUpEx_Bonity" runat="server" PopupControlID="PopUpPane_Bonity" CancelControlID="CancelButton_Bonity" />
    <ajaxToolkit:DragPanelExtender ID="DragPanelExtender4" runat="server" TargetControlID="PopUpPane_Bonity" DragHandleID="bonityHandle" />
</asp:Content>
