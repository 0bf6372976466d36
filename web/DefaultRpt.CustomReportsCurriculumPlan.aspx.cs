/*
 * Fills Crystal Reports documents with data for four reports on the DefaultRpt page: student
 * outstanding amounts, fee receipts, students' subject papers and curriculum plans. Each method
 * gathers its filter values in one of three ways: from fixed sample values when showdefault is
 * set, from the request on first load, or from Session on a postback. On first load the values are
 * written to Session, so later postbacks run the same query. Several Session keys are shared by
 * more than one method, such as SchoolyearID, AdmissionID, UserID, Boardclass, strDivision,
 * Columns, UserType and Search1 to Search5. The two custom-report methods turn a Columns XML
 * string into comma-joined field names for the service query and header labels for the page
 * header.
 */
using System;
using System.Xml;
using School.API.BusinessService;
using School.API.DataAccess;

public partial class DefaultRpt: System.Web.UI.Page
{


    /// <summary>
    /// Loads the outstanding-amount data for the chosen filters and columns, then writes each
    /// chosen column's label into the header text objects Column1, Column2 and so on, placing each
    /// one directly after the one before it.
    /// </summary>
    public void SetCustomRpt_Student_Outstanding(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {

        // These initial values are replaced in every branch below; they only make each local
        // definitely assigned for the compiler.
        Int32 intSchoolyearID = 0; Int64 lngAdmissionID=0; string strEnrollmentNo=""; string strOldEnrollmentNo=""; string strFirstname=""; string strLastname="";
        // "1/1/1900" parses to 1 January 1900 whether the current culture reads day or month
        // first, so this default does not depend on culture.
        Byte intStudentTypeID=0; Boolean blnShowall=false; DateTime dtAsondate=Convert.ToDateTime("1/1/1900");
        Int64 lngUserID=0;
        string strBoardclass = ""; string strDivision = ""; string strAdmissionstatus = ""; string strColumns = "";
        Boolean blnShowschedulewise=false;

        string strUsertype="";
        string strSearch1="";string strSearch2="";string strSearch3="";string strSearch4="";string strSearch5="";

        // The fixed sample filters below are used without touching the request or Session, so a
        // default run leaves the stored filters of any earlier run unchanged.
        if (showdefault){
            intSchoolyearID = 1; lngAdmissionID=0; strEnrollmentNo=""; strOldEnrollmentNo=""; strFirstname=""; strLastname="";
            intStudentTypeID=0; blnShowall=false; dtAsondate=Convert.ToDateTime("1/1/1900");
            lngUserID=1;
            // The string is a series of groups, each ending in '#', and each group is a number, a
            // hyphen and a comma list; the service receives it exactly as written here.
            strBoardclass = "1-1,2,3#2-1,2#";strDivision="1,2";strAdmissionstatus = "1";
            // Each Column element gives a field Name sent to the service and a Lable shown as
            // header text; Width is not read by this method. These nine columns need header
            // objects Column1 to Column9.
            strColumns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Boardname' Lable='Board name' Width='0'/><Column Name='Classname' Lable='Class name' Width='0'/><Column Name='Divisionname' Lable='Division name' Width='0'/><Column Name='Amounttopay' Lable='Amount to pay' Width='0'/><Column Name='Amountpaid' Lable='Amount paid' Width='0'/><Column Name='PreferredAddress' Lable='Preferred Address' Width='0'/></CustomRpt>";
            blnShowschedulewise=false;
        }
        else
        { 

            // On first load the filters come from the request and are saved to Session; a postback
            // on the same page carries no query values, so the saved filters are read back
            // instead.
            if (!IsPostBack) //use Postedit only
            {

                // A missing key gives null, which Convert turns into 0; text that is not a number
                // throws FormatException and stops the report.
                intSchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
                lngAdmissionID = Convert.ToInt32(Request["AdmissionID"]); 
                strEnrollmentNo=Convert.ToString(Request["EnrollmentNo"]);
                strOldEnrollmentNo=Convert.ToString(Request["OldEnrollmentNo"]);
                strFirstname=Convert.ToString(Request["Firstname"]);
                strLastname = Convert.ToString(Request["Lastname"]);
                // StudentTypeID must lie between 0 and 255, or Convert.ToByte throws
                // OverflowException.
                intStudentTypeID = Convert.ToByte(Request["StudentTypeID"]);
                // Convert.ToBoolean accepts only "true" or "false" in any letter case, or a
                // missing value, which gives false; "1" or "on" throws FormatException.
                blnShowall = Convert.ToBoolean(Request["Showall"]);

                // The date is parsed with the server's current culture, so "03/04/2020" means
                // different days under different cultures; a missing value gives
                // DateTime.MinValue.
                dtAsondate = Convert.ToDateTime(Request["Asondate"]);

                lngUserID = Convert.ToInt64(Request["UserID"]);
                strBoardclass = Convert.ToString(Request["Boardclass"]);
                strDivision = Convert.ToString(Request["strDivision"]);
                strAdmissionstatus = Convert.ToString(Request["Admissionstatus"]);
                strColumns = Convert.ToString(Request["Columns"]);              
                blnShowschedulewise = Convert.ToBoolean(Request["Showschedulewise"]);

                // When UserType is absent it falls back to "2", and each missing search term falls
                // back to an empty string, so the values saved to Session below are never null.
                if (Request["UserType"]!=null) {strUsertype = Convert.ToString(Request["UserType"]);} else{strUsertype="2";}
                if (Request["Search1"]!=null) {strSearch1 = Convert.ToString(Request["Search1"]);} else{strSearch1="";}
                if (Request["Search2"]!=null) {strSearch2 = Convert.ToString(Request["Search2"]);} else{strSearch2="";}
                if (Request["Search3"]!=null) {strSearch3 = Convert.ToString(Request["Search3"]);} else{strSearch3="";}
                if (Request["Search4"]!=null) {strSearch4 = Convert.ToString(Request["Search4"]);} else{strSearch4="";}
                if (Request["Search5"]!=null) {strSearch5 = Convert.ToString(Request["Search5"]);} else{strSearch5="";}
                 
                // These keys are shared with the fee receipt and other report methods, so a
                // postback reads back whatever the most recent first load of any of them stored.
                Session["SchoolyearID"] = intSchoolyearID;
                Session["AdmissionID"] = lngAdmissionID;
                Session["EnrollmentNo"] =  strEnrollmentNo;
                Session["OldEnrollmentNo"] =  strOldEnrollmentNo;
                Session["Firstname"] =  strFirstname;
                Session["Lastname"] =  strLastname;
                Session["StudentTypeID"] = intStudentTypeID;
                Session["Showall"] = blnShowall;
                Session["Asondate"] = dtAsondate;
                Session["UserID"] = lngUserID;
                Session["Boardclass"] = strBoardclass;
                Session["strDivision"] = strDivision;
                Session["Admissionstatus"] = strAdmissionstatus;
                Session["Columns"] = strColumns;
                Session["Showschedulewise"] = blnShowschedulewise;
                Session["UserType"] = strUsertype;
                Session["Search1"] = strSearch1;
                Session["Search2"] = strSearch2;
                Session["Search3"] = strSearch3;
                Session["Search4"] = strSearch4;
                Session["Search5"] = strSearch5;

            }
            else{
                // If a Session entry is missing, for example after the session expires, numbers
                // read as 0, flags as false and the date as DateTime.MinValue rather than
                // throwing.
                intSchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
                strEnrollmentNo=Convert.ToString(Session["EnrollmentNo"]);
                strOldEnrollmentNo=Convert.ToString(Session["OldEnrollmentNo"]);
                strFirstname=Convert.ToString(Session["Firstname"]);
                strLastname=Convert.ToString(Session["Lastname"]);
                intStudentTypeID = Convert.ToByte(Session["StudentTypeID"]);
                blnShowall = Convert.ToBoolean(Session["Showall"]);
                lngAdmissionID = Convert.ToInt32(Session["AdmissionID"]);
                dtAsondate = Convert.ToDateTime(Session["Asondate"]);
                lngUserID = Convert.ToInt64(Session["UserID"]);
                strBoardclass = Convert.ToString(Session["Boardclass"]);
                strDivision = Convert.ToString(Session["strDivision"]);
                strAdmissionstatus = Convert.ToString(Session["Admissionstatus"]);
                strColumns = Convert.ToString(Session["Columns"]);             
                blnShowschedulewise = Convert.ToBoolean(Session["Showschedulewise"]);

                strUsertype = Convert.ToString(Session["UserType"]);
                strSearch1 = Convert.ToString(Session["Search1"]);
                strSearch2 = Convert.ToString(Session["Search2"]);
                strSearch3 = Convert.ToString(Session["Search3"]);
                strSearch4 = Convert.ToString(Session["Search4"]);
                strSearch5 = Convert.ToString(Session["Search5"]);
            }

        }

        // These hold the comma-joined field names and the comma-joined header labels, built in the
        // same order so that position f in one matches position f in the other.
        string strXmlColumns = "";
        string strColumnScemas="";

        XmlDocument xDoc = new XmlDocument();
        // With no resolver, loading the markup does not fetch any external resource it refers to.
        xDoc.XmlResolver = null;
        // A Columns value that is not well-formed XML throws here, before any data is requested
        // from the service.
        xDoc.LoadXml(strColumns);
        XmlNodeList xNodes;
        // The "//Column" path finds every Column element at any depth, in document order, and that
        // order sets the order of the report columns.
        xNodes = xDoc.SelectNodes("//Column");
        foreach (XmlNode xNode in xNodes) 
        {
            // A Column element without a Name or Lable attribute gives a null attribute, so
            // reading .Value throws NullReferenceException.
            strXmlColumns = strXmlColumns + "," +  xNode.Attributes["Name"].Value ;
            strColumnScemas = strColumnScemas + "," + xNode.Attributes["Lable"].Value ;
        }

        // Each pass added a leading comma, which is removed here; for example
        // ",EnrollmentNo,Firstname" becomes "EnrollmentNo,Firstname". With no Column elements,
        // both strings stay empty.
        strXmlColumns = strXmlColumns.TrimStart(Convert.ToChar(",")); strColumnScemas = strColumnScemas.TrimStart(Convert.ToChar(",")); 
        // Only the field names go to the service; the labels are used only for the header text.
        // The report is bound to the result table named "CustomDB".
        objRpt.SetDataSource(ScService.GetStudent_customRpt_OutStanding(intSchoolyearID,lngAdmissionID,strEnrollmentNo,strOldEnrollmentNo,strFirstname,strLastname,intStudentTypeID,blnShowall,dtAsondate,lngUserID,strBoardclass,strDivision,strAdmissionstatus,strXmlColumns,blnShowschedulewise).Tables["CustomDB"]);

        // The search starts at section index 1 and stops at the first section named
        // PageHeaderSection1; if there is no such section, no header text is set.
        for (int i = 1; i < objRpt.ReportDefinition.Sections.Count;i++)
        { 
            string strSectionName = objRpt.ReportDefinition.Sections[i].Name.ToString(); 
            if (strSectionName == "PageHeaderSection1" ) 
            {

                // Both lists are split on commas, so a name or label that itself contains a comma
                // moves every later label one position along.
                string[] strColumn = strXmlColumns.Split(Convert.ToChar(","));
                string[] strColumnSchema = strColumnScemas.Split(Convert.ToChar(","));

                // Position f uses the object named "Column" plus f+1, so Column1 gets the first
                // label; the header must have one text object for each chosen column.
                for (int f = 0; f< strColumn.Length; f++)
                {
                    ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f + 1)]).Text = strColumnSchema[f].ToString().Trim();

                    // Column1 keeps its designed position. Each later header is placed at the
                    // previous one's Left plus Width; for example, Column1 at 0 with width 1500
                    // puts Column2 at 1500, and Column2 with width 2000 puts Column3 at 3500.
                    if (f > 0) {
                        objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f + 1)].Left = objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f)].Left + objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f)].Width;
                    }
                }

                // Once the header is laid out, the method returns, so any later section with the
                // same name is not processed.
                return;
            }

        }
    }

    /// <summary>
    /// Loads fee receipt data for the chosen filters and columns and lays out header labels the
    /// same way as the outstanding report, binding the "CustomDB" table. Unlike that method, it
    /// reads the request whenever showdefault is false and handles Session separately afterwards.
    /// </summary>
    public void SetCustomRpt_FeeReceipt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt,bool showdefault)
    {

        Int32 intFeereceiptID = 0; Int64 lngAdmissionID=0; Int64 lngStudentID=0; Int32 intSchoolyearID=0;
        string strEnrollmentNo=""; string strApplicationNo=""; string strFirstname=""; string strLastname="";
        Int32 intFromReceiptNumber=0; Int32 intToReceiptNumber=0; DateTime dtFromReceiptdate=Convert.ToDateTime("1/1/1900");DateTime dtToReceiptdate=Convert.ToDateTime("1/1/1900");
        string strInstrumentnumber=""; DateTime dtFromInstrumentdate=Convert.ToDateTime("1/1/1900");DateTime dtToInstrumentdate=Convert.ToDateTime("1/1/1900");
        DateTime dtFromInstrumentclearancedate=Convert.ToDateTime("1/1/1900");DateTime dtToInstrumentclearancedate=Convert.ToDateTime("1/1/1900");
        string strBankname=""; string strRemark=""; string strReferencenumber=""; string strAdjustedfeereceiptnumber="";

        // The receipt state flags start as true and stay true in the default run; in a request run
        // each one is read from its own key.
        Boolean blnClearedReceipts=true;Boolean blnShoallClearedReceipts=true; Boolean blnChequeBounced=true;
        Boolean blnShoallChequeBounced=true; Boolean blnPostedtotally=true; Boolean blnShoallpostedtotally=true;
        Boolean blnCancelledentry=true; Boolean blnShoallcancelledentry=true; DateTime dtFromEntryDate=Convert.ToDateTime("1/1/1900");
        DateTime dtToEntryDate=Convert.ToDateTime("1/1/1900"); Int64 lngUserID=1;

        string strBoardclass = ""; string strDivision = ""; string strAdmissionstatus = "";
        string strInstrumenttype = ""; string strReceipttype = "";  string strColumns = "";

        string strUsertype="";
        string strSearch1="";string strSearch2="";string strSearch3="";string strSearch4="";string strSearch5="";

        // Unlike the outstanding report, these sample values are saved to Session on first load by
        // the block further down, so a later postback reuses them.
        if (showdefault){
            intFeereceiptID=0; lngAdmissionID=0; lngStudentID=0; intSchoolyearID=1;
            strEnrollmentNo=""; strApplicationNo=""; strFirstname=""; strLastname="";
            intFromReceiptNumber=0; intToReceiptNumber=0;dtFromReceiptdate=Convert.ToDateTime("1/1/1900");dtToReceiptdate=Convert.ToDateTime("1/1/1900");
            strInstrumentnumber="";dtFromInstrumentdate=Convert.ToDateTime("1/1/1900");dtToInstrumentdate=Convert.ToDateTime("1/1/1900");
            dtFromInstrumentclearancedate=Convert.ToDateTime("1/1/1900");dtToInstrumentclearancedate=Convert.ToDateTime("1/1/1900");
            strBankname="";strRemark="";strReferencenumber="";
            strAdjustedfeereceiptnumber="";blnClearedReceipts=true;blnShoallClearedReceipts=true;blnChequeBounced=true;
            blnShoallChequeBounced=true;blnPostedtotally=true;blnShoallpostedtotally=true;blnCancelledentry=true;
            blnShoallcancelledentry=true;dtFromEntryDate=Convert.ToDateTime("1/1/1900");dtToEntryDate=Convert.ToDateTime("1/1/1900");
            lngUserID=1;

            // Boardclass uses the same '#'-ended groups as the outstanding report; the instrument
            // and receipt types are plain comma lists passed through unchanged.
            strBoardclass = "1-1,2,3#2-1,2#";strDivision="1,2";strAdmissionstatus = "1";
            strInstrumenttype = "1,2,3";strReceipttype = "1,2,3";
            // These seven columns need header objects Column1 to Column7 in the page header.
            strColumns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Firstname' Lable='First name' Width='0'/><Column Name='Lastname' Lable='Last name' Width='0'/><Column Name='Receiptnumber' Lable='Receipt number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Instrumenttype' Lable='Instrument type' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
        }
        else
        { 

            // The request is read on postbacks too, and these values are then replaced from
            // Session below. Because of that, a malformed key still throws here even on a
            // postback.
            intFeereceiptID = Convert.ToInt32(Request["FeereceiptID"]);
            lngAdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            lngStudentID = Convert.ToInt64(Request["StudentID"]);
            intSchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);
            strEnrollmentNo = Convert.ToString(Request["EnrollmentNo"]);
            strApplicationNo=Convert.ToString(Request["ApplicationNo"]);
            strFirstname=Convert.ToString(Request["Firstname"]);
            strLastname=Convert.ToString(Request["Lastname"]);
            intFromReceiptNumber = Convert.ToInt32(Request["FromReceiptNumber"]);
            intToReceiptNumber = Convert.ToInt32(Request["ToReceiptNumber"]);
            dtFromReceiptdate = Convert.ToDateTime(Request["FromReceiptdate"]);
            dtToReceiptdate = Convert.ToDateTime(Request["ToReceiptdate"]);
            strInstrumentnumber=Convert.ToString(Request["Instrumentnumber"]);
            dtFromInstrumentdate = Convert.ToDateTime(Request["FromInstrumentdate"]);
            dtToInstrumentdate = Convert.ToDateTime(Request["ToInstrumentdate"]);
            dtFromInstrumentclearancedate = Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
            dtToInstrumentclearancedate = Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
            strBankname=Convert.ToString(Request["Bankname"]);
            strRemark=Convert.ToString(Request["Remark"]);
            strReferencenumber=Convert.ToString(Request["Referencenumber"]);
            strAdjustedfeereceiptnumber=Convert.ToString(Request["Adjustedfeereceiptnumber"]);
            // Every flag key below must hold "true" or "false" or be absent; any other text throws
            // FormatException.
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
            lngUserID= Convert.ToInt64(Request["UserID"]);
            strBoardclass = Convert.ToString(Request["Boardclass"]);
            strDivision = Convert.ToString(Request["strDivision"]);
            strAdmissionstatus = Convert.ToString(Request["Admissionstatus"]);
            strInstrumenttype = Convert.ToString(Request["Instrumenttype"]);
            strReceipttype = Convert.ToString(Request["Receipttype"]);
            strColumns = Convert.ToString(Request["Columns"]);

            // UserType falls back to "2" and each missing search term to an empty string, so the
            // stored Session values are never null.
            if (Request["UserType"]!=null) {strUsertype = Convert.ToString(Request["UserType"]);} else{strUsertype="2";}
            if (Request["Search1"]!=null) {strSearch1 = Convert.ToString(Request["Search1"]);} else{strSearch1="";}
            if (Request["Search2"]!=null) {strSearch2 = Convert.ToString(Request["Search2"]);} else{strSearch2="";}
            if (Request["Search3"]!=null) {strSearch3 = Convert.ToString(Request["Search3"]);} else{strSearch3="";}
            if (Request["Search4"]!=null) {strSearch4 = Convert.ToString(Request["Search4"]);} else{strSearch4="";}
            if (Request["Search5"]!=null) {strSearch5 = Convert.ToString(Request["Search5"]);} else{strSearch5="";}
            
        }

        // This check is separate from showdefault, so on first load either the sample values or
        // the request values are saved to Session.
        if (!IsPostBack) //use Postedit only
		{

            Session["FeereceiptID"] = intFeereceiptID;
            Session["AdmissionID"]=lngAdmissionID;
            Session["StudentID"]=lngStudentID;
            Session["SchoolyearID"]=intSchoolyearID;
            Session["EnrollmentNo"]=strEnrollmentNo;
            Session["ApplicationNo"]=strApplicationNo;
            Session["Firstname"]=strFirstname;
            Session["Lastname"]=strLastname;
            Session["FromReceiptNumber"]=intFromReceiptNumber;
            Session["ToReceiptNumber"]=intToReceiptNumber;
            Session["FromReceiptdate"]=dtFromReceiptdate;
            Session["ToReceiptdate"]=dtToReceiptdate;
            Session["Instrumentnumber"]=strInstrumentnumber;

            Session["FromInstrumentdate"]=dtFromInstrumentdate;
            Session["ToInstrumentdate"]=dtToInstrumentdate;
            Session["FromInstrumentclearancedate"]=dtFromInstrumentclearancedate;
            Session["ToInstrumentclearancedate"]=dtToInstrumentclearancedate;
            Session["Bankname"]=strBankname;
            Session["Remark"]=strRemark;
            Session["Referencenumber"]=strReferencenumber;
            Session["Adjustedfeereceiptnumber"]=strAdjustedfeereceiptnumber;
            Session["ClearedReceipts"]=blnClearedReceipts;
            Session["ShoallClearedReceipts"]=blnShoallClearedReceipts;
            Session["ChequeBounced"]=blnChequeBounced;
            Session["ShoallChequeBounced"]=blnShoallChequeBounced;
            Session["Postedtotally"]=blnPostedtotally;
            Session["Shoallpostedtotally"]=blnShoallpostedtotally;
            Session["Cancelledentry"]=blnCancelledentry;
            Session["Shoallcancelledentry"]=blnShoallcancelledentry;
            Session["FromEntryDate"]=dtFromEntryDate;
            Session["ToEntryDate"]=dtToEntryDate;
            Session["UserID"]= lngUserID;
            Session["Boardclass"] = strBoardclass;
            Session["strDivision"] = strDivision;
            Session["Admissionstatus"] = strAdmissionstatus;
            Session["Instrumenttype"] = strInstrumenttype;
            Session["Receipttype"] = strReceipttype;
            Session["Columns"] = strColumns;

            Session["UserType"] = strUsertype;
            Session["Search1"] = strSearch1;
            Session["Search2"] = strSearch2;
            Session["Search3"] = strSearch3;
            Session["Search4"] = strSearch4;
            Session["Search5"] = strSearch5;

		}
		else{ 

            // On a postback every filter comes from Session, whichever branch ran above; missing
            // entries read as 0, false, null or empty text, or DateTime.MinValue.
            intFeereceiptID = Convert.ToInt32(Session["FeereceiptID"]);
            lngAdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            lngStudentID = Convert.ToInt64(Session["StudentID"]);
            intSchoolyearID = Convert.ToInt32(Session["SchoolyearID"]);
            strEnrollmentNo = Convert.ToString(Session["EnrollmentNo"]);
            strApplicationNo=Convert.ToString(Session["ApplicationNo"]);
            strFirstname=Convert.ToString(Session["Firstname"]);
            strLastname=Convert.ToString(Session["Lastname"]);
            intFromReceiptNumber = Convert.ToInt32(Session["FromReceiptNumber"]);
            intToReceiptNumber = Convert.ToInt32(Session["ToReceiptNumber"]);
            dtFromReceiptdate = Convert.ToDateTime(Session["FromReceiptdate"]);
            dtToReceiptdate = Convert.ToDateTime(Session["ToReceiptdate"]);
            strInstrumentnumber=Convert.ToString(Session["Instrumentnumber"]);
            dtFromInstrumentdate = Convert.ToDateTime(Session["FromInstrumentdate"]);
            dtToInstrumentdate = Convert.ToDateTime(Session["ToInstrumentdate"]);
            dtFromInstrumentclearancedate = Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
            dtToInstrumentclearancedate = Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
            strBankname=Convert.ToString(Session["Bankname"]);
            strRemark=Convert.ToString(Session["Remark"]);
            strReferencenumber=Convert.ToString(Session["Referencenumber"]);
            strAdjustedfeereceiptnumber=Convert.ToString(Session["Adjustedfeereceiptnumber"]);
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
            lngUserID= Convert.ToInt64(Session["UserID"]);
            strBoardclass = Convert.ToString(Session["Boardclass"]);
            strDivision = Convert.ToString(Session["strDivision"]);
            strAdmissionstatus = Convert.ToString(Session["Admissionstatus"]);
            strInstrumenttype = Convert.ToString(Session["Instrumenttype"]);
            strReceipttype = Convert.ToString(Session["Receipttype"]);
            strColumns = Convert.ToString(Session["Columns"]);

            strUsertype = Convert.ToString(Session["UserType"]);
            strSearch1 = Convert.ToString(Session["Search1"]);
            strSearch2 = Convert.ToString(Session["Search2"]);
            strSearch3 = Convert.ToString(Session["Search3"]);
            strSearch4 = Convert.ToString(Session["Search4"]);
            strSearch5 = Convert.ToString(Session["Search5"]);

        }


        // The same accumulation as in the outstanding report: field names for the query and labels
        // for the header, kept in the same order.
        string strXmlColumns = "";
        string strColumnScemas="";

        XmlDocument xDoc = new XmlDocument();
        // Clearing the resolver stops the markup from fetching anything external while it loads.
        xDoc.XmlResolver = null;
        xDoc.LoadXml(strColumns);
        XmlNodeList xNodes;
        xNodes = xDoc.SelectNodes("//Column");
        foreach (XmlNode xNode in xNodes) 
        {
            strXmlColumns = strXmlColumns + "," +  xNode.Attributes["Name"].Value ;
            strColumnScemas = strColumnScemas + "," + xNode.Attributes["Lable"].Value ;
        }

        // Removes the leading comma that the loop adds before the first name and the first label.
        strXmlColumns = strXmlColumns.TrimStart(Convert.ToChar(",")); strColumnScemas = strColumnScemas.TrimStart(Convert.ToChar(",")); 
        // The service receives the filters in this order and only the comma-joined field names,
        // not the labels; the result table named "CustomDB" becomes the report's data source.
        objRpt.SetDataSource(ScService.GetFeeReceipt_customRpt(intFeereceiptID,lngAdmissionID,lngStudentID,intSchoolyearID,strEnrollmentNo,strApplicationNo,strFirstname,strLastname,intFromReceiptNumber,intToReceiptNumber,
            dtFromReceiptdate,dtToReceiptdate,strInstrumentnumber,dtFromInstrumentdate,dtToInstrumentdate,dtFromInstrumentclearancedate,dtToInstrumentclearancedate,strBankname,strRemark,strReferencenumber,strAdjustedfeereceiptnumber,
            blnClearedReceipts,blnShoallClearedReceipts,blnChequeBounced,blnShoallChequeBounced,blnPostedtotally,blnShoallpostedtotally,blnCancelledentry,blnShoallcancelledentry,
            dtFromEntryDate,dtToEntryDate,lngUserID,strBoardclass,strDivision,strAdmissionstatus,strInstrumenttype,strReceipttype,
            strXmlColumns).Tables["CustomDB"]);

        // Section 0 is skipped, and only the first section named PageHeaderSection1 gets header
        // text.
        for (int i = 1; i < objRpt.ReportDefinition.Sections.Count;i++)
        { 
            string strSectionName = objRpt.ReportDefinition.Sections[i].Name.ToString(); 
            if (strSectionName == "PageHeaderSection1" ) 
            {

                string[] strColumn = strXmlColumns.Split(Convert.ToChar(","));
                string[] strColumnSchema = strColumnScemas.Split(Convert.ToChar(","));

                // The header object Column(f+1) gets label f, trimmed of surrounding spaces.
                for (int f = 0; f < strColumn.Length; f++)
                {
                    ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f + 1)]).Text = strColumnSchema[f].ToString().Trim();

                    // Each column after the first starts where the previous header ends, so the
                    // headers sit side by side in the order of the XML.
                    if (f > 0)
                    {
                        objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f + 1)].Left = objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f)].Left + objRpt.ReportDefinition.Sections[i].ReportObjects["Column" + Convert.ToString(f)].Width;
                    }
                }

                // Returns as soon as the header section has been laid out.
                return;
            }

        }
    }


    /// <summary>
    /// Binds the "StudentPaper" table for one board class, division, admission, subject type and
    /// term. It has no default mode and uses the same request-then-Session pattern as the other
    /// methods.
    /// </summary>
    public void SetStudentsSubjectGroupPaperList_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
    {

        int intBoardclassID = 0; 
        int intBoardclassdivisionID = 0; 
        int intDivisionID = 0; 
        Int64 lngAdmissionID = 0; short intsubjecttypeID = 0; int intTermID = 0;
        string strUsertype = "";
        string strSearch1 = ""; string strSearch2 = ""; string strSearch3 = ""; string strSearch4 = ""; string strSearch5 = "";

        // First load reads the six ids from the request and saves them to Session; postbacks read
        // them back from Session.
        if (!IsPostBack) 
        {

            // Missing keys give 0, and non-numeric text throws FormatException.
            intBoardclassID = Convert.ToInt32(Request["BoardclassID"]);
            intBoardclassdivisionID = Convert.ToInt32(Request["BoardclassdivisionID"]);
            intDivisionID = Convert.ToInt32(Request["DivisionID"]);
            lngAdmissionID = Convert.ToInt64(Request["AdmissionID"]);
            // SubjecttypeID must fit a 16-bit signed value (-32768 to 32767), or Convert.ToInt16
            // throws OverflowException.
            intsubjecttypeID = Convert.ToInt16(Request["SubjecttypeID"]);
            intTermID = Convert.ToInt32(Request["TermID"]);

            // UserType falls back to "2" and missing search terms to empty strings before they are
            // stored.
            if (Request["UserType"]!=null) {strUsertype = Convert.ToString(Request["UserType"]);} else{strUsertype="2";}
            if (Request["Search1"]!=null) {strSearch1 = Convert.ToString(Request["Search1"]);} else{strSearch1="";}
            if (Request["Search2"]!=null) {strSearch2 = Convert.ToString(Request["Search2"]);} else{strSearch2="";}
            if (Request["Search3"]!=null) {strSearch3 = Convert.ToString(Request["Search3"]);} else{strSearch3="";}
            if (Request["Search4"]!=null) {strSearch4 = Convert.ToString(Request["Search4"]);} else{strSearch4="";}
            if (Request["Search5"]!=null) {strSearch5 = Convert.ToString(Request["Search5"]);} else{strSearch5="";}
            
            // AdmissionID, UserType and the search keys are the same Session entries that the
            // other report methods write.
            Session["BoardclassID"] = intBoardclassID;
            Session["BoardclassdivisionID"] = intBoardclassdivisionID;
            Session["DivisionID"] = intDivisionID;
            Session["AdmissionID"] = lngAdmissionID;
            Session["SubjecttypeID"] = intsubjecttypeID;
            Session["TermID"] = intTermID;
            Session["UserType"] = strUsertype;
            Session["Search1"] = strSearch1;
            Session["Search2"] = strSearch2;
            Session["Search3"] = strSearch3;
            Session["Search4"] = strSearch4;
            Session["Search5"] = strSearch5;

        }
        else
        {

            // If the session has lost these entries, every id reads as 0.
            intBoardclassID = Convert.ToInt32(Session["BoardclassID"]);
            intBoardclassdivisionID = Convert.ToInt32(Session["BoardclassdivisionID"]);
            intDivisionID = Convert.ToInt32(Session["DivisionID"]);
            lngAdmissionID = Convert.ToInt64(Session["AdmissionID"]);
            intsubjecttypeID = Convert.ToInt16(Session["SubjecttypeID"]);
            intTermID = Convert.ToInt32(Session["TermID"]);
            strUsertype = Convert.ToString(Session["UserType"]);
            strSearch1 = Convert.ToString(Session["Search1"]);
            strSearch2 = Convert.ToString(Session["Search2"]);
            strSearch3 = Convert.ToString(Session["Search3"]);
            strSearch4 = Convert.ToString(Session["Search4"]);
            strSearch5 = Convert.ToString(Session["Search5"]);

        }

        // Only the six ids reach the service; the result table named "StudentPaper" becomes the
        // data source.
        objRpt.SetDataSource(ScService.GetStudentSubjectPaperList(intBoardclassID, intBoardclassdivisionID, intDivisionID, lngAdmissionID, intsubjecttypeID, intTermID).Tables["StudentPaper"]);
    }
    /// <summary>
    /// Binds the "tblPlan" table from ScService.CurriculumPlan_rpt. This is the only method here
    /// that also passes the user type and the five search terms to the service.
    /// </summary>
    public void SetCurriculumPlan_rpt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
    {

        Int32 lngUserID = 0; Int32 intCurriculumPlanID = 0; string strBoardclass=""; string strSubject=""; string strPlanName="";
        string strDescription=""; Boolean blnIsActive=false; Int32 intCreatedBy=0; Int32 intModifiedBy=0; 
        Boolean blnShowall=false;string strUsertype="";
        string strSearch1="";string strSearch2="";string strSearch3="";string strSearch4="";string strSearch5="";

        // First load reads the filters from the request and saves them; postbacks read the saved
        // copies from Session.
        if (!IsPostBack) // use Postedit only
        {

            // UserID is read as a 32-bit value, so an id above Int32.MaxValue throws
            // OverflowException.
            lngUserID = Convert.ToInt32(Request["UserID"]);
            intCurriculumPlanID = Convert.ToInt32(Request["CurriculumPlanID"]);
            strBoardclass = Convert.ToString(Request["Boardclass"]); strSubject = Convert.ToString(Request["Subject"]); strPlanName = Convert.ToString(Request["PlanName"]);
            // IsActive, like Showall below, must be "true" or "false" or be absent; absent gives
            // false.
            strDescription = Convert.ToString(Request["Description"]); blnIsActive = Convert.ToBoolean(Request["IsActive"]);
            intCreatedBy = Convert.ToInt32(Request["CreatedBy"]);intModifiedBy = Convert.ToInt32(Request["ModifiedBy"]);
            blnShowall = Convert.ToBoolean(Request["Showall"]);
            // A missing UserType becomes "2", which is then passed to the service along with the
            // search terms, each empty when absent.
            if (Request["UserType"]!=null) {strUsertype = Convert.ToString(Request["UserType"]);} else{strUsertype="2";}
            if (Request["Search1"]!=null) {strSearch1 = Convert.ToString(Request["Search1"]);} else{strSearch1="";}
            if (Request["Search2"]!=null) {strSearch2 = Convert.ToString(Request["Search2"]);} else{strSearch2="";}
            if (Request["Search3"]!=null) {strSearch3 = Convert.ToString(Request["Search3"]);} else{strSearch3="";}
            if (Request["Search4"]!=null) {strSearch4 = Convert.ToString(Request["Search4"]);} else{strSearch4="";}
            if (Request["Search5"]!=null) {strSearch5 = Convert.ToString(Request["Search5"]);} else{strSearch5="";}

            // These Session keys include ones shared with the other reports, such as UserID,
            // Boardclass and Showall, so they hold whichever report's filters were stored last.
            Session["UserID"] = lngUserID;
            Session["CurriculumPlanID"] = intCurriculumPlanID;
            Session["Boardclass"] = strBoardclass; Session["Subject"] = strSubject; Session["PlanName"] = strPlanName;
            Session["Description"] = strDescription; Session["IsActive"] = blnIsActive; Session["CreatedBy"] = intCreatedBy;
            Session["ModifiedBy"] = intModifiedBy;
            Session["Showall"] = blnShowall;
            Session["UserType"] = strUsertype;
            Session["Search1"] = strSearch1;
            Session["Search2"] = strSearch2;
            Session["Search3"] = strSearch3;
            Session["Search4"] = strSearch4;
            Session["Search5"] = strSearch5;

        }
        else
        {
            // On a postback, missing Session entries read as 0, false or empty text and are passed
            // to the service as they are.
            lngUserID = Convert.ToInt32(Session["UserID"]);
            intCurriculumPlanID = Convert.ToInt32(Session["CurriculumPlanID"]);
            strBoardclass = Convert.ToString(Session["Boardclass"]); strSubject = Convert.ToString(Session["Subject"]); strPlanName = Convert.ToString(Session["PlanName"]);
            strDescription = Convert.ToString(Session["Description"]); blnIsActive = Convert.ToBoolean(Session["IsActive"]);
            intCreatedBy = Convert.ToInt32(Session["CreatedBy"]); intModifiedBy = Convert.ToInt32(Session["ModifiedBy"]);
            blnShowall = Convert.ToBoolean(Session["Showall"]);
            strUsertype = Convert.ToString(Session["UserType"]);
            strSearch1 = Convert.ToString(Session["Search1"]);
            strSearch2 = Convert.ToString(Session["Search2"]);
            strSearch3 = Convert.ToString(Session["Search3"]);
            strSearch4 = Convert.ToString(Session["Search4"]);
            strSearch5 = Convert.ToString(Session["Search5"]);
        }

        // Filters, user type and search terms go to the service in this fixed order, and the
        // report is bound to the table named "tblPlan".
        objRpt.SetDataSource(ScService.CurriculumPlan_rpt(lngUserID,intCurriculumPlanID,strBoardclass,strSubject,strPlanName,strDescription,blnIsActive,intCreatedBy,intModifiedBy,blnShowall,
            strUsertype,strSearch1,strSearch2,strSearch3,strSearch4,strSearch5).Tables["tblPlan"]);

    }


}
