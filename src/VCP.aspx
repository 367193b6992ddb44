<%@ Page Title="VCP" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VCP.aspx.cs" Inherits="MedPred.VCP" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VCP <%: Request.QueryString["DataVisita"] %></h3>
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>PlaccheVas: <%# Eval("PlaccheVas") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>PlaccheVas <asp:DropDownList ID="ddlPlaccheVas" runat="server" DataSourceID="odsPlaccheVas" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("PlaccheVas") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>PlaccheVas <asp:DropDownList ID="ddlPlaccheVas" runat="server" DataSourceID="odsPlaccheVas" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("PlaccheVas") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VCPTableAdapter" SelectMethod="GetData"
        InsertMethod="Insert" UpdateMethod="Update" DeleteMethod="Delete" OnDeleted="ods_Deleted">
        <SelectParameters>
            <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
            <asp:QueryStringParameter Name="DataVisita" QueryStringField="DataVisita" Type="DateTime" />
        </SelectParameters>
        <InsertParameters>
            <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
            <asp:QueryStringParameter Name="DataVisita" QueryStringField="DataVisita" Type="DateTime" />
        </InsertParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsPlaccheVas" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="PlaccheVas" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
