<%@ Page Title="VP" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VP.aspx.cs" Inherits="MedPred.VP" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VP <%: Request.QueryString["DataVisita"] %></h3>
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>FigComplRey_Copia: <%# Eval("FigComplRey_Copia") %></li>
                <li>FigComplRey_RipDiff: <%# Eval("FigComplRey_RipDiff") %></li>
                <li>StroopTestInterfErr: <%# Eval("StroopTestInterfErr") %></li>
                <li>StroopTestInterfTemp: <%# Eval("StroopTestInterfTemp") %></li>
                <li>Test15ParReyImm: <%# Eval("Test15ParReyImm") %></li>
                <li>Test15ParReyDif: <%# Eval("Test15ParReyDif") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>FigComplRey_Copia <asp:DropDownList ID="ddlFigComplRey_Copia" runat="server" DataSourceID="odsFigComplRey_Copia" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FigComplRey_Copia") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FigComplRey_RipDiff <asp:DropDownList ID="ddlFigComplRey_RipDiff" runat="server" DataSourceID="odsFigComplRey_RipDiff" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FigComplRey_RipDiff") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StroopTestInterfErr <asp:DropDownList ID="ddlStroopTestInterfErr" runat="server" DataSourceID="odsStroopTestInterfErr" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StroopTestInterfErr") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StroopTestInterfTemp <asp:DropDownList ID="ddlStroopTestInterfTemp" runat="server" DataSourceID="odsStroopTestInterfTemp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StroopTestInterfTemp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Test15ParReyImm <asp:DropDownList ID="ddlTest15ParReyImm" runat="server" DataSourceID="odsTest15ParReyImm" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Test15ParReyImm") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Test15ParReyDif <asp:DropDownList ID="ddlTest15ParReyDif" runat="server" DataSourceID="odsTest15ParReyDif" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Test15ParReyDif") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>FigComplRey_Copia <asp:DropDownList ID="ddlFigComplRey_Copia" runat="server" DataSourceID="odsFigComplRey_Copia" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FigComplRey_Copia") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FigComplRey_RipDiff <asp:DropDownList ID="ddlFigComplRey_RipDiff" runat="server" DataSourceID="odsFigComplRey_RipDiff" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FigComplRey_RipDiff") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StroopTestInterfErr <asp:DropDownList ID="ddlStroopTestInterfErr" runat="server" DataSourceID="odsStroopTestInterfErr" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StroopTestInterfErr") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StroopTestInterfTemp <asp:DropDownList ID="ddlStroopTestInterfTemp" runat="server" DataSourceID="odsStroopTestInterfTemp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StroopTestInterfTemp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Test15ParReyImm <asp:DropDownList ID="ddlTest15ParReyImm" runat="server" DataSourceID="odsTest15ParReyImm" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Test15ParReyImm") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Test15ParReyDif <asp:DropDownList ID="ddlTest15ParReyDif" runat="server" DataSourceID="odsTest15ParReyDif" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Test15ParReyDif") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VPTableAdapter" SelectMethod="GetData"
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
    <asp:ObjectDataSource ID="odsFigComplRey_Copia" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FigComplRey_Copia" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsFigComplRey_RipDiff" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FigComplRey_RipDiff" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsStroopTestInterfErr" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="StroopTestInterfErr" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsStroopTestInterfTemp" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="StroopTestInterfTemp" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsTest15ParReyImm" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Test15ParReyImm" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsTest15ParReyDif" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Test15ParReyDif" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
