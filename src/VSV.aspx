<%@ Page Title="VSV" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VSV.aspx.cs" Inherits="MedPred.VSV" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VSV <%: Request.QueryString["DataVisita"] %></h3>
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>Lavoro: <%# Eval("Lavoro") %></li>
                <li>Pesce: <%# Eval("Pesce") %></li>
                <li>Cereali: <%# Eval("Cereali") %></li>
                <li>StileVita: <%# Eval("StileVita") %></li>
                <li>FreqAll: <%# Eval("FreqAll") %></li>
                <li>MezzoTrasp: <%# Eval("MezzoTrasp") %></li>
                <li>Verdure: <%# Eval("Verdure") %></li>
                <li>Legumi: <%# Eval("Legumi") %></li>
                <li>Frutta: <%# Eval("Frutta") %></li>
                <li>Noci: <%# Eval("Noci") %></li>
                <li>Grassi: <%# Eval("Grassi") %></li>
                <li>Vino: <%# Eval("Vino") %></li>
                <li>CarneLatt: <%# Eval("CarneLatt") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>Lavoro <asp:DropDownList ID="ddlLavoro" runat="server" DataSourceID="odsLavoro" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Lavoro") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Pesce <asp:DropDownList ID="ddlPesce" runat="server" DataSourceID="odsPesce" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Pesce") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Cereali <asp:DropDownList ID="ddlCereali" runat="server" DataSourceID="odsCereali" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Cereali") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StileVita <asp:DropDownList ID="ddlStileVita" runat="server" DataSourceID="odsStileVita" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StileVita") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FreqAll <asp:DropDownList ID="ddlFreqAll" runat="server" DataSourceID="odsFreqAll" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FreqAll") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>MezzoTrasp <asp:DropDownList ID="ddlMezzoTrasp" runat="server" DataSourceID="odsMezzoTrasp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("MezzoTrasp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Verdure <asp:DropDownList ID="ddlVerdure" runat="server" DataSourceID="odsVerdure" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Verdure") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Legumi <asp:DropDownList ID="ddlLegumi" runat="server" DataSourceID="odsLegumi" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Legumi") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Frutta <asp:DropDownList ID="ddlFrutta" runat="server" DataSourceID="odsFrutta" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Frutta") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Noci <asp:DropDownList ID="ddlNoci" runat="server" DataSourceID="odsNoci" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Noci") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Grassi <asp:DropDownList ID="ddlGrassi" runat="server" DataSourceID="odsGrassi" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Grassi") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Vino <asp:DropDownList ID="ddlVino" runat="server" DataSourceID="odsVino" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Vino") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>CarneLatt <asp:DropDownList ID="ddlCarneLatt" runat="server" DataSourceID="odsCarneLatt" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("CarneLatt") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>Lavoro <asp:DropDownList ID="ddlLavoro" runat="server" DataSourceID="odsLavoro" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Lavoro") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Pesce <asp:DropDownList ID="ddlPesce" runat="server" DataSourceID="odsPesce" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Pesce") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Cereali <asp:DropDownList ID="ddlCereali" runat="server" DataSourceID="odsCereali" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Cereali") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>StileVita <asp:DropDownList ID="ddlStileVita" runat="server" DataSourceID="odsStileVita" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("StileVita") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FreqAll <asp:DropDownList ID="ddlFreqAll" runat="server" DataSourceID="odsFreqAll" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FreqAll") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>MezzoTrasp <asp:DropDownList ID="ddlMezzoTrasp" runat="server" DataSourceID="odsMezzoTrasp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("MezzoTrasp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Verdure <asp:DropDownList ID="ddlVerdure" runat="server" DataSourceID="odsVerdure" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Verdure") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Legumi <asp:DropDownList ID="ddlLegumi" runat="server" DataSourceID="odsLegumi" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Legumi") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Frutta <asp:DropDownList ID="ddlFrutta" runat="server" DataSourceID="odsFrutta" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Frutta") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Noci <asp:DropDownList ID="ddlNoci" runat="server" DataSourceID="odsNoci" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Noci") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Grassi <asp:DropDownList ID="ddlGrassi" runat="server" DataSourceID="odsGrassi" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Grassi") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Vino <asp:DropDownList ID="ddlVino" runat="server" DataSourceID="odsVino" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Vino") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>CarneLatt <asp:DropDownList ID="ddlCarneLatt" runat="server" DataSourceID="odsCarneLatt" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("CarneLatt") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VSVTableAdapter" SelectMethod="GetData"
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
    <asp:ObjectDataSource ID="odsLavoro" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Lavoro" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsPesce" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Pesce" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsCereali" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Cereali" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsStileVita" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="StileVita" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsFreqAll" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FreqAll" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsMezzoTrasp" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="MezzoTrasp" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsVerdure" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Verdure" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsLegumi" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Legumi" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsFrutta" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Frutta" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsNoci" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Noci" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsGrassi" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Grassi" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsVino" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Vino" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsCarneLatt" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="CarneLatt" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
