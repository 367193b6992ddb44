<%@ Page Title="VRF" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VRF.aspx.cs" Inherits="MedPred.VRF" %>
<%@ Register Src="~/WebUserControls/mod_reportVisita.ascx" TagPrefix="uc" TagName="mod_reportVisita" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VRF <asp:Label ID="lblDataVisita" runat="server"><%: Request.QueryString["DataVisita"] %></asp:Label></h3>
    <uc:mod_reportVisita ID="mod_reportVisita" runat="server" />
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>Referto: <%# Eval("Referto") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>Referto <asp:TextBox ID="txtReferto" runat="server" TextMode="MultiLine" Text='<%# Bind("Referto") %>' /></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>Referto <asp:TextBox ID="txtReferto" runat="server" TextMode="MultiLine" Text='<%# Bind("Referto") %>' /></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VRFTableAdapter" SelectMethod="GetData"
        InsertMethod="Insert" UpdateMethod="Update" DeleteMethod="Delete" OnDeleted="ods_Deleted" OnInserted="ods_Inserted" OnUpdated="ods_Updated">
        <SelectParameters>
            <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
            <asp:QueryStringParameter Name="DataVisita" QueryStringField="DataVisita" Type="DateTime" />
        </SelectParameters>
        <InsertParameters>
            <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
            <asp:QueryStringParameter Name="DataVisita" QueryStringField="DataVisita" Type="DateTime" />
        </InsertParameters>
    </asp:ObjectDataSource>
</asp:Content>
