<%@ Page Title="VAC" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="VAC.aspx.cs" Inherits="MedPred.VAC" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3>VAC <%: Request.QueryString["DataVisita"] %></h3>
    <asp:FormView ID="frmView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente,DataVisita" RenderOuterTable="false"
        OnModeChanged="frmView_ModeChanged" OnModeChanging="frmView_ModeChanging">
        <ItemTemplate>
            <ul>
                <li>FamMCCV: <%# Eval("FamMCCV") %></li>
                <li>Ipertens: <%# Eval("Ipertens") %></li>
                <li>IpertensYtd: <%# Eval("IpertensYtd") %></li>
                <li>Diabete: <%# Eval("Diabete") %></li>
                <li>DiabeteYtd: <%# Eval("DiabeteYtd") %></li>
                <li>Ipercolest: <%# Eval("Ipercolest") %></li>
                <li>IpercolestYtd: <%# Eval("IpercolestYtd") %></li>
                <li>Fumo: <%# Eval("Fumo") %></li>
                <li>FumoYtd: <%# Eval("FumoYtd") %></li>
                <li>Alcool: <%# Eval("Alcool") %></li>
                <li>AlcoolYtd: <%# Eval("AlcoolYtd") %></li>
                <li>Sovrapp: <%# Eval("Sovrapp") %></li>
                <li>SovrappYtd: <%# Eval("SovrappYtd") %></li>
                <li>Sedent: <%# Eval("Sedent") %></li>
                <li>AdesTerap: <%# Eval("AdesTerap") %></li>
            </ul>
            <asp:Button ID="btnModifica" runat="server" CommandName="Edit" Text="Modifica" Visible='<%# isWriteEnabled %>' />
            <asp:Button ID="btnElimina" runat="server" CommandName="Delete" Text="Elimina" Visible='<%# isWriteEnabled %>' />
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>Nessun dato per questa visita.</p>
            <asp:Button ID="btnNuova" runat="server" CommandName="New" Text="Nuova" Visible='<%# isWriteEnabled %>' />
        </EmptyDataTemplate>
        <EditItemTemplate>
            <label>FamMCCV <asp:DropDownList ID="ddlFamMCCV" runat="server" DataSourceID="odsFamMCCV" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FamMCCV") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Ipertens <asp:DropDownList ID="ddlIpertens" runat="server" DataSourceID="odsIpertens" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Ipertens") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>IpertensYtd <asp:DropDownList ID="ddlIpertensYtd" runat="server" DataSourceID="odsIpertensYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("IpertensYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Diabete <asp:DropDownList ID="ddlDiabete" runat="server" DataSourceID="odsDiabete" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Diabete") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>DiabeteYtd <asp:DropDownList ID="ddlDiabeteYtd" runat="server" DataSourceID="odsDiabeteYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("DiabeteYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Ipercolest <asp:DropDownList ID="ddlIpercolest" runat="server" DataSourceID="odsIpercolest" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Ipercolest") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>IpercolestYtd <asp:DropDownList ID="ddlIpercolestYtd" runat="server" DataSourceID="odsIpercolestYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("IpercolestYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Fumo <asp:DropDownList ID="ddlFumo" runat="server" DataSourceID="odsFumo" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Fumo") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FumoYtd <asp:DropDownList ID="ddlFumoYtd" runat="server" DataSourceID="odsFumoYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FumoYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Alcool <asp:DropDownList ID="ddlAlcool" runat="server" DataSourceID="odsAlcool" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Alcool") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>AlcoolYtd <asp:DropDownList ID="ddlAlcoolYtd" runat="server" DataSourceID="odsAlcoolYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("AlcoolYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Sovrapp <asp:DropDownList ID="ddlSovrapp" runat="server" DataSourceID="odsSovrapp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Sovrapp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>SovrappYtd <asp:DropDownList ID="ddlSovrappYtd" runat="server" DataSourceID="odsSovrappYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("SovrappYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Sedent <asp:DropDownList ID="ddlSedent" runat="server" DataSourceID="odsSedent" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Sedent") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>AdesTerap <asp:DropDownList ID="ddlAdesTerap" runat="server" DataSourceID="odsAdesTerap" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("AdesTerap") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Update" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <label>FamMCCV <asp:DropDownList ID="ddlFamMCCV" runat="server" DataSourceID="odsFamMCCV" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FamMCCV") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Ipertens <asp:DropDownList ID="ddlIpertens" runat="server" DataSourceID="odsIpertens" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Ipertens") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>IpertensYtd <asp:DropDownList ID="ddlIpertensYtd" runat="server" DataSourceID="odsIpertensYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("IpertensYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Diabete <asp:DropDownList ID="ddlDiabete" runat="server" DataSourceID="odsDiabete" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Diabete") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>DiabeteYtd <asp:DropDownList ID="ddlDiabeteYtd" runat="server" DataSourceID="odsDiabeteYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("DiabeteYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Ipercolest <asp:DropDownList ID="ddlIpercolest" runat="server" DataSourceID="odsIpercolest" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Ipercolest") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>IpercolestYtd <asp:DropDownList ID="ddlIpercolestYtd" runat="server" DataSourceID="odsIpercolestYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("IpercolestYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Fumo <asp:DropDownList ID="ddlFumo" runat="server" DataSourceID="odsFumo" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Fumo") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>FumoYtd <asp:DropDownList ID="ddlFumoYtd" runat="server" DataSourceID="odsFumoYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("FumoYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Alcool <asp:DropDownList ID="ddlAlcool" runat="server" DataSourceID="odsAlcool" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Alcool") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>AlcoolYtd <asp:DropDownList ID="ddlAlcoolYtd" runat="server" DataSourceID="odsAlcoolYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("AlcoolYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Sovrapp <asp:DropDownList ID="ddlSovrapp" runat="server" DataSourceID="odsSovrapp" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Sovrapp") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>SovrappYtd <asp:DropDownList ID="ddlSovrappYtd" runat="server" DataSourceID="odsSovrappYtd" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("SovrappYtd") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>Sedent <asp:DropDownList ID="ddlSedent" runat="server" DataSourceID="odsSedent" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("Sedent") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <label>AdesTerap <asp:DropDownList ID="ddlAdesTerap" runat="server" DataSourceID="odsAdesTerap" DataTextField="Valore" AppendDataBoundItems="true" SelectedValue='<%# Bind("AdesTerap") %>'><asp:ListItem Value="" /></asp:DropDownList></label>
            <asp:Button ID="btnSalva" runat="server" CommandName="Insert" Text="Salva" />
            <asp:Button ID="btnAnnulla" runat="server" CommandName="Cancel" Text="Annulla" CausesValidation="false" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VACTableAdapter" SelectMethod="GetData"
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
    <asp:ObjectDataSource ID="odsFamMCCV" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FamMCCV" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsIpertens" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Ipertens" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsIpertensYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="IpertensYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsDiabete" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Diabete" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsDiabeteYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="DiabeteYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsIpercolest" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Ipercolest" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsIpercolestYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="IpercolestYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsFumo" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Fumo" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsFumoYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="FumoYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsAlcool" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Alcool" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsAlcoolYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="AlcoolYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsSovrapp" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Sovrapp" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsSovrappYtd" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="SovrappYtd" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsSedent" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="Sedent" /></SelectParameters>
    </asp:ObjectDataSource>
    <asp:ObjectDataSource ID="odsAdesTerap" runat="server" TypeName="MedPred_Data.ListeTableAdapter" SelectMethod="GetData">
        <SelectParameters><asp:Parameter Name="Tipo" DefaultValue="AdesTerap" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
