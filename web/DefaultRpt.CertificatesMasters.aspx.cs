/*
 * Binds Crystal Reports documents for the DefaultRpt page. Each method reads report filters from
 * the request, saves them in session state on the first load, and on a postback reads them back
 * from session, so the report is rebuilt with the same filters. The collected values go to a
 * matching ScService query, and the DataTable it returns under a fixed name becomes the report's
 * data source. The two certificate methods then check the rpttype string and overwrite text
 * objects in named report sections, using values from the xmlSchoollogo document or from
 * appSettings. Several session keys, such as UserType and Search1 to Search5, are written by every
 * method here, so the most recent first-load call in a session decides what a later postback
 * reads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.Web;
using CrystalDecisions.CrystalReports.Engine;

using School.API.BusinessService;
using System.Configuration;
using System.Web.Security;

using System.Xml;

public partial class DefaultRpt : System.Web.UI.Page
{


    #region

    /// <summary>
    /// Loads leave-application rows for a leaving certificate into objRpt, then fills header and
    /// footer text according to rpttype. Section and object names must match the loaded report
    /// layout for the "certificate" and "newcertificate" variants.
    /// </summary>
    public void SetLeavingcertificate(ReportDocument objRpt, string rpttype)
    {


        // These IDs are declared as Int64 but filled with Convert.ToInt32, both from the request
        // and from session. A value outside the Int32 range throws OverflowException before it is
        // widened.
        Int64 LeaveapplicationID;
        string Leaveapplicationno;
        Int64 ApplicantID;
        Int64 RoleuserID;
        int LeaveTypeID;
        int LeavestatusID;
        DateTime Applicationdate;
        DateTime Applicationtodate;

        DateTime Fromdate;
        DateTime Todate;
        string Progress, Conduct, Reason, Remarks;
        int BoardID,ClassID, DivisionID;
         string Tag1,Tag2,Tag3,Tag4  ;
    int Tag5,Tag6,Tag7    ;
        // UserType and the five search strings start empty. UserType is then set either to the
        // request value or to "2".
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";


        // The request key LeaveApplicationdate feeds Applicationdate, which is later saved under
        // the session key Applicationdate. An absent key gives DateTime.MinValue, and text that
        // can't be parsed as a date in the current culture throws FormatException.
        Applicationdate = Convert.ToDateTime(Request["LeaveApplicationdate"]);
        Applicationtodate = Convert.ToDateTime(Request["Applicationtodate"]);

        Fromdate = Convert.ToDateTime(Request["Fromdate"]);
        Todate = Convert.ToDateTime(Request["Todate"]);
        // Convert.ToInt32 gives 0 for an absent key and throws FormatException for non-numeric
        // text, for example LeaveapplicationID=abc.
        LeaveapplicationID = Convert.ToInt32(Request["LeaveapplicationID"]);
        ApplicantID = Convert.ToInt32(Request["ApplicantID"]);
        RoleuserID = Convert.ToInt32(Request["RoleuserID"]);
        LeaveTypeID = Convert.ToInt32(Request["LeaveTypeID"]);
        LeavestatusID = Convert.ToInt32(Request["LeavestatusID"]);
        // Convert.ToString of an absent request key returns null, not an empty string, and that
        // null is passed on to the query.
        Leaveapplicationno = Convert.ToString(Request["Leaveapplicationno"]);
        Progress = Convert.ToString(Request["Progress"]);
        Conduct = Convert.ToString(Request["Conduct"]);
        Reason = Convert.ToString(Request["Reason"]);
        Remarks = Convert.ToString(Request["Remarks"]);

        BoardID = Convert.ToInt32(Request["BoardID"]);
        ClassID = Convert.ToInt32(Request["ClassID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);

        // Tag5 to Tag7 are parsed as numbers, so an absent key gives 0. Tag1 to Tag4 stay as text
        // and can be null.
        Tag5 = Convert.ToInt32(Request["Tag5"]);
        Tag6 = Convert.ToInt32(Request["Tag6"]);
        Tag7 = Convert.ToInt32(Request["Tag7"]);
        Tag1 = Convert.ToString(Request["Tag1"]);
        Tag2 = Convert.ToString(Request["Tag2"]);
        Tag3 = Convert.ToString(Request["Tag3"]);
        Tag4 = Convert.ToString(Request["Tag4"]);
       




        // The "2" default applies only when the key is absent. A request such as UserType= with no
        // value keeps the empty string.
        if (Request["UserType"] != null)
        {
            UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            UserType = "2";
        }

        // Each SearchN branch keeps the request text when the key is present and otherwise leaves
        // it empty. As a result, these session entries are never null after a first load.
        if (Request["Search1"] != null)
        {
            Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            Search1 = "";
        }


        if (Request["Search2"] != null)
        {
            Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            Search2 = "";
        }



        if (Request["Search3"] != null)
        {
            Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            Search3 = "";
        }



        if (Request["Search4"] != null)
        {
            Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            Search4 = "";
        }



        if (Request["Search5"] != null)
        {
            Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            Search5 = "";
        }




        // All the parsing above runs on every request, so a malformed query value throws even on a
        // postback, before this branch replaces the parsed values.
        if (!IsPostBack)
        {

            // The values are stored boxed as they are: IDs as Int64 or int, dates as DateTime, and
            // text fields possibly null.
            Session["LeaveapplicationID"] = LeaveapplicationID;
            Session["ApplicantID"] = ApplicantID;
            Session["RoleuserID"] = RoleuserID;
            Session["LeaveTypeID"] = LeaveTypeID;
            Session["LeavestatusID"] = LeavestatusID;
            Session["Leaveapplicationno"] = Leaveapplicationno;
            Session["Progress"] = Progress;
            Session["Applicationdate"] = Applicationdate;
            Session["Applicationtodate"] = Applicationtodate;

            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["Conduct"] = Conduct;
            Session["Reason"] = Reason;
            Session["Remarks"] = Remarks;



            Session["BoardID"]= BoardID;
            Session["ClassID"] = ClassID;
            Session["DivisionID"] = DivisionID;

            Session["Tag5"] = Tag5;
            Session["Tag6"] = Tag6;
            Session["Tag7"] = Tag7;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["Tag4"] = Tag4;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }

        else
        {

            // On a postback, the values saved at first load replace the ones just parsed.
            // Convert.ToInt32 turns the boxed number back into an int and returns 0 when the key
            // is missing from session, for example after the session was abandoned.
            LeaveapplicationID = Convert.ToInt32(Session["LeaveapplicationID"]);
            ApplicantID = Convert.ToInt32(Session["ApplicantID"]);
            RoleuserID = Convert.ToInt32(Session["RoleuserID"]);
            LeaveTypeID = Convert.ToInt32(Session["LeaveTypeID"]);
            LeavestatusID = Convert.ToInt32(Session["LeavestatusID"]);
            // The as string cast gives null both when the key is missing and when the stored value
            // isn't a string.
            Leaveapplicationno = Session["Leaveapplicationno"] as string;
            Progress = Session["Progress"] as string;
            Conduct = Session["Conduct"] as string;
            Reason = Session["Reason"] as string;
            Remarks = Session["Remarks"] as string;
            // A missing session date comes back as DateTime.MinValue instead of throwing.
            Applicationdate = Convert.ToDateTime(Session["Applicationdate"]);
            Applicationtodate = Convert.ToDateTime(Session["Applicationtodate"]);

            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);


            BoardID = Convert.ToInt32(Session["BoardID"]);
            ClassID = Convert.ToInt32(Session["ClassID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);

            Tag5 = Convert.ToInt32(Session["Tag5"]);
            Tag6 = Convert.ToInt32(Session["Tag6"]);
            Tag7 = Convert.ToInt32(Session["Tag7"]);
            Tag1 = Session["Tag1"] as string;
            Tag2 = Session["Tag2"] as string;
            Tag3 = Session["Tag3"] as string;
            Tag4 = Session["Tag4"] as string;




            // Convert.ToString turns a missing session entry into an empty string. The as string
            // reads above give null in the same case.
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }




        // The argument order follows the parameters of Selectleaveapplication_rpt, with two
        // literal true values between Remarks and BoardID. Looking up a table name the returned
        // DataSet lacks gives null, and that null is what SetDataSource then receives.
        objRpt.SetDataSource(ScService.Selectleaveapplication_rpt(
           LeaveapplicationID,
           Leaveapplicationno,
           ApplicantID,
           RoleuserID,
           LeaveTypeID,
           LeavestatusID,
           Applicationdate,
           Applicationtodate,
            Fromdate, Todate, Progress, Conduct, Reason, Remarks,
            true,
            true
            , BoardID
            ,ClassID,
DivisionID
, Tag1
,Tag2
,Tag3,
Tag4
,Tag5,
Tag6,
Tag7
            ,UserType, Search1, Search2, Search3, Search4, Search5
           ).Tables["tblleaveappication"]);


       



        // Only the exact, case-sensitive strings "certificate" and "newcertificate" add text. Any
        // other rpttype leaves the report with just its data source.
        if (rpttype == "certificate")
        {

            // The XPath selects the first Configs element under the root Config whose Key
            // attribute is LCADD2, and its Value attribute becomes the text of txtcompany. A
            // missing node or attribute throws NullReferenceException, and so does a report object
            // that isn't a TextObject, because the as cast yields null.
            XmlNode node=  xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD2']");
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtcompany"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();

            // LCADD3 is written to txtAddress1 in Section2, using the same node lookup and the
            // same failure rules.
            node=  xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD3']");
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress1"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text =node.Attributes["Value"].Value.ToString();

            // LCADD5 is written to txtAddress2. The node variable is reused, so each lookup
            // replaces the previous one.
            node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD5']");
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress2"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();

            // LCADD6 goes to txtBranch in Section3, not in Section2 like the address lines.
            node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD6']");
            (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtBranch"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();

            // LCADD7 is written to the certificate title object txtCertificate in Section2.
            node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD7']");
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtCertificate"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();

            // LCADD8 fills AffiliationCode1 in Section2.
            node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD8']");
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["AffiliationCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();

            // LCADD9 fills TextAuth in the Section3 footer.
            node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='LCADD9']");
            (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["TextAuth"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = node.Attributes["Value"].Value.ToString();
        }
        // This variant reads appSettings instead of the XML document and targets DetailSection4
        // and DetailSection2. The key mapping differs from the branch above: LCADD2 fills
        // txtAddress1 here, and LCADD10 and LCADD11 appear only here. AppSettings returns null for
        // an absent key instead of throwing, but a missing or non-text report object still throws.
        if (rpttype == "newcertificate")
        {
         
            (objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtAddress1"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD2"];
            (objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtAddress2"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD3"];
            (objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtEmail"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD5"];
            (objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtCertificate"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD10"];
            (objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtAffilcode"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD8"];
            (objRpt.ReportDefinition.Sections["DetailSection2"].ReportObjects["TextAuth"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["LCADD11"];
        }



    }
    /// <summary>
    /// Loads bonafide certificate data using the same request keys, session keys and
    /// Selectleaveapplication_rpt call as SetLeavingcertificate. It differs only in the text
    /// written when rpttype is "certificate", and it has no "newcertificate" branch.
    /// </summary>
    public void SetBonafidecertificate(ReportDocument objRpt, string rpttype)
    {


        // As in SetLeavingcertificate, the Int64 IDs are parsed with Convert.ToInt32, so any value
        // outside the Int32 range throws OverflowException.
        Int64 LeaveapplicationID;
        string Leaveapplicationno;
        Int64 ApplicantID;
        Int64 RoleuserID;
        int LeaveTypeID;
        int LeavestatusID;
        DateTime Applicationdate;
        DateTime Applicationtodate;

        DateTime Fromdate;
        DateTime Todate;
        string Progress, Conduct, Reason, Remarks;
        int BoardID,ClassID, DivisionID;
         string Tag1,Tag2,Tag3,Tag4  ;
    int Tag5,Tag6,Tag7    ;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";


        // The request is parsed exactly as in SetLeavingcertificate, including the
        // LeaveApplicationdate key, which feeds Applicationdate.
        Applicationdate = Convert.ToDateTime(Request["LeaveApplicationdate"]);
        Applicationtodate = Convert.ToDateTime(Request["Applicationtodate"]);

        Fromdate = Convert.ToDateTime(Request["Fromdate"]);
        Todate = Convert.ToDateTime(Request["Todate"]);
        LeaveapplicationID = Convert.ToInt32(Request["LeaveapplicationID"]);
        ApplicantID = Convert.ToInt32(Request["ApplicantID"]);
        RoleuserID = Convert.ToInt32(Request["RoleuserID"]);
        LeaveTypeID = Convert.ToInt32(Request["LeaveTypeID"]);
        LeavestatusID = Convert.ToInt32(Request["LeavestatusID"]);
        Leaveapplicationno = Convert.ToString(Request["Leaveapplicationno"]);
        Progress = Convert.ToString(Request["Progress"]);
        Conduct = Convert.ToString(Request["Conduct"]);
        Reason = Convert.ToString(Request["Reason"]);
        Remarks = Convert.ToString(Request["Remarks"]);

        // BoardID, ClassID and DivisionID become 0 when absent, and that 0 is passed to the query
        // unchanged.
        BoardID = Convert.ToInt32(Request["BoardID"]);
        ClassID = Convert.ToInt32(Request["ClassID"]);
        DivisionID = Convert.ToInt32(Request["DivisionID"]);

        Tag5 = Convert.ToInt32(Request["Tag5"]);
        Tag6 = Convert.ToInt32(Request["Tag6"]);
        Tag7 = Convert.ToInt32(Request["Tag7"]);
        Tag1 = Convert.ToString(Request["Tag1"]);
        Tag2 = Convert.ToString(Request["Tag2"]);
        Tag3 = Convert.ToString(Request["Tag3"]);
        Tag4 = Convert.ToString(Request["Tag4"]);
       




        // UserType defaults to "2" only when the key is missing entirely.
        if (Request["UserType"] != null)
        {
            UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            UserType = "2";
        }

        // Absent search keys stay as empty strings, the same value the locals were initialised
        // with.
        if (Request["Search1"] != null)
        {
            Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            Search1 = "";
        }


        if (Request["Search2"] != null)
        {
            Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            Search2 = "";
        }



        if (Request["Search3"] != null)
        {
            Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            Search3 = "";
        }



        if (Request["Search4"] != null)
        {
            Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            Search4 = "";
        }



        if (Request["Search5"] != null)
        {
            Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            Search5 = "";
        }




        // Every key written here is also written by SetLeavingcertificate, so a postback of either
        // report reads whichever of the two saved last.
        if (!IsPostBack)
        {

            Session["LeaveapplicationID"] = LeaveapplicationID;
            Session["ApplicantID"] = ApplicantID;
            Session["RoleuserID"] = RoleuserID;
            Session["LeaveTypeID"] = LeaveTypeID;
            Session["LeavestatusID"] = LeavestatusID;
            Session["Leaveapplicationno"] = Leaveapplicationno;
            Session["Progress"] = Progress;
            Session["Applicationdate"] = Applicationdate;
            Session["Applicationtodate"] = Applicationtodate;

            Session["Fromdate"] = Fromdate;
            Session["Todate"] = Todate;
            Session["Conduct"] = Conduct;
            Session["Reason"] = Reason;
            Session["Remarks"] = Remarks;



            Session["BoardID"]= BoardID;
            Session["ClassID"] = ClassID;
            Session["DivisionID"] = DivisionID;

            Session["Tag5"] = Tag5;
            Session["Tag6"] = Tag6;
            Session["Tag7"] = Tag7;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["Tag4"] = Tag4;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }

        else
        {

            // On a postback, the values parsed from the request are discarded in favour of the
            // session copies. Missing numeric entries read as 0.
            LeaveapplicationID = Convert.ToInt32(Session["LeaveapplicationID"]);
            ApplicantID = Convert.ToInt32(Session["ApplicantID"]);
            RoleuserID = Convert.ToInt32(Session["RoleuserID"]);
            LeaveTypeID = Convert.ToInt32(Session["LeaveTypeID"]);
            LeavestatusID = Convert.ToInt32(Session["LeavestatusID"]);
            // Text fields restored with as string become null if the entry is missing.
            Leaveapplicationno = Session["Leaveapplicationno"] as string;
            Progress = Session["Progress"] as string;
            Conduct = Session["Conduct"] as string;
            Reason = Session["Reason"] as string;
            Remarks = Session["Remarks"] as string;
            Applicationdate = Convert.ToDateTime(Session["Applicationdate"]);
            Applicationtodate = Convert.ToDateTime(Session["Applicationtodate"]);

            Fromdate = Convert.ToDateTime(Session["Fromdate"]);
            Todate = Convert.ToDateTime(Session["Todate"]);


            BoardID = Convert.ToInt32(Session["BoardID"]);
            ClassID = Convert.ToInt32(Session["ClassID"]);
            DivisionID = Convert.ToInt32(Session["DivisionID"]);

            Tag5 = Convert.ToInt32(Session["Tag5"]);
            Tag6 = Convert.ToInt32(Session["Tag6"]);
            Tag7 = Convert.ToInt32(Session["Tag7"]);
            Tag1 = Session["Tag1"] as string;
            Tag2 = Session["Tag2"] as string;
            Tag3 = Session["Tag3"] as string;
            Tag4 = Session["Tag4"] as string;




            // Convert.ToString yields an empty string here for a missing entry, not null.
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }




        // This is the same query and the same result table name as the leaving certificate, so
        // both reports bind identical columns.
        objRpt.SetDataSource(ScService.Selectleaveapplication_rpt(
           LeaveapplicationID,
           Leaveapplicationno,
           ApplicantID,
           RoleuserID,
           LeaveTypeID,
           LeavestatusID,
           Applicationdate,
           Applicationtodate,
            Fromdate, Todate, Progress, Conduct, Reason, Remarks,
            true,
            true
            , BoardID
            ,ClassID,
DivisionID
, Tag1
,Tag2
,Tag3,
Tag4
,Tag5,
Tag6,
Tag7
            ,UserType, Search1, Search2, Search3, Search4, Search5
           ).Tables["tblleaveappication"]);


       



        // The text comes from the BCADD appSettings keys plus Schoolacademicyear. Addresses and
        // email go to Section2, while the certificate text, TextAuth, TxtGrade and TextAcyear go
        // to Section3. Each as cast yields null for a non-text object, and setting Text on it
        // throws NullReferenceException.
        if (rpttype == "certificate")
        {
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress1"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADD2"];
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtAddress2"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADD3"];
            (objRpt.ReportDefinition.Sections["Section2"].ReportObjects["txtEmail"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADD5"];
            (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtCertificate"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADD7"];
            (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["TextAuth"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADD8"];
            (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["TxtGrade"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["BCADDBGD"];
             (objRpt.ReportDefinition.Sections["Section3"].ReportObjects["TextAcyear"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = ConfigurationManager.AppSettings["Schoolacademicyear"];

        }
    }
  
    #endregion

    /// <summary>
    /// Feeds a report from ScService.LeavingCertificate_rpt with a wider filter set: an application
    /// date range, three boolean flags, an as-on date, a user ID, and text filters for class,
    /// division and admission status. Unlike the certificate methods, it writes no report text
    /// objects.
    /// </summary>
    public void LeavingCertificate_rpt(ReportDocument objRpt)
    {
        Int64 LeaveapplicationID;
        string Leaveapplicationno;
        Int64 ApplicantID;
        Int64 RoleuserID;
        int LeaveTypeID;
        int LeavestatusID;
        DateTime FromApplicationdate;
        DateTime ToApplicationdate;
        string Progress;
        string Conduct;
        string Reason;
        string Remarks;
        // The three flags are parsed with Convert.ToBoolean. It accepts only "true" or "false" in
        // any letter case, gives false when the key is absent, and throws FormatException for
        // values such as 1 or yes.
        bool ShowPendingDeenrolled;
        bool ShowDeenrolled;
        bool ConsiderDeenrolldate;
        DateTime AsonDate;
        Int64 UserID;
        String Boardclass;
        String strDivision;
        String Admissionstatus;

        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";


        // These IDs follow the same pattern as the other methods: 0 when absent, and
        // OverflowException beyond the Int32 range.
        LeaveapplicationID = Convert.ToInt32(Request["LeaveapplicationID"]);
        Leaveapplicationno = Convert.ToString(Request["Leaveapplicationno"]);
        ApplicantID = Convert.ToInt32(Request["ApplicantID"]);
        RoleuserID = Convert.ToInt32(Request["RoleuserID"]);
        LeaveTypeID = Convert.ToInt32(Request["LeaveTypeID"]);
        LeavestatusID = Convert.ToInt32(Request["LeavestatusID"]);
        // The request keys here are FromApplicationdate and ToApplicationdate, not the
        // Applicationdate keys used by SetLeavingcertificate.
        FromApplicationdate = Convert.ToDateTime(Request["FromApplicationdate"]);
        ToApplicationdate = Convert.ToDateTime(Request["ToApplicationdate"]);
        Progress = Convert.ToString(Request["Progress"]);
        Conduct = Convert.ToString(Request["Conduct"]);
        Reason = Convert.ToString(Request["Reason"]);
        Remarks = Convert.ToString(Request["Remarks"]);
        ShowPendingDeenrolled = Convert.ToBoolean(Request["ShowPendingDeenrolled"]);
        ShowDeenrolled = Convert.ToBoolean(Request["ShowDeenrolled"]);
        ConsiderDeenrolldate = Convert.ToBoolean(Request["ConsiderDeenrolldate"]);
        // An absent AsonDate becomes DateTime.MinValue and is passed to the query as that value.
        AsonDate = Convert.ToDateTime(Request["AsonDate"]);
        // UserID is parsed with Convert.ToInt64, so unlike the other IDs it accepts the full
        // 64-bit range.
        UserID = Convert.ToInt64(Request["UserID"]);
        // Boardclass, strDivision and Admissionstatus remain null when their keys are absent.
        Boardclass = Convert.ToString(Request["Boardclass"]);
        strDivision = Convert.ToString(Request["strDivision"]);
        Admissionstatus = Convert.ToString(Request["Admissionstatus"]);


        // UserType and the SearchN values are resolved the same way as in the other methods, with
        // "2" as the UserType default.
        if (Request["UserType"] != null)
        {
            UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            UserType = "2";
        }

        if (Request["Search1"] != null)
        {
            Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            Search1 = "";
        }


        if (Request["Search2"] != null)
        {
            Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            Search2 = "";
        }



        if (Request["Search3"] != null)
        {
            Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            Search3 = "";
        }



        if (Request["Search4"] != null)
        {
            Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            Search4 = "";
        }



        if (Request["Search5"] != null)
        {
            Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            Search5 = "";
        }

        // ToApplicationdate is saved under the session key ToApplicationtodate, and the postback
        // read below uses that same key. Rename both or neither.
        if (!IsPostBack)
        {

            Session["LeaveapplicationID"] = LeaveapplicationID;
            Session["Leaveapplicationno"] = Leaveapplicationno;
            Session["ApplicantID"] = ApplicantID;
            Session["RoleuserID"] = RoleuserID;
            Session["LeaveTypeID"] = LeaveTypeID;
            Session["LeavestatusID"] = LeavestatusID;
            Session["FromApplicationdate"] = FromApplicationdate;
            Session["ToApplicationtodate"] = ToApplicationdate;
            Session["Progress"] = Progress;
            Session["Conduct"] = Conduct;
            Session["Reason"] = Reason;
            Session["Remarks"] = Remarks;
            // The flags are stored as boxed bools, and Convert.ToBoolean reads them back directly
            // on postback.
            Session["ShowPendingDeenrolled"] = ShowPendingDeenrolled;
            Session["ShowDeenrolled"] = ShowDeenrolled;
            Session["ConsiderDeenrolldate"] = ConsiderDeenrolldate;
            Session["AsonDate"] = AsonDate;
            Session["UserID"] = UserID;
            Session["Boardclass"] = Boardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = Admissionstatus;

            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }
        else
        {

            // A postback restores every filter from session. LeaveapplicationID, ApplicantID and
            // RoleuserID go through Convert.ToInt32 even though they were stored as Int64.
            LeaveapplicationID = Convert.ToInt32(Session["LeaveapplicationID"]);
            Leaveapplicationno = Session["Leaveapplicationno"] as string;
            ApplicantID = Convert.ToInt32(Session["ApplicantID"]);
            RoleuserID = Convert.ToInt32(Session["RoleuserID"]);
            LeaveTypeID = Convert.ToInt32(Session["LeaveTypeID"]);
            LeavestatusID = Convert.ToInt32(Session["LeavestatusID"]);
            FromApplicationdate = Convert.ToDateTime(Session["FromApplicationdate"]);
            ToApplicationdate = Convert.ToDateTime(Session["ToApplicationtodate"]);
            // Progress, Conduct, Reason and Remarks become null if missing from session, while the
            // Convert.ToString reads below give empty strings.
            Progress = Session["Progress"] as string;
            Conduct = Session["Conduct"] as string;
            Reason = Session["Reason"] as string;
            Remarks = Session["Remarks"] as string;
            // A missing flag entry reads as false, because Convert.ToBoolean returns false for
            // null.
            ShowPendingDeenrolled = Convert.ToBoolean(Session["ShowPendingDeenrolled"]);
            ShowDeenrolled = Convert.ToBoolean(Session["ShowDeenrolled"]);
            ConsiderDeenrolldate = Convert.ToBoolean(Session["ConsiderDeenrolldate"]);
            AsonDate = Convert.ToDateTime(Session["AsonDate"]);
            // UserID is read back as Int64, which matches how it was stored.
            UserID = Convert.ToInt64(Session["UserID"]);
            Boardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            Admissionstatus = Convert.ToString(Session["Admissionstatus"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }

        // The argument order must match the parameters of LeavingCertificate_rpt. Many neighbours
        // share a type, such as strings and bools, so a swapped pair would still compile. The
        // result table is named tblleaveappication, the same name the certificate methods use.
        objRpt.SetDataSource(ScService.LeavingCertificate_rpt(
        LeaveapplicationID,
            Leaveapplicationno,
            ApplicantID,
            RoleuserID,
            LeaveTypeID,
            LeavestatusID,
            FromApplicationdate,
            ToApplicationdate,
            Progress,
            Conduct,
            Reason,
            Remarks,
            ShowPendingDeenrolled,
            ShowDeenrolled,
            ConsiderDeenrolldate,
            AsonDate,
            UserID,
            Boardclass
            , strDivision
            , Admissionstatus,
            UserType,
            Search1,
            Search2,
            Search3,
            Search4,
            Search5).Tables["tblleaveappication"]);

    }
    /// <summary>
    /// Handles a single filter. The school-year ID is read from the request, saved on first load,
    /// restored on postback, and passed to SelectAutonumber_rpt. The tblautonumber table from that
    /// call becomes the data source.
    /// </summary>
    public void SetAutonumber(ReportDocument objRpt)
    {
        int SchoolyearID;
        // An absent SchoolyearID parses to 0, and that 0 is what gets saved and queried.
        SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);

        if (!IsPostBack)
        {
            Session["SchoolyearID"] = SchoolyearID;
        }
        else
        {
            // On a postback, the session copy wins. A missing entry reads as 0.
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
        }



        objRpt.SetDataSource(ScService.SelectAutonumber_rpt(
       SchoolyearID).Tables["tblautonumber"]);
    }
    
    
    /// <summary>
    /// Loads the school list report from ScService.SelectSchool_rpt, filtered by ID, code, name,
    /// address, website, establish date and two flags. The result is read from the table tblschool.
    /// </summary>
    public void SetSchool(ReportDocument objRpt)
    {
        int SchoolID;
        string SchoolCode;
        string Schoolname;
        string Address;
        string Website;
        DateTime EstablishDate;
        bool Exactsearch;
        bool WithActiveYear;
        string UserType="";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";

        

        // SchoolID becomes 0 when absent. SchoolCode, Schoolname, Address and Website stay null
        // when absent.
        SchoolID = Convert.ToInt32(Request["SchoolID"]);
        SchoolCode = Convert.ToString(Request["SchoolCode"]);
        Schoolname = Convert.ToString(Request["Schoolname"]);
        Address = Convert.ToString(Request["Address"]);
        Website = Convert.ToString(Request["Website"]);
        // An absent EstablishDate becomes DateTime.MinValue. A date that can't be parsed throws
        // FormatException.
        EstablishDate = Convert.ToDateTime(Request["EstablishDate"]);
        // Both flags give false when absent and throw FormatException for text other than true or
        // false.
        Exactsearch = Convert.ToBoolean(Request["Exactsearch"]);
        WithActiveYear = Convert.ToBoolean(Request["WithActiveYear"]);

        // UserType and the SearchN values are resolved and saved under the same session keys as
        // the other methods here. A first load of this report therefore replaces the values
        // another report saved.
        if (Request["UserType"] != null)
        {
            UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            UserType = "2";
        }

        if (Request["Search1"] != null)
        {
            Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            Search1 = "";
        }
        

        if (Request["Search2"] != null)
        {
            Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            Search2 = "";
        }



        if (Request["Search3"] != null)
        {
            Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            Search3 = "";
        }



        if (Request["Search4"] != null)
        {
            Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            Search4 = "";
        }



        if (Request["Search5"] != null)
        {
            Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            Search5 = "";
        }

        

        // The school filters are saved under keys such as SchoolID and Address that the
        // certificate methods don't write.
        if (!IsPostBack)
        {

            Session["SchoolID"] = SchoolID;
            Session["SchoolCode"] = SchoolCode;
            Session["Schoolname"] =Schoolname ;
            Session["Address"] = Address;
            Session["Website"] =Website ;
            Session["EstablishDate"] =EstablishDate ;
            Session["Exactsearch"] = Exactsearch;
            Session["WithActiveYear"] = WithActiveYear;
            Session["UserType"] = UserType;
            Session["Search1"] =Search1 ;
            Session["Search2"] =Search2 ;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
        }

        else
        {

            // The text filters are restored with as string, so a missing entry becomes null.
            // EstablishDate falls back to DateTime.MinValue.
            SchoolID = Convert.ToInt32(Session["SchoolID"]);
            SchoolCode=Session["SchoolCode"] as string;
            Schoolname =Session["Schoolname"] as string;
            Address=Session["Address"] as string;
            Website=Session["Website"] as string;
            EstablishDate=Convert.ToDateTime ( Session["EstablishDate"]);
            Exactsearch = Convert.ToBoolean(Session["Exactsearch"]);
            WithActiveYear = Convert.ToBoolean(Session["WithActiveYear"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }




        // The call takes the eight school filters in declaration order, so the positions of the
        // two booleans must stay aligned with the callee's parameters.
        objRpt.SetDataSource(ScService.SelectSchool_rpt(
            SchoolID,
        SchoolCode,
        Schoolname,
        Address,
        Website,
        EstablishDate,
        Exactsearch,
        WithActiveYear
           ).Tables["tblschool"]);


    }
    
    /// <summary>
    /// Loads academic year rows from ScService.SelectAcademicyear_rpt, filtered by ID, code, two
    /// date ranges and two flags. The result is read from the table tblacademicyear.
    /// </summary>
    public void SetAcademicyear(ReportDocument objRpt)
    {
        int AcademicYearID;
        string AcademicYearCode;
        DateTime FromDate;
        DateTime ToDate;
        DateTime FinancialYearFromDate;
        DateTime FinancialYearToDate;
        bool IsCurrent;
        bool Showall;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";



        // AcademicYearID becomes 0 when absent, and AcademicYearCode stays null when absent.
        AcademicYearID = Convert.ToInt32(Request["AcademicYearID"]);
        AcademicYearCode = Convert.ToString(Request["AcademicYearCode"]);
        // An absent date parses to DateTime.MinValue. An unreadable date throws FormatException
        // before the postback check runs.
        FromDate = Convert.ToDateTime(Request["FromDate"]);
        ToDate = Convert.ToDateTime(Request["ToDate"]);
        FinancialYearFromDate = Convert.ToDateTime(Request["FinancialYearFromDate"]);
        FinancialYearToDate = Convert.ToDateTime(Request["FinancialYearToDate"]);
        // IsCurrent and Showall give false when absent.
        IsCurrent = Convert.ToBoolean(Request["IsCurrent"]);
        Showall = Convert.ToBoolean(Request["Showall"]);

        // UserType and the SearchN values are resolved as elsewhere, with "2" as the UserType
        // default.
        if (Request["UserType"] != null)
        {
            UserType = Convert.ToString(Request["UserType"]);
        }
        else
        {
            UserType = "2";
        }

        if (Request["Search1"] != null)
        {
            Search1 = Convert.ToString(Request["Search1"]);
        }
        else
        {
            Search1 = "";
        }


        if (Request["Search2"] != null)
        {
            Search2 = Convert.ToString(Request["Search2"]);
        }
        else
        {
            Search2 = "";
        }



        if (Request["Search3"] != null)
        {
            Search3 = Convert.ToString(Request["Search3"]);
        }
        else
        {
            Search3 = "";
        }



        if (Request["Search4"] != null)
        {
            Search4 = Convert.ToString(Request["Search4"]);
        }
        else
        {
            Search4 = "";
        }



        if (Request["Search5"] != null)
        {
            Search5 = Convert.ToString(Request["Search5"]);
        }
        else
        {
            Search5 = "";
        }



        // ASP.NET session keys ignore letter case, so FromDate and ToDate saved here share entries
        // with the Fromdate and Todate written by the certificate methods.
        if (!IsPostBack)
        {

            Session["AcademicYearID"] = AcademicYearID;
            Session["AcademicYearCode"] =AcademicYearCode ;
            Session["FromDate"] = FromDate;
            Session["ToDate"] =ToDate ;
            Session["FinancialYearFromDate"] = FinancialYearFromDate;
            Session["FinancialYearToDate"] =  FinancialYearToDate;
            Session["IsCurrent"] =IsCurrent;
            Session["Showall"] = Showall ;
            Session["UserType"] = UserType;
            Session["Search1"] =Search1 ;
            Session["Search2"] = Search2;
            Session["Search3"] =Search3 ;
            Session["Search4"] = Search4;
            Session["Search5"] =Search5 ;

        }

        else
        {

            // On a postback, every filter comes from session. Numbers and flags fall back to 0 or
            // false, dates to DateTime.MinValue, and AcademicYearCode to null.
            AcademicYearID = Convert.ToInt32(Session["AcademicYearID"]);
            AcademicYearCode =Session["AcademicYearCode"] as string;
            FromDate = Convert.ToDateTime(Session["FromDate"]);
            ToDate =Convert.ToDateTime ( Session["ToDate"]);
            FinancialYearFromDate = Convert.ToDateTime ( Session["FinancialYearFromDate"]);
            FinancialYearToDate =Convert.ToDateTime ( Session["FinancialYearToDate"]);
            IsCurrent = Convert.ToBoolean(Session["IsCurrent"]);
            Showall = Convert.ToBoolean( Session["Showall"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
        }




        // The six dates and flags are passed positionally. FromDate and ToDate come before the
        // financial-year pair, which must match the callee's parameter order.
        objRpt.SetDataSource(ScService.SelectAcademicyear_rpt(
            AcademicYearID,
            AcademicYearCode,
            FromDate,
            ToDate,
            FinancialYearFromDate,
            FinancialYearToDate,
            IsCurrent,
            Showall
           ).Tables["tblacademicyear"]);


    }
   
}
