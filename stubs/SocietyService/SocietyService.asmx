<%@ WebService Language="C#" Class="SocietyService" %>
