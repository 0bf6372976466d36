/*
 * Posts fee refunds as ledger vouchers through FeeReceiptTallyEntry and records which ones were
 * accepted. The same part of SchoolService also exposes class-paper group, class-paper, admission,
 * fee-report and curriculum operations over scDalc. The refund path reads refund rows through
 * scDalc and builds two account legs per row with CreateAccountXML. It sends them through
 * FeeReceiptTallyEntry and, when the response reports zero errors, marks the refund as posted
 * through scDalc. The list-update methods loop over XMLRootClass items, stop at the first "-1"
 * result, and return "-1" for an empty list. The remaining methods forward their arguments
 * unchanged and return whatever scDalc returns.
 */
using System;

using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
using log4net;

using System.Linq;
using System.Web.Security;
using System.Data.SqlTypes;

using School.API.BusinessEntity;
using School.API.DataAccess;
using System.Xml;
using System.Web.Services;
using System.Xml.Serialization;
using System.Transactions;


namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region Feerefund

        #region PostEntryToTally_Refund
        /// <summary>
        /// Returns "&lt;PostInv&gt;…&lt;/PostInv&gt;&lt;NonPostInv&gt;…&lt;/NonPostInv&gt;", each
        /// holding comma-separated refund numbers: those whose voucher was accepted, and those that
        /// were rejected or threw. With ReverseEntry true, only refunds already marked as posted
        /// are processed, and each gets a cancelling voucher with its two sides swapped and dated
        /// today. Otherwise each selected refund is posted as dated. The date, number and
        /// cancelled-entry filters go straight to scDalc.GetFeerefundForTally.
        /// </summary>
        public string PostEntryToTally_Refund(string Vouchertype, Boolean ReverseEntry, int FeerefundID, int SchoolyearID, DateTime FromRefundDate, DateTime ToRefundDate, string FromRefundNumber, string ToRefundNumber, Boolean Showcancelledentryonly, Boolean Shownoncancelledentryonly)
        {
            // Holds the row's posted flag for the skip test, then is reused only as the out target
            // when the refund is marked posted.
            Boolean Postedtotally;
            string InsertUpdate = "";
            string AccountNames = "";
            string DebitNames = "";
            string strRemoteID = "", strVouchernumber = "", strDescription = "", DebitAccount = "", CreditAccount = "";
            decimal decCreditAmount = 0, decDebitAmount = 0;
            DateTime RefundDate = DateTime.Today;
            string strcancel = "";
            int intFeerefundID = 0;
            // Both accumulators start with their opening tag. Each processed refund number is
            // appended with a trailing comma, and the closing tags are added only when the method
            // returns.
            string strPostinv = "<PostInv>", strNonPostinv = "<NonPostInv>";
            bool Cancelledentry;
            // One XmlDocument serves every row; each LoadXml call replaces the previous response
            // before it is inspected.
            DataSet dsFeeRefund = new DataSet(); XmlDocument xmlDoc = new XmlDocument();
            XmlNode nodeError;

            // Fills the DataSet with the refund rows to post. The code below reads them from a
            // table named "Feecollection", so the data layer must use that table name for refunds
            // too.
            scDalc.GetFeerefundForTally(dsFeeRefund, FeerefundID, SchoolyearID, FromRefundDate, ToRefundDate, FromRefundNumber, ToRefundNumber, Showcancelledentryonly, Shownoncancelledentryonly);

            // With nothing selected, both elements are still returned empty, so callers can parse
            // the result the same way in every case.
            if (dsFeeRefund.Tables["Feecollection"].Rows.Count == 0)
            {
                return strPostinv + "</PostInv>" + strNonPostinv + "</NonPostInv>";
            }
            else
            {
                foreach (DataRow dr in dsFeeRefund.Tables["Feecollection"].Rows)
                {
                    Postedtotally = Convert.ToBoolean(dr["Postedtotally"]);
                    // A refund that never reached the ledger has nothing to cancel, so in reverse
                    // mode it is skipped and appears in neither list.
                    if ((ReverseEntry == true) && (Postedtotally == false))
                    {
                        continue;
                    }
                    else
                    {
                        DebitNames = "";
                        AccountNames = "";
                        // Reverse mode keys the voucher on CancelRemoteID, so the cancelling
                        // voucher keeps its own identity apart from the original refund voucher in
                        // RemoteID.
                        strRemoteID = (ReverseEntry == true) ? dr["CancelRemoteID"].ToString() : dr["RemoteID"].ToString();
                        // An empty remote ID means no voucher exists yet, so "Create" is sent. Any
                        // stored ID sends "ALTER", so reposting the same refund modifies that
                        // voucher rather than adding another.
                        if (strRemoteID == "")
                            InsertUpdate = "Create"; else InsertUpdate = "ALTER";

                        Cancelledentry = Convert.ToBoolean(dr["Cancelledentry"]);

                        intFeerefundID = Convert.ToInt32(dr["FeerefundID"]);
                        strVouchernumber = dr["Refundnumber"].ToString();

                        //----Debit Account
                        DebitAccount = dr["Debitaccount"].ToString();
                        // Builds the first leg. In reverse mode this leg credits the row's
                        // Debitaccount; in normal mode it debits the same account.
                        if (ReverseEntry == true)
                        {
                            // The cancelling voucher is dated on the day it is posted, not on the
                            // original refund date.
                            RefundDate = DateTime.Today;
                            // The row's Remark is replaced by a fixed cancellation text; only the
                            // refund number carries over from the original.
                            strDescription = "Refundnumber : " + strVouchernumber + " Remark : Refund cancel due to Cheque or DD or cash return";
                            strRemoteID = dr["CancelRemoteID"].ToString();
                            // CreditAccount is set to the row's Debitaccount here, so the refund's
                            // debit account receives the credit leg when the refund is reversed.
                            CreditAccount = dr["Debitaccount"].ToString();

                            //--Cash Credit--
                            decCreditAmount = Convert.ToDecimal(dr["Refundamount"].ToString());
                            // DebitNames holds a "Credit" leg in this branch. The name only marks
                            // it as the first of the two legs handed to FeeReceiptTallyEntry.
                            DebitNames = CreateAccountXML(CreditAccount, decCreditAmount, "Credit");

                        }
                        else
                        {
                            // In normal mode the voucher keeps the refund's own date and remark
                            // from the row.
                            RefundDate = Convert.ToDateTime(dr["Refunddate"]);
                            strDescription = "Refundnumber : " + strVouchernumber + " Remark : " + dr["Remark"].ToString();
                            strRemoteID = dr["RemoteID"].ToString();
                            DebitAccount = dr["Debitaccount"].ToString();

                            //---Total Fee Debit----
                            decDebitAmount = Convert.ToDecimal(dr["Refundamount"].ToString()) * -1;
                            // The debit leg is sent as a negative amount: a Refundamount of 500
                            // becomes -500 against Debitaccount.
                            DebitNames = CreateAccountXML(DebitAccount, decDebitAmount, "Debit");

                        }

                        //---Various Fee Credit-----
                        if (ReverseEntry == true)
                        {
                            // Builds the second leg from the row's Creditaccount. Its side also
                            // flips between modes, so the two legs of a voucher always balance.
                            CreditAccount = dr["Creditaccount"].ToString();
                            decDebitAmount = Convert.ToDecimal(dr["Refundamount"].ToString()) * -1;
                            // Reverse mode debits Creditaccount with the negated amount. For a
                            // Refundamount of 500, the cancelling voucher gives Debitaccount +500
                            // "Credit" and Creditaccount -500 "Debit".
                            AccountNames = CreateAccountXML(CreditAccount, decDebitAmount, "Debit");
                        }
                        else
                        {
                            CreditAccount = dr["Creditaccount"].ToString();
                            decCreditAmount = Convert.ToDecimal(dr["Refundamount"].ToString());
                            // Normal mode credits Creditaccount with the positive amount. For a
                            // Refundamount of 500, the refund voucher gives Debitaccount -500
                            // "Debit" and Creditaccount +500 "Credit".
                            AccountNames = CreateAccountXML(CreditAccount, decCreditAmount, "Credit");
                        }

                        //------Create Refund Entry In Tally Account

                        try
                        {
                            // The first leg travels in DebitNames and the second in AccountNames.
                            // DebitAccount is always the row's Debitaccount in both modes. The
                            // returned string must be an XML response with a RESPONSE/ERRORS
                            // element.
                            strcancel = FeeReceiptTallyEntry(Vouchertype, InsertUpdate, intFeerefundID, strVouchernumber, strDescription, strRemoteID, RefundDate, DebitAccount, DebitNames, AccountNames);

                            xmlDoc.LoadXml(strcancel);
                            // If the response lacks RESPONSE/ERRORS, SelectSingleNode returns null
                            // and reading InnerText throws. The catch below then lists the refund
                            // as not posted with that exception's message.
                            nodeError = xmlDoc.SelectSingleNode("RESPONSE/ERRORS");
                            // Only an error count of exactly "0", after trimming, counts as
                            // success; any other text sends the refund number to NonPostInv.
                            if (nodeError.InnerText.Trim() == "0")
                            {
                                // Sets the refund's posted flag to true. Only after this can a
                                // later reverse run pick the refund up, because unposted rows are
                                // skipped there. The out value is not used afterwards.
                                scDalc.FeeRefundPostedtoTally(intFeerefundID, true, out Postedtotally);
                                strPostinv = strPostinv + strVouchernumber + ",";
                            }
                            else
                            {
                                strNonPostinv = strNonPostinv + strVouchernumber + ",";
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure from building or parsing the response adds the message in
                            // parentheses, for example "RF12 (message),", and the loop goes on
                            // with the next refund.
                            strNonPostinv = strNonPostinv + strVouchernumber + " (" + ex.Message + "),";
                        }
                    }
                }
                // Trimming commas removes only the trailing separator after the last number,
                // because each string starts with its opening tag. For example, "<PostInv>R1,R2,"
                // becomes "<PostInv>R1,R2".
                char[] splitter = { ',' };

                return strPostinv.Trim(splitter) + "</PostInv>" + strNonPostinv.Trim(splitter) + "</NonPostInv>";
            }
        }
        #endregion

        #region FeeRefundPostedtoTally
        /// <summary>
        /// Sets a refund's posted flag to true without sending any voucher, for a refund whose
        /// posting is handled outside PostEntryToTally_Refund. The out value from scDalc is
        /// discarded.
        /// </summary>
        public void FeeRefundPostedtoTally(int intFeerefundID)
        {
            Boolean Postedtotally;
            scDalc.FeeRefundPostedtoTally(intFeerefundID, true, out Postedtotally);
        }
        #endregion

        #endregion

        #region Classpapergroup
        /// <summary>
        /// Forwards the lookup filters unchanged and returns the data layer's string result.
        /// </summary>
        public string GetClasspapergroup(int ClasspaperGroupID, string Description, int GrouptypeID, bool Average, bool ShowAll, float Outof, float Weightage, float Bestof, string Remark, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClasspapergroup(ClasspaperGroupID, Description, GrouptypeID, Average, ShowAll, Outof, Weightage, Bestof, Remark, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Forwards the group's fields for a new row. ClasspaperGroupID and SequenceNo are not
        /// passed, since the row does not exist yet.
        /// </summary>
        public string InsertClasspapergroup(ClasspapergroupInfo objClasspapergroupInfo)
        {
            return scDalc.InsertClasspapergroup(objClasspapergroupInfo.Description, objClasspapergroupInfo.GrouptypeID, objClasspapergroupInfo.Average, objClasspapergroupInfo.Outof, objClasspapergroupInfo.Weightage, objClasspapergroupInfo.Bestof, objClasspapergroupInfo.Remark, objClasspapergroupInfo.Tagfield1, objClasspapergroupInfo.CreatedBy, objClasspapergroupInfo.Tagfield2, objClasspapergroupInfo.Tagfield3, objClasspapergroupInfo.Tagfield4, objClasspapergroupInfo.Tagfield5, objClasspapergroupInfo.Tagfield6, objClasspapergroupInfo.Tagfield7, objClasspapergroupInfo.Ds1, objClasspapergroupInfo.Ds2, objClasspapergroupInfo.Ds3, objClasspapergroupInfo.Ds4, objClasspapergroupInfo.Ds5);
        }
        /// <summary>
        /// Unlike the insert, this passes ClasspaperGroupID to pick the row and SequenceNo to store
        /// its position.
        /// </summary>
        public string UpdateClasspapergroup(ClasspapergroupInfo objClasspapergroupInfo)
        {
            return scDalc.UpdateClasspapergroup(objClasspapergroupInfo.ClasspaperGroupID, objClasspapergroupInfo.Description, objClasspapergroupInfo.GrouptypeID, objClasspapergroupInfo.Average, objClasspapergroupInfo.Outof, objClasspapergroupInfo.Weightage, objClasspapergroupInfo.Bestof, objClasspapergroupInfo.Remark, objClasspapergroupInfo.Tagfield1, objClasspapergroupInfo.CreatedBy, objClasspapergroupInfo.SequenceNo, objClasspapergroupInfo.Tagfield2, objClasspapergroupInfo.Tagfield3, objClasspapergroupInfo.Tagfield4, objClasspapergroupInfo.Tagfield5, objClasspapergroupInfo.Tagfield6, objClasspapergroupInfo.Tagfield7, objClasspapergroupInfo.Ds1, objClasspapergroupInfo.Ds2, objClasspapergroupInfo.Ds3, objClasspapergroupInfo.Ds4, objClasspapergroupInfo.Ds5);
        }

        /// <summary>
        /// Updates each group in turn and returns "-1" at the first failure, leaving the items
        /// before it updated; this method does not undo them. Every item is sent with Tagfield3 to
        /// Tagfield5 blanked and Tagfield6 and Tagfield7 set to 0, whatever the object holds. An
        /// empty Items list returns "-1". Each item is cast to ClasspapergroupInfo by the foreach,
        /// so an item of another type throws InvalidCastException.
        /// </summary>
        public string UpdateClasspapergrouplist(XMLRootClass objXMLRootClass)
        {
            string strResult = "-1";


            foreach (ClasspapergroupInfo myObject in objXMLRootClass.Items)
            {

                strResult = scDalc.UpdateClasspapergroup(myObject.ClasspaperGroupID, myObject.Description, myObject.GrouptypeID, myObject.Average, myObject.Outof, myObject.Weightage, myObject.Bestof, myObject.Remark, myObject.Tagfield1, myObject.CreatedBy, myObject.SequenceNo, myObject.Tagfield2, "", "", "", 0, 0, myObject.Ds1, myObject.Ds2, myObject.Ds3, myObject.Ds4, myObject.Ds5);
                if (strResult == "-1")
                {
                    return strResult;
                }
            }
            return strResult;
        }
        #endregion
        #region Classpapernew

        /// <summary>
        /// Forwards all class-paper filters unchanged to the data layer.
        /// </summary>
        public string GetClasspapernew(int ClasspaperID, string Classpaper, int TermID, int BoardID, int BoardClassID, int BoardclassdivisionID, int SubjectTypeID, int DivisionsubjectID, int ClasspaperGroupID, DateTime Fromdate, DateTime Todate, float TotalMraks, float PassingMraks, float Convertto, float Weightage, bool IncludeinAvg, bool Grade, bool Showall, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClasspapernew(ClasspaperID, Classpaper, TermID, BoardID, BoardClassID, BoardclassdivisionID, SubjectTypeID, DivisionsubjectID, ClasspaperGroupID, Fromdate, Todate, TotalMraks, PassingMraks, Convertto, Weightage, IncludeinAvg, Grade, Showall, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Inserts or updates each class paper according to its ForUpdate marker, using the
        /// container's Createdby for every item. A "-1" result does not stop the loop.
        /// </summary>
        public string InsertClasspapernew(ClasspaperIns objClasspaperIns)
        {
            string strResult = "-1";
            foreach (ClasspaperInfo myObject in objClasspaperIns.Items)
            {
                // A missing marker is treated like "0": the paper is inserted as new.
                if (myObject.ForUpdate == null)
                {
                    strResult = scDalc.InsertClasspapernew(myObject.Classpaper, myObject.TermID, myObject.DivisionsubjectID, myObject.ClasspaperGroupID, myObject.Fromtime, myObject.Totime, myObject.TotalMraks, myObject.PassingMraks, myObject.Convertto, myObject.Weightage, myObject.IncludeinAvg, myObject.Grade, myObject.Tagfield1, objClasspaperIns.Createdby, myObject.UserType, myObject.Search1, myObject.Search2, myObject.Search3, myObject.Search4, myObject.Search5);
                }
                else
                {
                    if (myObject.ForUpdate == "0")
                    {
                        strResult = scDalc.InsertClasspapernew(myObject.Classpaper, myObject.TermID, myObject.DivisionsubjectID, myObject.ClasspaperGroupID, myObject.Fromtime, myObject.Totime, myObject.TotalMraks, myObject.PassingMraks, myObject.Convertto, myObject.Weightage, myObject.IncludeinAvg, myObject.Grade, myObject.Tagfield1, objClasspaperIns.Createdby, myObject.UserType, myObject.Search1, myObject.Search2, myObject.Search3, myObject.Search4, myObject.Search5);
                    }
                    else
                    {
                        // Only "1" updates an existing paper by ClasspaperID. Any other marker
                        // skips the item and leaves strResult unchanged.
                        if (myObject.ForUpdate == "1")
                        {
                            strResult = scDalc.UpdateClasspapernew(myObject.ClasspaperID, myObject.Classpaper, myObject.TermID, myObject.DivisionsubjectID, myObject.ClasspaperGroupID, myObject.Fromtime, myObject.Totime, myObject.TotalMraks, myObject.PassingMraks, myObject.Convertto, myObject.Weightage, myObject.IncludeinAvg, myObject.Grade, myObject.Tagfield1, objClasspaperIns.Createdby, myObject.SequenceNo, myObject.Tagfield2, myObject.UserType, myObject.Search1, myObject.Search2, myObject.Search3, myObject.Search4, myObject.Search5);
                        }
                    }
                }
            }
            // Only the result of the last item that was inserted or updated is returned. An empty
            // list, or one where every marker is unrecognised, returns "-1".
            return strResult;
        }
        /// <summary>
        /// The return inside the loop means only the first item in Items is updated and its result
        /// returned. An empty list returns "-1".
        /// </summary>
        public string UpdateClasspapernew(ClasspaperIns objClasspaperIns)
        {
            string strResult = "-1";
            foreach (ClasspaperInfo myObject in objClasspaperIns.Items)
            {
                return strResult = scDalc.UpdateClasspapernew(myObject.ClasspaperID, myObject.Classpaper, myObject.TermID, myObject.DivisionsubjectID, myObject.ClasspaperGroupID, myObject.Fromtime, myObject.Totime, myObject.TotalMraks, myObject.PassingMraks, myObject.Convertto, myObject.Weightage, myObject.IncludeinAvg, myObject.Grade, myObject.Tagfield1, objClasspaperIns.Createdby, myObject.SequenceNo, myObject.Tagfield2, myObject.UserType, myObject.Search1, myObject.Search2, myObject.Search3, myObject.Search4, myObject.Search5);
            }
            return strResult;
        }
        /// <summary>
        /// Like UpdateClasspapergrouplist, it stops at the first "-1". The modifier is taken from
        /// the root's CreatedBy rather than from each item.
        /// </summary>
        public string UpdateClasspapernewlist(XMLRootClass objXMLRootClass)
        {
            string strResult = "-1";
            foreach (ClasspaperInfo myObject in objXMLRootClass.Items)
            {
                strResult = scDalc.UpdateClasspapernew(myObject.ClasspaperID, myObject.Classpaper, myObject.TermID, myObject.DivisionsubjectID, myObject.ClasspaperGroupID, myObject.Fromtime, myObject.Totime, myObject.TotalMraks, myObject.PassingMraks, myObject.Convertto, myObject.Weightage, myObject.IncludeinAvg, myObject.Grade, myObject.Tagfield1, objXMLRootClass.CreatedBy, myObject.SequenceNo, myObject.Tagfield2, myObject.UserType, myObject.Search1, myObject.Search2, myObject.Search3, myObject.Search4, myObject.Search5);
                if (strResult == "-1")
                {
                    return strResult;
                }
            }
            return strResult;
        }
        #endregion

        #region Feereceipt reconcile
        /// <summary>
        /// Forwards every receipt filter unchanged and returns the data layer's DataSet.
        /// </summary>
        public DataSet Selectfeereceipt_rpt_list(long SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, int TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, int InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, Boolean Postedtotally, Boolean Shoallpostedtotally, bool Cancelledentry, Boolean Shoallcancelledentry, short FeetypeID, int CollectionscheduleID, DateTime Asondate, bool Showall, Boolean ShowOnlyBalancreFeecomponent, Boolean ShowOnlyAdvanceFeecomponent, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, Boolean ShowOnlyNormalFee, Boolean ShowOnlyOptionalFee, String Firstname, String Lastname, String Fathername, String Mothername, String GRnumber, String OldGRnumber, bool ShowActiveAdmRcpt, bool ShowNonActiveAdmRcpt, bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Selectfeereceipt_rpt_list(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FeetypeID, CollectionscheduleID, Asondate, Showall, ShowOnlyBalancreFeecomponent, ShowOnlyAdvanceFeecomponent, FromCreateDate, ToCreateDate, DivisionID, ShowOnlyNormalFee, ShowOnlyOptionalFee, Firstname, Lastname, Fathername, Mothername, GRnumber, OldGRnumber, ShowActiveAdmRcpt, ShowNonActiveAdmRcpt, ShowChequeBounceRcpt, ShowNonChequeBounceRcpt, UserType, Search1, Search2, Search3, Search4, Search5);    
        }
        #endregion

        /// <summary>
        /// Sets each admission's active flag in turn. It returns "-1" at the first failure, with
        /// earlier admissions already changed, and returns "-1" for an empty list.
        /// </summary>
        public string Admission_SetActive(XMLRootClass objXMLRootClass)
        {
            string strResult = "-1";
            foreach (AdmissionInfo myObject in objXMLRootClass.Items)
            {
                strResult = scDalc.Admission_SetActive(myObject.AdmissionID, myObject.Active);
                if (strResult == "-1")
                {
                    return strResult;
                }
            }
            return strResult;
        }

        #region Custom Feereceipt reconcile
        /// <summary>
        /// Same filters as Selectfeereceipt_rpt_list up to DivisionID, plus Columns, which is
        /// forwarded unchanged to the data layer.
        /// </summary>
        public DataSet Selectfeereceipt_custom_rpt_list(long SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, int TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, int InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, Boolean Postedtotally, Boolean Shoallpostedtotally, bool Cancelledentry, Boolean Shoallcancelledentry, short FeetypeID, int CollectionscheduleID, DateTime Asondate, bool Showall, Boolean ShowOnlyBalancreFeecomponent, Boolean ShowOnlyAdvanceFeecomponent, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string Columns, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Selectfeereceipt_custom_rpt_list(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FeetypeID, CollectionscheduleID, Asondate, Showall, ShowOnlyBalancreFeecomponent, ShowOnlyAdvanceFeecomponent, FromCreateDate, ToCreateDate, DivisionID, Columns, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion
        #region Student Contact & Address Mail list
        /// <summary>
        /// Student filters are followed by staff filters (RoleID onward) in one call, and the
        /// sync-state flags come last. The argument order here must match the data layer method
        /// exactly.
        /// </summary>
        public DataSet GetRptStudentAddressContactMailList(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname, DateTime Birthdate, int NationalityID, int ReligionID, string Caste, string Subcaste, string Homelanguage, int StudentTypeID, int HouseID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,  string InquiryNo, string Gender, Boolean Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo,
            DateTime FromApplicationdate, DateTime ToApplicationdate, DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, int BoardID, int ClassID, int AdmissionstatusID, Boolean ShowActive, Boolean Showall_Active, Boolean ShowCanceled, Boolean Showall_Canceled, Boolean ShowNewAdmission, Boolean Showall_NewAdmission, string OldGRnumber, 
            int DivisionID, string BloodGroup, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Tag1, string Tag2, string Tag3, string Tag4, string Tag5,
            bool ShowStudentsWithLastYearOS, bool ShowStudentsWithLastYearOS_All, bool ShowStudentsWithLastYearExcess, bool ShowStudentsWithLastYearExcess_All, string CustomTag, bool ShowStudentsWithCustomAmount, bool ShowStudentsWithCustomAmount_All,
            //Staff
            int RoleID, int StaffInquiryID, int MaritalStatusID, string OldStaffID, string StaffTag1, string StaffTag2, string StaffTag3, string StaffTag4,
            bool ShowNewNonSyncRecord, bool ShowNewNonSyncRecord_All, bool ShowUpdatedNonSyncRecord, bool ShowUpdatedNonSyncRecord_All)
        {
            return scDalc.GetRptStudentAddressContactMailList(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname, Birthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, HouseID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, InquiryNo, Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate, FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, BoardID, ClassID, AdmissionstatusID, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, DivisionID, BloodGroup, UserType, Search1, Search2, Search3, Search4, Search5, Tag1, Tag2, Tag3, Tag4, Tag5, ShowStudentsWithLastYearOS, ShowStudentsWithLastYearOS_All, ShowStudentsWithLastYearExcess, ShowStudentsWithLastYearExcess_All, CustomTag, ShowStudentsWithCustomAmount, ShowStudentsWithCustomAmount_All,
                //Staff
                RoleID, StaffInquiryID, MaritalStatusID, OldStaffID, StaffTag1, StaffTag2, StaffTag3, StaffTag4,
                ShowNewNonSyncRecord, ShowNewNonSyncRecord_All, ShowUpdatedNonSyncRecord, ShowUpdatedNonSyncRecord_All);
        }
        #endregion 

        #region AccountingReport
        /// <summary>
        /// Forwards the reconciliation filters, including the bounced, cleared and not-reconciled
        /// switches, unchanged.
        /// </summary>
        public DataSet GetRptFeereceipt_reconcile(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, int FeereceiptID, long AdmissionID, long StudentID, DateTime FromReceiptdate, DateTime ToReceiptdate, Boolean ShowBounced, Boolean ShowCleared, Boolean ShowNotConciled, bool Showall, bool Cancelledentry, Boolean Shoallcancelledentry)
        {
            return scDalc.GetRptFeereceipt_reconcile(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, FeereceiptID, AdmissionID, StudentID, FromReceiptdate, ToReceiptdate, ShowBounced, ShowCleared, ShowNotConciled, Showall, Cancelledentry, Shoallcancelledentry);
        }
        /// <summary>
        /// GetFeeCollection and GetFeeCollectionlist take identical parameters and differ only in
        /// the data layer method they call.
        /// </summary>
        public DataSet GetFeeCollection(long UserID, short FeetypeID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeCollection(UserID, FeetypeID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet GetFeeCollectionlist(long UserID, short FeetypeID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeCollectionlist(UserID, FeetypeID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Unlike the neighbouring reports, this takes SchoolyearID and CollectionscheduleID but no
        /// UserType or search strings.
        /// </summary>
        public DataSet GetoutstandingFeeslist(long UserID, int SchoolyearID, short FeetypeID, int CollectionscheduleID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype)
        {
            return scDalc.GetoutstandingFeeslist(UserID, SchoolyearID, FeetypeID, CollectionscheduleID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype);
        }
        /// <summary>
        /// Forwards the schedule and class filters for the collection forecast; there are no date
        /// bounds here.
        /// </summary>
        public DataSet GetFeeCollectionForcast_Detail(long UserID, short FeetypeID, int CollectionscheduleID, string Boardclass, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeCollectionForcast_Detail(UserID, FeetypeID, CollectionscheduleID, Boardclass, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// The payable reports filter by CollectionscheduleID, while the matching receipt reports
        /// take a receipt date range and Instrumenttype.
        /// </summary>
        public DataSet FeePayableFeetypePeriod_rpt(long UserID, short FeetypeID, int CollectionscheduleID, string Boardclass, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.FeePayableFeetypePeriod_rpt(UserID, FeetypeID, CollectionscheduleID, Boardclass, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet FeereceiptFeetypePeriod_rpt(long UserID, short FeetypeID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.FeereceiptFeetypePeriod_rpt(UserID, FeetypeID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet FeePayableSchedulePeriod_rpt(long UserID, short FeetypeID, int CollectionscheduleID, string Boardclass, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.FeePayableSchedulePeriod_rpt(UserID, FeetypeID, CollectionscheduleID, Boardclass, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet FeeReceiptSchedulePeriod_rpt(long UserID, short FeetypeID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.FeeReceiptSchedulePeriod_rpt(UserID, FeetypeID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet GetFeeForcaststudentList(long UserID, int SchoolyearID, int CollectionscheduleID, short FeetypeID, string Boardclass, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeForcaststudentList(UserID, SchoolyearID, CollectionscheduleID, FeetypeID, Boardclass, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// This outstanding report takes both a schedule and a receipt date range.
        /// FeeOutstandingSchedulePeriod_rpt below takes the same filters without UserType or search
        /// strings.
        /// </summary>
        public DataSet FeeOutstandingFeetypePeriod_rpt(long UserID, short FeetypeID, int CollectionscheduleID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.FeeOutstandingFeetypePeriod_rpt(UserID, FeetypeID, CollectionscheduleID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet FeeOutstandingSchedulePeriod_rpt(long UserID, short FeetypeID, int CollectionscheduleID, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string Instrumenttype)
        {
            return scDalc.FeeOutstandingSchedulePeriod_rpt(UserID, FeetypeID, CollectionscheduleID, FromFeereceiptdate, ToFeereceiptdate, Boardclass, Instrumenttype);
        }
        #endregion



        #region CurriculumTopicType
        /// <summary>
        /// Looks up topic types by ID alone and returns the data layer's string.
        /// </summary>
        public string GetCurriculumTopicType(int CurriculumTopicTypeID)
        {
            return scDalc.GetCurriculumTopicType(CurriculumTopicTypeID);
        }
        #endregion



        #region CurriculumPlan
        /// <summary>
        /// Forwards the plan filters unchanged; Showall is passed along with IsActive.
        /// </summary>
        public string GetCurriculumPlan(int UserID, int CurriculumPlanID, string Boardclass, string Subject, string PlanName, string Description, Boolean IsActive, int CreatedBy, int ModifiedBy, Boolean Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCurriculumPlan(UserID, CurriculumPlanID, Boardclass, Subject, PlanName, Description, IsActive, CreatedBy, ModifiedBy, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region CurriculumTopic
        /// <summary>
        /// Forwards topic filters, including start-date and sequence-number ranges, to the data
        /// layer in the same order.
        /// </summary>
        public string GetCurriculumTopic(int CurriculumTopicID, string TopicName, int TopicLevel, Boolean IsActive, byte Type, string Description, int ModifiedBy, Boolean Showall,
                                            DateTime FromStartDate, DateTime ToStartDate, int FromSequenceNo, int ToSequenceNo, int UserID, string Boardclass, string Subject, string Planstr, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCurriculumTopic(CurriculumTopicID, TopicName, TopicLevel, IsActive, Type, Description, ModifiedBy, Showall, FromStartDate, ToStartDate, FromSequenceNo, ToSequenceNo, UserID, Boardclass, Subject, Planstr, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

    }
}
