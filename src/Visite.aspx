<%@ Page Title="Visite" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="Visite.aspx.cs" Inherits="MedPred.Visite" %>
<%@ Register Src="~/WebUserControls/mod_ElencoVisitePaziente.ascx" TagPrefix="uc" TagName="mod_ElencoVisitePaziente" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:mod_ElencoVisitePaziente ID="ElencoVisite" runat="server" />
</asp:Content>
