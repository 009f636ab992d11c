<%@ Application Inherits="VIVAapp.MvcApplication" %>
