<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_reportVisita.ascx.cs" Inherits="MedPred.WebUserControls.mod_reportVisita" %>
<rsweb:ReportViewer ID="RepVisita" runat="server" />
