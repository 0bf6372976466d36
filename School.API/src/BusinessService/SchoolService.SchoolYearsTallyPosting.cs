/*
 * Turns nested setup lists (school years, boards, classes, divisions, modules) into data-access
 * calls through scDalc, and builds XML import envelopes for fee vouchers. The list methods walk an
 * Items collection, delete items flagged Mapped by their row ID, insert the rest, and stop at the
 * first "-1" result. The voucher methods build a yyyyMMdd date, escape the free-text fields, wrap
 * ledger entry fragments in a fixed ENVELOPE, and pass the string to SendDataToTally. The three
 * posting methods read rows, build two entries per row with CreateAccountXML, post each row as a
 * Journal through FeeReceiptTallyEntry, and return a PostInv/NonPostInv summary.
 */
using System;
using System.Data;
using System.Security;
using System.Xml;
using System.Web.Security;

using School.API.DataAccess;
using School.API.BusinessEntity;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// The Mapped flag works as a toggle: a year already linked to the school is removed by its
        /// SchoolyearID, and any other year is inserted for objSchoolInfo.SchoolID. Items are
        /// handled in list order, and each one is a separate scDalc call.
        /// </summary>
        public string InsertSchoolYear(SchoolInfo objSchoolInfo)
        {
            // "-1" is the failure value and also the start value, so an empty Items list returns
            // "-1" even though nothing failed.
            string result = "-1";

            foreach (AcademicYearInfo objAcademicYearInfo in objSchoolInfo.Items)
            {
                if (objAcademicYearInfo.Mapped)
                {
                    result = scDalc.DeleteSchoolYear(objAcademicYearInfo.SchoolyearID);
                }
                else
                {
                    result = scDalc.InsertSchoolYear(objSchoolInfo.SchoolID, objAcademicYearInfo.AcademicYearID, objAcademicYearInfo.PreviousschoolyearID, objAcademicYearInfo.IsActive, objSchoolInfo.CreatedBy);
                }
                // The method stops at the first failed item and returns "-1". Deletes or inserts
                // already done for earlier items are not undone here.
                if (result == "-1")
                {
                    return result;
                }
            }
            // On success this is the string returned by the last item's scDalc call, not a count
            // of items.
            return result;
        }

        /// <summary>
        /// Each year is updated by its own SchoolyearID. School-level fields (SchoolID, CreatedBy)
        /// come from the parent object and per-year fields come from the item. There is no Mapped
        /// branch, so every item is written.
        /// </summary>
        public string UpdateSchoolYear(SchoolInfo objSchoolInfo)
        {
            string result = "-1";

            foreach (AcademicYearInfo objAcademicYearInfo in objSchoolInfo.Items)
            {
                result = scDalc.UpdateSchoolYear(objAcademicYearInfo.SchoolyearID, objSchoolInfo.SchoolID, objAcademicYearInfo.AcademicYearID, objAcademicYearInfo.PreviousschoolyearID, objAcademicYearInfo.IsActive, objSchoolInfo.CreatedBy, objAcademicYearInfo.SequenceNo, objAcademicYearInfo.Tagfield, objAcademicYearInfo.Tagfield1, objAcademicYearInfo.Tagfield2);
                // The first item that returns "-1" ends the loop, and later items are never sent.
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Handles boards the same way years are handled: a Mapped board is deleted by
        /// SchoolyearboardID, and any other board is inserted under the parent's SchoolyearID with
        /// the parent's CreatedBy.
        /// </summary>
        public string InsertSchoolYearBoard(AcademicYearInfo objAcademicYearInfo)
        {
            string result = "-1";

            foreach (BoardInfo objBoardInfo in objAcademicYearInfo.Items)
            {
                if (objBoardInfo.Mapped)
                {
                    result = scDalc.DeleteSchoolYearBoard(objBoardInfo.SchoolyearboardID);
                }
                else
                {
                    result = scDalc.InsertSchoolYearBoard(objAcademicYearInfo.SchoolyearID, objBoardInfo.BoardID, objAcademicYearInfo.CreatedBy);
                }
                // A "-1" result stops the loop. An empty Items list also yields "-1".
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites every board row under the year, including display name and tag fields. The key
        /// is the board's SchoolyearboardID, and the school year comes from the parent.
        /// </summary>
        public string UpdateSchoolYearBoard(AcademicYearInfo objAcademicYearInfo)
        {
            string result = "-1";

            foreach (BoardInfo objBoardInfo in objAcademicYearInfo.Items)
            {
                result = scDalc.UpdateSchoolYearBoard(objBoardInfo.SchoolyearboardID, objAcademicYearInfo.SchoolyearID, objBoardInfo.BoardID, objAcademicYearInfo.CreatedBy, objBoardInfo.SequenceNo, objBoardInfo.Tagfield, objBoardInfo.Tagfield1, objBoardInfo.Tagfield2, objBoardInfo.Displayname);
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// A Mapped class is deleted by BoardclassID. Any other class is inserted under the parent
        /// board's SchoolyearboardID.
        /// </summary>
        public string InsertBoardClass(BoardInfo objBoardInfo)
        {
            string result = "-1";

            foreach (ClassInfo objClassInfo in objBoardInfo.Items)
            {
                if (objClassInfo.Mapped)
                {
                    result = scDalc.DeleteBoardClass(objClassInfo.BoardclassID);
                }
                else
                {
                    result = scDalc.InsertBoardClass(objClassInfo.ClassID, objBoardInfo.SchoolyearboardID, objBoardInfo.CreatedBy);
                }
                // The loop ends at the first "-1", and that value is returned as-is.
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends every class field in one call, including capacity, division count, cost-center and
        /// category values, COTarget and tag fields 3 to 8. The parent board supplies only
        /// SchoolyearboardID and CreatedBy.
        /// </summary>
        public string UpdateBoardClass(BoardInfo objBoardInfo)
        {
            string result = "-1";

            foreach (ClassInfo objClassInfo in objBoardInfo.Items)
            {
                result = scDalc.UpdateBoardClass(objClassInfo.BoardclassID, objClassInfo.ClassID, objBoardInfo.SchoolyearboardID, objBoardInfo.CreatedBy, objClassInfo.Capacity, objClassInfo.SequenceNo, objClassInfo.Tagfield, objClassInfo.Tagfield1, objClassInfo.Tagfield2, objClassInfo.Displayname, objClassInfo.NoOfDivision, objClassInfo.Division_CostCenter, objClassInfo.Division_Category, objClassInfo.Segment_CostCenter, objClassInfo.Segment_Category, objClassInfo.COTarget, objClassInfo.Tagfield3, objClassInfo.Tagfield4, objClassInfo.Tagfield5, objClassInfo.Tagfield6, objClassInfo.Tagfield7, objClassInfo.Tagfield8);
                // A failed class update returns "-1" right away, so later classes in the list are
                // left unchanged.
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes each module's tree position (ParentModuleID), list flags, path, icon, size and
        /// page type by ModuleID, in list order.
        /// </summary>
        public string UpdateautoModule(XMLRootClass objXMLRootClass)
        {
            string result = "-1";

            foreach (ModuleInfo objModuleInfo in objXMLRootClass.Items)
            {
                result = scDalc.UpdateautoModule(objModuleInfo.ModuleID, objModuleInfo.Modulename, objModuleInfo.ParentModuleID, objModuleInfo.IncludeinList, objModuleInfo.IncludeinModulelist, objModuleInfo.IsApplication, objModuleInfo.SwfPath, objModuleInfo.IconURL, objModuleInfo.Width, objModuleInfo.Height, objModuleInfo.Pagetype, objModuleInfo.SequenceNo, objModuleInfo.Tagfield, objModuleInfo.Tagfield1, objModuleInfo.Tagfield2);
                // The loop stops at the first "-1".
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Passes both flags straight to the data layer and returns its string unchanged.
        /// </summary>
        public string SelectModuletree(string ShowAllModules, string ShowActions)
        {
            return scDalc.SelectModuletree(ShowAllModules, ShowActions);
        }
        
        /// <summary>
        /// A Mapped division is deleted by BoardclassdivisionID. Any other division is inserted
        /// under the parent class's BoardclassID with its own Seats value.
        /// </summary>
        public string InsertBoardClassDivision(ClassInfo objClassInfo)
        {
            string result = "-1";

            foreach (DivisionInfo objDivisionInfo in objClassInfo.Items)
            {
                if (objDivisionInfo.Mapped)
                {
                    result = scDalc.DeleteBoardClassDivision(objDivisionInfo.BoardclassdivisionID);
                }
                else
                {
                    result = scDalc.InsertBoardClassDivision(objClassInfo.BoardclassID, objDivisionInfo.DivisionID, objDivisionInfo.Seats, objClassInfo.CreatedBy);
                }
                // The first "-1" ends the loop. An empty Items list also returns "-1".
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// A direct pass-through: the Mapped flag and the five search strings go to the data layer
        /// unchanged.
        /// </summary>
        public string GetSchoolYear(Int32 SchoolID, bool Mapped, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSchoolYear(SchoolID, Mapped, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Builds a fixed Receipt voucher. The full fee amount goes to one named ledger as a
        /// positive amount, and the same amount goes to a second ledger as a negative amount. Two
        /// more ledger lines carry 0. The envelope goes to SendDataToTally, and that call's reply
        /// is returned.
        /// </summary>
        public string InsertFeeReceiptTally(Int32 intFeeReceiptID, float feeamount, string strReceiptnumber, string Narration, string RemoteID, DateTime Receiptdate)
        {
            // Month and day are zero-padded to two digits. Month 3 and day 9 become "03" and "09",
            // so the date reads as yyyyMMdd, for example year + "03" + "09".
            string year = (Receiptdate.Date.Year.ToString());
            string month = (Receiptdate.Date.Month.ToString());
            string Day = (Receiptdate.Date.Day.ToString());
            if (month.Length == 1)
                month = "0" + month;
            if (Day.Length == 1)
                Day = "0" + Day;


            // From here the variable named year holds the full eight-digit date string, which is
            // used for both DATE and EFFECTIVEDATE.
            year = year + month + Day;

            // Text values are passed through SecurityElement.Escape so quotes, ampersands and
            // angle brackets cannot break the attributes or elements. The amount uses "0.00" with
            // the invariant culture, so 1500.5 becomes "1500.50" with a dot on any server locale.
            string xml = @"<ENVELOPE>
            <HEADER>
                <TALLYREQUEST>Import Data</TALLYREQUEST>
            </HEADER>
            <BODY>
                <IMPORTDATA>
                <REQUESTDESC>
                    <REPORTNAME>All Masters</REPORTNAME>
                </REQUESTDESC>
                <REQUESTDATA>
                <TALLYMESSAGE xmlns:UDF='TallyUDF'>
                    <VOUCHER REMOTEID='" + SecurityElement.Escape(RemoteID) + @"' VCHTYPE='Receipt' TAGNAME='RECEIPTID' TAGVALUE='" + intFeeReceiptID.ToString() + @"' ACTION='Create'>
                    <ISOPTIONAL>No</ISOPTIONAL>
                    <USEFORGAINLOSS>No</USEFORGAINLOSS>
                    <USEFORCOMPOUND>No</USEFORCOMPOUND>
                    <AUTOCOSTLEVEL>GENERAL</AUTOCOSTLEVEL>
                    <VOUCHERTYPENAME>Receipt</VOUCHERTYPENAME>
                    <DATE>" + year + @"</DATE>
                    <EFFECTIVEDATE>" + year + @"</EFFECTIVEDATE>
                    <ISCANCELLED>No</ISCANCELLED>
                    <USETRACKINGNUMBER>No</USETRACKINGNUMBER>
                    <ISPOSTDATED>No</ISPOSTDATED>
                    <ISINVOICE>Yes</ISINVOICE>
                    <DIFFACTUALQTY>No</DIFFACTUALQTY>
                    <ASPAYSLIP>No</ASPAYSLIP>
                    <GUID>" + SecurityElement.Escape(RemoteID) + @"</GUID>
                    <REFERENCE>" + SecurityElement.Escape(strReceiptnumber) + @"</REFERENCE>
                    <PARTYLEDGERNAME>Fees From ERP</PARTYLEDGERNAME>
                    <NARRATION>" + SecurityElement.Escape(Narration) + @"</NARRATION>
                    <LEDGERENTRIES.LIST>
                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>
                        <ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>
                        <LEDGERFROMITEM>No</LEDGERFROMITEM>
                        <LEDGERNAME>Fees From ERP</LEDGERNAME>
                        <AMOUNT>" + ((double)feeamount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + @"</AMOUNT>
                    </LEDGERENTRIES.LIST>
                    <LEDGERENTRIES.LIST>
                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>
                        <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>
                        <LEDGERFROMITEM>No</LEDGERFROMITEM>
                        <LEDGERNAME>Bharat Co Op</LEDGERNAME>
                        <AMOUNT>-" + ((double)feeamount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + @"</AMOUNT>
                    </LEDGERENTRIES.LIST>
                    
                    <LEDGERENTRIES.LIST>
                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>
                        <ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>
                        <LEDGERFROMITEM>No</LEDGERFROMITEM>
                        <LEDGERNAME>Donation</LEDGERNAME>
                        <AMOUNT>0</AMOUNT>
                    </LEDGERENTRIES.LIST>
                    <LEDGERENTRIES.LIST>
                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>
                        <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>
                        <LEDGERFROMITEM>No</LEDGERFROMITEM>
                        <LEDGERNAME>Bank Charges</LEDGERNAME>
                        <AMOUNT>0</AMOUNT>
                    </LEDGERENTRIES.LIST>
                    <INVOICEDELNOTES.LIST/>
                    </VOUCHER>
                    </TALLYMESSAGE>
                </REQUESTDATA>
                </IMPORTDATA>
            </BODY>
            </ENVELOPE>";
            // The reply from SendDataToTally is returned without parsing. The posting methods
            // below read it as XML.
            return SendDataToTally(xml);

        }

        /// <summary>
        /// Builds a voucher envelope whose type, action, party ledger and ledger lines are supplied
        /// by the caller. The two fragments are expected to be LEDGERENTRIES.LIST elements, such as
        /// those from CreateAccountXML. They are added unescaped, so they must already be
        /// well-formed XML.
        /// </summary>
        public string FeeReceiptTallyEntry(string VoucherType, string Action, Int32 intFeeReceiptID, string strReceiptnumber, string Narration, string RemoteID, DateTime Receiptdate, string Partyledgername, string xmlDebitAC, string xmlCreditAC)
        {
            // Same yyyyMMdd construction as above: single-digit month and day get a leading zero.
            string year = (Receiptdate.Date.Year.ToString());
            string month = (Receiptdate.Date.Month.ToString());
            string Day = (Receiptdate.Date.Day.ToString());
            if (month.Length == 1)
                month = "0" + month;
            if (Day.Length == 1)
                Day = "0" + Day;


            year = year + month + Day;

            // RemoteID fills both the REMOTEID attribute and GUID. The caller's Action ("Create"
            // or "ALTER" in the methods below) decides whether the voucher is new or replaces one
            // already matched by that ID.
            string xml = @"<ENVELOPE>
            <HEADER>
                <TALLYREQUEST>Import Data</TALLYREQUEST>
            </HEADER>
            <BODY>
                <IMPORTDATA>
                <REQUESTDESC>
                    <REPORTNAME>All Masters</REPORTNAME>
                </REQUESTDESC>
                <REQUESTDATA>
                <TALLYMESSAGE xmlns:UDF='TallyUDF'>
                    <VOUCHER REMOTEID='" + SecurityElement.Escape(RemoteID) + @"' VCHTYPE='" + SecurityElement.Escape(VoucherType) + @"' TAGNAME='ERPID' TAGVALUE='" + intFeeReceiptID.ToString() + @"' ACTION='" + SecurityElement.Escape(Action) + @"'>
                    <ISOPTIONAL>No</ISOPTIONAL>
                    <USEFORGAINLOSS>No</USEFORGAINLOSS>
                    <USEFORCOMPOUND>No</USEFORCOMPOUND>
                    <VOUCHERTYPENAME>" + SecurityElement.Escape(VoucherType) + @"</VOUCHERTYPENAME>
                    <DATE>" + year + @"</DATE>
                    <EFFECTIVEDATE>" + year + @"</EFFECTIVEDATE>
                    <ISCANCELLED>No</ISCANCELLED>
                    <USETRACKINGNUMBER>No</USETRACKINGNUMBER>
                    <ISPOSTDATED>No</ISPOSTDATED>
                    <ISINVOICE>Yes</ISINVOICE>
                    <DIFFACTUALQTY>No</DIFFACTUALQTY>
                    <ASPAYSLIP>No</ASPAYSLIP>
                    <GUID>" + SecurityElement.Escape(RemoteID) + @"</GUID>
                    <REFERENCE>" + SecurityElement.Escape(strReceiptnumber) + @"</REFERENCE>
                    <PARTYLEDGERNAME>" + SecurityElement.Escape(Partyledgername) + @"</PARTYLEDGERNAME>
                    <NARRATION>" + SecurityElement.Escape(Narration) + @"</NARRATION>";
            // The fragment passed as xmlCreditAC is written before the one passed as xmlDebitAC.
            // This sets the order of the ledger lines in the voucher.
            xml += xmlCreditAC + xmlDebitAC;
            // The closing tags are added after the ledger lines so the envelope stays well-formed.
            xml += @"<INVOICEDELNOTES.LIST/>
                    </VOUCHER>
                    </TALLYMESSAGE>
                </REQUESTDATA>
                </IMPORTDATA>
            </BODY>
            </ENVELOPE>";
            return SendDataToTally(xml);

        }

        /// <summary>
        /// Builds one ledger line. "Debit" sets ISDEEMEDPOSITIVE to Yes, and any other value,
        /// including "Credit" or a typo, sets No. The amount's sign is left to the caller.
        /// </summary>
        public string CreateAccountXML(string Account, decimal Amount, string TransactionType)
        {
            string DebitCredit = "";
            if (TransactionType == "Debit")
                DebitCredit = "Yes";
            else
                DebitCredit = "No";
            string xml = @"<LEDGERENTRIES.LIST>
                <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>
                <ISDEEMEDPOSITIVE>" + DebitCredit + @"</ISDEEMEDPOSITIVE>
                <LEDGERFROMITEM>No</LEDGERFROMITEM>
                <LEDGERNAME>" + SecurityElement.Escape(Account) + @"</LEDGERNAME>
                <AMOUNT>" + Amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"</AMOUNT>
            </LEDGERENTRIES.LIST>"; 
            return xml;

        }

        /// <summary>
        /// Posts one Journal per advance-fee row for the admission and school year, dated today.
        /// Each row's result is collected into posted and failed lists instead of stopping the
        /// method.
        /// </summary>
        public string PromoteDemoteAdvanceFeePosting(Int64 AdmissionID, Int32 SchoolyearID, Int32 CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string postStr = "";
            string altStr = "";
            string RemoteId = "";
            // The two accumulators start as opening tags. Each row adds a "Dr : x Cr : y," entry
            // to one of them, and the closing tags are added at the end.
            string XMLStudentBillPostings = "<PostInv>";
            string XMLStudentBillNonPostings = "<NonPostInv>";
            string DebitAccount = "";
            string CreditAccount = "";
            string xmlCreditAC = "";
            string xmlDebitAC = "";
            decimal amount = 0;

            // The method reads only the first table of the result set.
            DataSet ds = scDalc.GetAdvanceFeePromoteDemote(AdmissionID, SchoolyearID, CreatedBy);

            // One XmlDocument is reused for every row, because LoadXml replaces its whole content
            // on each call.
            XmlDocument xDoc = new XmlDocument();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                RemoteId = ds.Tables[0].Rows[i]["RemoteID"].ToString();

                // A row with no RemoteID has not been posted before, so it is created. A row with
                // a RemoteID is altered, and the ID is sent as REMOTEID and GUID so the existing
                // voucher is matched.
                if (RemoteId == "")
                    altStr = "Create";
                else
                    altStr = "ALTER";

                // The credit-account column is used as the party ledger and for the first entry.
                // Feeamount is used as-is, so 250.00 goes out with ISDEEMEDPOSITIVE No.
                CreditAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                // Convert.ToDecimal runs outside the try block. A non-numeric Feeamount therefore
                // throws out of the whole method instead of being listed as a failed row.
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Feeamount"].ToString());
                xmlDebitAC = CreateAccountXML(DebitAccount, (amount), "Credit");

                // DebitAccount is reassigned here, so the summary text below shows the
                // debit-account column. This entry carries the negated amount (250.00 becomes
                // -250) with ISDEEMEDPOSITIVE Yes.
                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratedebitaccount"].ToString();
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Feeamount"].ToString()) * -1;
                xmlCreditAC = CreateAccountXML(DebitAccount, (amount), "Debit");


                try
                {
                    // The arguments fill the positional parameters Partyledgername, xmlDebitAC and
                    // xmlCreditAC. FeeReceiptTallyEntry then writes its xmlCreditAC argument
                    // first, so the positive credit-account line appears before the negative one.
                    postStr = FeeReceiptTallyEntry("Journal", altStr, 0, "", "Advance Fee", RemoteId, DateTime.Today, CreditAccount, xmlCreditAC, xmlDebitAC);
                    xDoc.LoadXml(postStr);
                    // A row counts as posted only when RESPONSE/ERRORS reads "0". Any other count
                    // is recorded next to the accounts in the failed list.
                    XmlNode node1 = xDoc.SelectSingleNode("RESPONSE/ERRORS");
                    if (node1.InnerText.Trim() == "0")
                        XMLStudentBillPostings = XMLStudentBillPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + ",";
                    else
                        XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + node1.InnerText.Trim() + "),";
                }
                catch (Exception ex)
                {
                    XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + ex.Message + "),";
                }
            }
            // Trim removes the comma left after the last entry. With no rows the result is
            // "<PostInv></PostInv><NonPostInv></NonPostInv>".
            char[] charsToTrim = { ',' };
            postStr = XMLStudentBillPostings.Trim(charsToTrim) + "</PostInv>" + XMLStudentBillNonPostings.Trim(charsToTrim) + "</NonPostInv>";
            return postStr;

        }

        /// <summary>
        /// Follows the same row-to-Journal steps as PromoteDemoteAdvanceFeePosting. The rows come
        /// from the re-enrollment query, which is called with six empty search strings.
        /// </summary>
        public string StudentReenrollAdvanceFeePosting(Int64 AdmissionID, Int32 SchoolyearID, Int32 CreatedBy)
        {
            string postStr = "";
            string altStr = "";
            string RemoteId = "";
            string XMLStudentBillPostings = "<PostInv>";
            string XMLStudentBillNonPostings = "<NonPostInv>";
            string DebitAccount = "";
            string CreditAccount = "";
            string xmlCreditAC = "";
            string xmlDebitAC = "";
            decimal amount = 0;

            DataSet ds = scDalc.GetAdvanceFeeStudentReenroll(AdmissionID, SchoolyearID, CreatedBy, "", "", "", "", "", "");

            XmlDocument xDoc = new XmlDocument();

            // Each row posts on its own. A failure in one row is recorded and the loop moves on to
            // the next.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                RemoteId = ds.Tables[0].Rows[i]["RemoteID"].ToString();

                if (RemoteId == "")
                    altStr = "Create";
                else
                    altStr = "ALTER";

                // The Feeamount column is used as-is for the credit-account line and negated for
                // the debit-account line, as in the method above.
                CreditAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Feeamount"].ToString());
                xmlDebitAC = CreateAccountXML(DebitAccount, (amount), "Credit");

                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratedebitaccount"].ToString();
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Feeamount"].ToString()) * -1;
                xmlCreditAC = CreateAccountXML(DebitAccount, (amount), "Debit");


                try
                {
                    // Narration is fixed to "Advance Fee". The receipt number is empty, and
                    // TAGVALUE is 0 for every row, so rows are told apart only by RemoteID.
                    postStr = FeeReceiptTallyEntry("Journal", altStr, 0, "", "Advance Fee", RemoteId, DateTime.Today, CreditAccount, xmlCreditAC, xmlDebitAC);
                    xDoc.LoadXml(postStr);
                    XmlNode node1 = xDoc.SelectSingleNode("RESPONSE/ERRORS");
                    if (node1.InnerText.Trim() == "0")
                        XMLStudentBillPostings = XMLStudentBillPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + ",";
                    else
                        XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + node1.InnerText.Trim() + "),";
                }
                catch (Exception ex)
                {
                    XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + ex.Message + "),";
                }
            }
            // The output has the same shape as the other posting methods: posted entries, then
            // failed entries with an error count or exception message in parentheses.
            char[] charsToTrim = { ',' };
            postStr = XMLStudentBillPostings.Trim(charsToTrim) + "</PostInv>" + XMLStudentBillNonPostings.Trim(charsToTrim) + "</NonPostInv>";
            return postStr;

        }

        /// <summary>
        /// Posts generated fees as Journals. It uses the Amounttopay column instead of Feeamount
        /// and passes the caller's user type and search filters through to the query.
        /// </summary>
        public string GetFeegenerate(Int64 AdmissionID, Int32 SchoolyearID, Int32 CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string postStr = "";
            string altStr = "";
            string RemoteId = "";
            string XMLStudentBillPostings = "<PostInv>";
            string XMLStudentBillNonPostings = "<NonPostInv>";
            string DebitAccount = "";
            string CreditAccount = "";
            string xmlCreditAC = "";
            string xmlDebitAC = "";
            decimal amount = 0;

            DataSet ds = scDalc.GetFeegenerate(AdmissionID, SchoolyearID, CreatedBy, UserType, Search1, Search2, Search3, Search4, Search5);

            XmlDocument xDoc = new XmlDocument();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // An empty RemoteID means "Create" and any other value means "ALTER". If an
                // earlier post stored a RemoteID, this row replaces that voucher instead of adding
                // a second one.
                RemoteId = ds.Tables[0].Rows[i]["RemoteID"].ToString();

                if (RemoteId == "")
                    altStr = "Create";
                else
                    altStr = "ALTER";

                CreditAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratecreditaccount"].ToString();
                // With Amounttopay 1200, the credit-account line carries 1200 and the
                // debit-account line carries -1200, so the voucher balances to zero.
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Amounttopay"].ToString());
                xmlDebitAC = CreateAccountXML(DebitAccount, (amount), "Credit");

                DebitAccount = ds.Tables[0].Rows[i]["Feegeneratedebitaccount"].ToString();
                amount = System.Convert.ToDecimal(ds.Tables[0].Rows[i]["Amounttopay"].ToString()) * -1;
                xmlCreditAC = CreateAccountXML(DebitAccount, (amount), "Debit");


                try
                {
                    // Narration is "Fee Generate", and the voucher is dated today, not by any date
                    // column in the row.
                    postStr = FeeReceiptTallyEntry("Journal", altStr, 0, "", "Fee Generate", RemoteId, DateTime.Today, CreditAccount, xmlCreditAC, xmlDebitAC);
                    xDoc.LoadXml(postStr);
                    XmlNode node1 = xDoc.SelectSingleNode("RESPONSE/ERRORS");
                    if (node1.InnerText.Trim() == "0")
                        XMLStudentBillPostings = XMLStudentBillPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + ",";
                    else
                        XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + node1.InnerText.Trim() + "),";
                }
                catch (Exception ex)
                {
                    XMLStudentBillNonPostings = XMLStudentBillNonPostings + "Dr : " + DebitAccount + " Cr : " + CreditAccount + " (" + ex.Message + "),";
                }
            }
            // The summary joins the two lists in the same format as the advance-fee methods.
            char[] charsToTrim = { ',' };
            postStr = XMLStudentBillPostings.Trim(charsToTrim) + "</PostInv>" + XMLStudentBillNonPostings.Trim(charsToTrim) + "</NonPostInv>";
            return postStr;

        }



    }
}
