<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_fileUpload.ascx.cs" Inherits="MedPred.WebUserControls.mod_fileUpload" %>
<div id="divNewEdit" runat="server">
    <asp:Button ID="btnAdd" runat="server" Text="Aggiungi file" OnClick="btnAdd_Click" />
    <div id="divFileUpl" runat="server">
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:Button ID="btnUpload" runat="server" OnClick="Upload" />
    </div>
    <asp:Button ID="btnCancel" runat="server" Text="Annulla" OnClick="btnCancel_Click" />
</div>
<asp:GridView ID="grView" runat="server" DataSourceID="odsFile" DataKeyNames="IdxFile" AutoGenerateColumns="false" CssClass="griglia"
    SelectedRowStyle-CssClass="selez" OnSelectedIndexChanged="grView_SelectedIndexChanged">
    <Columns>
        <asp:TemplateField HeaderText="File">
            <ItemTemplate>
                <asp:LinkButton ID="lnkDownload" runat="server" Text='<%# Eval("FileName") %>' CommandArgument='<%# Eval("IdxFile") %>' OnClick="DownloadFile" />
            </ItemTemplate>
        </asp:TemplateField>
        <asp:BoundField DataField="DataMod" HeaderText="Modificato" DataFormatString="{0:dd/MM/yyyy HH:mm}" />
        <asp:CommandField ShowSelectButton="true" SelectText="Sostituisci" />
    </Columns>
</asp:GridView>
<asp:ObjectDataSource ID="odsFile" runat="server" TypeName="MedPred_Data.tblFilesTableAdapter" SelectMethod="GetData">
    <SelectParameters>
        <asp:SessionParameter Name="IdxPaziente" SessionField="IdxPaziente" Type="Int32" DefaultValue="0" />
    </SelectParameters>
</asp:ObjectDataSource>
