<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="MedPred.Default" %>
<!DOCTYPE html>
<html>
<head><title>MedPred</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
