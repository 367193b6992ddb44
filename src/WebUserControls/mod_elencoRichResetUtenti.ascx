<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_elencoRichResetUtenti.ascx.cs" Inherits="MedPred.WebUserControls.mod_elencoRichResetUtenti" %>
<asp:GridView ID="grView" runat="server" DataSourceID="ods" DataKeyNames="USER_NAME" AutoGenerateColumns="false" CssClass="griglia"
    OnRowCommand="grView_RowCommand" OnSelectedIndexChanged="grView_SelectedIndexChanged">
    <Columns>
        <asp:BoundField DataField="USER_NAME" HeaderText="Utente" />
        <asp:BoundField DataField="CodGruppo" HeaderText="Gruppo" />
        <asp:TemplateField HeaderText="Device">
            <ItemTemplate>
                <%# Eval("NumDevices") %> / <%# Eval("NumAuth") %>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="+1" Text="+1" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="-1" Text="-1" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="Attivo">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument='<%# toBool(Eval("Attivo")) ? "Disattiva" : "Attiva" %>' Text='<%# toBool(Eval("Attivo")) ? "Disattiva" : "Attiva" %>' />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="Richiesta reset">
            <ItemTemplate>
                <%# Eval("ReqReset", "{0:dd/MM/yyyy HH:mm}") %>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NoReset" Text="NoReset" Visible='<%# Eval("ReqReset") != DBNull.Value %>' />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="ResetKeyAndDevices" Text="ResetKeyAndDevices" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SendMail" Text="SendMail" />
            </ItemTemplate>
        </asp:TemplateField>
    </Columns>
</asp:GridView>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="SteamWare.DS_AuthTableAdapters.UtentiTableAdapter" SelectMethod="GetData" />
