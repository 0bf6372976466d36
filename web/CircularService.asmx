<%@ WebService Language="C#" Class="CircularService" %>
