<%@ WebService Language="C#" Class="StudentService" %>
