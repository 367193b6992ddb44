<%@ Page Title="UserAdmin" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="UserAdmin.aspx.cs" Inherits="MedPred.UserAdmin" %>
<%@ Register Src="~/WebUserControls/mod_enrollByAuthKey.ascx" TagPrefix="uc" TagName="mod_enrollByAuthKey" %>
<%@ Register Src="~/WebUserControls/mod_enrollByEmail.ascx" TagPrefix="uc" TagName="mod_enrollByEmail" %>
<%@ Register Src="~/WebUserControls/mod_elencoRichResetUtenti.ascx" TagPrefix="uc" TagName="mod_elencoRichResetUtenti" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div id="divUnauth" runat="server">
        <uc:mod_enrollByAuthKey ID="mod_enrollByAuthKey1" runat="server" />
        <uc:mod_enrollByEmail ID="mod_enrollByEmail1" runat="server" />
    </div>
    <div id="divAdmin" runat="server">
        <h3>Utenti e richieste di reset</h3>
        <uc:mod_elencoRichResetUtenti ID="mod_elencoRichResetUtenti1" runat="server" />
    </div>
</asp:Content>
