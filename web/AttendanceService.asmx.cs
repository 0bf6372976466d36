/*
 * Exposes school attendance operations as ASMX web methods, each forwarding its arguments to one
 * business-layer AttendanceService held in a field and created in the constructor. Read methods
 * return the XML string that service produces, and replace a null result with an empty root
 * element so callers always get a parseable document. Write methods take an XML payload, turn it
 * into an entity with SerializationUtil, and pass that entity on. An empty or unparsable payload
 * short-circuits to a fixed failure value without reaching the business layer. Only the monthly
 * class read changes the XML on the way out.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using School.API.BusinessService;
using School.API.BusinessEntity;
using School.API.Framework;


[WebService(Namespace = "http://pelvanix.in/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]

public class AttendanceService : System.Web.Services.WebService
{
    /// <summary>
    /// Business-layer service that every web method delegates to. This class has the same name, so
    /// the full namespace is used to tell the two apart.
    /// </summary>
    private School.API.BusinessService.AttendanceService atdService;

    public AttendanceService()
    {
        // Built in the constructor so every web method on this instance can use it without a null
        // check.
        atdService = new School.API.BusinessService.AttendanceService();
    }

    [WebMethod]
    public string GetStudentAttendance(long AdmissionID, int Month, int SchoolyearID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudAtd = this.atdService.GetStudentAttendance(AdmissionID, Month, SchoolyearID, UserType, Search1, Search2, Search3, Search4, Search5);

        // A null from the business layer becomes an empty AttendanceInfo element rather than a
        // null SOAP response.
        if (xmlStudAtd != null)
        {
            return xmlStudAtd;
        }
        else
        {
            return "<AttendanceInfo></AttendanceInfo>";
        }
    }
    [WebMethod]
    public string GetStudentAttendanceStatus(int AttendanceHeadID, string AttendanceHead, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudAtd = this.atdService.GetStudentAttendanceStatus(AttendanceHeadID, AttendanceHead, Search1, Search2, Search3, Search4, Search5);

        if (xmlStudAtd != null)
        {
            return xmlStudAtd;
        }
        else
        {
            return "<AttendanceInfoStatus></AttendanceInfoStatus>";
        }
    }
    [WebMethod]
    public long InsertStudentAttendance(string AttendanceInfoXml)
    {
        // -1 is the failure sentinel. It is returned unchanged when the payload is empty or does
        // not deserialize; otherwise the business layer's result replaces it.
        long ret = -1;

        // Only the empty string is rejected here. Any other text, including whitespace, is handed
        // to the deserializer.
        if (AttendanceInfoXml != "")
        {
            // A null result from Deserialize counts as a parse failure and leaves ret at -1.
            StudentAttendanceIns StudentAttendanceIns = (StudentAttendanceIns)SerializationUtil.Instance.Deserialize(AttendanceInfoXml, typeof(StudentAttendanceIns));

            if (StudentAttendanceIns != null)
            {
                ret = this.atdService.InsertStudentAttendance(StudentAttendanceIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }
    [WebMethod]
    public string GetClassAttendance(int BoardclassdivisionID, string CurrentDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlStudAtd = this.atdService.GetClassAttendance(BoardclassdivisionID, CurrentDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);

        if (xmlStudAtd != null)
        {
            return xmlStudAtd;
        }
        else
        {
            return "<Students></Students>";
        }
    }
    [WebMethod]
    public string GetClassMonthAttendance(int BoardclassdivisionID, int Month, int SchoolyearID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5,short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
    {
        string xmlStudAtd = this.atdService.GetClassMonthAttendance(BoardclassdivisionID, Month, SchoolyearID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5, AttendanceTypeID, AttendanceEntityRecordID, CardTypeID, CardTag);

        // The three replacements must run in this order so that a double pipe becomes a comma
        // before single pipes are stripped. For example, "A||B|C" becomes "A,B|C" and then "A,BC".
        // Swapping the first two steps would erase "||" without leaving a comma.
        if (xmlStudAtd != null)
        {
            xmlStudAtd = xmlStudAtd.Replace("||" , ",");
            xmlStudAtd = xmlStudAtd.Replace("|", "");
            // Every ".." is swapped for the hostURL app setting, so a relative path such as
            // "../img/p.png" becomes the hostURL value followed by "/img/p.png". If the setting is
            // missing, its value is null and String.Replace then just deletes each "..".
            xmlStudAtd = xmlStudAtd.Replace("..", ConfigurationManager.AppSettings["hostURL"]);

            return xmlStudAtd;
        }
        else
        {
            return "<AttendanceInfo></AttendanceInfo>";
        }
    }

    /// <summary>
    /// Same parse-then-forward shape as InsertStudentAttendance, using the same
    /// StudentAttendanceIns entity but the business layer's class-month insert. -1 again marks an
    /// empty or unparsable payload.
    /// </summary>
    [WebMethod]
    public long InsertClassMonthAttendance(string AttendanceInfoXml)
    {
        long ret = -1;

        if (AttendanceInfoXml != "")
        {
            StudentAttendanceIns StudentAttendanceIns = (StudentAttendanceIns)SerializationUtil.Instance.Deserialize(AttendanceInfoXml, typeof(StudentAttendanceIns));

            if (StudentAttendanceIns != null)
            {
                ret = this.atdService.InsertClassMonthAttendance(StudentAttendanceIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }

    /// <summary>
    /// Returns int rather than long, but keeps the -1 sentinel for empty or unparsable input.
    /// </summary>
    [WebMethod]
    public int InsertAttendancefreezdate(string AttendanceInfoXml)
    {
        int ret = -1;

        if (AttendanceInfoXml != "")
        {
            StudentAttendanceIns StudentAttendanceIns = (StudentAttendanceIns)SerializationUtil.Instance.Deserialize(AttendanceInfoXml, typeof(StudentAttendanceIns));

            if (StudentAttendanceIns != null)
            {
                ret = this.atdService.InsertAttendancefreezdate(StudentAttendanceIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }

    [WebMethod]
    public string GetStudentTerm_DateAttendance(long AdmissionID,string EnrollmentNo, int TermID, string Fromdate, string Todate,int SchoolyearID,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5, short AttendanceTypeID, int AttendanceEntityRecordID, short CardTypeID, string CardTag)
    {
        string xmlStudAtd = this.atdService.GetStudentTerm_DateAttendance(AdmissionID, EnrollmentNo, TermID, Fromdate, Todate, SchoolyearID, UserType, Search1, Search2, Search3, Search4, Search5, AttendanceTypeID, AttendanceEntityRecordID, CardTypeID, CardTag);

        if (xmlStudAtd != null)
        {
            return xmlStudAtd;
        }
        else
        {
            return "<AttendanceInfo></AttendanceInfo>";
        }
    }

    [WebMethod]
    public string GetAutoattendanceType(short AttendanceTypeID, string AttendanceType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlTypeAtd = this.atdService.GetAutoattendanceType(AttendanceTypeID, AttendanceType, Search1, Search2, Search3, Search4, Search5);

        if (xmlTypeAtd != null)
        {
            return xmlTypeAtd;
        }
        else
        {
            return "<AttendanceTypeInfo></AttendanceTypeInfo>";
        }
    }

    [WebMethod]
    public string InsertstudentattendanceTime(string AttendanceTimeInfoXml)
    {
        // Here the sentinel is the string "-1", because the business-layer call returns a string.
        string ret = "-1";

        if (AttendanceTimeInfoXml != "")
        {
            StudentAttendanceTimeIns StudentAttendanceTimeIns = (StudentAttendanceTimeIns)SerializationUtil.Instance.Deserialize(AttendanceTimeInfoXml, typeof(StudentAttendanceTimeIns));

            if (StudentAttendanceTimeIns != null)
            {
                ret = this.atdService.InsertstudentattendanceTime(StudentAttendanceTimeIns);
            }
            else return ret;
        }
        else return ret;

        return ret;
    }
    [WebMethod]
    public string GetStudentAttendanceTime( string QueryType, long AdmissionID, int SchoolyearID, int BoardclassdivisionID, int DivisionID, string AttendanceDate, string UserType, string AttendanceTypeIDs, string AttendanceEntityRecordIDs, short CardTypeID, string CardTag, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // An empty date is mapped to 1900/01/01 before conversion, because Convert.ToDateTime
        // throws FormatException on an empty string. Any other text must be a date the server
        // culture can parse.
        if (AttendanceDate == "") AttendanceDate = "1900/01/01";

        string xmlStudentInfo = this.atdService.GetStudentAttendanceTime(QueryType, AdmissionID, SchoolyearID, BoardclassdivisionID, DivisionID, Convert.ToDateTime(AttendanceDate), UserType, AttendanceTypeIDs, AttendanceEntityRecordIDs, CardTypeID, CardTag, Search1, Search2, Search3, Search4, Search5);

        if (xmlStudentInfo != null)
        {
            return xmlStudentInfo;
        }
        else
        {
            return "<Students></Students>";
        }
    }
    [WebMethod]
    public string InsertSchooloffdays(string AttendanceInfoXml)
    {
        // Unlike the other inserts, failures here return an empty XML element rather than -1.
        // Success returns whatever string the business layer's InsertSchooloffdays produces.
        string ret = "";
        if (AttendanceInfoXml != "")
        {
            StudentAttendanceIns StudentAttendanceIns = (StudentAttendanceIns)SerializationUtil.Instance.Deserialize(AttendanceInfoXml, typeof(StudentAttendanceIns));

            if (StudentAttendanceIns != null)
            {
                ret = this.atdService.InsertSchooloffdays(StudentAttendanceIns);
            }
            else return "<XML></XML>";
        }
        else return "<XML></XML>";

        return ret;
    }

    [WebMethod]
    public string GetSchoolOffDays(int SchoolOffdaysID, string Boardclass, int RoleID, string Role, int Year, int Month, string Offdays, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlSchAtd = this.atdService.GetSchoolOffDays(SchoolOffdaysID, Boardclass, RoleID,Role, Year, Month, Offdays, Search1, Search2, Search3, Search4, Search5);

        // Null becomes the same empty AttendanceInfo wrapper that GetStudentAttendance uses.
        if (xmlSchAtd != null)
        {
            return xmlSchAtd;
        }
        else
        {
            return "<AttendanceInfo></AttendanceInfo>";
        }
    }
}
