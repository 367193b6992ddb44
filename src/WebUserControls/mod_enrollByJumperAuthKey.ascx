<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="mod_enrollByJumperAuthKey.ascx.cs" Inherits="MedPred.WebUserControls.mod_enrollByJumperAuthKey" %>
<p>Il link di registrazione non contiene auth key e utente.</p>
