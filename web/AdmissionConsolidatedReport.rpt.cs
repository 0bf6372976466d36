public partial class DefaultRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Gathers about fifty filter values, either fixed defaults or query-string values, stores them
    /// in session on first load and reads them back on postback. It then writes display text into
    /// named header objects of objRpt and binds the report to the FeeReceipt table returned by
    /// ScService.GetFeetypeWise_FeeReceipt. showdefault chooses the fixed set, and IsPostBack
    /// decides whether those values or the session copies reach the service.
    /// </summary>
    public void SetFeetypeWise_FeeReceipt(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, bool showdefault) {
        int feeReceiptId;
        long admissionId, studentId;
        int schoolYearId;
        string enrollmentNo, applicationNo, firstName, lastName;
        int fromReceiptNumber, toReceiptNumber;
        System.DateTime fromReceiptDate, toReceiptDate;
        string instrumentNumber;
        System.DateTime fromInstrumentDate, toInstrumentDate, fromClearanceDate, toClearanceDate;
        string bankName, remark, referenceNumber, adjustedReceiptNumber;
        bool clearedReceipts, showAllClearedReceipts, chequeBounced, showAllChequeBounced, postedTotally, showAllPostedTotally, cancelledEntry, showAllCancelledEntry;
        System.DateTime fromEntryDate, toEntryDate;
        long userId;
        string boardClass, division, admissionStatus, instrumentType, receiptType, feeType, columns;
        // These locals get initial values because the default branch never assigns userType or
        // search1 to search5. With showdefault true, those reach the session and the service as
        // empty strings.
        string area = "";
        string address = "";
        System.DateTime fromModifyDate, toModifyDate;
        string selBoard = "";
        string selClass = "";
        string selFeeType = "";
        string selAdmissionStatus = "";
        string userType = "";
        string search1 = "";
        string search2 = "";
        string search3 = "";
        string search4 = "";
        string search5 = "";
        // Default mode fills every filter with fixed values instead of reading the request, so the
        // report can be built with no query string at all.
        if (showdefault) {
            feeReceiptId = 0;
            admissionId = 0L;
            studentId = 0L;
            schoolYearId = 1;
            enrollmentNo = "";
            applicationNo = "";
            firstName = "";
            lastName = "";
            fromReceiptNumber = 0;
            toReceiptNumber = 0;
            // 1/1/1900 is the "no date" marker throughout. It parses to the same value under
            // day-first and month-first cultures because day and month are both 1, and the header
            // code below compares against it to print N.A.
            fromReceiptDate = System.Convert.ToDateTime("1/1/1900");
            toReceiptDate = System.Convert.ToDateTime("1/1/1900");
            instrumentNumber = "";
            fromInstrumentDate = System.Convert.ToDateTime("1/1/1900");
            toInstrumentDate = System.Convert.ToDateTime("1/1/1900");
            fromClearanceDate = System.Convert.ToDateTime("1/1/1900");
            toClearanceDate = System.Convert.ToDateTime("1/1/1900");
            bankName = "";
            remark = "";
            referenceNumber = "";
            adjustedReceiptNumber = "";
            // All three show-all pairs start as true, while the cancelled-entry pair starts false.
            // The cancelled pair is forced to false again after loading in every case.
            clearedReceipts = true;
            showAllClearedReceipts = true;
            chequeBounced = true;
            showAllChequeBounced = true;
            postedTotally = true;
            showAllPostedTotally = true;
            cancelledEntry = false;
            showAllCancelledEntry = false;
            fromEntryDate = System.Convert.ToDateTime("1/1/1900");
            toEntryDate = System.Convert.ToDateTime("1/1/1900");
            userId = 1L;
            // boardClass, division, admissionStatus, instrumentType, receiptType and feeType are
            // passed to the service as plain strings, with no parsing or checking here.
            boardClass = "1-1,2,3,4,5,6#";
            division = "1,2,3";
            admissionStatus = "1";
            instrumentType = "1";
            receiptType = "1";
            feeType = "1,2,3,4,5,6,7";
            area = "";
            address = "";
            fromModifyDate = System.Convert.ToDateTime("1/1/1900");
            toModifyDate = System.Convert.ToDateTime("1/1/1900");
            selBoard = "";
            selClass = "";
            selFeeType = "";
            selAdmissionStatus = "";
            // The column layout is a fixed XML string of seven Column elements, each with Name,
            // Lable and Width attributes. The same string is set in both branches and saved to
            // session under Columns.
            columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Receiptnumber' Lable='Receipt Number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
        } else {
            // Request[...] returns null for a missing key, and Convert.ToInt32 and ToInt64 turn
            // null into 0, while a non-numeric value throws FormatException. This branch also runs
            // on postbacks, so a malformed query value fails before the session copies are read.
            feeReceiptId = System.Convert.ToInt32(Request["FeereceiptID"]);
            admissionId = System.Convert.ToInt64(Request["AdmissionID"]);
            studentId = System.Convert.ToInt64(Request["StudentID"]);
            schoolYearId = System.Convert.ToInt32(Request["SchoolyearID"]);
            // Convert.ToString on a string returns it unchanged, so a missing text key stays null
            // here rather than becoming empty.
            enrollmentNo = System.Convert.ToString(Request["EnrollmentNo"]);
            applicationNo = System.Convert.ToString(Request["ApplicationNo"]);
            firstName = System.Convert.ToString(Request["Firstname"]);
            lastName = System.Convert.ToString(Request["Lastname"]);
            // Receipt number bounds of 0, from a missing key or the default, are passed as they
            // are, and no ordering between from and to is checked here.
            fromReceiptNumber = System.Convert.ToInt32(Request["FromReceiptNumber"]);
            toReceiptNumber = System.Convert.ToInt32(Request["ToReceiptNumber"]);
            // A missing date key converts to DateTime.MinValue, not the 1/1/1900 marker, so the
            // header prints MinValue's short date instead of N.A. Text that is not a date in the
            // server culture throws FormatException.
            fromReceiptDate = System.Convert.ToDateTime(Request["FromReceiptdate"]);
            toReceiptDate = System.Convert.ToDateTime(Request["ToReceiptdate"]);
            instrumentNumber = System.Convert.ToString(Request["Instrumentnumber"]);
            fromInstrumentDate = System.Convert.ToDateTime(Request["FromInstrumentdate"]);
            toInstrumentDate = System.Convert.ToDateTime(Request["ToInstrumentdate"]);
            fromClearanceDate = System.Convert.ToDateTime(Request["FromInstrumentclearancedate"]);
            toClearanceDate = System.Convert.ToDateTime(Request["ToInstrumentclearancedate"]);
            bankName = System.Convert.ToString(Request["Bankname"]);
            remark = System.Convert.ToString(Request["Remark"]);
            referenceNumber = System.Convert.ToString(Request["Referencenumber"]);
            adjustedReceiptNumber = System.Convert.ToString(Request["Adjustedfeereceiptnumber"]);
            // Convert.ToBoolean accepts only "True" or "False" in any letter case. A missing key
            // yields false, and values such as "1" or "yes" throw FormatException.
            clearedReceipts = System.Convert.ToBoolean(Request["ClearedReceipts"]);
            // Keys spelled Shoall are used as they stand, and the session keys below repeat the
            // same spelling, so changing one side alone breaks the round trip through the session.
            showAllClearedReceipts = System.Convert.ToBoolean(Request["ShoallClearedReceipts"]);
            chequeBounced = System.Convert.ToBoolean(Request["ChequeBounced"]);
            showAllChequeBounced = System.Convert.ToBoolean(Request["ShoallChequeBounced"]);
            postedTotally = System.Convert.ToBoolean(Request["Postedtotally"]);
            showAllPostedTotally = System.Convert.ToBoolean(Request["Shoallpostedtotally"]);
            cancelledEntry = System.Convert.ToBoolean(Request["Cancelledentry"]);
            showAllCancelledEntry = System.Convert.ToBoolean(Request["Shoallcancelledentry"]);
            fromEntryDate = System.Convert.ToDateTime(Request["FromEntryDate"]);
            toEntryDate = System.Convert.ToDateTime(Request["ToEntryDate"]);
            userId = System.Convert.ToInt64(Request["UserID"]);
            boardClass = System.Convert.ToString(Request["Boardclass"]);
            division = System.Convert.ToString(Request["strDivision"]);
            admissionStatus = System.Convert.ToString(Request["Admissionstatus"]);
            instrumentType = System.Convert.ToString(Request["Instrumenttype"]);
            receiptType = System.Convert.ToString(Request["Receipttype"]);
            // The fee-type key is spelled Feettype and the division key is strDivision, and
            // session storage uses the same names.
            feeType = System.Convert.ToString(Request["Feettype"]);
            area = System.Convert.ToString(Request["Area"]);
            address = System.Convert.ToString(Request["Address"]);
            // The modify-date range is not read from the request; this branch sets it to the
            // 1/1/1900 marker, so on a first load both modify headers print N.A.
            fromModifyDate = System.Convert.ToDateTime("1/1/1900");
            toModifyDate = System.Convert.ToDateTime("1/1/1900");
            selBoard = System.Convert.ToString(Request["SelBoard"]);
            selClass = System.Convert.ToString(Request["SelClass"]);
            selFeeType = System.Convert.ToString(Request["SelFeeType"]);
            selAdmissionStatus = System.Convert.ToString(Request["SelAdmissionStatus"]);
            columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/><Column Name='Receiptnumber' Lable='Receipt Number' Width='0'/><Column Name='Receiptdate' Lable='Receipt date' Width='0'/><Column Name='Name' Lable='Name' Width='0'/><Column Name='Grade' Lable='Grade' Width='0'/><Column Name='Gender' Lable='Gender' Width='0'/><Column Name='Amountreceived' Lable='Amount received' Width='0'/></CustomRpt>";
            // Only UserType and Search1 to Search5 are null-checked. A missing UserType falls back
            // to "2", and missing search keys become empty strings rather than null.
            if (Request["UserType"] != null) {
                userType = System.Convert.ToString(Request["UserType"]);
            } else {
                userType = "2";
            }
            if (Request["Search1"] != null) {
                search1 = System.Convert.ToString(Request["Search1"]);
            } else {
                search1 = "";
            }
            if (Request["Search2"] != null) {
                search2 = System.Convert.ToString(Request["Search2"]);
            } else {
                search2 = "";
            }
            if (Request["Search3"] != null) {
                search3 = System.Convert.ToString(Request["Search3"]);
            } else {
                search3 = "";
            }
            if (Request["Search4"] != null) {
                search4 = System.Convert.ToString(Request["Search4"]);
            } else {
                search4 = "";
            }
            if (Request["Search5"] != null) {
                search5 = System.Convert.ToString(Request["Search5"]);
            } else {
                search5 = "";
            }
        }
        // On the first request the chosen values are saved under fixed session keys, mostly
        // matching the query-string key names. This lets later postbacks rebuild the same report
        // without the query string.
        if (!IsPostBack) {
            Session["FeereceiptID"] = feeReceiptId;
            Session["AdmissionID"] = admissionId;
            Session["StudentID"] = studentId;
            Session["SchoolyearID"] = schoolYearId;
            Session["EnrollmentNo"] = enrollmentNo;
            Session["ApplicationNo"] = applicationNo;
            Session["Firstname"] = firstName;
            Session["Lastname"] = lastName;
            Session["FromReceiptNumber"] = fromReceiptNumber;
            Session["ToReceiptNumber"] = toReceiptNumber;
            Session["FromReceiptdate"] = fromReceiptDate;
            Session["ToReceiptdate"] = toReceiptDate;
            Session["Instrumentnumber"] = instrumentNumber;
            Session["FromInstrumentdate"] = fromInstrumentDate;
            Session["ToInstrumentdate"] = toInstrumentDate;
            Session["FromInstrumentclearancedate"] = fromClearanceDate;
            Session["ToInstrumentclearancedate"] = toClearanceDate;
            Session["Bankname"] = bankName;
            Session["Remark"] = remark;
            Session["Referencenumber"] = referenceNumber;
            Session["Adjustedfeereceiptnumber"] = adjustedReceiptNumber;
            Session["ClearedReceipts"] = clearedReceipts;
            Session["ShoallClearedReceipts"] = showAllClearedReceipts;
            Session["ChequeBounced"] = chequeBounced;
            Session["ShoallChequeBounced"] = showAllChequeBounced;
            Session["Postedtotally"] = postedTotally;
            Session["Shoallpostedtotally"] = showAllPostedTotally;
            Session["Cancelledentry"] = cancelledEntry;
            Session["Shoallcancelledentry"] = showAllCancelledEntry;
            Session["FromEntryDate"] = fromEntryDate;
            Session["ToEntryDate"] = toEntryDate;
            Session["UserID"] = userId;
            Session["Boardclass"] = boardClass;
            Session["strDivision"] = division;
            Session["Admissionstatus"] = admissionStatus;
            Session["Instrumenttype"] = instrumentType;
            Session["Receipttype"] = receiptType;
            Session["Feettype"] = feeType;
            // Columns and the modify dates have no query-string key of their own; they enter the
            // session only from the values set above.
            Session["Columns"] = columns;
            Session["Area"] = area;
            Session["Address"] = address;
            Session["FromModifyDate"] = fromModifyDate;
            Session["ToModifyDate"] = toModifyDate;
            Session["SelBoard"] = selBoard;
            Session["SelClass"] = selClass;
            Session["SelFeeType"] = selFeeType;
            Session["SelAdmissionStatus"] = selAdmissionStatus;
            Session["UserType"] = userType;
            Session["Search1"] = search1;
            Session["Search2"] = search2;
            Session["Search3"] = search3;
            Session["Search4"] = search4;
            Session["Search5"] = search5;
        } else {
            // On postback every value comes from the session, replacing what the request branch
            // produced. If the session has lost a key, Convert on a null object gives 0, false, an
            // empty string or DateTime.MinValue, so the report runs with those values rather than
            // failing.
            feeReceiptId = System.Convert.ToInt32(Session["FeereceiptID"]);
            admissionId = System.Convert.ToInt64(Session["AdmissionID"]);
            studentId = System.Convert.ToInt64(Session["StudentID"]);
            schoolYearId = System.Convert.ToInt32(Session["SchoolyearID"]);
            enrollmentNo = System.Convert.ToString(Session["EnrollmentNo"]);
            applicationNo = System.Convert.ToString(Session["ApplicationNo"]);
            firstName = System.Convert.ToString(Session["Firstname"]);
            lastName = System.Convert.ToString(Session["Lastname"]);
            fromReceiptNumber = System.Convert.ToInt32(Session["FromReceiptNumber"]);
            toReceiptNumber = System.Convert.ToInt32(Session["ToReceiptNumber"]);
            // Dates were stored as DateTime objects, so this conversion returns them directly
            // without reparsing text or depending on culture.
            fromReceiptDate = System.Convert.ToDateTime(Session["FromReceiptdate"]);
            toReceiptDate = System.Convert.ToDateTime(Session["ToReceiptdate"]);
            instrumentNumber = System.Convert.ToString(Session["Instrumentnumber"]);
            fromInstrumentDate = System.Convert.ToDateTime(Session["FromInstrumentdate"]);
            toInstrumentDate = System.Convert.ToDateTime(Session["ToInstrumentdate"]);
            fromClearanceDate = System.Convert.ToDateTime(Session["FromInstrumentclearancedate"]);
            toClearanceDate = System.Convert.ToDateTime(Session["ToInstrumentclearancedate"]);
            bankName = System.Convert.ToString(Session["Bankname"]);
            remark = System.Convert.ToString(Session["Remark"]);
            referenceNumber = System.Convert.ToString(Session["Referencenumber"]);
            adjustedReceiptNumber = System.Convert.ToString(Session["Adjustedfeereceiptnumber"]);
            // Booleans come back from session as boxed bools, and a missing key gives false.
            clearedReceipts = System.Convert.ToBoolean(Session["ClearedReceipts"]);
            showAllClearedReceipts = System.Convert.ToBoolean(Session["ShoallClearedReceipts"]);
            chequeBounced = System.Convert.ToBoolean(Session["ChequeBounced"]);
            showAllChequeBounced = System.Convert.ToBoolean(Session["ShoallChequeBounced"]);
            postedTotally = System.Convert.ToBoolean(Session["Postedtotally"]);
            showAllPostedTotally = System.Convert.ToBoolean(Session["Shoallpostedtotally"]);
            cancelledEntry = System.Convert.ToBoolean(Session["Cancelledentry"]);
            showAllCancelledEntry = System.Convert.ToBoolean(Session["Shoallcancelledentry"]);
            fromEntryDate = System.Convert.ToDateTime(Session["FromEntryDate"]);
            toEntryDate = System.Convert.ToDateTime(Session["ToEntryDate"]);
            userId = System.Convert.ToInt64(Session["UserID"]);
            boardClass = System.Convert.ToString(Session["Boardclass"]);
            division = System.Convert.ToString(Session["strDivision"]);
            admissionStatus = System.Convert.ToString(Session["Admissionstatus"]);
            instrumentType = System.Convert.ToString(Session["Instrumenttype"]);
            receiptType = System.Convert.ToString(Session["Receipttype"]);
            feeType = System.Convert.ToString(Session["Feettype"]);
            // After a session loss, Columns becomes an empty string rather than the XML layout.
            columns = System.Convert.ToString(Session["Columns"]);
            area = System.Convert.ToString(Session["Area"]);
            address = System.Convert.ToString(Session["Address"]);
            fromModifyDate = System.Convert.ToDateTime(Session["FromModifyDate"]);
            toModifyDate = System.Convert.ToDateTime(Session["ToModifyDate"]);
            selBoard = System.Convert.ToString(Session["SelBoard"]);
            selClass = System.Convert.ToString(Session["SelClass"]);
            selFeeType = System.Convert.ToString(Session["SelFeeType"]);
            selAdmissionStatus = System.Convert.ToString(Session["SelAdmissionStatus"]);
            // A missing UserType in session gives an empty string here, not the "2" fallback used
            // on the request path.
            userType = System.Convert.ToString(Session["UserType"]);
            search1 = System.Convert.ToString(Session["Search1"]);
            search2 = System.Convert.ToString(Session["Search2"]);
            search3 = System.Convert.ToString(Session["Search3"]);
            search4 = System.Convert.ToString(Session["Search4"]);
            search5 = System.Convert.ToString(Session["Search5"]);
        }
        // Both cancelled-entry flags are set to false after loading, so the service receives false
        // for them whatever the request or session carried.
        cancelledEntry = false;
        showAllCancelledEntry = false;
        // extraFilter stays empty and is passed to the service in the slot right after feeType.
        string extraFilter = "";
        string fromDateText;
        // The receipt range text uses the culture's short date pattern, while the modify range
        // below is built by hand; either side shows N.A. when it equals the marker. These four
        // strings and the Sel values are then written into text objects found by section and
        // object name, each cast to TextObject.
        if (fromReceiptDate == System.Convert.ToDateTime("1/1/1900")) {
            fromDateText = "N.A.";
        } else {
            fromDateText = fromReceiptDate.ToShortDateString();
        }
        string toDateText;
        if (toReceiptDate == System.Convert.ToDateTime("1/1/1900")) {
            toDateText = "N.A.";
        } else {
            toDateText = toReceiptDate.ToShortDateString();
        }
        string fromModifyText, toModifyText;
        string[] dateParts;
        if (fromModifyDate == System.Convert.ToDateTime("1/1/1900")) {
            fromModifyText = "N.A.";
        } else {
            // The modify date is formatted as day/month/year with no zero padding, independent of
            // culture. For example, day 5 of month 3 gives "5/3/" followed by the four-digit year.
            dateParts = new string[5];
            dateParts[0] = fromModifyDate.Day.ToString();
            dateParts[1] = "/";
            dateParts[2] = fromModifyDate.Month.ToString();
            dateParts[3] = "/";
            dateParts[4] = fromModifyDate.Year.ToString();
            fromModifyText = string.Concat(dateParts);
        }
        // The end of the modify range uses the same hand-built day/month/year formatting as the
        // start.
        if (toModifyDate == System.Convert.ToDateTime("1/1/1900")) {
            toModifyText = "N.A.";
        } else {
            dateParts = new string[5];
            dateParts[0] = toModifyDate.Day.ToString();
            dateParts[1] = "/";
            dateParts[2] = toModifyDate.Month.ToString();
            dateParts[3] = "/";
            dateParts[4] = toModifyDate.Year.ToString();
            toModifyText = string.Concat(dateParts);
        }
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PageHeaderSection2"].ReportObjects["txtFromdate"]).Text = fromDateText;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PageHeaderSection2"].ReportObjects["txtTodate"]).Text = toDateText;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PageHeaderSection2"].ReportObjects["txtFromModifyDate"]).Text = fromModifyText;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PageHeaderSection2"].ReportObjects["txtToModifyDate"]).Text = toModifyText;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelBoard"]).Text = selBoard;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PH_BoardGrade"].ReportObjects["txtSelClass"]).Text = selClass;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PH_AdmissionStatus"].ReportObjects["txtSelAdmissionStatus"]).Text = selAdmissionStatus;
        ((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.ReportDefinition.Sections["PH_FeeType"].ReportObjects["txtFeetype"]).Text = selFeeType;
        // The service receives the filters in a fixed positional order that must match its
        // parameter list. Many neighbouring arguments share a type (strings, ints, DateTimes,
        // bools), so a swapped pair still compiles but filters on the wrong field. Only the table
        // named FeeReceipt is taken from the returned set and bound as the report's data source.
        objRpt.SetDataSource(ScService.GetFeetypeWise_FeeReceipt(feeReceiptId, admissionId, studentId, schoolYearId, enrollmentNo, applicationNo, firstName, lastName, fromReceiptNumber, toReceiptNumber, fromReceiptDate, toReceiptDate, instrumentNumber, fromInstrumentDate, toInstrumentDate, fromClearanceDate, toClearanceDate, bankName, remark, referenceNumber, adjustedReceiptNumber, clearedReceipts, showAllClearedReceipts, chequeBounced, showAllChequeBounced, postedTotally, showAllPostedTotally, cancelledEntry, showAllCancelledEntry, fromEntryDate, toEntryDate, userId, boardClass, division, admissionStatus, instrumentType, receiptType, feeType, extraFilter, area, address, fromModifyDate, toModifyDate, userType, search1, search2, search3, search4, search5).Tables["FeeReceipt"]);
    }
}
