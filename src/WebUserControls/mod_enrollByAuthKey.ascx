<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_enrollByAuthKey.ascx.cs" Inherits="MedPred.WebUserControls.mod_enrollByAuthKey" %>
<h3>Registra dispositivo con auth key</h3>
<asp:TextBox ID="txtEmailAK" runat="server" placeholder="email" />
<asp:TextBox ID="txtAuthKey" runat="server" placeholder="auth key" />
<asp:Button ID="btnEnrollByAK" runat="server" Text="Registra" OnClick="btnEnrollByAK_Click" />
<asp:Label ID="lblOutRegAuthKey" runat="server" CssClass="errore" Visible="false" />
