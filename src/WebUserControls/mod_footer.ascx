<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_footer.ascx.cs" Inherits="MedPred.WebUserControls.mod_footer" %>
<div data-role="footer" data-position="fixed">
    <div data-role="navbar" id="divFooterMenu" runat="server">
        <ul>
            <li><a href="Accettazione" class="<%= liClass("Accettazione") %>">Pazienti</a></li>
            <li><a href="Visite" class="<%= liClass("Visite") %>">Visite</a></li>
            <li><a href="Attivita" class="<%= liClass("Attivita") %>">File</a></li>
            <li><a href="VRF?cmd=sel&amp;DataVisita=<%= string.Format("{0:yyyy-MM-dd}", Session["DataVisita"] ?? DateTime.Today) %>" class="<%= liClass("VRF") %>">Referto</a></li>
        </ul>
    </div>
</div>
