<%@ Application ClassName="HC.Web.Global" Inherits="ASP.global_asax" Language="C#" %>
