<%@ Page Title="AWE Bank" Language="C#" MasterPageFile="~/MasterPages/Default.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="AWE_WebClient._Default" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
    <h2>Willkommen bei der AWE Bank</h2>
    <p>Prüfen Sie in wenigen Schritten, ob Ihr Haushaltsbudget den gewünschten Kredit trägt.</p>
    <p><a href="Pruefung.aspx">Zur Kreditprüfung</a></p>
</asp:Content>
