<%@ Page Title="VBMA" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VBMA.aspx.cs" Inherits="MedPred.VBMA" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VBMA <%: Request.QueryString["DataVisita"] %></h3>
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>FukudaIpot: <%# Eval("FukudaIpot") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>FukudaIpot <asp:DropDownList ID="ddlFukudaIpot" runat="server" DataSourceID="odsFukudaIpot" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FukudaIpot") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>FukudaIpot <asp:DropDownList ID="ddlFukudaIpot" runat="server" DataSourceID="odsFukudaIpot" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FukudaIpot") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VBMATableAdapter" SelectMethod="GetData"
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
    <asp:ObjectDataSource ID="odsFukudaIpot" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FukudaIpot" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
