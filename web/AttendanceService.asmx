<%@ WebService Language="C#" Class="AttendanceService" %>
