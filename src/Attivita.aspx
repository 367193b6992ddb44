<%@ Page Title="Attivita" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="Attivita.aspx.cs" Inherits="MedPred.Attivita" %>
<%@ Register Src="~/WebUserControls/mod_fileUpload.ascx" TagPrefix="uc" TagName="mod_fileUpload" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <uc:mod_fileUpload ID="mod_fileUpload1" runat="server" />
</asp:Content>
