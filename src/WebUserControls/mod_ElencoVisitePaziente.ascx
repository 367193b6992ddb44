<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_ElencoVisitePaziente.ascx.cs" Inherits="MedPred.WebUserControls.mod_ElencoVisitePaziente" %>
<asp:GridView ID="grView" runat="server" DataSourceID="ods" DataKeyNames="DataVisita,IdxPaziente" AutoGenerateColumns="false" CssClass="griglia"
    OnRowCommand="grView_RowCommand" OnSelectedIndexChanged="grView_SelectedIndexChanged">
    <Columns>
        <asp:BoundField DataField="DataVisita" HeaderText="Visita" DataFormatString="{0:dd/MM/yyyy}" />
        <asp:TemplateField HeaderText="VAC">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVAC" Text="VAC" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVAC" Text="+VAC" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VBMA">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVBMA" Text="VBMA" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVBMA" Text="+VBMA" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VCP">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVCP" Text="VCP" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVCP" Text="+VCP" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VL">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVL" Text="VL" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVL" Text="+VL" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VP">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVP" Text="VP" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVP" Text="+VP" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VSV">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVSV" Text="VSV" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVSV" Text="+VSV" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="VRF">
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="SelVRF" Text="VRF" />
                <asp:LinkButton runat="server" CommandName="Select" CommandArgument="NewVRF" Text="+VRF" />
            </ItemTemplate>
        </asp:TemplateField>
    </Columns>
</asp:GridView>
<asp:ObjectDataSource ID="ods" runat="server" TypeName="MedPred_Data.VisiteTableAdapter" SelectMethod="GetData">
    <SelectParameters>
        <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
    </SelectParameters>
</asp:ObjectDataSource>
