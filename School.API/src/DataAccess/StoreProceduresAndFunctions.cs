namespace School.API.DataAccess
{
    /// <summary>
    /// Names of the stored procedures that the data layer calls through a constant.
    /// </summary>
    internal static class StoreProceduresAndFunctions
    {
        internal const string usp_sch_leaveapplication_insert = "usp_sch_leaveapplication_insert";
        internal const string usp_sch_leaveapplication_update = "usp_sch_leaveapplication_update";
        internal const string usp_sch_leaveapplication_select = "usp_sch_leaveapplication_select";
        internal const string usp_sch_leaveapplication_delete = "usp_sch_leaveapplication_delete";
    }
}
