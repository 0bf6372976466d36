/*
 * Fills a Crystal Reports document with fee-receipt rows and relabels its page-header columns to
 * match the chosen data columns. Filter values come either from fixed defaults or from the query
 * string. On the first request they are saved to Session. On postbacks they are read back from
 * Session, so the report keeps the same filters across round trips. The values are then passed in
 * one call to ScService.ActivitywiseStudentInfo_FeeReceipt, and the "CustomDB" table it returns
 * becomes the report's data source. Finally the page-header section's Column1..ColumnN text
 * objects get their labels and are laid out side by side.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using School.API.BusinessService;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public partial class DefaultRpt : System.Web.UI.Page
{


    /// <summary>
    /// objRpt must already hold a loaded report whose section named PageHeaderSection1 contains
    /// TextObjects named Column1, Column2 and so on, at least as many as there are display column
    /// names. showdefault chooses between built-in defaults and query-string values. The method
    /// writes to or reads from Session as a side effect.
    /// </summary>
    public void ActivitywiseStudentInfo_FeeReceipt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, bool showdefault, string reportheader)
    {
        #region varaible declaration
        // Each local below corresponds to one argument of the service call further down, and most
        // share a key of the same name in the query string and Session.
        int intFeereceiptID;
        long lngAdmissionID;
        long lngStudentID;
        int intSchoolyearID;
        string strEnrollmentNo;
        string strApplicationNo;
        string strFirstname;
        string strLastname;
        int intFromReceiptNumber;
        int intToReceiptNumber;
        DateTime dtFromReceiptdate;
        DateTime dtToReceiptdate;
        string strInstrumentnumber;
        DateTime dtFromInstrumentdate;
        DateTime dtToInstrumentdate;
        DateTime dtFromInstrumentclearancedate;
        DateTime dtToInstrumentclearancedate;
        string strBankname;
        string strRemark;
        string strReferencenumber;
        string strAdjustedfeereceiptnumber;
        bool blnClearedReceipts;
        bool blnShoallClearedReceipts;
        bool blnChequeBounced;
        bool blnShoallChequeBounced;
        bool blnPostedtotally;
        bool blnShoallpostedtotally;
        bool blnCancelledentry;
        bool blnShoallcancelledentry;
        DateTime dtFromEntryDate;
        DateTime dtToEntryDate;
        long lngUserID;
        string strBoardclass;
        string strDivision;
        string strAdmissionstatus;
        string strInstrumenttype;
        string strReceipttype;
        string strFeettype;
        // strFeeHeaders is set to an empty string here and in both branches, so the service always
        // receives "" for it.
        string strFeeHeaders = "";
        string strColumns;
        string strColumnName;
        string strDisplayColumnName;
        string strOrderByColumnName;
        string strSortByColumnName;
        string strSelFeeType = "";
        string strArea = "";
        string strAddress = "";
        DateTime dtFromModifyDate;
        DateTime dtToModifyDate;
        string strUserType = "";
        string strSearch1="";
        string strSearch2="";
        string strSearch3="";
        string strSearch4="";
        string strSearch5="";
        #endregion

        #region get parameters from url
        // With showdefault true the query string is never read, so the report can be rendered
        // without any URL parameters.
        if (showdefault == true)
        {
            #region if showdefault is true
            intFeereceiptID = 0;
            lngAdmissionID = 0;
            lngStudentID = 0;
            intSchoolyearID = 1;

            strEnrollmentNo = "";
            strApplicationNo = "";
            strFirstname = "";
            strLastname = "";
            intFromReceiptNumber = 0;
            intToReceiptNumber = 0;
            // Convert.ToDateTime parses with the current culture, but day and month are both 1, so
            // "1/1/1900" reads the same under day-first or month-first formats; every date bound
            // in the defaults gets this same value.
            dtFromReceiptdate = Convert.ToDateTime("1/1/1900");
            dtToReceiptdate = Convert.ToDateTime("1/1/1900");
            strInstrumentnumber = "";
            dtFromInstrumentdate = Convert.ToDateTime("1/1/1900");
            dtToInstrumentdate = Convert.ToDateTime("1/1/1900");
            dtFromInstrumentclearancedate = Convert.ToDateTime("1/1/1900");
            dtToInstrumentclearancedate = Convert.ToDateTime("1/1/1900");
            strBankname = "";
            strRemark = "";
            strReferencenumber = "";
            strAdjustedfeereceiptnumber = "";
            // The defaults turn on the cleared, bounced and posted flags together with their
            // "Shoall" companions, and leave both cancelled-entry flags false.
            blnClearedReceipts = true;
            blnShoallClearedReceipts = true;
            blnChequeBounced = true;
            blnShoallChequeBounced = true;
            blnPostedtotally = true;
            blnShoallpostedtotally = true;
            blnCancelledentry = false;
            blnShoallcancelledentry = false;
            dtFromEntryDate = Convert.ToDateTime("1/1/1900");
            dtToEntryDate = Convert.ToDateTime("1/1/1900");

            lngUserID = 1;


            // The class, division, status, instrument, receipt and fee-type filters are plain
            // strings handed to the service unchanged; this method never parses them.
            strBoardclass = "1-1,2,3,4,5,6#";
            strDivision = "1,2,3";
            strAdmissionstatus = "1";
            strInstrumenttype = "1";
            strReceipttype = "1";
            strFeettype = "1,2,3,4,5,6,7";
            strFeeHeaders = "";
            // This XML list of seven labelled columns is stored in Session with the other values;
            // the header layout below does not read it.
            strColumns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Receiptnumber' Lable='Receipt Number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
            // strColumnName and strDisplayColumnName list the same six columns in the same order,
            // and only the display names drive the header labels. Keep the two lists aligned when
            // editing so labels sit over the right data.
            strColumnName = "\tfr.[Receiptnumber],CAST(CONVERT(varchar(20); fr.[Receiptdate]; 106)AS datetime),fr.[Amountreceived],fr.[Feeamount],fr.[Fineamount],fr.[Instrumentnumber]";
            strDisplayColumnName = "Receiptnumber,Receiptdate,Amountreceived,Feeamount,Fineamount,Instrumentnumber";
            strOrderByColumnName = "fr.[Receiptnumber]";
            strSortByColumnName = "fr.[Receiptnumber]";
            strSelFeeType = "";
            strArea = "";
            strAddress = "";
            dtFromModifyDate = Convert.ToDateTime("1/1/1900");
            dtToModifyDate = Convert.ToDateTime("1/1/1900");
            #endregion

        }
        else
        {
            #region if showdefault is false
            // The Convert overloads taking a string return 0, DateTime.MinValue or false for a
            // missing key, and null for a missing string key; a malformed number or date throws
            // FormatException. This branch also runs on postbacks, so a bad query string fails
            // even though the Session values would replace these.
            intFeereceiptID = Convert.ToInt32(Request["FeereceiptID"]);
            lngAdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            lngStudentID = Convert.ToInt64(Request["StudentID"]);
            intSchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);

            strEnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            strApplicationNo = Convert.ToString(Request["ApplicationNo"]);
            strFirstname = Convert.ToString(Request["Firstname"]);
            strLastname = Convert.ToString(Request["Lastname"]);
            intFromReceiptNumber = Convert.ToInt32(Request["FromReceiptNumber"]);
            intToReceiptNumber = Convert.ToInt32(Request["ToReceiptNumber"]);
            dtFromReceiptdate = Convert.ToDateTime(Request["FromReceiptdate"]);
            dtToReceiptdate = Convert.ToDateTime(Request["ToReceiptdate"]);
            strInstrumentnumber = Convert.ToString(Request["Instrumentnumber"]);
            dtFromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
            dtToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
            dtFromInstrumentclearancedate = Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
            dtToInstrumentclearancedate = Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
            strBankname = Convert.ToString(Request["Bankname"]);
            strRemark = Convert.ToString(Request["Remark"]);
            strReferencenumber = Convert.ToString(Request["Referencenumber"]);
            strAdjustedfeereceiptnumber = Convert.ToString(Request["Adjustedfeereceiptnumber"]);
            // Convert.ToBoolean on a string accepts only "true" or "false", ignoring case; a value
            // such as "1" or "on" throws FormatException.
            blnClearedReceipts = Convert.ToBoolean(Request["ClearedReceipts"]);
            blnShoallClearedReceipts = Convert.ToBoolean(Request["ShoallClearedReceipts"]);
            blnChequeBounced = Convert.ToBoolean(Request["ChequeBounced"]);
            blnShoallChequeBounced = Convert.ToBoolean(Request["ShoallChequeBounced"]);
            blnPostedtotally = Convert.ToBoolean(Request["Postedtotally"]);
            blnShoallpostedtotally = Convert.ToBoolean(Request["Shoallpostedtotally"]);
            blnCancelledentry = Convert.ToBoolean(Request["Cancelledentry"]);
            blnShoallcancelledentry = Convert.ToBoolean(Request["Shoallcancelledentry"]);
            dtFromEntryDate = Convert.ToDateTime(Request["FromEntryDate"]);
            dtToEntryDate = Convert.ToDateTime(Request["ToEntryDate"]);

            lngUserID = Convert.ToInt64(Request["UserID"]);
            strBoardclass = Convert.ToString(Request["Boardclass"]);
            // Unlike the other parameters, the division filter uses the key "strDivision", and
            // Session uses that same key below.
            strDivision = Convert.ToString(Request["strDivision"]);
            strAdmissionstatus = Convert.ToString(Request["Admissionstatus"]);
            strInstrumenttype = Convert.ToString(Request["Instrumenttype"]);
            strReceipttype = Convert.ToString(Request["Receipttype"]);
            strFeettype = Convert.ToString(Request["Feettype"]);
            strSelFeeType = Convert.ToString(Request["SelFeeType"]);
            strFeeHeaders = "";
            strColumns = Convert.ToString(Request["Columns"]);
            strColumnName = Convert.ToString(Request["ColumnName"]);
            strDisplayColumnName = Convert.ToString(Request["DisplayColumnName"]);
            strOrderByColumnName = Convert.ToString(Request["OrderByColumnName"]);
            strSortByColumnName = Convert.ToString(Request["SortByColumnName"]);
            strArea = Convert.ToString(Request["Area"]);
            strAddress = Convert.ToString(Request["Address"]);
            dtFromModifyDate = Convert.ToDateTime(Request["FromModifyDate"]);
            dtToModifyDate = Convert.ToDateTime(Request["ToModifyDate"]);

            // UserType is the only parameter with a non-empty fallback: a missing key gives "2".
            if (Request["UserType"] != null)
            {
                strUserType = Convert.ToString(Request["UserType"]);
            }
            else
            {
                strUserType = "2";
            }
            // Convert.ToString(string) would keep a missing value as null, so these checks turn
            // each absent Search parameter into "" before it is stored and passed on.
            if (Request["Search1"] != null)
            {
                strSearch1 = Convert.ToString(Request["Search1"]);
            }
            else
            {
                strSearch1 = "";
            }
            if (Request["Search2"] != null)
            {
                strSearch2 = Convert.ToString(Request["Search2"]);
            }
            else
            {
                strSearch2 = "";
            }
            if (Request["Search3"] != null)
            {
                strSearch3 = Convert.ToString(Request["Search3"]);
            }
            else
            {
                strSearch3 = "";
            }
            if (Request["Search4"] != null)
            {
                strSearch4 = Convert.ToString(Request["Search4"]);
            }
            else
            {
                strSearch4 = "";
            }
            if (Request["Search5"] != null)
            {
                strSearch5 = Convert.ToString(Request["Search5"]);
            }
            else
            {
                strSearch5 = "";
            }
            #endregion
        }
        #endregion

        #region passing parameters in session
        // On the first load the freshly parsed values are saved to Session. On postbacks the
        // Session copy wins, which keeps the report's filters stable while the viewer pages or
        // exports.
        if (IsPostBack == false)
        {
            // Any new filter must be written here and read back in the else branch under the same
            // key. Otherwise a postback silently gets 0, "", DateTime.MinValue or false for it.
            Session["FeereceiptID"] = intFeereceiptID;
            Session["AdmissionID"] = lngAdmissionID;
            Session["StudentID"] = lngStudentID;
            Session["SchoolyearID"] = intSchoolyearID;

            Session["EnrollmentNo"] = strEnrollmentNo;
            Session["ApplicationNo"] = strApplicationNo;
            Session["Firstname"] = strFirstname;
            Session["Lastname"] = strLastname;
            Session["FromReceiptNumber"] = intFromReceiptNumber;
            Session["ToReceiptNumber"] = intToReceiptNumber;
            Session["FromReceiptdate"] = dtFromReceiptdate;
            Session["ToReceiptdate"] = dtToReceiptdate;
            Session["Instrumentnumber"] = strInstrumentnumber;
            Session["FromInstrumentdate"] = dtFromInstrumentdate;
            Session["ToInstrumentdate"] = dtToInstrumentdate;
            Session["FromInstrumentclearancedate"] = dtFromInstrumentclearancedate;
            Session["ToInstrumentclearancedate"] = dtToInstrumentclearancedate;
            Session["Bankname"] = strBankname;
            Session["Remark"] = strRemark;
            Session["Referencenumber"] = strReferencenumber;
            Session["Adjustedfeereceiptnumber"] = strAdjustedfeereceiptnumber;
            Session["ClearedReceipts"] = blnClearedReceipts;
            Session["ShoallClearedReceipts"] = blnShoallClearedReceipts;
            Session["ChequeBounced"] = blnChequeBounced;
            Session["ShoallChequeBounced"] = blnShoallChequeBounced;
            Session["Postedtotally"] = blnPostedtotally;
            Session["Shoallpostedtotally"] = blnShoallpostedtotally;
            Session["Cancelledentry"] = blnCancelledentry;
            Session["Shoallcancelledentry"] = blnShoallcancelledentry;
            Session["FromEntryDate"] = dtFromEntryDate;
            Session["ToEntryDate"] = dtToEntryDate;

            Session["UserID"] = lngUserID;
            Session["Boardclass"] = strBoardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = strAdmissionstatus;
            Session["Instrumenttype"] = strInstrumenttype;
            Session["Receipttype"] = strReceipttype;
            Session["Feettype"] = strFeettype;
            Session["Columns"] = strColumns;
            Session["SelFeeType"] = strSelFeeType;
            Session["Area"] = strArea;
            Session["Address"] = strAddress;
            Session["FromModifyDate"] = dtFromModifyDate;
            Session["ToModifyDate"] = dtToModifyDate;

            Session["ColumnName"] = strColumnName;
            Session["DisplayColumnName"] = strDisplayColumnName;
            Session["OrderByColumnName"] = strOrderByColumnName;
            Session["SortByColumnName"] = strSortByColumnName;

            Session["UserType"] = strUserType;

            Session["Search1"] = strSearch1;
            Session["Search2"] = strSearch2;
            Session["Search3"] = strSearch3;
            Session["Search4"] = strSearch4;
            Session["Search5"] = strSearch5;
        }
        else
        {
            // These Convert overloads take object, so a missing Session entry (for example after
            // the session expires) becomes 0, "", DateTime.MinValue or false rather than throwing.
            intFeereceiptID = Convert.ToInt32(Session["FeereceiptID"]);
            lngAdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            lngStudentID = Convert.ToInt64(Session["StudentID"]);
            intSchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);

            strEnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            strApplicationNo = Convert.ToString(Session["ApplicationNo"]);
            strFirstname = Convert.ToString(Session["Firstname"]);
            strLastname = Convert.ToString(Session["Lastname"]);
            intFromReceiptNumber = Convert.ToInt32(Session["FromReceiptNumber"]);
            intToReceiptNumber = Convert.ToInt32(Session["ToReceiptNumber"]);
            dtFromReceiptdate = Convert.ToDateTime(Session["FromReceiptdate"]);
            dtToReceiptdate = Convert.ToDateTime(Session["ToReceiptdate"]);
            strInstrumentnumber = Convert.ToString(Session["Instrumentnumber"]);
            dtFromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
            dtToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
            dtFromInstrumentclearancedate = Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
            dtToInstrumentclearancedate = Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
            strBankname = Convert.ToString(Session["Bankname"]);
            strRemark = Convert.ToString(Session["Remark"]);
            strReferencenumber = Convert.ToString(Session["Referencenumber"]);
            strAdjustedfeereceiptnumber = Convert.ToString(Session["Adjustedfeereceiptnumber"]);
            blnClearedReceipts = Convert.ToBoolean(Session["ClearedReceipts"]);
            blnShoallClearedReceipts = Convert.ToBoolean(Session["ShoallClearedReceipts"]);
            blnChequeBounced = Convert.ToBoolean(Session["ChequeBounced"]);
            blnShoallChequeBounced = Convert.ToBoolean(Session["ShoallChequeBounced"]);
            blnPostedtotally = Convert.ToBoolean(Session["Postedtotally"]);
            blnShoallpostedtotally = Convert.ToBoolean(Session["Shoallpostedtotally"]);
            blnCancelledentry = Convert.ToBoolean(Session["Cancelledentry"]);
            blnShoallcancelledentry = Convert.ToBoolean(Session["Shoallcancelledentry"]);
            dtFromEntryDate = Convert.ToDateTime(Session["FromEntryDate"]);
            dtToEntryDate = Convert.ToDateTime(Session["ToEntryDate"]);

            lngUserID = Convert.ToInt64(Session["UserID"]);
            strBoardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            strAdmissionstatus = Convert.ToString(Session["Admissionstatus"]);
            strInstrumenttype = Convert.ToString(Session["Instrumenttype"]);
            strReceipttype = Convert.ToString(Session["Receipttype"]);
            strFeettype = Convert.ToString(Session["Feettype"]);
            strColumns = Convert.ToString(Session["Columns"]);
            strSelFeeType = Convert.ToString(Session["SelFeeType"]);
            strArea = Convert.ToString(Session["Area"]);
            strAddress = Convert.ToString(Session["Address"]);
            dtFromModifyDate = Convert.ToDateTime(Session["FromModifyDate"]);
            dtToModifyDate = Convert.ToDateTime(Session["ToModifyDate"]);

            strColumnName = Convert.ToString(Session["ColumnName"]);
            strDisplayColumnName = Convert.ToString(Session["DisplayColumnName"]);
            strOrderByColumnName = Convert.ToString(Session["OrderByColumnName"]);
            strSortByColumnName = Convert.ToString(Session["SortByColumnName"]);


            strUserType = Convert.ToString(Session["UserType"]);
            strSearch1 = Convert.ToString(Session["Search1"]);
            strSearch2 = Convert.ToString(Session["Search2"]);
            strSearch3 = Convert.ToString(Session["Search3"]);
            strSearch4 = Convert.ToString(Session["Search4"]);
            strSearch5 = Convert.ToString(Session["Search5"]);
        }
        #endregion

        #region declaring values
        // Both cancelled-entry flags are forced to false here, whatever the defaults, query string
        // or Session held. The service therefore always gets false for them, even though Session
        // still stores the incoming values.
        blnCancelledentry = false;
        blnShoallcancelledentry = false;
        // This value and strFeeHeaders are both passed to the service as empty strings.
        string strFeeHeadersRemove = "";
        #endregion

        #region dataset
        // The arguments are positional and many share the type string, so swapping two of them
        // still compiles but sends wrong filters. The order must match the service method's
        // parameter list. Only the "CustomDB" table is bound, so the report's fields must match
        // that table's columns.
        objRpt.SetDataSource(ScService.ActivitywiseStudentInfo_FeeReceipt(intFeereceiptID, lngAdmissionID, lngStudentID, intSchoolyearID,
                            strEnrollmentNo, strApplicationNo, strFirstname, strLastname, intFromReceiptNumber, intToReceiptNumber, dtFromReceiptdate,
                            dtToReceiptdate, strInstrumentnumber, dtFromInstrumentdate, dtToInstrumentdate, dtFromInstrumentclearancedate,
                            dtToInstrumentclearancedate, strBankname, strRemark, strReferencenumber, strAdjustedfeereceiptnumber, blnClearedReceipts,
                            blnShoallClearedReceipts, blnChequeBounced, blnShoallChequeBounced, blnPostedtotally, blnShoallpostedtotally, blnCancelledentry,
                            blnShoallcancelledentry, dtFromEntryDate, dtToEntryDate, lngUserID, strBoardclass, strDivision, strAdmissionstatus, strInstrumenttype,
                            strReceipttype, strFeettype, strFeeHeadersRemove, strColumnName, strOrderByColumnName, strSortByColumnName, strFeeHeaders, strArea, strAddress, dtFromModifyDate,
                            dtToModifyDate, strUserType, strSearch1, strSearch2, strSearch3, strSearch4, strSearch5).Tables["CustomDB"]);

        #endregion

        #region column header
        // The loop starts at index 1, skipping the first section. Only a section named
        // PageHeaderSection1 is acted on.
        for (int intCnt = 1; intCnt < objRpt.ReportDefinition.Sections.Count; intCnt++)
        {
            string strSectionName = objRpt.ReportDefinition.Sections[intCnt].Name;
            switch (strSectionName)
            {
                case "PageHeaderSection1":
                    {
                        // Labels come from splitting strDisplayColumnName on commas and trimming
                        // each piece. The i-th label goes to "Column" + (i + 1). With the default
                        // list, six labels fill Column1 to Column6, from "Receiptnumber" to
                        // "Instrumentnumber".
                        string[] displayColumns = strDisplayColumnName.Split(Convert.ToChar(","));
                        for (int i = 0; i < displayColumns.Length; i++)
                        {
                            ((TextObject)objRpt.ReportDefinition.Sections[intCnt].ReportObjects["Column" + Convert.ToString(i + 1)]).Text = displayColumns[i].ToString().Trim();
                            // Every column after the first is moved to start where the previous
                            // one ends: Left = previous Left + previous Width. For example,
                            // Column1 at Left 120 with Width 1500 puts Column2 at 1620, and a
                            // Column2 width of 1000 puts Column3 at 2620. Widths stay as designed,
                            // and Column1 keeps its design position.
                            if (i > 0)
                            {
                                ((TextObject)objRpt.ReportDefinition.Sections[intCnt].ReportObjects["Column" + Convert.ToString(i + 1)]).Left = ((TextObject)objRpt.ReportDefinition.Sections[intCnt].ReportObjects["Column" + Convert.ToString(i)]).Left + ((TextObject)objRpt.ReportDefinition.Sections[intCnt].ReportObjects["Column" + Convert.ToString(i)]).Width;
                            }
                        }
                        // This return leaves the whole method, not just the switch, so no section
                        // after the first PageHeaderSection1 is visited.
                        return;
                    }
            }
        }


        #endregion

    }
}
