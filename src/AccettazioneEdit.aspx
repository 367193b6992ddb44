<%@ Page Title="AccettazioneEdit" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="AccettazioneEdit.aspx.cs" Inherits="MedPred.AccettazioneEdit" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente" RenderOuterTable="false" OnModeChanged="frmView_ModeChanged">
        <EditItemTemplate>
            <label>Cognome <asp:TextBox ID="txtCognome" runat="server" Text='<%# Bind("Cognome") %>' /></label>
            <label>Nome <asp:TextBox ID="txtNome" runat="server" Text='<%# Bind("Nome") %>' /></label>
            <label>Nato il (aaaa-mm-gg) <asp:TextBox ID="txtDataNasc" runat="server" Text='<%# Bind("DataNasc", "{0:yyyy-MM-dd}") %>' /></label>
            <label>Codice fiscale <asp:TextBox ID="txtCodFisc" runat="server" Text='<%# Bind("CodFisc") %>' /></label>
            <label>Telefono <asp:TextBox ID="txtTelefono" runat="server" Text='<%# Bind("Telefono") %>' /></label>
            <label>Note <asp:TextBox ID="txtNote" runat="server" TextMode="MultiLine" Text='<%# Bind("Note") %>' /></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>Cognome <asp:TextBox ID="txtCognome" runat="server" Text='<%# Bind("Cognome") %>' /></label>
            <label>Nome <asp:TextBox ID="txtNome" runat="server" Text='<%# Bind("Nome") %>' /></label>
            <label>Nato il (aaaa-mm-gg) <asp:TextBox ID="txtDataNasc" runat="server" Text='<%# Bind("DataNasc", "{0:yyyy-MM-dd}") %>' /></label>
            <label>Codice fiscale <asp:TextBox ID="txtCodFisc" runat="server" Text='<%# Bind("CodFisc") %>' /></label>
            <label>Telefono <asp:TextBox ID="txtTelefono" runat="server" Text='<%# Bind("Telefono") %>' /></label>
            <label>Note <asp:TextBox ID="txtNote" runat="server" TextMode="MultiLine" Text='<%# Bind("Note") %>' /></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.AnagPazientiTableAdapter"
        SelectMethod="getByKey" InsertMethod="Insert" UpdateMethod="Update">
        <SelectParameters>
            <asp:QueryStringParameter Name="IdxPaziente" QueryStringField="IdxPaziente" Type="Int32" DefaultValue="0" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
