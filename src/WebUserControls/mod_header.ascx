<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_header.ascx.cs" Inherits="MedPred.WebUserControls.mod_header" %>
<div data-role="header">
    <h1>MedPred</h1>
    <asp:UpdatePanel runat="server">
        <ContentTemplate>
            <asp:Timer ID="Timer1" runat="server" />
            <div class="intest">
                <span class="utente"><%: CognomeNome %></span> |
                <span class="paziente"><%: pazienteSel %></span> |
                <asp:Label ID="lblVers" runat="server" CssClass="versione" />
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</div>
