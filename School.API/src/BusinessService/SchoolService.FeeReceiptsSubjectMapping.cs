/*
 * Fee receipts, fee refunds, exam papers and subject mappings are written and read here, along
 * with the student and class report datasets, mostly by handing the arguments straight to the
 * shared data-access object scDalc. A new fee receipt is written in a fixed order inside one
 * transaction: header first, then each detail line under the new header ID, then the denomination
 * counts. Updating a receipt follows a similar order but opens no transaction. Cancelling a
 * receipt can add a Tally journal posting, and CancelFeeReceiptTally builds a voucher XML request
 * and sends it through SendDataToTally. The batch methods loop over their items and stop at the
 * first call that reports "-1".
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using log4net;
using System.Web.Services.Protocols;
using School.API.DataAccess;
using School.API.BusinessEntity;
using System.Data;
using System.Transactions;
using System.Security;
namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region Membership

        /// <summary>
        /// Writes a receipt header, its detail lines and, when InstrumenttypeID is 1, its
        /// denomination counts, all in one TransactionScope. The scope commits only after every
        /// write reports success, so an early return rolls back everything written before it,
        /// including the header.
        /// </summary>
        public string InsertFeeReceipt(FeeReceiptInfo objFeeReceiptInfo)
        {
            string strOutputString = "";
            string strResult = "";
            string strResult_1 = "";
            string strResult_2 = "";
            int intscopeerror;
            int intFeeReceiptID = 0;
            string strReceiptnumber = "";
            string strBilltonumber = "";
            int intModifydenominationerror;
            // TransactionScopeOption.Required joins a transaction the caller already has open, or
            // starts a new one. System.Transactions treats a zero timeout as no time limit, up to
            // the machine-wide maximum.
            using (TransactionScope tsFeeReceipt = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // The data layer passes the new header's key back through intFeeReceiptID, and -1
                // there marks a failed insert. The returned string is kept in strResult and
                // becomes the method's result when the method reaches its final return.
                strResult = scDalc.InsertFeeReceipt(objFeeReceiptInfo.AdmissionID, objFeeReceiptInfo.StudentID, objFeeReceiptInfo.SchoolyearID, objFeeReceiptInfo.ACsubdivisionID, objFeeReceiptInfo.AccountID, objFeeReceiptInfo.TypeID, objFeeReceiptInfo.Receiptnumber, objFeeReceiptInfo.Receiptdate, objFeeReceiptInfo.Amountreceived, objFeeReceiptInfo.Feeamount, objFeeReceiptInfo.Fineamount, objFeeReceiptInfo.InstrumenttypeID, objFeeReceiptInfo.Instrumentnumber, objFeeReceiptInfo.Instrumentdate, objFeeReceiptInfo.Instrumentclearancedate, objFeeReceiptInfo.Bankname, objFeeReceiptInfo.Remark, objFeeReceiptInfo.Referencenumber, objFeeReceiptInfo.AdjustedfeereceiptID, objFeeReceiptInfo.ReferenceID, objFeeReceiptInfo.CreatedBy, objFeeReceiptInfo.PDCReceiptdetailID, objFeeReceiptInfo.Tag3, objFeeReceiptInfo.Tag4, objFeeReceiptInfo.Tag5, objFeeReceiptInfo.Tag6, objFeeReceiptInfo.Tag7, objFeeReceiptInfo.Costclass, out intFeeReceiptID, out strReceiptnumber, out strBilltonumber);
                // On a failed header insert nothing below runs and Complete is never called, so
                // the scope rolls back when the using block ends.
                if (intFeeReceiptID != -1)
                {
                    //Here Mapping feereceipt detail   
                    foreach (FeeReceiptdetailInfo objFeeReceiptdetailInfo in objFeeReceiptInfo.Items)
                    {
                        // Each detail object supplied by the caller is changed in place to carry
                        // the new header key and the header's CreatedBy, so the caller's objects
                        // show these values after the call.
                        objFeeReceiptdetailInfo.FeereceiptID = intFeeReceiptID;
                        objFeeReceiptdetailInfo.CreatedBy = objFeeReceiptInfo.CreatedBy;
                        strOutputString = scDalc.InsertFeeReceiptDetail(objFeeReceiptdetailInfo.FeereceiptID, objFeeReceiptdetailInfo.StudentfeeinfoID, objFeeReceiptdetailInfo.FeetypeID, objFeeReceiptdetailInfo.CollectionscheduleID, objFeeReceiptdetailInfo.Feetype, objFeeReceiptdetailInfo.Collectionschedule, objFeeReceiptdetailInfo.Amounttopay, objFeeReceiptdetailInfo.Finetopay, objFeeReceiptdetailInfo.Feeamount, objFeeReceiptdetailInfo.Fineamount, objFeeReceiptdetailInfo.Remark, objFeeReceiptdetailInfo.Entrytype, objFeeReceiptdetailInfo.CreatedBy, out intscopeerror);
                        // A -1 error on any detail returns that detail's message straight away.
                        // Rows already inserted for earlier details, and the header itself, are
                        // discarded because Complete is skipped.
                        if (intscopeerror == -1)
                        {
                            return strOutputString;
                        }
                    }

                    // The new key is copied onto the header object as well, because the
                    // denomination call below reads FeereceiptID from it.
                    objFeeReceiptInfo.FeereceiptID = intFeeReceiptID;
                    // Denomination counts are written only when InstrumenttypeID equals 1. With
                    // any other value the method goes straight to committing the header and
                    // details.
                    if (objFeeReceiptInfo.InstrumenttypeID == 1)
                    {
                        strResult_2 = scDalc.ModifyFeereceiptDenomination(objFeeReceiptInfo.FeereceiptdenominationID, objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.TwentyFive, objFeeReceiptInfo.FiftyPaise, objFeeReceiptInfo.One, objFeeReceiptInfo.Two, objFeeReceiptInfo.Five, objFeeReceiptInfo.Ten, objFeeReceiptInfo.Twenty, objFeeReceiptInfo.Fifty, objFeeReceiptInfo.Hundred, objFeeReceiptInfo.Fivehundred, objFeeReceiptInfo.Thousand, objFeeReceiptInfo.Others, objFeeReceiptInfo.Tag1, objFeeReceiptInfo.Tag2, objFeeReceiptInfo.CreatedBy, objFeeReceiptInfo.ModifyBy, out intModifydenominationerror);
                        if (intModifydenominationerror == -1)
                        {
                            return strResult_2;
                        }
                    }
                    // Complete is reached only when the header, every detail and any denomination
                    // write have all succeeded. It marks the scope to commit when it is disposed
                    // at the end of the using block.
                    tsFeeReceipt.Complete();
                }
            }
            // This returns the header insert's message on success, and also when the header insert
            // reported -1, in which case nothing was committed.
            return strResult;
        }

        /// <summary>
        /// Sends a request to Tally through Open, Send and ResponseText, and turns each failure
        /// into an XML RESPONSE/ERRORS string. This gives callers one response shape whether the
        /// call succeeded or failed.
        /// </summary>
        public string SendDataToTally(string tallyXML)
        {
            int result;
            String strResult;
            strResult = Marshal.PtrToStringAnsi(Marshal.GetExceptionPointers());

            // Open must return 0 before Send is tried. Any non-zero value yields the connection
            // error text without sending anything.
            result = Open();
            if (result == 0)
            {
                // The response text is read only after Send returns 0. A non-zero result from Send
                // returns a fixed error string instead.
                if (Send(tallyXML) == 0)
                {
                    return ResponseText();
                }
                else return "<RESPONSE><ERRORS>Send() function failed</ERRORS></RESPONSE>";
            }
            else return "<RESPONSE><ERRORS>Cannot connect to Tally</ERRORS></RESPONSE>";
        }

        /// <summary>
        /// Updates the receipt header, then the denomination counts when InstrumenttypeID is 1,
        /// then the remark on each detail line. Unlike the insert, this method opens no
        /// TransactionScope, so a step that fails after the header update does not undo the earlier
        /// writes here.
        /// </summary>
        public string UpdateFeeReceipt(FeeReceiptInfo objFeeReceiptInfo)
        {
            string strOutputString = "";
            string strOutputString1_ = "";
            int pErr;
            int intFeereceiptdenominationerror;
            bool blCancelledentry = false;
            // pErr reports -1 on failure. The same variable is reused by the detail loop below.
            strOutputString = scDalc.UpdateFeeReceipt(objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.ACsubdivisionID, objFeeReceiptInfo.AccountID, objFeeReceiptInfo.Receiptdate, objFeeReceiptInfo.InstrumenttypeID, objFeeReceiptInfo.Instrumentnumber, objFeeReceiptInfo.Instrumentdate, objFeeReceiptInfo.Instrumentclearancedate, objFeeReceiptInfo.Bankname, objFeeReceiptInfo.Remark, objFeeReceiptInfo.Referencenumber, objFeeReceiptInfo.Costclass, objFeeReceiptInfo.Cancelledentry, objFeeReceiptInfo.CreatedBy, out pErr);
            // If the header update fails, its message is returned and neither the denominations
            // nor the details are touched.
            if (pErr != -1)
            {
                if (objFeeReceiptInfo.InstrumenttypeID == 1)
                {
                    strOutputString = scDalc.ModifyFeereceiptDenomination(objFeeReceiptInfo.FeereceiptdenominationID, objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.TwentyFive, objFeeReceiptInfo.FiftyPaise, objFeeReceiptInfo.One, objFeeReceiptInfo.Two, objFeeReceiptInfo.Five, objFeeReceiptInfo.Ten, objFeeReceiptInfo.Twenty, objFeeReceiptInfo.Fifty, objFeeReceiptInfo.Hundred, objFeeReceiptInfo.Fivehundred, objFeeReceiptInfo.Thousand, objFeeReceiptInfo.Others, objFeeReceiptInfo.Tag1, objFeeReceiptInfo.Tag2, objFeeReceiptInfo.CreatedBy, objFeeReceiptInfo.ModifyBy, out intFeereceiptdenominationerror);
                    if (intFeereceiptdenominationerror == -1)
                    {
                        return strOutputString;
                    }
                }

                // Only FeereceiptdetailID, Remark and CreatedBy reach the data layer for each
                // detail. The other detail fields in the request are not written by this update.
                foreach (FeeReceiptdetailInfo objFeeReceiptdetailInfo in objFeeReceiptInfo.Items)
                {
                    // Like the insert, this stamps each caller-supplied detail with the header's
                    // key and CreatedBy before it is sent.
                    objFeeReceiptdetailInfo.FeereceiptID = objFeeReceiptInfo.FeereceiptID;
                    objFeeReceiptdetailInfo.CreatedBy = objFeeReceiptInfo.CreatedBy;
                    strOutputString = scDalc.UpdateFeeReceiptDetail(objFeeReceiptdetailInfo.FeereceiptdetailID, objFeeReceiptdetailInfo.Remark, objFeeReceiptdetailInfo.CreatedBy, out pErr);
                    if (pErr == -1)
                    {
                        return strOutputString;
                    }
                }
            }
            // strOutputString holds whichever call ran last: the last detail update, or the
            // denomination or header result when there are no items.
            return strOutputString;
        }

        public string DeleteFeeReceipt(int FeereceiptID)
        {
            string strOutputString;
            strOutputString = scDalc.DeleteFeeReceipt(FeereceiptID);
            return strOutputString;
        }

        /// <summary>
        /// Cancels a receipt through the data layer. When the data layer confirms the cancellation,
        /// the method appends the Journal posting result from PostEntryToTally to the data layer's
        /// message, so the caller gets both texts joined together.
        /// </summary>
        public string CancelFeeReceipt(int FeereceiptID)
        {
            bool blCancelledentry;
            string strOutputString;

            strOutputString = scDalc.CancelFeeReceipt(FeereceiptID, out blCancelledentry);
            // Both day and month in this string are 01, so the parsed date is the same under
            // day-first and month-first cultures. This one value is passed for both date arguments
            // of the posting call.
            DateTime dtDefaultdate = Convert.ToDateTime("01/01/1900");

            // blCancelledentry is set by the data layer. When it is false, no Tally posting is
            // attempted and only the cancel message is returned.
            if (blCancelledentry == true)
            {
                strOutputString = strOutputString + PostEntryToTally("Journal", true, FeereceiptID, 0, dtDefaultdate, dtDefaultdate, true, false);
            }
            return strOutputString;
        }

        /// <summary>
        /// Returns the refund reconciliation report dataset. The paired flags, such as ShowCleared
        /// with ShowallCleared, are passed through unchanged for the data layer to interpret.
        /// </summary>
        public DataSet GetRptFeeRefund_reconcile(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, int FeerefundID, long AdmissionID, long StudentID, DateTime FromRefunddate, DateTime ToRefunddate, bool ShowCleared, bool ShowallCleared, bool ShowBounced, bool ShowallBounced, bool Cancelledentry, bool Shoallcancelledentry)
        {
            DataSet dsReport;
            dsReport = scDalc.GetRptFeeRefund_reconcile(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID,DivisionID, FeerefundID, AdmissionID, StudentID, FromRefunddate, ToRefunddate, ShowCleared, ShowallCleared, ShowBounced, ShowallBounced, Cancelledentry, Shoallcancelledentry);
            return dsReport;
        }

        /// <summary>
        /// Refund reconciliation lookup: every filter, including UserType and the five search
        /// strings, goes straight to the data layer.
        /// </summary>
        public string GetFeeRefundReconcile(int FeerefundID, long AdmissionID, long StudentID, int SchoolyearID, DateTime FromRefunddate, DateTime ToRefunddate, bool Cleared, bool Showall, String UserType,  String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetFeeRefundReconcile(FeerefundID, AdmissionID, StudentID, SchoolyearID, FromRefunddate, ToRefunddate, Cleared, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Receipt counterpart of GetFeeRefundReconcile, taking the same kinds of filters keyed by
        /// receipt instead of refund.
        /// </summary>
        public string GetFeeReceiptReconcile(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, DateTime FromReceiptdate, DateTime ToReceiptdate, bool Cleared, bool Showall, String UserType,  String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetFeeReceiptReconcile(FeereceiptID, AdmissionID, StudentID, SchoolyearID, FromReceiptdate, ToReceiptdate, Cleared, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Applies the clearance date, cheque-bounce value and remark to every receipt in the
        /// batch, one data-layer call per item. The loop does not stop on a failure, so only the
        /// last item's message is returned. An empty batch returns an empty string.
        /// </summary>
        public string UpdateFeeReceipt_clearancedate_checkbounce(XMLRootClass objXMLRootClass)
        {
            bool blCancelledentry;
            string SUpdateresult = "";
            FeeReceiptInfo objFeeReceiptInfo;
            foreach (FeeReceiptInfo v_objFeeReceiptInfo in objXMLRootClass.Items)
            {
                objFeeReceiptInfo = (FeeReceiptInfo)v_objFeeReceiptInfo;
                // The cancelled flag that the data layer reports for each receipt is received in
                // blCancelledentry, but nothing in this loop reads it.
                SUpdateresult = scDalc.UpdateFeeReceipt_clearancedate_checkbounce(objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.Instrumentclearancedate, objFeeReceiptInfo.Checkbounce, objFeeReceiptInfo.Remark, out blCancelledentry);
            }
            return SUpdateresult;
        }

        /// <summary>
        /// Refund version of the batch clearance update. It sends NoofChequebounce where the
        /// receipt version sends Checkbounce, and like that version it returns only the last item's
        /// message, or an empty string when the batch is empty.
        /// </summary>
        public string UpdateFeeRefund_clearancedate_checkbounce(XMLRootClass objXMLRootClass)
        {
            bool blCancelledentry;
            string SUpdateresult = "";
            FeeRefundInfo objFeeRefundInfo;
            foreach (FeeRefundInfo v_FeeRefundInfo in objXMLRootClass.Items)
            {
                objFeeRefundInfo = (FeeRefundInfo)v_FeeRefundInfo;
                SUpdateresult = scDalc.UpdateFeeRefund_clearancedate_checkbounce(objFeeRefundInfo.FeerefundID, objFeeRefundInfo.Instrumentclearancedate, objFeeRefundInfo.NoofChequebounce, objFeeRefundInfo.Remark, out blCancelledentry);

            }
            return SUpdateresult;
        }
       

        /// <summary>
        /// Builds an ALTER request for a Receipt voucher that is matched by REMOTEID and the
        /// RECEIPTID tag, then sends it with SendDataToTally and returns Tally's reply or error
        /// text.
        /// </summary>
        public string CancelFeeReceiptTally(int intFeeReceiptID, float feeamount, string strReceiptnumber,string Narration,String RemoteID)
        {
            string TallyRequest;
            // The XML is assembled by string concatenation in fixed pieces. Every value supplied
            // by the caller is inserted only at the marked gaps between these pieces.
            TallyRequest="<ENVELOPE>\r\n"+
            "            <HEADER>\r\n"+
            "                <TALLYREQUEST>Import Data</TALLYREQUEST>\r\n"+
            "            </HEADER>\r\n"+
            "            <BODY>\r\n"+
            "                <IMPORTDATA>\r\n"+
            "                <REQUESTDESC>\r\n"+
            "                    <REPORTNAME>All Masters</REPORTNAME>\r\n"+
            "                </REQUESTDESC>\r\n"+
            "                <REQUESTDATA>\r\n"+
            "                <TALLYMESSAGE xmlns:UDF='TallyUDF'>\r\n"+
            "                    <VOUCHER VCHTYPE='Receipt' REMOTEID='";

            // SecurityElement.Escape replaces &, <, >, " and ' with entities. This keeps a quote
            // in RemoteID from ending the single-quoted attribute early: for example, A'B becomes
            // A&apos;B.
            TallyRequest += SecurityElement.Escape(RemoteID);

            TallyRequest += "' TAGNAME='RECEIPTID' TAGVALUE='";

            // An int's ToString gives only digits and an optional minus sign, so it needs no
            // escaping.
            TallyRequest += intFeeReceiptID.ToString();

            // ACTION='ALTER' asks Tally to change the voucher identified by the REMOTEID and tag
            // attributes written just before this point.
            TallyRequest += "' ACTION='ALTER'>\r\n"+
            "                    <ISOPTIONAL>No</ISOPTIONAL>\r\n"+
            "                    <USEFORGAINLOSS>No</USEFORGAINLOSS>\r\n"+
            "                    <USEFORCOMPOUND>No</USEFORCOMPOUND>\r\n"+
            "                    <AUTOCOSTLEVEL>GENERAL</AUTOCOSTLEVEL>\r\n"+
            "                    <VOUCHERTYPENAME>Receipt</VOUCHERTYPENAME>\r\n"+
            "                    <DATE>20080401</DATE>\r\n"+
            "                    <EFFECTIVEDATE>20080401</EFFECTIVEDATE>\r\n"+
            "                    <ISCANCELLED>No</ISCANCELLED>\r\n"+
            "                    <USETRACKINGNUMBER>No</USETRACKINGNUMBER>\r\n"+
            "                    <ISPOSTDATED>No</ISPOSTDATED>\r\n"+
            "                    <ISINVOICE>Yes</ISINVOICE>\r\n"+
            "                    <DIFFACTUALQTY>No</DIFFACTUALQTY>\r\n"+
            "                    <ASPAYSLIP>No</ASPAYSLIP>\r\n"+
            "                    <REFERENCE>";

            // The receipt number goes into REFERENCE as element text. It is escaped for the same
            // reason as RemoteID, so for example an & in it becomes &amp;.
            TallyRequest += SecurityElement.Escape(strReceiptnumber);

            TallyRequest += "</REFERENCE>\r\n"+
            "                    <PARTYLEDGERNAME>Fee Receipt</PARTYLEDGERNAME>\r\n"+
            "                    <NARRATION>";
            
            // The narration is free text, so it is escaped before it is placed inside the
            // NARRATION element.
            TallyRequest += SecurityElement.Escape(Narration);

            TallyRequest += "</NARRATION>\r\n"+
            "                    <LEDGERENTRIES.LIST>\r\n"+
            "                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>\r\n"+
            "                        <ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>\r\n"+
            "                        <LEDGERFROMITEM>No</LEDGERFROMITEM>\r\n"+
            "                        <LEDGERNAME>Fee Receipt</LEDGERNAME>\r\n"+
            "                        <AMOUNT>";

            // The float is formatted with two decimals and the invariant culture, so 1500.5 is
            // always written as "1500.50" with a dot as the decimal separator.
            TallyRequest += ((double)feeamount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); 

            // The second ledger line credits CASH with ISDEEMEDPOSITIVE Yes. Its AMOUNT is the fee
            // with a literal minus in front, so the two ledger lines balance.
            TallyRequest += "</AMOUNT>\r\n"+
            "                    </LEDGERENTRIES.LIST>\r\n"+
            "                    <LEDGERENTRIES.LIST>\r\n"+
            "                        <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>\r\n"+
            "                        <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>\r\n"+
            "                        <LEDGERFROMITEM>No</LEDGERFROMITEM>\r\n"+
            "                        <LEDGERNAME>CASH</LEDGERNAME>\r\n"+
            "                        <AMOUNT>-";

            // The same conversion as the Fee Receipt line keeps both amounts identical. A float of
            // 1500.1 widens to the double 1500.0999755859375, and formatting with 0.00 rounds it
            // back to 1500.10 on both lines.
            TallyRequest += ((double)feeamount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            TallyRequest += "</AMOUNT>\r\n"+
            "                    </LEDGERENTRIES.LIST>\r\n"+
            "                    <INVOICEDELNOTES.LIST/>\r\n"+
            "                    </VOUCHER>\r\n"+
            "                    </TALLYMESSAGE>\r\n"+
            "                </REQUESTDATA>\r\n"+
            "                </IMPORTDATA>\r\n"+
            "            </BODY>\r\n"+
            "            </ENVELOPE>";

            // The finished request is returned only through SendDataToTally, so the caller gets
            // Tally's response text or one of its fixed error strings.
            return SendDataToTally(TallyRequest);    
        }

        /// <summary>
        /// Fetches receipt detail rows for display or editing. The Editmode flag and the balance
        /// and advance component filters are passed unchanged to the data layer.
        /// </summary>
        public string GetFeeReceiptDetail(bool Editmode, long AdmissionID, int FeereceiptID, string Remark, short FeetypeID, int CollectionscheduleID, int SchoolyearID, DateTime Asondate, DateTime Finecalculationdate, bool Cancelledentry, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, String UserType,  String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetFeeReceiptDetail(Editmode, AdmissionID, FeereceiptID, Remark, FeetypeID, CollectionscheduleID, SchoolyearID, Asondate, Finecalculationdate, Cancelledentry, Showall, ShowOnlyBalancreFeecomponent, ShowOnlyAdvanceFeecomponent, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Looks up exam papers. An empty Fromdate or Todate is replaced with the string 1/1/1900
        /// before the data layer is called, while a null string is passed through unchanged.
        /// </summary>
        public string GetPaper(long PaperID, int BoardID, int BoardClassID, int BoardclassdivisionID, int SubjectTypeID, long DivisionsubjectID, string Paper, int PaperTermID, string Fromdate, string Todate, float TotalMraks, bool Grade, bool Showall)
        {
            // Only an empty string is replaced here. A value such as a space is passed through as
            // it stands.
            if (Fromdate == "")
            {
                Fromdate = "1/1/1900";
            }
            if (Todate == "")
            {
                Todate = "1/1/1900";
            }
            return scDalc.GetPaper(PaperID, BoardID, BoardClassID, BoardclassdivisionID, SubjectTypeID, DivisionsubjectID, Paper, PaperTermID, Fromdate, Todate, TotalMraks, Grade, Showall);
        }

        /// <summary>
        /// Inserts a paper from the fields of PaperInfo. PaperID is not sent, so the data layer
        /// decides the new key.
        /// </summary>
        public string InsertPaper(PaperInfo objPaperInfo)
        {
            return scDalc.InsertPaper(objPaperInfo.Paper, objPaperInfo.PaperTermID, objPaperInfo.DivisionsubjectID, objPaperInfo.Fromtime, objPaperInfo.Totime, objPaperInfo.TotalMraks,
            objPaperInfo.PassingMraks, objPaperInfo.IncludeinAvg, objPaperInfo.Grade, objPaperInfo.CreatedBy);
        }

        /// <summary>
        /// Same field list as InsertPaper, with PaperID added in front to pick the row to update.
        /// </summary>
        public string UpdatePaper(PaperInfo objPaperInfo)
        {
            return scDalc.UpdatePaper(objPaperInfo.PaperID, objPaperInfo.Paper, objPaperInfo.PaperTermID, objPaperInfo.DivisionsubjectID, objPaperInfo.Fromtime, objPaperInfo.Totime, objPaperInfo.TotalMraks,
            objPaperInfo.PassingMraks, objPaperInfo.IncludeinAvg, objPaperInfo.Grade, objPaperInfo.CreatedBy);
        }

        public string DeletePaper(long PaperID)
        {
            return scDalc.DeletePaper(PaperID);
        }

        /// <summary>
        /// Returns the subjects available for mapping in tree form. BoardID, ClassID and
        /// BoardclassdivisionID arrive as strings, alongside the separate int
        /// Boardclassdivision_ID.
        /// </summary>
        public string GetSubjectformappingTree(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetSubjectformappingTree(BoardID, ClassID, BoardclassdivisionID, Boardclassdivision_ID, SubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Returns the subjects already mapped for a division, or for one admission, in tree form.
        /// </summary>
        public string GetmappedSubjectsTree(int BoardclassdivisionID, int Admission_ID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetmappedSubjectsTree(BoardclassdivisionID, Admission_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// List-form counterpart of GetSubjectformappingTree, taking the same arguments.
        /// </summary>
        public string GetSubjectformappingList(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetSubjectformappingList(BoardID, ClassID, BoardclassdivisionID, Boardclassdivision_ID, SubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// List-form counterpart of GetmappedSubjectsTree.
        /// </summary>
        public string GetmappedSubjectsList(int BoardclassdivisionID, int Admission_ID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetmappedSubjectsList(BoardclassdivisionID, Admission_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Syncs a division's subject list: items with IsMapped true are inserted, or updated
        /// through the DivisionsubjectID, Updatetype and tag fields, and the other items are
        /// deleted by DivisionsubjectID. The first "-1" result stops the loop. No TransactionScope
        /// is opened here, so rows written for earlier items are not rolled back by this method.
        /// </summary>
        public string InsertDivisionSubjects(DivisionSubjectIns objDivisionSubjectIns)
        {
                // Starting at "-1" means an empty Items list returns "-1", the same value a failed
                // call returns.
                string SResult = "-1";

                foreach (DivisionSubjectInfo objDivisionSubjectInfo in objDivisionSubjectIns.Items)
                {
                    // The division-level BoardclassdivisionID and CreatedBy come from the wrapper
                    // object, and every per-subject value comes from the item itself.
                    if (objDivisionSubjectInfo.IsMapped==true)
                    {
                        SResult = scDalc.InsertDivisionSubjects(objDivisionSubjectIns.BoardclassdivisionID, objDivisionSubjectInfo.SubjectID, objDivisionSubjectInfo.IsOptional,
                                                                objDivisionSubjectInfo.SequenceNo, objDivisionSubjectInfo.Term, objDivisionSubjectIns.CreatedBy,objDivisionSubjectInfo.DivisionsubjectID ,
                                                                objDivisionSubjectInfo.AddedatStudentLevel, objDivisionSubjectInfo.GradeGroupname, objDivisionSubjectInfo.SubjectGroupID, objDivisionSubjectInfo.NTag1, 
                                                                objDivisionSubjectInfo.Tag2, objDivisionSubjectInfo.Tag3, objDivisionSubjectInfo.Tag4, objDivisionSubjectInfo.Tag5,
                                                                objDivisionSubjectInfo.Updatetype, objDivisionSubjectInfo.Ds1, objDivisionSubjectInfo.Ds2, objDivisionSubjectInfo.Ds3, objDivisionSubjectInfo.Ds4, objDivisionSubjectInfo.Ds5, objDivisionSubjectInfo.Ds6, objDivisionSubjectInfo.Ds7, objDivisionSubjectInfo.Ds8, objDivisionSubjectInfo.Ds9, objDivisionSubjectInfo.Ds10);
                        if (SResult == "-1")
                        {
                            return SResult;
                        }
                    }
                    else
                    {
                        // An unmapped item is removed using its existing DivisionsubjectID. An
                        // item that was never mapped still reaches this delete call.
                        SResult = scDalc.DeleteDivisionSubjects(objDivisionSubjectInfo.DivisionsubjectID);
                        if (SResult == "-1")
                        {
                            return SResult;
                        }
                    }
                }
                // On success this holds the result of the last insert or delete call.
                return SResult;
        }

        /// <summary>
        /// Returns the subject and paper marks for one admission in one division and term.
        /// </summary>
        public string GetStudentSubjectPaperMarks(int BoardclassdivisionID, long AdmissionID, int TermID, int DivisionID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            return scDalc.GetStudentSubjectPaperMarks(BoardclassdivisionID, AdmissionID, TermID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Adds student subject rows by pairing each StudentSubjectInfo with its parent division
        /// subject. The division subject supplies DivisionsubjectID, SubjectID, SequenceNo and
        /// Term, and the wrapper supplies BoardclassdivisionID and CreatedBy.
        /// </summary>
        public string InsertStudentSubjects(DivisionSubjectIns objDivisionSubjectIns)
        {
            string SResult = "-1";

            foreach (DivisionSubjectInfo objDivisionSubjectInfo in objDivisionSubjectIns.Items)
            {
                // A division subject with no student items makes no calls. If every list is empty,
                // the method returns its starting value of "-1".
                foreach (StudentSubjectInfo objStudentSubjectInfo in objDivisionSubjectInfo.Items)
                {
                    // The loop stops at the first "-1". Rows written for earlier students stay,
                    // because no transaction is opened here.
                    SResult = scDalc.InsertStudentSubjects(objStudentSubjectInfo.AdmissionID, objDivisionSubjectInfo.DivisionsubjectID, objStudentSubjectInfo.IsCurrent,
                                                    objStudentSubjectInfo.AppliedDate, objDivisionSubjectInfo.SubjectID, objDivisionSubjectIns.BoardclassdivisionID,
                                                    objDivisionSubjectInfo.SequenceNo, objDivisionSubjectInfo.Term, objDivisionSubjectIns.CreatedBy);
                    if (SResult == "-1")
                    {
                        return SResult;
                    }
                }
            }
            return SResult;
        }

        /// <summary>
        /// Uses the same nested loop as InsertStudentSubjects, but sends staff fields that are
        /// carried on the StudentSubjectInfo items: StaffSubjectID, StaffBGDID and Tag1 to Tag6.
        /// </summary>
        public string InsertstaffSubjects(DivisionSubjectIns objDivisionSubjectIns)
        {
            string SResult = "-1";

            foreach (DivisionSubjectInfo objDivisionSubjectInfo in objDivisionSubjectIns.Items)
            {
                foreach (StudentSubjectInfo objStudentSubjectInfo in objDivisionSubjectInfo.Items)
                {
                    // AdmissionID is taken from the same item property that the student version
                    // uses. As there, the loop stops and returns at the first "-1".
                    SResult = scDalc.InsertstaffSubjects(objStudentSubjectInfo.StaffSubjectID, objStudentSubjectInfo.AdmissionID, objStudentSubjectInfo.StaffBGDID, objDivisionSubjectInfo.DivisionsubjectID, objStudentSubjectInfo.IsCurrent,
                                                    objStudentSubjectInfo.AppliedDate, objDivisionSubjectInfo.SubjectID, objDivisionSubjectIns.BoardclassdivisionID,
                                                    objDivisionSubjectInfo.SequenceNo, objDivisionSubjectInfo.Term, objDivisionSubjectIns.CreatedBy, objStudentSubjectInfo.Tag1, objStudentSubjectInfo.Tag2, objStudentSubjectInfo.Tag3, objStudentSubjectInfo.Tag4, objStudentSubjectInfo.Tag5, objStudentSubjectInfo.Tag6);
                    if (SResult == "-1")
                    {
                        return SResult;
                    }
                }
            }
            return SResult;
        }

        /// <summary>
        /// Returns the dataset that the data layer builds for report data sources. No arguments are
        /// needed.
        /// </summary>
        public DataSet FillDataSource()
        {
            DataSet dsReport;
            dsReport = scDalc.FillDataSource();
            return dsReport;
        }

        /// <summary>
        /// Student list report. The large filter set goes to the data layer in the same order it
        /// arrives, including the paired Show and Showall flags and the staff filters. Any change
        /// to the signature must keep this order aligned with scDalc.GetRptStudentList.
        /// </summary>
        public DataSet GetRptStudentList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername,string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste,
        string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, string InquiryNo, String Gender , bool Showall_Gender,
        string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo,
        DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, int DivisionID, String BloodGroup, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5
            , String Tag1, String Tag2, String Tag3, String Tag4, String Tag5
            , bool ShowStudentsWithLastYearOS , bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All,String CustomTag,bool ShowStudentsWithCustomAmount,bool  ShowStudentsWithCustomAmount_All          
            , int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4
            , bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            DataSet dsReport;
            dsReport = scDalc.GetRptStudentList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber,
            EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup,
             UserType, Search1, Search2, Search3, Search4, Search5,Tag1, Tag2, Tag3, Tag4, Tag5,ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All,ShowStudentsWithLastYearExcess,ShowStudentsWithLastYearExcess_All,CustomTag,ShowStudentsWithCustomAmount,ShowStudentsWithCustomAmount_All
             , RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4, ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
            return dsReport;
        }

        /// <summary>
        /// Student list report filtered by enrollment number and the year, board, class and
        /// division keys.
        /// </summary>
        public DataSet GetRptStudentListEnrollmentWise(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, int SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, string EnrollmentNo, int DivisionID, String UserType, String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            DataSet dsReport;
            dsReport = scDalc.GetRptStudentListEnrollmentWise(StudentID, SchoolyearID,AdmissionID, AdmissionschoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, EnrollmentNo, DivisionID,UserType, Search1, Search2, Search3, Search4, Search5);
            return dsReport;
        }

        /// <summary>
        /// Division list report. The Divisionshavingstudent and Showall_Divisions pair, the
        /// enrolled and de-enrolled flags and the two date ranges all go straight to the data
        /// layer.
        /// </summary>
        public DataSet GetRptBoardClassDivisionList(int SchoolyearID, int AdmissionschoolyearID, int SchoolyearboardID,
                                                             int BoardclassID, int BoardclassdivisionID, int DivisionID, bool Divisionshavingstudent, bool Showall_Divisions,
                                                             DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromDeEnrolleddate,
                                                             DateTime ToDeEnrolleddate, bool ShowEnrolledStudents, bool ShowDeEnrolledStudents, String UserType,
                                                             String Search1, String Search2, String Search3, String Search4, String Search5)
        {
            DataSet dsReport;
            dsReport = scDalc.GetRptBoardClassDivisionList(SchoolyearID, AdmissionschoolyearID, SchoolyearboardID,
                                                             BoardclassID,BoardclassdivisionID, DivisionID, Divisionshavingstudent, Showall_Divisions,
                                                             FromAdmissiondate, ToAdmissiondate, FromDeEnrolleddate,
                                                             ToDeEnrolleddate, ShowEnrolledStudents, ShowDeEnrolledStudents, UserType,
                                                              Search1, Search2, Search3, Search4, Search5);
            return dsReport;
        }
        #endregion
    }
}
