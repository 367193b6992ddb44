<%@ Page Title="Accettazione" Language="C#" MasterPageFile="~/JQMob.Master" AutoEventWireup="true" CodeBehind="Accettazione.aspx.cs" Inherits="MedPred.Accettazione" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Button ID="btnNew" runat="server" Text="Nuovo paziente" OnClick="btnNew_Click" UseSubmitBehavior="false" />
    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" placeholder="cerca cognome o nome" />
    <asp:GridView ID="grView" runat="server" DataSourceID="ods" DataKeyNames="IdxPaziente" AutoGenerateColumns="false" CssClass="griglia"
        SelectedRowStyle-CssClass="selez" OnRowCommand="grView_RowCommand" OnSelectedIndexChanged="grView_SelectedIndexChanged">
        <Columns>
            <asp:TemplateField HeaderText="Paziente">
                <ItemTemplate>
                    <asp:LinkButton runat="server" CommandName="Select" CommandArgument="sel" Text='<%# string.Format("{0} {1}", Eval("Cognome"), Eval("Nome")) %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="DataNasc" HeaderText="Nato il" DataFormatString="{0:dd/MM/yyyy}" />
            <asp:TemplateField HeaderText="Note">
                <ItemTemplate><%# HttpUtility.HtmlEncode(stringTrim(Eval("Note"), 40)) %></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:LinkButton runat="server" CommandName="Select" CommandArgument="edit" Text="Modifica" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.AnagPazientiTableAdapter" SelectMethod="GetData">
        <SelectParameters>
            <asp:ControlParameter Name="ricerca" ControlID="txtSearch" PropertyName="Text" ConvertEmptyStringToNull="false" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
