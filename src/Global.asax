<%@ Application Inherits="VIVAapp.MvcApplication" Language="C#" %>
