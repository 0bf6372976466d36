<%@ WebService Language="C#" Class="PayrollService" %>
