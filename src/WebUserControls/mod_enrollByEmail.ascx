<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_enrollByEmail.ascx.cs" Inherits="MedPred.WebUserControls.mod_enrollByEmail" %>
<h3>Richiedi una nuova auth key</h3>
<asp:TextBox ID="txtEmailReq" runat="server" placeholder="email" />
<asp:Button ID="btnReqNewKey" runat="server" Text="Richiedi" OnClick="btnReqNewKey_Click" />
<asp:Label ID="lblOutUnauth" runat="server" Visible="false" />
