/*
 * Posts fee receipts to an external accounting system as voucher XML. It also forwards report,
 * role and user queries to the data layer, maintains grades and their mapping to board classes,
 * and writes per-class XML feeds to disk and uploads them. PostEntryToTally loads receipt headers
 * and detail lines into one DataSet, builds debit and credit fragments with CreateAccountXML,
 * sends them through FeeReceiptTallyEntry, and flags each accepted receipt through scDalc. The
 * four feed methods share one pattern: for each requested class they optionally save the
 * data-layer XML to a configured folder, then optionally upload that file with FileUpload,
 * collecting class IDs into Success and Fail lists. Every method here goes through the scDalc data
 * access object, and the code treats a "-1" string from it as failure.
 */
#region Namespaces
using System;
using System.Net.Mail;
using Newtonsoft.Json;
using School.API.DataAccess;
using School.API.BusinessEntity;
using System.Data;
using System.Xml;
#endregion
namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// This method write data to tally
        /// </summary>
        /// <param name="FeereceiptID">FeereceiptID specification</param>
        /// <param name="SchoolyearID">SchoolyearID specification</param>
        /// <param name="FromReceiptDate">FromReceiptDate specification</param>
        /// <param name="ToReceiptDate">ToReceiptDate specification</param>
        /// <param name="Showcancelledentryonly">Showcancelledentryonly specification</param>
        /// <param name="Shownoncancelledentryonly">Shownoncancelledentryonly specification</param>
        /// <returns>string</returns>
        public string PostEntryToTally(string Vouchertype, bool ReverseEntry, int FeereceiptID, int SchoolyearID, DateTime FromReceiptDate, DateTime ToReceiptDate, bool Showcancelledentryonly, bool Shownoncancelledentryonly)
        {
            bool rc;
            string instrumentno = "", parameters = "", debitxml = "", creditxml = "", postedinv = "", nonpostedinv = "", debitaccountname = "", latefeecredigaccount = "", reference = "", Tkey = "",
                collectioncreditaccount = "";
            decimal receiptamount = 0, collectionamt = 0, fineamt = 0;
            DateTime BillDate;
            int receiptid; byte feereceipttypeid;
            // These two buffers collect receipt numbers, each followed by a comma, and get their
            // closing tags only when the method returns. Both return paths give two sibling
            // elements, e.g. "<PostInv>R1,R2</PostInv><NonPostInv>R3 (message)</NonPostInv>".
            postedinv = "<PostInv>"; nonpostedinv = "<NonPostInv>";
            bool postedtotally;
            bool cancelled;
            // The code below relies on the data layer filling this DataSet with tables named
            // "Feecollection" and "Feecollectiondetail".
            DataSet mySchoolDataSet = new DataSet();
            XmlDocument xmlrv = new XmlDocument();
            // Both fetch calls pass the same filter arguments, including the two empty strings, so
            // header rows and detail rows are selected alike.
            scDalc.GetFeecollection(mySchoolDataSet, FeereceiptID, SchoolyearID, FromReceiptDate, ToReceiptDate, "", "", Showcancelledentryonly, Shownoncancelledentryonly);
            if (mySchoolDataSet.Tables["Feecollection"].Rows.Count == 0)
            {
                // With no matching receipts nothing is sent and the result is
                // "<PostInv></PostInv><NonPostInv></NonPostInv>".
                return postedinv + "</PostInv>" + nonpostedinv + "</NonPostInv>";
            }
            else
            {
                scDalc.GetFeecollectiondetail(mySchoolDataSet, FeereceiptID, SchoolyearID, FromReceiptDate, ToReceiptDate, "", "", Showcancelledentryonly, Shownoncancelledentryonly);
                // The "ReceiptDetail" relation links detail rows to their header by FeereceiptID,
                // and GetChildRows walks it for type 1 receipts below. It is added only when
                // detail rows came back.
                if (mySchoolDataSet.Tables["Feecollectiondetail"].Rows.Count != 0)
                { mySchoolDataSet.Relations.Add("ReceiptDetail", mySchoolDataSet.Tables["Feecollection"].Columns["FeereceiptID"], mySchoolDataSet.Tables["Feecollectiondetail"].Columns["FeereceiptID"]); }
                foreach (DataRow Feecollection in mySchoolDataSet.Tables["Feecollection"].Rows)
                {
                    postedtotally = Convert.ToBoolean(Feecollection["Postedtotally"]);
                    // In reverse mode, a receipt that is not yet flagged as posted is skipped, so
                    // only receipts marked as posted get a reversing voucher.
                    if (ReverseEntry && postedtotally == false) { continue; }

                    // Reset on every pass so that a previous receipt's fragments never carry into
                    // this one's voucher.
                    debitxml = ""; creditxml = "";
                    cancelled = Convert.ToBoolean(Feecollection["Cancelledentry"]);
                    receiptid = Convert.ToInt32(Feecollection["FeereceiptID"]);
                    // TypeID chooses how the credit side is built below: 1 gives one credit
                    // fragment per detail line, and any other value gives a single fragment from
                    // the header's Creditaccount.
                    feereceipttypeid = Convert.ToByte(Feecollection["TypeID"]);
                    instrumentno = Feecollection["Receiptnumber"].ToString();
                    debitaccountname = Feecollection["Debitaccount"].ToString();
                    latefeecredigaccount = Feecollection["Latefeescreditaccount"].ToString();
                    // Reverse and normal entries swap sign and label on the header line. For
                    // Amountreceived 500, reverse calls CreateAccountXML(Debitaccount, 500,
                    // "Credit") with today's date and the CancelRemoteID key. Normal calls it with
                    // -500 and "Debit", the Receiptdate and the RemoteID key.
                    if (ReverseEntry)
                    { BillDate = DateTime.Today; reference = "Receiptnumber : " + instrumentno + " Remark : Receipt cancel due to Cheque or DD or cash return"; Tkey = Feecollection["CancelRemoteID"].ToString(); debitaccountname = Feecollection["Debitaccount"].ToString(); receiptamount = Convert.ToDecimal(Feecollection["Amountreceived"].ToString()); debitxml = CreateAccountXML(debitaccountname, receiptamount, "Credit"); }
                    else
                    { BillDate = Convert.ToDateTime(Feecollection["Receiptdate"]); reference = "Receiptnumber : " + instrumentno + " Remark : " + Feecollection["Remark"].ToString(); Tkey = Feecollection["RemoteID"].ToString(); debitaccountname = Feecollection["Debitaccount"].ToString(); receiptamount = Convert.ToDecimal(Feecollection["Amountreceived"].ToString()) * -1; debitxml = CreateAccountXML(debitaccountname, receiptamount, "Debit"); }
                    // Tkey now holds this receipt's remote key, so the receipt goes out as
                    // "Create" only when that key is empty.
                    if (Tkey == "") parameters = "Create"; else parameters = "ALTER";
                    if (feereceipttypeid == 1)
                    {
                        // For a type 1 receipt with detail lines of 300 and 200 and a fine of 50,
                        // the normal path builds credits of 300, 200 and 50 labelled "Credit". The
                        // reverse path builds -300, -200 and -50 labelled "Debit", mirroring the
                        // header line's swap.
                        if (ReverseEntry)
                        {
                            DataRow[] childRows = Feecollection.GetChildRows("ReceiptDetail");
                            for (int i = 0; i < childRows.Length; i++)
                            {
                                DataRow Feecollectiondetail = childRows[i];
                                collectioncreditaccount = Feecollectiondetail["Collectioncreditaccount"].ToString();
                                collectionamt = Convert.ToDecimal(Feecollectiondetail["Amountpaid"].ToString()) * -1;
                                // Fragments are concatenated in child-row order, so creditxml ends
                                // up holding one fragment per detail line.
                                creditxml = creditxml + CreateAccountXML(collectioncreditaccount, collectionamt, "Debit");
                            }
                            // The fine is booked to the header's late-fee account only when it is
                            // above zero; a zero or negative Fineamount adds no fragment.
                            if (Convert.ToDecimal(Feecollection["Fineamount"].ToString()) > 0)
                            { fineamt = Convert.ToDecimal(Feecollection["Fineamount"].ToString()) * -1; creditxml = creditxml + CreateAccountXML(latefeecredigaccount, fineamt, "Debit"); }

                        }
                        else
                        {
                            DataRow[] childRows = Feecollection.GetChildRows("ReceiptDetail");
                            for (int i = 0; i < childRows.Length; i++)
                            {
                                DataRow Feecollectiondetail = childRows[i];
                                collectioncreditaccount = Feecollectiondetail["Collectioncreditaccount"].ToString();
                                // Amountpaid keeps its stored sign here, while the reverse branch
                                // above negates it.
                                collectionamt = Convert.ToDecimal(Feecollectiondetail["Amountpaid"].ToString());
                                creditxml = creditxml + CreateAccountXML(collectioncreditaccount, collectionamt, "Credit");
                            }
                            if (Convert.ToDecimal(Feecollection["Fineamount"].ToString()) > 0)
                            { fineamt = Convert.ToDecimal(Feecollection["Fineamount"].ToString()); creditxml = creditxml + CreateAccountXML(latefeecredigaccount, fineamt, "Credit"); }
                        }
                    }
                    else
                    { // discount entry of fee
                        // creditxml is assigned rather than appended here, so it holds exactly one
                        // fragment taken from the header's Creditaccount and Amountreceived,
                        // negated and labelled "Debit" when reversing.
                        if (ReverseEntry)
                        { collectioncreditaccount = Feecollection["Creditaccount"].ToString(); collectionamt = Convert.ToDecimal(Feecollection["Amountreceived"].ToString()) * -1; creditxml = CreateAccountXML(collectioncreditaccount, collectionamt, "Debit"); }
                        else
                        { collectioncreditaccount = Feecollection["Creditaccount"].ToString(); collectionamt = Convert.ToDecimal(Feecollection["Amountreceived"].ToString()); creditxml = CreateAccountXML(collectioncreditaccount, collectionamt, "Credit"); }

                    }

                    // The try covers the send, the response parse and the posted flag. Any
                    // exception, such as a response that is not XML or lacks a RESPONSE/ERRORS
                    // node so that InnerText is read from null, lists the receipt as not posted
                    // with its message, and the loop continues with the next receipt.
                    try
                    {
                        string responsexml = FeeReceiptTallyEntry(Vouchertype, parameters, receiptid, instrumentno, reference, Tkey, BillDate, debitaccountname, debitxml, creditxml);
                        // xmlrv is shared across loop passes; LoadXml replaces its whole content
                        // with this receipt's response.
                        xmlrv.LoadXml(responsexml);
                        // The path is evaluated from the document node, so RESPONSE must be the
                        // root element and ERRORS a direct child of it.
                        XmlNode return_status = xmlrv.SelectSingleNode("RESPONSE/ERRORS");
                        // Only an ERRORS text equal to "0" after trimming counts as accepted; "1"
                        // or empty text puts the receipt in the non-posted list.
                        if (return_status.InnerText.Trim() == "0")
                        {
                            // The receipt is flagged with true in both normal and reverse mode
                            // once the response reports no errors.
                            scDalc.FeeReceiptPostedtoTally(receiptid, true, out rc);
                            postedinv = postedinv + instrumentno + ",";
                        }
                        else
                        {
                            // A rejected receipt is listed without a message, unlike one that
                            // threw an exception.
                            nonpostedinv = nonpostedinv + instrumentno + ",";
                        }
                    }
                    catch (Exception eex) { nonpostedinv = nonpostedinv + instrumentno + " (" + eex.Message + "),"; }
                }
                char[] charsToTrim = { ',' };
                // Trim strips commas from both ends, but each buffer starts with its tag, so only
                // the trailing comma is removed: "<PostInv>R1,R2," becomes "<PostInv>R1,R2".
                return postedinv.Trim(charsToTrim) + "</PostInv>" + nonpostedinv.Trim(charsToTrim) + "</NonPostInv>";
            }
        }
        #region Report
        /// <summary>
        /// The report methods in this region forward every filter argument to scDalc unchanged, in
        /// the same order, and return its DataSet as is, with no filtering or validation here.
        /// </summary>
        public DataSet Studentfeereceivable_rpt_detail(int SchoolyearID, short FeetypeID, int CollectionscheduleID, DateTime Schedulestartdate, DateTime Scheduleenddate, bool Shownormalfee, bool Showoptionalfee, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, long AdmissionID, byte StudentTypeID, string EnrollmentNo, bool ShowActive, bool Showall_Active, bool ShowCanceled, bool Showall_Canceled, bool ShowNewAdmission, bool Showall_NewAdmission, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Studentfeereceivable_rpt_detail(SchoolyearID, FeetypeID, CollectionscheduleID, Schedulestartdate, Scheduleenddate, Shownormalfee, Showoptionalfee, SchoolyearboardID, BoardclassID, BoardclassdivisionID, AdmissionID, StudentTypeID, EnrollmentNo, ShowActive, Showall_Active, ShowCanceled, Showall_Canceled, ShowNewAdmission, Showall_NewAdmission, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet Selectfeereceipt_rpt(long SchoolyearboardID, int BoardclassID, long BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, int TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, int InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool Postedtotally, bool Showallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Selectfeereceipt_rpt(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeereceiptnumber, Postedtotally, Showallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet Selectfeereceiptdetail_rpt(long AdmissionID, long FeereceiptID, string Remark, short FeetypeID, int CollectionscheduleID, int SchoolyearID, DateTime Asondate, bool Cancelledentry, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Selectfeereceiptdetail_rpt(AdmissionID, FeereceiptID, Remark, FeetypeID, CollectionscheduleID, SchoolyearID, Asondate, Cancelledentry, Showall, ShowOnlyBalancreFeecomponent, ShowOnlyAdvanceFeecomponent, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// The role, user and role-user queries pass their Active and Showall flags straight
        /// through; how those flags combine is decided by the data layer.
        /// </summary>
        public DataSet GetRptRole(int RoleID, string Rolename, bool Active, bool Showall)
        {
            return scDalc.GetRptRole(RoleID, Rolename, Active, Showall);
        }
        public DataSet GetRptUser(long UserID, string Username, string Password, bool IsActive, bool Showall)
        {
            return scDalc.GetRptUser(UserID, Username, Password, IsActive, Showall);
        }
        public DataSet GetRptRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole, bool IsActive, bool Showalluser, bool Mapped)
        {
            return scDalc.GetRptRoleUser(RoleuserID, RoleID, UserID, Active, Showallrole, IsActive, Showalluser, Mapped);
        }
        /// <summary>
        /// Unlike the other report methods, this one returns whatever string the data layer
        /// produces rather than a DataSet.
        /// </summary>
        public string GetStudentLibraryFine(int SchoolyearID, long UserID, string Username, int TitlereceiptID, string Titlereceiptnumber, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentLibraryFine(SchoolyearID, UserID, Username, TitlereceiptID, Titlereceiptnumber, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet Getstudentfee_rpt_summary_new(int SchoolyearID, DateTime FromDate, DateTime ToDate, bool Shownormalfee, bool Showoptionalfee, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Getstudentfee_rpt_summary_new(SchoolyearID, FromDate, ToDate, Shownormalfee, Showoptionalfee, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet Getstudent_os_rpt_list(int SchoolyearID, int SchoolyearboardID, int BoardclassID, DateTime Asondate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Getstudent_os_rpt_list(SchoolyearID, SchoolyearboardID, BoardclassID, Asondate, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet Getstudent_os_rpt_list_schedulewise(int SchoolyearID, int SchoolyearboardID, int BoardclassID, short FeetypeID, int CollectionscheduleID, DateTime Asondate, bool ShowOptionalRegular, bool ShowOptional, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Getstudent_os_rpt_list_schedulewise(SchoolyearID, SchoolyearboardID, BoardclassID, FeetypeID, CollectionscheduleID, Asondate, ShowOptionalRegular, ShowOptional, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public DataSet GetFeereceipt_rpt_list(int SchoolyearID, int SchoolyearboardID, int BoardclassID, long AdmissionID, long StudentID, byte FeereceipttypeID, DateTime FromReceiptdate, DateTime ToReceiptdate, float Fromamount, float Toamount, byte InstrumenttypeID, bool ShowNormalInstrumentReceipt, bool ShowSpecialInstrumentReceipt, bool ShowOnlyCancelledReceipt, byte MonthID, byte WeekID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeereceipt_rpt_list(SchoolyearID, SchoolyearboardID, BoardclassID, AdmissionID, StudentID, FeereceipttypeID, FromReceiptdate, ToReceiptdate, Fromamount, Toamount, InstrumenttypeID, ShowNormalInstrumentReceipt, ShowSpecialInstrumentReceipt, ShowOnlyCancelledReceipt, MonthID, WeekID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region BoardStructure
        /// <summary>
        /// This method Inserts the Grade
        /// </summary>
        /// <param name="objGradeInfo">objGradeInfo specification</param>
        /// <returns>Gradeid</returns>
        public string Insertgrade(GradeInfo objGradeInfo)
        {
            // The argument after GradeGroupMaxValue is the constant 1, not a value from
            // objGradeInfo, so that position is the same for every inserted grade.
            return scDalc.Insertgrade(objGradeInfo.Lowerrange, objGradeInfo.Upperrange, objGradeInfo.Grade, objGradeInfo.Abbreviation, objGradeInfo.Sequenceno, objGradeInfo.CreatedBy, objGradeInfo.SubjectTypeID, objGradeInfo.DisplayName, objGradeInfo.Tagfield1, objGradeInfo.Tagfield2, objGradeInfo.Tagfield3, objGradeInfo.GradeGroupMinValue, objGradeInfo.GradeGroupMaxValue, 1, objGradeInfo.Tagfield6, objGradeInfo.Tagfield7, objGradeInfo.Tagfield8);
        }
        /// <summary>
        /// This method Update The Datails of the Grade
        /// </summary>
        /// <param name="objGradeInfo">objGradeInfo specification</param>
        /// <returns>string</returns>
        public string Updategrade(GradeInfo objGradeInfo)
        {
            // GradeID selects the row to change; the other arguments match Insertgrade's,
            // including the constant 1 in the same position.
            return scDalc.Updategrade(objGradeInfo.GradeID, objGradeInfo.Lowerrange, objGradeInfo.Upperrange, objGradeInfo.Grade, objGradeInfo.Abbreviation, objGradeInfo.Sequenceno, objGradeInfo.CreatedBy, objGradeInfo.SubjectTypeID, objGradeInfo.DisplayName, objGradeInfo.Tagfield1, objGradeInfo.Tagfield2, objGradeInfo.Tagfield3, objGradeInfo.GradeGroupMinValue, objGradeInfo.GradeGroupMaxValue, 1, objGradeInfo.Tagfield6, objGradeInfo.Tagfield7, objGradeInfo.Tagfield8);
        }
        /// <summary>
        /// This method Deletes the Data of the Grade
        /// </summary>
        /// <param name="GradeID">GradeID specification</param>
        /// <returns>string</returns>
        public string Deletegrade(int GradeID)
        {
            return scDalc.Deletegrade(GradeID);
        }
        public string Getgrade(int GradeID, int Lowerrange, int Upperrange, string Grade, string Abbreviation, int Sequenceno, int SubjectTypeID, string DisplayName, string Tagfield1, string Tagfield2, int Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The grade lookup returns a string from the data layer rather than a DataSet.
            return scDalc.Getgrade(GradeID, Lowerrange, Upperrange, Grade, Abbreviation, Sequenceno, SubjectTypeID, DisplayName, Tagfield1, Tagfield2, Tagfield3, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        public string Getboardgrade(int SchoolyearboardID, bool Mapped, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.Getboardgrade(SchoolyearboardID, Mapped, BoardclassID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// This method inserts the mapped board grades and deletes the unmapped ones
        /// </summary>
        /// <param name="objBoardInfo">objBoardInfo specification</param>
        /// <returns>string</returns>
        public string Insertboardgrade(BoardInfo objBoardInfo)
        {
            // Starts at "-1", so an empty Items collection returns "-1", the same value a failed
            // call returns.
            string informationid = "-1";
            // Items are applied one by one in order. Earlier deletes and inserts are not undone
            // here when a later item fails.
            foreach (SerializableObject objGrade in objBoardInfo.Items)
            {
                // Each item must be a GradeInfo; any other SerializableObject makes this cast
                // throw.
                GradeInfo cGrade = (GradeInfo)objGrade;
                if (!cGrade.Mapped)
                {
                    // An unmapped grade is removed by its BoardgradeID, so that ID must identify
                    // an existing mapping row.
                    informationid = scDalc.Deleteboardgrade(cGrade.BoardgradeID);
                }
                else
                {
                    // A mapped grade is written under the board taken from objBoardInfo, while the
                    // class, grade and override flag come from the item itself.
                    informationid = scDalc.Insertboardgrade(objBoardInfo.SchoolyearboardID, cGrade.BoardclassID, cGrade.GradeID, objBoardInfo.CreatedBy, cGrade.Grade, cGrade.Overriden);
                }
                // The loop stops at the first "-1" and returns it; otherwise the value from the
                // last item is returned.
                if (informationid == "-1")
                {
                    return informationid;
                }
            }
            return informationid;
        }
        #endregion
        #region XmlProcess
        public string GetStudentLedgerXml(XMLRootClass objXMLRootClass)
        {
            string Success = "";
            string Fail = "";string log = "";
            bool Createfile = false;
            bool UploadFile = false;
            string path = ""; string filename = "";
            // The setting is joined directly to the class ID, so it must end in a folder separator
            // or a file-name prefix. For example, a setting of folder plus "\LG" gives folder plus
            // "\LG12.xml" for class 12.
            string UploadFolder = System.Configuration.ConfigurationManager.AppSettings["Ledger"];
            foreach (StudentOSXmlInfo objOS in objXMLRootClass.Items)
            {
                // GenerateFile and UploadFile are independent per item, so an item may generate
                // only, upload only, do both or do neither.
                Createfile = objOS.GenerateFile;
                UploadFile = objOS.UploadFile;
                if (Createfile == true)
                {
                    // The last six arguments are passed as empty strings rather than taken from
                    // the item.
                    string str = scDalc.GetStudentLedgerXml(objOS.BoardclassID,objOS.SchoolyearID,objOS.AdmissionID,objOS.StudentID, objOS.EnrollmentNo,objOS.ApplicationNo,objOS.ShowPaymentonly,objOS.ShowReceiptonly,objOS.Asondate, objOS.Cancelledentry,objOS.Showall,"","","","","","");
                    // A "-1" from the data layer puts the class in Fail and skips writing the
                    // file, but an upload requested for the same item still runs below.
                    if (str == "-1")
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Query Failed,";
                    }
                    else
                    {
                        string fulllocation = UploadFolder + objOS.BoardclassID.ToString() + ".xml";
                        // LoadXml rejects text that is not well-formed XML before anything is
                        // written, and Save overwrites an existing file of the same name. Either
                        // failure moves the class to Fail.
                        try
                        {
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.LoadXml(str);
                            xmldoc.Save(fulllocation);
                            Success = Success + objOS.BoardclassID.ToString() + ",";
                            log = log + "Generated,";
                        }
                        catch (Exception er)
                        {
                            Fail = Fail + objOS.BoardclassID.ToString() + ",";
                            log = log + er.Message + ",";
                        }
                    }
                }
                // Upload runs after generation in the same pass, so a file just written for this
                // class is the one uploaded.
                if (UploadFile == true)
                {
                    filename = System.Configuration.ConfigurationManager.AppSettings["LedgerInitial"] + objOS.BoardclassID.ToString() + ".xml";
                    path = System.Configuration.ConfigurationManager.AppSettings["Ledger"];
                    // Removing the backslash plus the "LedgerInitial" value from the "Ledger"
                    // setting gives the folder. With Ledger equal to folder plus "\LG" and
                    // LedgerInitial "LG", class 12 uploads "LG12.xml" from that folder, the same
                    // file generated above. Replace removes every occurrence of that text.
                    path = path.Replace("\\" + System.Configuration.ConfigurationManager.AppSettings["LedgerInitial"], "");
                    string error = FileUpload(path, filename, System.Configuration.ConfigurationManager.AppSettings["LedgerUploadUrl"], System.Configuration.ConfigurationManager.AppSettings["FTPUser"], System.Configuration.ConfigurationManager.AppSettings["FTPPsw"]);
                    // FileUpload returning "-1" counts as a failed upload, and any other value
                    // counts as success.
                    if (error != "-1")
                    {
                        // A class that is both generated and uploaded appears twice in Success,
                        // and a class generated but not uploaded appears in both lists.
                        Success = Success + objOS.BoardclassID.ToString() + ",";
                        log = log + "Uploaded,";
                    }
                    else
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Not Uploaded,";
                    }
                }
            }
            char[] charsToTrim = { ',' };
            // Class IDs are integers, so the attributes need no escaping. A run that generated and
            // uploaded class 12 returns "<xml Success="12,12" Fail="" />".
            return "<xml Success=\"" + Success.Trim(charsToTrim) + "\" Fail=\"" + Fail.Trim(charsToTrim) + "\" />";
        }
        public string GetStudentAttendanceXml(XMLRootClass objXMLRootClass)
        {
            string Success = "";
            string Fail = ""; string log = "";

            bool Createfile = false;
            bool UploadFile = false;
            string path = ""; string filename = "";
            // Same flow as the ledger feed, using the "Attendance", "AttendanceInitial" and
            // "AttendanceUploadUrl" settings.
            string UploadFolder = System.Configuration.ConfigurationManager.AppSettings["Attendance"];
            foreach (StudentOSXmlInfo objOS in objXMLRootClass.Items)
            {
                Createfile = objOS.GenerateFile;
                UploadFile = objOS.UploadFile;
                if (Createfile == true)
                {
                    // The attendance query takes the item's TermID, Fromdate and Todate, and its
                    // last six arguments are empty strings.
                    string str = scDalc.GetStudentAttendanceXml(objOS.BoardclassID, objOS.SchoolyearID, objOS.AdmissionID, objOS.EnrollmentNo, objOS.TermID, objOS.Fromdate, objOS.Todate, "", "", "", "", "", "");
                    if (str == "-1")
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Query Failed,";
                    }
                    else
                    {
                        string fulllocation = UploadFolder + objOS.BoardclassID.ToString() + ".xml";
                        try
                        {
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.LoadXml(str);
                            xmldoc.Save(fulllocation);
                            Success = Success + objOS.BoardclassID.ToString() + ",";
                            log = log + "Generated,";
                        }
                        catch (Exception er)
                        {
                            Fail = Fail + objOS.BoardclassID.ToString() + ",";
                            log = log + er.Message + ",";
                        }
                    }
                }
                if (UploadFile == true)
                {
                    filename = System.Configuration.ConfigurationManager.AppSettings["AttendanceInitial"] + objOS.BoardclassID.ToString() + ".xml";
                    path = System.Configuration.ConfigurationManager.AppSettings["Attendance"];
                    // The folder comes from the "Attendance" setting with the backslash plus
                    // "AttendanceInitial" removed, matching where the generated file was saved.
                    path = path.Replace("\\" + System.Configuration.ConfigurationManager.AppSettings["AttendanceInitial"], "");
                    string error = FileUpload(path, filename, System.Configuration.ConfigurationManager.AppSettings["AttendanceUploadUrl"], System.Configuration.ConfigurationManager.AppSettings["FTPUser"], System.Configuration.ConfigurationManager.AppSettings["FTPPsw"]);
                    if (error != "-1")
                    {
                        Success = Success + objOS.BoardclassID.ToString() + ",";
                        log = log + "Uploaded,";
                    }
                    else
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Not Uploaded,";
                    }
                }
            }
            char[] charsToTrim = { ',' };
            return "<xml Success=\"" + Success.Trim(charsToTrim) + "\" Fail=\"" + Fail.Trim(charsToTrim) + "\" />";
        }
        public string GetStudentMarksheetXml(XMLRootClass objXMLRootClass)
        {
            string Success = "";
            string Fail = "";string log = "";
            // CreateXmlfile picks between two modes: true writes and uploads a file per item like
            // the other feeds, and false returns the data layer's marksheet XML directly for the
            // first item only.
            if (objXMLRootClass.CreateXmlfile == true)
            {
                string UploadResponseString;
                bool Createfile = false;
                bool UploadFile = false;
                string path = "", filename = "";
                // File names are built from the "Results" settings in the same way as the ledger
                // feed.
                string UploadFolder = System.Configuration.ConfigurationManager.AppSettings["Results"];
                foreach (StudentOSXmlInfo objOS in objXMLRootClass.Items)
                {
                    Createfile = objOS.GenerateFile;
                    UploadFile = objOS.UploadFile;
                    if (Createfile == true)
                    {
                        // Unlike the other feeds, the user type and search fields are taken from
                        // the item instead of being passed as empty strings.
                        string str = scDalc.GetStudentMarksheetXml(objOS.BoardclassID, objOS.BoardclassdivisionID, objOS.SchoolyearID, objOS.AdmissionID, objOS.TermID, objOS.isAvailable, objOS.Showall, objOS.DivisionID, objOS.UserType, objOS.Search1, objOS.Search2, objOS.Search3, objOS.Search4, objOS.Search5);
                        if (str == "-1")
                        {
                            Fail = Fail + objOS.BoardclassID.ToString() + ",";
                            log = log + "Query Failed,";
                        }
                        else
                        {
                            string fulllocation = UploadFolder + objOS.BoardclassID.ToString() + ".xml";
                            try
                            {
                                XmlDocument xmldoc = new XmlDocument();
                                xmldoc.LoadXml(str);
                                xmldoc.Save(fulllocation);
                                Success = Success + objOS.BoardclassID.ToString() + ",";
                                log = log + "Generated,";
                            }
                            catch (Exception er)
                            {
                                Fail = Fail + objOS.BoardclassID.ToString() + ",";
                                log = log + er.Message + ",";
                            }
                        }
                    }
                    if (UploadFile == true)
                    {
                        filename = System.Configuration.ConfigurationManager.AppSettings["ResultsInitial"] + objOS.BoardclassID.ToString() + ".xml";
                        path = System.Configuration.ConfigurationManager.AppSettings["Results"];
                        // The backslash plus "ResultsInitial" is removed from the "Results"
                        // setting to get the folder that holds the generated file.
                        path = path.Replace("\\" + System.Configuration.ConfigurationManager.AppSettings["ResultsInitial"], "");
                        UploadResponseString = FileUpload(path, filename, System.Configuration.ConfigurationManager.AppSettings["ResultsUploadUrl"], System.Configuration.ConfigurationManager.AppSettings["FTPUser"], System.Configuration.ConfigurationManager.AppSettings["FTPPsw"]);
                        // Same rule as the other uploads: only "-1" counts as failure.
                        if (UploadResponseString != "-1")
                        {
                            Success = Success + objOS.BoardclassID.ToString() + ",";
                            log = log + "Uploaded,";
                        }
                        else
                        {
                            Fail = Fail + objOS.BoardclassID.ToString() + ",";
                            log = log + "Not Uploaded,";
                        }
                    }
                }
                char[] charsToTrim = { ',' };
                return "<xml Success=\"" + Success.Trim(charsToTrim) + "\" Fail=\"" + Fail.Trim(charsToTrim) + "\" />";
            }
            else
            {
                // Nothing is written to disk in this mode, and items after the first are ignored.
                // An empty Items collection makes this index throw.
                StudentOSXmlInfo objOS = (StudentOSXmlInfo)objXMLRootClass.Items[0];
                // The raw string is returned as is, including "-1" when the query fails, instead
                // of the Success and Fail element.
                return scDalc.GetStudentMarksheetXml(objOS.BoardclassID, objOS.BoardclassdivisionID, objOS.SchoolyearID, objOS.AdmissionID, objOS.TermID, objOS.isAvailable, objOS.Showall, objOS.DivisionID, objOS.UserType, objOS.Search1, objOS.Search2, objOS.Search3, objOS.Search4, objOS.Search5);
            }
        }
        public string GetDisciplinslipXml(XMLRootClass objXMLRootClass)
        {
            string Success = "";
            string Fail = "";string log = "";
            bool Createfile = false;
            bool UploadFile = false;
            string path = ""; string filename = "";
            // Same flow as the ledger feed, using the "Disciplinslip", "DisciplinslipInitial" and
            // "DisciplinslipUploadUrl" settings.
            string UploadFolder = System.Configuration.ConfigurationManager.AppSettings["Disciplinslip"];
            foreach (StudentOSXmlInfo objOS in objXMLRootClass.Items)
            {
                Createfile = objOS.GenerateFile;
                UploadFile = objOS.UploadFile;
                if (Createfile == true)
                {
                    // The item's Date, message-broadcast, role and tag fields drive the query; the
                    // six arguments after Tagfield5 are empty strings.
                    string str = scDalc.GetDisciplinslipXml(objOS.BoardclassID, objOS.Date, objOS.Showall, objOS.MessageBroadCastID, objOS.MessageBroadCastUserID, objOS.RoleUserID, objOS.RoleID, objOS.IsActive, objOS.ShowAllMSG, objOS.IsUserActiveMSG, objOS.ShowAllUserMSG, objOS.Tagfield, objOS.Tagfield1, objOS.Tagfield2, objOS.Tagfield3, objOS.Tagfield4, objOS.Tagfield5, "", "", "","", "", "");
                    if (str == "-1")
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Query Failed,";
                    }
                    else
                    {
                        string fulllocation = UploadFolder + objOS.BoardclassID.ToString() + ".xml";
                        try
                        {
                            XmlDocument xmldoc = new XmlDocument();
                            xmldoc.LoadXml(str);
                            xmldoc.Save(fulllocation);
                            Success = Success + objOS.BoardclassID.ToString() + ",";
                            log = log + "Generated,";
                        }
                        catch (Exception er)
                        {
                            Fail = Fail + objOS.BoardclassID.ToString() + ",";
                            log = log + er.Message + ",";
                        }
                    }
                }
                if (UploadFile == true)
                {
                    filename = System.Configuration.ConfigurationManager.AppSettings["DisciplinslipInitial"] + objOS.BoardclassID.ToString() + ".xml";
                    path = System.Configuration.ConfigurationManager.AppSettings["Disciplinslip"];
                    // The backslash plus "DisciplinslipInitial" is removed from the
                    // "Disciplinslip" setting to get the folder of the generated file.
                    path = path.Replace("\\" + System.Configuration.ConfigurationManager.AppSettings["DisciplinslipInitial"], "");
                    string error = FileUpload(path, filename, System.Configuration.ConfigurationManager.AppSettings["DisciplinslipUploadUrl"], System.Configuration.ConfigurationManager.AppSettings["FTPUser"], System.Configuration.ConfigurationManager.AppSettings["FTPPsw"]);
                    if (error != "-1")
                    {
                        Success = Success + objOS.BoardclassID.ToString() + ",";
                        log = log + "Uploaded,";
                    }
                    else
                    {
                        Fail = Fail + objOS.BoardclassID.ToString() + ",";
                        log = log + "Not Uploaded,";
                    }
                }
            }
            char[] charsToTrim = { ',' };
            // The result has the same shape as the other feeds, with each class ID listed once per
            // successful or failed step.
            return "<xml Success=\"" + Success.Trim(charsToTrim) + "\" Fail=\"" + Fail.Trim(charsToTrim) + "\" />";
        }
        #endregion
    }
}
