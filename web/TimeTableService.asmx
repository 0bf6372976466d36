<%@ WebService Language="C#" Class="TimeTableService" %>
