using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using School.API.BusinessService;
using School.API.Models;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Web;

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// Each service field starts null and is not created in this partial class; anything that reads
    /// it must create it first or it will throw NullReferenceException.
    /// </summary>
    SchoolService ScService = null;
    CircularService clrService = null;
    LibraryService LbService = null;
    AttendanceService AtService = null;
    EventService EvService = null;
    TimeTableService TTService = null;
    PayrollService PRService = null;
    /// <summary>
    /// A Crystal Reports ReportDocument holds engine resources until it is closed or disposed.
    /// </summary>
    ReportDocument objRpt;
    String curentreport;
    string ReportFor;
    Boolean success;
}
