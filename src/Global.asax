<%@ Application Inherits="PelbeDor.MvcApplication" %>
