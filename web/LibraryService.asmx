<%@ WebService Language="C#" Class="LibraryService" %>
