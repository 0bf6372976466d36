/*
 * Fills Crystal Reports documents for an ASP.NET page. Each report method gathers filter values,
 * passes them to ScService to get a set of tables, and binds one named table to the ReportDocument
 * it is given. Filter values come from fixed defaults when showdefault is set, or otherwise from
 * the request on the first load. They are saved in Session under plain key names so a postback can
 * rebuild the report from the saved values. readXML loads a configured XML settings file into
 * xmlReport, which must happen before SetReportproperties writes titles and column captions from
 * it, or before readparameter builds a display string of the parameters passed in. Page_Unload
 * closes and disposes objRpt when the page ends.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.IO;
using System.Threading;
using School.API.BusinessService;
using CrystalDecisions.CrystalReports.Engine;

public partial class DefaultRpt : System.Web.UI.Page
{
    /// <summary>
    /// Holds the report settings loaded by readXML. Until then it has no root element, so the XPath
    /// lookups in SetReportproperties and readparameter return null and those methods change
    /// nothing or return an empty string.
    /// </summary>
    XmlDocument xmlReport = new XmlDocument();
    DataTable dtLogo = new DataTable("tblLogo");
    XmlDocument xmlSchoollogo = new XmlDocument();
    /// <summary>
    /// readXML sets this to true after the settings file loads and to false when the file does not
    /// exist. Before any call it keeps the field default of false.
    /// </summary>
    bool success;
    /// <summary>
    /// Binds the inquiry follow-up table. With showdefault, every filter except Search1–Search5
    /// takes a fixed default, and Session is neither read nor written, even on a postback.
    /// Otherwise the first request reads every filter from the request and saves it to Session, and
    /// a postback reads the saved values back.
    /// </summary>
    public void InquiryFollowupRpt(ReportDocument objRpt, bool showdefault)
    {
        int InquiryFollowupID;
        int InquiryID;
        int InquiryForId;
        int InquiryForSchoolId;
        int BoardID;
        int ClassID;
        int FollowedById;
        DateTime FollowupdateTime;
        // These two start as true and false. The default path keeps those values, and the other
        // two paths overwrite both.
        bool FollowupNext = true;
        bool ShowALLFollowupNext = false;
        DateTime FromFollowupNextTime;
        DateTime ToFollowupNextTime;
        string FollowedBy;
        string FollowupBy;
        string Followupwith;
        string Remark;
        int SequenceNo;
        string SourceOfInformation;
        string ModeOfContact;
        string ImpTag;
        string Tag2;
        string Tag3;
        string Tag4;
        string Search1;
        string Search2;
        string Search3;
        string Search4;
        string Search5;


        if (showdefault)
        {
            InquiryFollowupID = 0;
            InquiryID = 0;
            InquiryForId = 0;
            InquiryForSchoolId = 0;
            BoardID = 0;
            ClassID = 0;
            FollowedById = 0;
            FollowedBy = "";
            Followupwith = "";
            FollowupBy = "";
            Remark = "";
            SequenceNo = 0;
            SourceOfInformation = "";
            ModeOfContact = "";
            // All three dates take 1/1/1900, the value this file uses for an empty date;
            // GetPDCNotelistWith_rpt prints that same value as N.A.
            FollowupdateTime = Convert.ToDateTime("01/01/1900");
            FromFollowupNextTime = Convert.ToDateTime("01/01/1900");
            ToFollowupNextTime = Convert.ToDateTime("01/01/1900");
            ImpTag = "";
            Tag2 = "";
            Tag3 = "";
            Tag4 = "";
            // Even on the default path the search boxes follow the request, and a missing key
            // becomes an empty string instead of null. The next four checks do the same for
            // Search2–Search5.
            if (Request["Search1"] != null)
                Search1 = Convert.ToString(Request["Search1"]);
            else
                Search1 = "";
            if (Request["Search2"] != null)
                Search2 = Convert.ToString(Request["Search2"]);
            else
                Search2 = "";
            if (Request["Search3"] != null)
                Search3 = Convert.ToString(Request["Search3"]);
            else
                Search3 = "";
            if (Request["Search4"] != null)
                Search4 = Convert.ToString(Request["Search4"]);
            else
                Search4 = "";
            if (Request["Search5"] != null)
                Search5 = Convert.ToString(Request["Search5"]);
            else
                Search5 = "";

        }
        else
        {
            // Only the first load reads the request. After that, the values saved below are the
            // only source, so changing the query string on a postback has no effect.
            if (!IsPostBack)
            {

                // Convert gives 0, false, DateTime.MinValue or null for a key missing from the
                // request. A missing date therefore becomes the minimum date, not 1/1/1900. A
                // value that does not parse, such as letters in an ID, throws FormatException and
                // stops the report.
                InquiryFollowupID = Convert.ToInt32(Request["InquiryFollowupID"]);
                InquiryID = Convert.ToInt32(Request["InquiryID"]);
                InquiryForId = Convert.ToInt32(Request["InquiryForId"]);
                InquiryForSchoolId = Convert.ToInt32(Request["InquiryForSchoolId"]);
                BoardID = Convert.ToInt32(Request["BoardID"]);
                ClassID = Convert.ToInt32(Request["ClassID"]);
                FollowedById = Convert.ToInt32(Request["FollowedById"]);
                FollowupdateTime = Convert.ToDateTime(Request["FollowupdateTime"]);
                FollowupBy = Convert.ToString(Request["FollowupBy"]);
                Remark = Convert.ToString(Request["Remark"]);
                SequenceNo = Convert.ToInt32(Request["SequenceNo"]);
                FollowedBy = Convert.ToString(Request["FollowedBy"]);
                Followupwith = Convert.ToString(Request["Followupwith"]);
                FromFollowupNextTime = Convert.ToDateTime(Request["FromFollowupNextTime"]);
                ToFollowupNextTime = Convert.ToDateTime(Request["ToFollowupNextTime"]);
                FollowupNext = Convert.ToBoolean(Request["FollowupNext"]);
                ShowALLFollowupNext = Convert.ToBoolean(Request["ShowALLFollowupNext"]);
                SourceOfInformation = Convert.ToString(Request["SourceOfInformation"]);
                ModeOfContact = Convert.ToString(Request["ModeOfContact"]);
                ImpTag = Convert.ToString(Request["ImpTag"]);
                Tag2 = Convert.ToString(Request["Tag2"]);
                Tag3 = Convert.ToString(Request["Tag3"]);
                Tag4 = Convert.ToString(Request["Tag4"]);

                Search1 = Convert.ToString(Request["Search1"]);
                Search2 = Convert.ToString(Request["Search2"]);
                Search3 = Convert.ToString(Request["Search3"]);
                Search4 = Convert.ToString(Request["Search4"]);
                Search5 = Convert.ToString(Request["Search5"]);
                // Saving every filter lets the postback branch rebuild the same report. Key names
                // such as Search1–Search5, Tag2–Tag4 and SequenceNo are shared with the other
                // methods of this page, so the first load of another report replaces them.
                Session["InquiryFollowupID"] = InquiryFollowupID;
                Session["InquiryID"] = InquiryID;
                Session["InquiryForId"] = InquiryForId;
                Session["InquiryForSchoolId"] = InquiryForSchoolId;
                Session["BoardID"] = BoardID;
                Session["ClassID"] = ClassID;
                Session["FollowedById"] = FollowedById;
                Session["FollowupdateTime"] = FollowupdateTime;
                Session["FollowupBy"] = FollowupBy;
                Session["Remark"] = Remark;
                Session["SequenceNo"] = SequenceNo;
                Session["FollowedBy"] = FollowedBy;
                Session["Followupwith"] = Followupwith;
                Session["FromFollowupNextTime"] = FromFollowupNextTime;
                Session["ToFollowupNextTime"] = ToFollowupNextTime;
                Session["FollowupNext"] = FollowupNext;
                Session["ShowALLFollowupNext"] = ShowALLFollowupNext;
                Session["SourceOfInformation"] = SourceOfInformation;
                Session["ModeOfContact"] = ModeOfContact;
                Session["ImpTag"] = ImpTag;
                Session["Tag2"] = Tag2;
                Session["Tag3"] = Tag3;
                Session["Tag4"] = Tag4;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;



            }
            else
            {
                // For a missing Session entry, the object overloads of Convert return 0, false,
                // DateTime.MinValue or an empty string. After the session expires, the report is
                // therefore built with those values and no error is raised.
                InquiryFollowupID = Convert.ToInt32(Session["InquiryFollowupID"]);
                InquiryID = Convert.ToInt32(Session["InquiryID"]);
                InquiryForId = Convert.ToInt32(Session["InquiryForId"]);
                InquiryForSchoolId = Convert.ToInt32(Session["InquiryForSchoolId"]);
                BoardID = Convert.ToInt32(Session["BoardID"]);
                ClassID = Convert.ToInt32(Session["ClassID"]);
                FollowedById = Convert.ToInt32(Session["FollowedById"]);
                FollowupdateTime = Convert.ToDateTime(Session["FollowupdateTime"]);
                FollowupBy = Convert.ToString(Session["FollowupBy"]);
                Remark = Convert.ToString(Session["Remark"]);
                SequenceNo = Convert.ToInt32(Session["SequenceNo"]);
                FollowedBy = Convert.ToString(Session["FollowedBy"]);
                Followupwith = Convert.ToString(Session["Followupwith"]);
                FromFollowupNextTime = Convert.ToDateTime(Session["FromFollowupNextTime"]);
                ToFollowupNextTime = Convert.ToDateTime(Session["ToFollowupNextTime"]);
                FollowupNext = Convert.ToBoolean(Request["FollowupNext"]);
                ShowALLFollowupNext = Convert.ToBoolean(Session["ShowALLFollowupNext"]);
                SourceOfInformation = Convert.ToString(Session["SourceOfInformation"]);
                ModeOfContact = Convert.ToString(Session["ModeOfContact"]);
                ImpTag = Convert.ToString(Session["ImpTag"]);
                Tag2 = Convert.ToString(Session["Tag2"]);
                Tag3 = Convert.ToString(Session["Tag3"]);
                Tag4 = Convert.ToString(Session["Tag4"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
            }
        }

        // Of the tables the service returns, only the one named "Inq Followup" is bound, so the
        // report's fields must match its columns. The arguments are not in the order they were
        // read: FollowedBy comes before Remark, and Followupwith comes after ModeOfContact. This
        // order must match the service signature.
        objRpt.SetDataSource(ScService.InquiryFollowupRpt(InquiryFollowupID, InquiryID, InquiryForId, InquiryForSchoolId, BoardID, ClassID, FollowedById, FollowupdateTime, FollowedBy, Remark, SequenceNo, FollowupBy, SourceOfInformation, ModeOfContact, Followupwith,
            FromFollowupNextTime, ToFollowupNextTime, FollowupNext, ShowALLFollowupNext, ImpTag, Tag2, Tag3, Tag4, Search1, Search2, Search3, Search4, Search5).Tables["Inq Followup"]);
    }

    /// <summary>
    /// Builds the post-dated note list. Values first come from defaults or from the request, on
    /// every load. The IsPostBack test comes after that, so on a postback everything read here is
    /// replaced from Session. The method also writes the note date range and the board and class
    /// captions into report text objects.
    /// </summary>
    public void GetPDCNotelistWith_rpt(ReportDocument objRpt, bool showdefault, bool list)
    {
        int PDCReceiptID;
        int StudentID;
        string PDCnoteNumber = "";
        string BankName = "";
        DateTime FromInstrumentDate = System.Convert.ToDateTime("1/1/1900");
        DateTime ToInstrumentDate = System.Convert.ToDateTime("1/1/1900");
        DateTime Fromnotedate = System.Convert.ToDateTime("1/1/1900");
        DateTime Tonotedate = System.Convert.ToDateTime("1/1/1900");
        DateTime Fromentrydate = System.Convert.ToDateTime("1/1/1900");
        DateTime Toentrydate = System.Convert.ToDateTime("1/1/1900");
        string PDCNoteRemark;
        bool ShowActive;
        bool ShowCanceled;
        int Tag1;
        string Tag2;
        string Tag3;
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        // With showdefault, UserType, the search strings, SelBoard and SelClass keep these empty
        // initial values, because the default branch does not assign them.
        string UserType = "";
        string SelBoard = "";
        string SelClass = "";
        bool WithMICRCode;
        bool ShowAll;

        // The defaults show both active and cancelled notes, with ShowAll on and MICR codes off.
        // Every date is the empty 1/1/1900 value, so both captions print as N.A.
        if (showdefault)
        {
            PDCReceiptID = 0;
            StudentID = 0;
            PDCnoteNumber = "";
            BankName = "";
            FromInstrumentDate = System.Convert.ToDateTime("1/1/1900");
            ToInstrumentDate = System.Convert.ToDateTime("1/1/1900");
            Fromnotedate = System.Convert.ToDateTime("1/1/1900");
            Tonotedate = System.Convert.ToDateTime("1/1/1900");
            Fromentrydate = System.Convert.ToDateTime("1/1/1900");
            Toentrydate = System.Convert.ToDateTime("1/1/1900");
            PDCNoteRemark = "";
            ShowActive = true;
            ShowCanceled = true;
            Tag1 = 0;
            Tag2 = "";
            Tag3 = "";
            WithMICRCode = false;
            ShowAll = true;
        }
        else
        {

            PDCReceiptID = Convert.ToInt32(Request["PDCReceiptID"]);
            StudentID = Convert.ToInt32(Request["StudentID"]);
            PDCnoteNumber = Convert.ToString(Request["PDCnoteNumber"]);
            FromInstrumentDate = Convert.ToDateTime(Request["FromInstrumentDate"]);
            ToInstrumentDate = Convert.ToDateTime(Request["ToInstrumentDate"]);
            Fromnotedate = Convert.ToDateTime(Request["Fromnotedate"]);
            Tonotedate = Convert.ToDateTime(Request["Tonotedate"]);
            Fromentrydate = Convert.ToDateTime(Request["Fromentrydate"]);
            Toentrydate = Convert.ToDateTime(Request["Toentrydate"]);
            PDCNoteRemark = Convert.ToString(Request["PDCNoteRemark"]);
            BankName = Convert.ToString(Request["BankName"]);
            ShowActive = Convert.ToBoolean(Request["ShowActive"]);
            ShowCanceled = Convert.ToBoolean(Request["ShowCanceled"]);
            WithMICRCode = Convert.ToBoolean(Request["WithMICRCode"]);
            ShowAll = Convert.ToBoolean(Request["ShowAll"]);
            Tag1 = Convert.ToInt32(Request["Tag1"]);
            Tag2 = Convert.ToString(Request["Tag2"]);
            Tag3 = Convert.ToString(Request["Tag3"]);
            SelBoard = Convert.ToString(Request["SelBoard"]);
            SelClass = Convert.ToString(Request["SelClass"]);

            // A missing UserType becomes "2" on this path, while the default path leaves it empty.
            // The search strings fall back to an empty string.
            if (Request["UserType"] != null)
                UserType = Convert.ToString(Request["UserType"]);
            else
                UserType = "2";

            if (Request["Search1"] != null)
                Search1 = Convert.ToString(Request["Search1"]);
            else
                Search1 = "";
            if (Request["Search2"] != null)
                Search2 = Convert.ToString(Request["Search2"]);
            else
                Search2 = "";
            if (Request["Search3"] != null)
                Search3 = Convert.ToString(Request["Search3"]);
            else
                Search3 = "";
            if (Request["Search4"] != null)
                Search4 = Convert.ToString(Request["Search4"]);
            else
                Search4 = "";
            if (Request["Search5"] != null)
                Search5 = Convert.ToString(Request["Search5"]);
            else
                Search5 = "";
        }


        // This runs after either branch above, so the first load saves whichever values were
        // chosen, defaults included. Each postback then restores them all, including SelBoard and
        // SelClass for the captions.
        if (!IsPostBack)
        {
            Session["PDCReceiptID"] = PDCReceiptID;
            Session["StudentID"] = StudentID;
            Session["PDCnoteNumber"] = PDCnoteNumber;
            Session["FromInstrumentDate"] = FromInstrumentDate;
            Session["ToInstrumentDate"] = ToInstrumentDate;
            Session["Fromnotedate"] = Fromnotedate;
            Session["Tonotedate"] = Tonotedate;
            Session["Fromentrydate"] = Fromentrydate;
            Session["Toentrydate"] = Toentrydate;
            Session["PDCNoteRemark"] = PDCNoteRemark;
            Session["BankName"] = BankName;
            Session["ShowActive"] = ShowActive;
            Session["ShowCanceled"] = ShowCanceled;
            Session["WithMICRCode"] = WithMICRCode;
            Session["ShowAll"] = ShowAll;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["SelBoard"] = SelBoard;
            Session["SelClass"] = SelClass;




        }
        else
        {
            PDCReceiptID = Convert.ToInt32(Session["PDCReceiptID"]);
            StudentID = Convert.ToInt32(Session["StudentID"]);
            PDCnoteNumber = Convert.ToString(Session["PDCnoteNumber"]);
            FromInstrumentDate = Convert.ToDateTime(Session["FromInstrumentDate"]);
            ToInstrumentDate = Convert.ToDateTime(Session["ToInstrumentDate"]);
            Fromnotedate = Convert.ToDateTime(Session["Fromnotedate"]);
            Tonotedate = Convert.ToDateTime(Session["Tonotedate"]);
            Fromentrydate = Convert.ToDateTime(Session["Fromentrydate"]);
            Toentrydate = Convert.ToDateTime(Session["Toentrydate"]);
            PDCNoteRemark = Convert.ToString(Session["PDCNoteRemark"]);
            BankName = Convert.ToString(Session["BankName"]);
            Tag1 = Convert.ToInt32(Session["Tag1"]);
            Tag2 = Convert.ToString(Session["Tag2"]);
            Tag3 = Convert.ToString(Session["Tag3"]);
            ShowActive = Convert.ToBoolean(Session["ShowActive"]);
            ShowCanceled = Convert.ToBoolean(Session["ShowCanceled"]);
            WithMICRCode = Convert.ToBoolean(Session["WithMICRCode"]);
            ShowAll = Convert.ToBoolean(Session["ShowAll"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            SelBoard = Convert.ToString(Session["SelBoard"]);
            SelClass = Convert.ToString(Session["SelClass"]);
        }
        // The literal true is passed as the seventeenth argument, between Tag3 and WithMICRCode.
        // Only the table named PDCNoteWithMICR is bound.
        objRpt.SetDataSource(ScService.GetPDCNotelistWith_rpt(PDCReceiptID, StudentID, PDCnoteNumber, FromInstrumentDate, ToInstrumentDate, BankName, Fromnotedate, Tonotedate, Fromentrydate, Toentrydate,
           PDCNoteRemark, ShowActive, ShowCanceled, Tag1, Tag2, Tag3, true, WithMICRCode, ShowAll).Tables["PDCNoteWithMICR"]);
        string Fromdate;
        string Todate;
        int iCnt;
        string sSecName;

        // A note date equal to the empty value prints as N.A. Any other date prints as
        // day/month/year with no zero padding: day 7 of month 3 gives 7/3/ followed by the
        // four-digit year.
        if (Fromnotedate == Convert.ToDateTime("1/1/1900"))
            Fromdate = "N.A.";
        else
            Fromdate = Fromnotedate.Day.ToString() + '/' + Fromnotedate.Month.ToString() + '/' + Fromnotedate.Year.ToString();
        if (Tonotedate == Convert.ToDateTime("1/1/1900"))
            Todate = "N.A.";
        else
            Todate = Tonotedate.Day.ToString() + '/' + Tonotedate.Month.ToString() + '/' + Tonotedate.Year.ToString();


        // The loop starts at index 1, so section 0 is never searched. Only sections whose name is
        // Section2 receive the captions.
        for (iCnt = 1; iCnt < objRpt.ReportDefinition.Sections.Count; iCnt++)
        {
            sSecName = objRpt.ReportDefinition.Sections[iCnt].Name;
            // For each Section2 match, txtFromdate and txtTodate take the date strings. The
            // section named PH_BoardGrade is then looked up by name for txtSelBoard and
            // txtSelClass. Each cast throws if the named object is not a TextObject.
            if (sSecName == "Section2")
            {

                ((TextObject)objRpt.ReportDefinition.Sections[iCnt].ReportObjects["txtFromdate"]).Text = Fromdate;
                ((TextObject)objRpt.ReportDefinition.Sections[iCnt].ReportObjects["txtTodate"]).Text = Todate;
                ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelBoard"]).Text = SelBoard;
                ((TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelClass"]).Text = SelClass;
            }
        }
    }

    /// <summary>
    /// Builds the center, class and subject check. Unlike the methods above, IsPostBack is tested
    /// first, so showdefault only matters on the first load. On that load the defaults assigned
    /// below are saved to Session as they are. Every postback restores from Session.
    /// </summary>
    public void CenterClassSubjectVerify(ReportDocument objRpt, bool showdefault)
    {
        int SchoolyearboardID = 1;
        int BoardclassID;
        int BoardclassdivisionID;
        short SubjecttypeID;
        int TermID;
        long DivisionsubjectID;
        string Usedfor;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        string Tag1 = "";
        string Tag2 = "";
        string Tag3 = "";
        string Tag4 = "";
        string Tag5 = "";
        long UserID = 1;
        string BoardClass = "";
        string HIghBoardClass = "";
        string KidsBoardClass = "";
        string CenterCode = "";
        string CenterID = "";
        string CenterSequenceNo = "";
        string Centers = "";

        // These defaults apply when showdefault is set. SchoolyearboardID and UserID stay at 1,
        // and the IDs are 0.
        SchoolyearboardID = 1;
        BoardclassID = 0;
        BoardclassdivisionID = 0;
        SubjecttypeID = 0;
        TermID = 0;
        DivisionsubjectID = 0;
        Usedfor = "";
        // The default high-board class value is a fixed literal passed to the service unchanged;
        // this method does not parse it.
        HIghBoardClass = "1+1-1,2,3,4,5,6,7,8,9,10,11,12#2-1,2,3,4,5,6,7,8,9,10,11,12#3-1,2,3,4,5,6,7,8,9,10,11,12#6-1,2,3,4,5,6,7,8,9,10,11,12#";


        if (!IsPostBack)
        {
            if (!showdefault)
            {
                // A malformed number here throws FormatException. A missing key gives 0, except in
                // the UserType, search and tag checks below.
                SchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
                BoardclassID = Convert.ToInt32(Request["BoardclassID"]);
                BoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
                SubjecttypeID = Convert.ToInt16(Request["SubjecttypeID"]);
                TermID = Convert.ToInt32(Request["TermID"]);
                DivisionsubjectID = Convert.ToInt64(Request["DivisionsubjectID"]);
                Usedfor = Convert.ToString(Request["Usedfor"]);
                BoardClass = System.Convert.ToString(Request["BoardClass"]);
                // A missing HIghBoardClass key replaces the literal default with null. That null
                // is saved to Session and comes back as an empty string on a postback.
                HIghBoardClass = System.Convert.ToString(Request["HIghBoardClass"]);
                KidsBoardClass = System.Convert.ToString(Request["KidsBoardClass"]);
                CenterID = System.Convert.ToString(Request["CenterID"]);
                Centers=System.Convert.ToString(Request["Centers"]);
                CenterSequenceNo = System.Convert.ToString(Request["CenterSequenceNo"]);
                CenterCode = System.Convert.ToString(Request["CenterCode"]);
                UserID = Convert.ToInt64(Request["UserID"]);

                // A missing UserType becomes "2" here, but it stays empty when showdefault is set.
                // Search and tag keys fall back to an empty string.
                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";
                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";
                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";
                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";
                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";
                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";

                if (Request["Tag1"] != null)
                    Tag1 = Convert.ToString(Request["Tag1"]);
                else
                    Tag1 = "";

                if (Request["Tag2"] != null)
                    Tag2 = Convert.ToString(Request["Tag2"]);
                else
                    Tag2 = "";

                if (Request["Tag3"] != null)
                    Tag3 = Convert.ToString(Request["Tag3"]);
                else
                    Tag3 = "";

                if (Request["Tag4"] != null)
                    Tag4 = Convert.ToString(Request["Tag4"]);
                else
                    Tag4 = "";

                if (Request["Tag5"] != null)
                    Tag5 = Convert.ToString(Request["Tag5"]);
                else
                    Tag5 = "";
            }


            // Both the default and the request values reach this point, so whatever the first load
            // chose is what every later postback uses.
            Session["SchoolyearboardID"] = SchoolyearboardID;
            Session["BoardclassID"] = BoardclassID;
            Session["BoardclassdivisionID"] = BoardclassdivisionID;
            Session["SubjecttypeID"] = SubjecttypeID;
            Session["TermID"] = TermID;
            Session["DivisionsubjectID"] = DivisionsubjectID;
            Session["Usedfor"] = Usedfor;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["Tag1"] = Tag1;
            Session["Tag2"] = Tag2;
            Session["Tag3"] = Tag3;
            Session["Tag4"] = Tag4;
            Session["Tag5"] = Tag5;
            Session["BoardClass"] = BoardClass;
            Session["HIghBoardClass"] = HIghBoardClass;
            Session["KidsBoardClass"] = KidsBoardClass;
            Session["CenterCode"] = CenterCode;
            Session["CenterID"] = CenterID;
            Session["Centers"] = Centers;
            Session["CenterSequenceNo"] = CenterSequenceNo;
            Session["UserID"] = UserID;


        }
        else
        {
            SchoolyearboardID = Convert.ToInt32(Session["SchoolyearboardID"]);
            BoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            BoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            SubjecttypeID = Convert.ToInt16(Session["SubjecttypeID"]);
            TermID = Convert.ToInt32(Session["TermID"]);
            DivisionsubjectID = Convert.ToInt64(Session["DivisionsubjectID"]);
            Usedfor = Convert.ToString(Session["Usedfor"]);
            BoardClass = Convert.ToString(Session["BoardClass"]);
            HIghBoardClass = Convert.ToString(Session["HIghBoardClass"]);
            KidsBoardClass = Convert.ToString(Session["KidsBoardClass"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            Tag1 = Convert.ToString(Session["Tag1"]);
            Tag2 = Convert.ToString(Session["Tag2"]);
            Tag3 = Convert.ToString(Session["Tag3"]);
            Tag4 = Convert.ToString(Session["Tag4"]);
            Tag5 = Convert.ToString(Session["Tag5"]);
            CenterID = Convert.ToString(Session["CenterID"]);
            Centers = Convert.ToString(Session["Centers"]);
            CenterSequenceNo = Convert.ToString(Session["CenterSequenceNo"]);
            CenterCode = Convert.ToString(Session["CenterCode"]);
            UserID = Convert.ToInt64(Session["UserID"]);
        }

        // Binds the CentersStudentPaper table. The center arguments are passed in a different
        // order from how they were read: CenterID, CenterCode, CenterSequenceNo and then Centers.
        // That order must match the service signature.
        objRpt.SetDataSource(ScService.CenterClassSubjectVerify(SchoolyearboardID, BoardclassID, BoardclassdivisionID, SubjecttypeID, TermID, DivisionsubjectID, Usedfor, UserType, UserID, BoardClass,
                            HIghBoardClass, KidsBoardClass,CenterID,CenterCode,CenterSequenceNo,Centers, Tag1, Tag2, Tag3, Tag4, Tag5, Search1, Search2, Search3, Search4, Search5).Tables["CentersStudentPaper"]);
    }

    
    /// <summary>
    /// Builds the historical fee collection breakup. Like GetPDCNotelistWith_rpt, it takes defaults
    /// or request values first and then, on a postback, replaces them all from Session.
    /// </summary>
    public void GetFeesCollection_HistoricalBreakup(ReportDocument objRpt, bool showdefault)
    {
        int SchoolyearID;
        string Boards;
        string strClass;
        string ReceiptTypes;
        string Feetypes;
        string UserType = "";
        string Search1 = "";
        string Search2 = "";
        string Search3 = "";
        string Search4 = "";
        string Search5 = "";
        string SelBoard="";
        string SelClass="";
        bool RegularFeetype;
        bool OptionalFeetype;


        // The defaults cover school year 1, with empty board, class, receipt-type and fee-type
        // lists, and include both regular and optional fee types.
        if (showdefault)
        {
            SchoolyearID = 1;
            Boards = "";
            strClass = "";
            ReceiptTypes = "";
            Feetypes = "";
            RegularFeetype = true;
            OptionalFeetype = true;
        }
        else
        {

            SchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            Boards = Convert.ToString(Request["Boards"]);
            strClass = Convert.ToString(Request["strClass"]);
            ReceiptTypes = Convert.ToString(Request["ReceiptTypes"]);
            Feetypes = Convert.ToString(Request["Feetypes"]);
            // Convert.ToBoolean accepts only "True" or "False", in any case and with surrounding
            // spaces trimmed. Other text throws FormatException, and a missing key gives false.
            RegularFeetype = Convert.ToBoolean(Request["RegularFeetype"]);
            OptionalFeetype = Convert.ToBoolean(Request["OptionalFeetype"]);
            if (Request["SelBoard"] != null)
                SelBoard = Convert.ToString(Request["SelBoard"]);
            else
                SelBoard = "";
            if (Request["SelClass"] != null)
                SelClass = Convert.ToString(Request["SelClass"]);
            else
                SelClass = "";
            // A missing UserType becomes "2" on this path, while showdefault leaves it empty.
            if (Request["UserType"] != null)
                UserType = Convert.ToString(Request["UserType"]);
            else
                UserType = "2";
            if (Request["Search1"] != null)
                Search1 = Convert.ToString(Request["Search1"]);
            else
                Search1 = "";
            if (Request["Search2"] != null)
                Search2 = Convert.ToString(Request["Search2"]);
            else
                Search2 = "";
            if (Request["Search3"] != null)
                Search3 = Convert.ToString(Request["Search3"]);
            else
                Search3 = "";
            if (Request["Search4"] != null)
                Search4 = Convert.ToString(Request["Search4"]);
            else
                Search4 = "";
            if (Request["Search5"] != null)
                Search5 = Convert.ToString(Request["Search5"]);
            else
                Search5 = "";
        }


        // This runs after either branch above, so the first load saves whatever was chosen, and a
        // postback restores it.
        if (!IsPostBack)
        {
            Session["SchoolyearID"] = SchoolyearID;
            Session["Boards"] = Boards;
            Session["strClass"] = strClass;
            Session["ReceiptTypes"] = ReceiptTypes;
            Session["Feetypes"] = Feetypes;
            Session["RegularFeetype"] = RegularFeetype;
            Session["OptionalFeetype"] = OptionalFeetype;
            Session["UserType"] = UserType;
            Session["Search1"] = Search1;
            Session["Search2"] = Search2;
            Session["Search3"] = Search3;
            Session["Search4"] = Search4;
            Session["Search5"] = Search5;
            Session["SelBoard"] = SelBoard;
            Session["SelClass"] = SelClass;
        }
        else
        {
            SchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            Boards = Convert.ToString(Session["Boards"]);
            strClass = Convert.ToString(Session["strClass"]);
            ReceiptTypes = Convert.ToString(Session["ReceiptTypes"]);
            Feetypes = Convert.ToString(Session["Feetypes"]);
            RegularFeetype = Convert.ToBoolean(Session["RegularFeetype"]);
            OptionalFeetype = Convert.ToBoolean(Session["OptionalFeetype"]);
            UserType = Convert.ToString(Session["UserType"]);
            Search1 = Convert.ToString(Session["Search1"]);
            Search2 = Convert.ToString(Session["Search2"]);
            Search3 = Convert.ToString(Session["Search3"]);
            Search4 = Convert.ToString(Session["Search4"]);
            Search5 = Convert.ToString(Session["Search5"]);
            SelBoard = Convert.ToString(Session["SelBoard"]);
            SelClass = Convert.ToString(Session["SelClass"]);
        }
        // Passes UserType and the five search strings to the service and binds only the
        // tblhistoricalFeesdata table.
        objRpt.SetDataSource(ScService.GetFeesCollection_HistoricalBreakup(SchoolyearID, Boards, strClass, ReceiptTypes, Feetypes, RegularFeetype, OptionalFeetype, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblhistoricalFeesdata"]);
    }
    
    /// <summary>
    /// Binds the test_report table. showdefault is not read.
    /// </summary>
    public void getTest_rpt(ReportDocument objRpt, bool showdefault)
    {
        objRpt.SetDataSource(ScService.getTest_rpt().Tables["test_report"]);
    }
    /// <summary>
    /// Loads the settings file named by the Reportxmlpath app setting into xmlReport and records in
    /// success whether it loaded.
    /// </summary>
    public void readXML()
    {
        // Server.MapPath turns the configured virtual path into a physical path on the server.
        string sFilepath = Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["Reportxmlpath"]);
        try
        {
            // A file that does not exist is not an error. success becomes false, and xmlReport
            // keeps whatever it held before.
            if (File.Exists(sFilepath))
            {
                xmlReport.Load(sFilepath);
                success = true;
            }
            else
            {
                success = false;
            }

        }
        catch (FileNotFoundException)
        {
            // Waits one second and calls itself again. The retry repeats for as long as the same
            // exception recurs. Exceptions not listed here, such as XmlException for malformed
            // XML, go to the caller.
            Thread.Sleep(1000);
            readXML();
        }
        catch (FileLoadException)
        {
            Thread.Sleep(1000);
            readXML();
        }
        catch (InvalidDataException)
        {
            Thread.Sleep(1000);
            readXML();
        }
    }
    /// <summary>
    /// Writes the title and column captions from xmlReport into objRpt. It needs readXML to have
    /// run and objRpt to be loaded. The first Report element under simplereport whose reportname
    /// equals the argument supplies the values; with no match, the report is left as it is.
    /// </summary>
    private void SetReportproperties(String reportname)
    {

        XmlNode reportnode = xmlReport.SelectSingleNode("/Reports/simplereport/Report[@reportname ='" + reportname + "']");
        if (reportnode != null)
        {
            try
            {
                // Sections are searched from index 1. The reporttitle attribute, trimmed, goes
                // into the first section holding a Title object, or else a txtHeader object. The
                // loop stops at that section, and a section holding both gets only Title.
                for (int iCnt = 1; iCnt < objRpt.ReportDefinition.Sections.Count; iCnt++)
                {

                    if (objRpt.ReportDefinition.Sections[iCnt].ReportObjects["Title"] != null)
                    {
                        ((TextObject)objRpt.ReportDefinition.Sections[iCnt].ReportObjects["Title"]).Text = reportnode.Attributes["reporttitle"].Value.Trim();
                        break;
                    }
                    else if (objRpt.ReportDefinition.Sections[iCnt].ReportObjects["txtHeader"] != null)
                    {
                        ((TextObject)objRpt.ReportDefinition.Sections[iCnt].ReportObjects["txtHeader"]).Text = reportnode.Attributes["reporttitle"].Value.Trim();
                        break;
                    }            
                }

                // Caption numbering starts at 1 while child indexes start at 0. With three child
                // nodes, Text1, Text2 and Text3 take the columnname attributes of children 0, 1
                // and 2. Each caption is set only in the first section that holds it.
                for (int count = 1; count <= reportnode.ChildNodes.Count; count++)
                {
                    for (int iCnt = 1; iCnt < objRpt.ReportDefinition.Sections.Count; iCnt++)
                    {
                        if (objRpt.ReportDefinition.Sections[iCnt].ReportObjects["Text" + Convert.ToString(count)] != null)
                        {
                            ((TextObject)objRpt.ReportDefinition.Sections[iCnt].ReportObjects["Text" + Convert.ToString(count)]).Text = reportnode.ChildNodes[count - 1].Attributes["columnname"].Value.Trim();
                            break;
                        }



                    }
                }
            }
            catch (Exception) { }
        }
    }
    /// <summary>
    /// Builds a display line of the form "name-value | " for each parameter listed in the settings
    /// for this report. It returns an empty string when xmlReport has no matching entry.
    /// </summary>
    public string readparameter(string curreport, string ReptFor)
    {
        NameValueCollection nvc = Request.QueryString;
        string[] keys = nvc.AllKeys;
        string[] parameters;
        string[] dispname;
        ArrayList plist = new ArrayList();
        ArrayList pvalue = new ArrayList();
        int scnt = 0;
        String valuelist = "";
        // For CustomReport, the entry is found under customreport by its reportfor attribute. Any
        // other report is found under simplereport by reportname.
        if (curreport == "CustomReport")
        {
            XmlNode reportnode = xmlReport.SelectSingleNode("/Reports/customreport/Report[@reportfor ='" + ReptFor + "']");
            if (reportnode != null)
            {
                string temp;
                // showparameter and dispcolname are comma lists paired by position. dispcolname
                // needs at least as many names as showparameter, or dispname[i] throws
                // IndexOutOfRangeException.
                temp = reportnode.Attributes["showparameter"].Value; parameters = temp.Split(',');
                temp = reportnode.Attributes["dispcolname"].Value; dispname = temp.Split(',');
                if (!IsPostBack)
                {

                    if (parameters.Length > 0)
                    {
                        foreach (string str in parameters)
                        {
                            // The HttpRequest indexer searches the query string, form, cookies and
                            // server variables. A missing parameter is shown and saved as NA. Each
                            // value is saved under S0, S1 and so on by position, for postbacks.
                            if (Request[str] != null)
                            {
                                plist.Add(str.ToString());
                                pvalue.Add(Request[str]);
                                Session["S" + scnt] = Request[str];
                            }
                            else
                            {
                                plist.Add(str.ToString());
                                pvalue.Add("NA");
                                Session["S" + scnt] = "NA";
                            }
                            scnt++;
                        }

                        for (int i = 0; i < plist.Count; i++)
                        {
                            // With parameters "A,B", names "X,Y", and only A=1 in the request, the
                            // result is "X-1 | Y-NA | ", including the trailing separator.
                            valuelist = valuelist + dispname[i] + "-" + pvalue[i] + " | ";
                        }
                    }
                }
                else
                {
                    if (parameters.Length > 0)
                    {

                        for (int i = 0; i < parameters.Length; i++)
                        {
                            // A postback rebuilds the line from S0, S1 and so on. A missing
                            // Session entry concatenates as an empty string, giving for example
                            // "Y- | ".
                            valuelist = valuelist + dispname[i] + "-" + Session["S" + i] + " | ";

                        }
                    }
                }
            }
        }
        else
        {
            XmlNode reportnode = xmlReport.SelectSingleNode("/Reports/simplereport/Report[@reportname ='" + curreport + "']");
            if (reportnode != null)
            {
                string temp;
                temp = reportnode.Attributes["showparameter"].Value; parameters = temp.Split(',');
                temp = reportnode.Attributes["dispcolname"].Value; dispname = temp.Split(',');
                if (!IsPostBack)
                {

                    if (parameters.Length > 0)
                    {
                        // The same steps as the CustomReport branch: a missing parameter becomes
                        // NA, and each value is saved as S0, S1 and so on by position.
                        foreach (string str in parameters)
                        {
                            if (Request[str] != null)
                            {
                                plist.Add(str.ToString());
                                pvalue.Add(Request[str]);
                                Session["S" + scnt] = Request[str];
                            }
                            else
                            {
                                plist.Add(str.ToString());
                                pvalue.Add("NA");
                                Session["S" + scnt] = "NA";
                            }
                            scnt++;
                        }

                        for (int i = 0; i < plist.Count; i++)
                        {
                            valuelist = valuelist + dispname[i] + "-" + pvalue[i] + " | ";
                        }
                    }
                }
                else
                {
                    if (parameters.Length > 0)
                    {

                        for (int i = 0; i < parameters.Length; i++)
                        {
                            // The same postback rebuild as above. The S keys are shared with the
                            // CustomReport branch, so the last first load of either kind decides
                            // what is shown.
                            valuelist = valuelist + dispname[i] + "-" + Session["S" + i] + " | ";

                        }
                    }
                }
            }
        }
        return valuelist;
    }
    /// <summary>
    /// Releases the report engine's resources when the page unloads. The catch repeats the same
    /// three calls.
    /// </summary>
    protected void Page_Unload(Object sender, EventArgs e)
    {
        try
        {
            objRpt.Close();
            objRpt.Dispose();
            GC.Collect();
        }
        catch (Exception)
        {
            objRpt.Close();
            objRpt.Dispose();
            GC.Collect();

        }
    }
}
