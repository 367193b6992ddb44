<%@ Application Codebehind="Global.asax.cs" Inherits="MedPred.Global" Language="C#" %>
