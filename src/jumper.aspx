<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="jumper.aspx.cs" Inherits="MedPred.jumper" %>
<%@ Register Src="~/WebUserControls/mod_enrollByJumperAuthKey.ascx" TagPrefix="uc" TagName="mod_enrollByJumperAuthKey" %>
<!DOCTYPE html>
<html>
<head><title>MedPred</title></head>
<body>
    <form id="form1" runat="server">
        <uc:mod_enrollByJumperAuthKey ID="mod_enrollByJumperAuthKey1" runat="server" />
        <a href="UserAdmin">Registrazione dispositivo</a>
    </form>
</body>
</html>
