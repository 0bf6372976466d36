/*
 * Exposes fee template, student ledger, fee receipt, reconciliation, paper, subject mapping,
 * holiday, remark, role, user and leave application operations as web methods that each hand off
 * to ScService. Query methods pass their filters straight through, replace blank date strings with
 * one fixed fallback value before Convert.ToDateTime, and swap a null result for an empty XML
 * element named for the entity list. Write methods take a single XML string, deserialize it
 * through SerializationUtil.Instance into a business entity, and answer with xmlEmptyMsg for an
 * empty string or xmlParsingMsg when no entity of the expected type comes back. Delete, cancel and
 * Select methods forward their arguments directly, at most widening an int ID to long, and return
 * ScService's result with no fallback.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

using System.Xml.Serialization;

using School.API.BusinessService;
using School.API.BusinessEntity;

using School.API.Framework;


public partial class SchoolService : System.Web.Services.WebService
{

    /// <summary>
    /// Returns ScService's fee template detail XML for the given filters. The Show flags, UserType
    /// and the five Search strings are not read here, so what they select is decided entirely
    /// inside ScService.GetFeeTemplateDetail.
    /// </summary>
    [WebMethod]
    public string GetFeeTemplateDetail(int FeetemplateID, short FeetypeID, byte CollectionscheduleID, short StudenttypeID, bool Fineable, bool Showall, bool Showcancelledentry, bool Showall_Cancelledentry, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string Feetemplatexmls = ScService.GetFeeTemplateDetail(FeetemplateID, FeetypeID, CollectionscheduleID, StudenttypeID, Fineable, Showall, Showcancelledentry, Showall_Cancelledentry, UserType, Search1, Search2, Search3, Search4, Search5);
        // A null from ScService becomes an empty Feetemplatedetails root, so a client parsing the
        // reply gets an element with no children instead of a null string.
        if (Feetemplatexmls != null)
            return Feetemplatexmls;
        else
            return "<Feetemplatedetails></Feetemplatedetails>";
    }

    /// <summary>
    /// Same pass-through and null fallback as GetFeeTemplateDetail, keyed by template class, school
    /// year, board and class IDs. Its empty reply uses the Feetemplateclasses root.
    /// </summary>
    [WebMethod]
    public string GetFeeTemplateClass(int FeetemplateclassID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string Feetemplateclassxmls = ScService.GetFeeTemplateClass(FeetemplateclassID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (Feetemplateclassxmls != null)
            return Feetemplateclassxmls;
        else
            return "<Feetemplateclasses></Feetemplateclasses>";
    }

    /// <summary>
    /// Turns the posted XML into a FeeTemplateIns and returns whatever status string
    /// ScService.InsertFeeTemplateClass produces. The two message members are returned only when
    /// parsing cannot start or cannot produce the entity.
    /// </summary>
    [WebMethod]
    public string InsertFeeTemplateClass(string FeeTemplateClassInfoXml)
    {
        // Only the empty string is caught here. A null argument is not equal to the empty string,
        // so it goes on to Deserialize, and the outcome depends on that call.
        if (FeeTemplateClassInfoXml != "")
        {
            // The as cast yields null both when Deserialize returns null and when it returns an
            // object of another type, so both cases end in xmlParsingMsg rather than an
            // InvalidCastException.
            FeeTemplateIns FeeTemplateClassInfo = SerializationUtil.Instance.Deserialize(FeeTemplateClassInfoXml, typeof(FeeTemplateIns)) as FeeTemplateIns;
            if (FeeTemplateClassInfo != null)
            {
                return ScService.InsertFeeTemplateClass(FeeTemplateClassInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Forwards the ID with no range check. Zero or negative IDs reach ScService as given, and its
    /// reply string is returned unchanged.
    /// </summary>
    [WebMethod]
    public string DeleteFeeTemplateClass(int FeetemplateclassID)
    {
        return ScService.DeleteFeeTemplateClass(FeetemplateclassID);
    }



    /// <summary>
    /// Looks up fee templates for one admission, narrowed by school year, board, class, class
    /// division and division IDs. A null result falls back to an empty Studentfeetemplates root.
    /// </summary>
    [WebMethod]
    public string GetStudentFeeTemplate(long AdmissionID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string Studentfeetemplatexmls = ScService.GetStudentFeeTemplate(AdmissionID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (Studentfeetemplatexmls != null)
            return Studentfeetemplatexmls;
        else
            return "<Studentfeetemplates></Studentfeetemplates>";
    }

    /// <summary>
    /// Differs from GetStudentFeeTemplate by taking a FeetemplatestudentID first and the admission
    /// ID later in the list. Its fallback root is spelled Feetemplatestudentes, and a client
    /// checking for the empty case must match that spelling.
    /// </summary>
    [WebMethod]
    public string GetFeeTemplateStudent(int FeetemplatestudentID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, long AdmissionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string Feetemplatestudentxmls = ScService.GetFeeTemplateStudent(FeetemplatestudentID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, AdmissionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (Feetemplatestudentxmls != null)
            return Feetemplatestudentxmls;
        else
            return "<Feetemplatestudentes></Feetemplatestudentes>";
    }

    /// <summary>
    /// Uses the same FeeTemplateIns entity as InsertFeeTemplateClass, so one XML shape serves both
    /// the class and the student assignment. Only the ScService method that receives it differs.
    /// </summary>
    [WebMethod]
    public string InsertFeeTemplateStudent(string FeeTemplateStudentInfoXml)
    {
        if (FeeTemplateStudentInfoXml != "")
        {
            FeeTemplateIns FeeTemplateStudentInfo = SerializationUtil.Instance.Deserialize(FeeTemplateStudentInfoXml, typeof(FeeTemplateIns)) as FeeTemplateIns;
            if (FeeTemplateStudentInfo != null)
            {
                return ScService.InsertFeeTemplateStudent(FeeTemplateStudentInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Parses the same FeeTemplateIns payload as InsertFeeTemplateStudent but routes it to
    /// DetachFeeTemplateStudent. DeleteFeeTemplateStudent below, by contrast, takes only a single
    /// ID.
    /// </summary>
    [WebMethod]
    public string DetachFeeTemplateStudent(string FeeTemplateStudentInfoXml)
    {
        if (FeeTemplateStudentInfoXml != "")
        {
            FeeTemplateIns FeeTemplateStudentInfo = SerializationUtil.Instance.Deserialize(FeeTemplateStudentInfoXml, typeof(FeeTemplateIns)) as FeeTemplateIns;
            if (FeeTemplateStudentInfo != null)
            {
                return ScService.DetachFeeTemplateStudent(FeeTemplateStudentInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string DeleteFeeTemplateStudent(int FeetemplatestudentID)
    {
        return ScService.DeleteFeeTemplateStudent(FeetemplatestudentID);
    }


    /// <summary>
    /// Returns a student ledger as of a given date. All five identifiers (school year, admission
    /// ID, student ID, enrollment number, application number) are forwarded together, so which of
    /// them narrow the result is left to ScService.
    /// </summary>
    [WebMethod]
    public string GetStudentLedger(int SchoolyearID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, bool ShowPaymentonly, bool ShowReceiptonly, string strAsondate, bool Cancelledentry, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // A blank as-on string is replaced with the fixed fallback value so that
        // Convert.ToDateTime receives text it can parse. ScService therefore always gets a
        // concrete DateTime and never an absent date.
        if(strAsondate=="")
            strAsondate="1900-01-01";
        // Convert.ToDateTime parses with the current culture and throws FormatException for text
        // it cannot read. That exception reaches the caller as a fault, and ScService is never
        // called. A null string instead yields DateTime.MinValue, which differs from the fallback
        // used for blanks.
        System.DateTime Asondate = Convert.ToDateTime(strAsondate);
       
        string studentLedgerxmls = ScService.GetStudentLedger(SchoolyearID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ShowPaymentonly, ShowReceiptonly, Asondate, Cancelledentry, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
        if (studentLedgerxmls != null)
            return studentLedgerxmls;
        else
            return "<Studentledgers></Studentledgers>";
    }

    /// <summary>
    /// Works like GetStudentLedger but also takes a fine calculation date, which is defaulted and
    /// parsed the same way. It falls back to an empty Studentfeeinfos root.
    /// </summary>
    [WebMethod]
    public string GetStudentFeeInfo(int SchoolyearID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, bool ShowPaymentonly, bool ShowReceiptonly, string strAsondate,string strFinecalculationdate, bool Cancelledentry, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strAsondate == "")
            strAsondate = "1900-01-01";
        // The two dates are defaulted independently. For example, a real as-on value combined with
        // a blank fine date sends the real as-on date together with the fallback fine date.
        if (strFinecalculationdate == "")
            strFinecalculationdate = "1900-01-01";

        System.DateTime Asondate = Convert.ToDateTime(strAsondate);
        System.DateTime Finecalculationdate = Convert.ToDateTime(strFinecalculationdate);

         string Studentfeeinfo = ScService.GetStudentFeeInfo(SchoolyearID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ShowPaymentonly, ShowReceiptonly, Asondate, Finecalculationdate, Cancelledentry, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
         if (Studentfeeinfo != null)
             return Studentfeeinfo;
         else
             return "<Studentfeeinfos></Studentfeeinfos>";
    }


    /// <summary>
    /// Receipt number lookup by receipt ID, receipt number, admission and school year. The two
    /// advance-related flags and ShowAll are forwarded unchanged. Only the as-on date is converted
    /// before the call.
    /// </summary>
    [WebMethod]
    public string GetFeeReceiptNumber(int FeereceiptID,string Receiptnumber, long AdmissionID, int SchoolyearID,  string strAsondate, bool CalculateAdvanceTillAsondate,bool ShowFeereceiptWithAdvance, bool ShowAll)
    {
       if (strAsondate == "")
            strAsondate = "1900-01-01";

        System.DateTime Asondate = Convert.ToDateTime(strAsondate);


        string feecollectionreceiptnumberxmls = ScService.GetFeeReceiptNumber(FeereceiptID,Receiptnumber,AdmissionID,SchoolyearID, Asondate, CalculateAdvanceTillAsondate, ShowFeereceiptWithAdvance, ShowAll);
        if (feecollectionreceiptnumberxmls != null)
            return feecollectionreceiptnumberxmls;
        else
            return "<Feereceiptnumbers></Feereceiptnumbers>";
    }

    /// <summary>
    /// Returns ScService's bool directly. No fallback is needed because a bool result cannot be
    /// null.
    /// </summary>
    [WebMethod]
    public bool FeeReceiptInUse(int FeereceiptID,int SchoolyearID)
    {
        return ScService.FeeReceiptInUse(FeereceiptID, SchoolyearID);         
    }


    /// <summary>
    /// The broadest receipt search. It takes receipt, instrument and creation date ranges as
    /// strings and supplies a posting range itself, then forwards every argument. A null result
    /// becomes an empty Feereceipts root.
    /// </summary>
    [WebMethod]
    public string GetFeeReceipt(int SchoolyearboardID, int BoardclassID,int BoardclassdivisionID,int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, string strFromReceiptdate, string strToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, string strFromInstrumentdate, string strToInstrumentdate, string Bankname, string Remark, string Referencenumber, string Adjustedfeerecceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, string strFromCreateDate, string strToCreateDate,int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // The posting range has no parameter. Both locals start empty, so the checks below always
        // set them to the fallback, and ScService always receives the fallback for FromPostingdate
        // and ToPostingdate.
        string strFromPostingdate = "";
        string strToPostingdate = "";

        // Each bound is defaulted on its own. A range with only one end filled sends the fallback
        // for the other end. For example, a blank from date plus a set to date gives the fallback
        // as the lower bound.
        if (strFromReceiptdate == "")
            strFromReceiptdate = "1900-01-01";
        if (strToReceiptdate == "")
            strToReceiptdate = "1900-01-01";
        if (strFromInstrumentdate == "")
            strFromInstrumentdate = "1900-01-01";
        if (strToInstrumentdate == "")
            strToInstrumentdate = "1900-01-01";
        if (strFromPostingdate == "")
            strFromPostingdate = "1900-01-01";
        if (strToPostingdate == "")
            strToPostingdate = "1900-01-01";
        if (strFromCreateDate == "")
            strFromCreateDate = "1900-01-01";
        if (strToCreateDate == "")
            strToCreateDate = "1900-01-01";

        // All eight conversions run before the call. A single unreadable string in any of them
        // throws here, so no partial query is ever sent to ScService.
        System.DateTime FromReceiptdate = Convert.ToDateTime(strFromReceiptdate);
        System.DateTime ToReceiptdate = Convert.ToDateTime(strToReceiptdate);
        System.DateTime FromInstrumentdate = Convert.ToDateTime(strFromInstrumentdate);
        System.DateTime ToInstrumentdate = Convert.ToDateTime(strToInstrumentdate);
        System.DateTime FromPostingdate = Convert.ToDateTime(strFromPostingdate);
        System.DateTime ToPostingdate = Convert.ToDateTime(strToPostingdate);
        System.DateTime FromCreateDate = Convert.ToDateTime(strFromCreateDate);
        System.DateTime ToCreateDate = Convert.ToDateTime(strToCreateDate);



        // Argument order must match ScService.GetFeeReceipt exactly. Many neighbouring parameters
        // share a type (DateTime pairs, runs of bools and strings), so a swapped pair would still
        // compile and silently filter on the wrong field.
        string feecollectionxmls = ScService.GetFeeReceipt(SchoolyearboardID,BoardclassID,BoardclassdivisionID,FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromPostingdate, ToPostingdate, Bankname, Remark, Referencenumber, Adjustedfeerecceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate,DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (feecollectionxmls != null)
            return feecollectionxmls;
        else
            return "<Feereceipts></Feereceipts>";
    }

    /// <summary>
    /// Deserializes a FeeReceiptInfo and passes it to ScService.InsertFeeReceipt. UpdateFeeReceipt
    /// below accepts the identical XML shape.
    /// </summary>
    [WebMethod]
    public string InsertFeeReceipt(string FeeReceiptInfoXml)
    {
        if (FeeReceiptInfoXml != "")
        {
            FeeReceiptInfo FeeReceiptInfo = SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(FeeReceiptInfo)) as FeeReceiptInfo;
            if (FeeReceiptInfo != null)
            {
                return ScService.InsertFeeReceipt(FeeReceiptInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Parsing and error strings are the same as in InsertFeeReceipt. There is no separate ID
    /// parameter, so whatever identifies the receipt to update must travel inside the XML.
    /// </summary>
    [WebMethod]
    public string UpdateFeeReceipt(string FeeReceiptInfoXml)
    {
        if (FeeReceiptInfoXml != "")
        {
            FeeReceiptInfo FeeReceiptInfo = SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(FeeReceiptInfo)) as FeeReceiptInfo;
            if (FeeReceiptInfo != null)
            {
                return ScService.UpdateFeeReceipt(FeeReceiptInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// DeleteFeeReceipt and CancelFeeReceipt both take only the receipt ID and forward it. What
    /// distinguishes the two operations is decided entirely by ScService.
    /// </summary>
    [WebMethod]
    public string DeleteFeeReceipt(int FeereceiptID)
    {
        return ScService.DeleteFeeReceipt(FeereceiptID);
    }

    /// <summary>
    /// Lists refunds for reconciliation within a refund date range, filtered by the Cleared and
    /// Showall flags. It shares the Reconciles fallback root with GetFeeReceiptReconcile, so an
    /// empty reply from either method looks the same.
    /// </summary>
    [WebMethod]
    public string GetFeeRefundReconcile(int FeerefundID, long AdmissionID, long StudentID, int SchoolyearID, string strFromRefunddate, string strToRefunddate, bool Cleared, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        
        // Same per-bound defaulting as the receipt lookups: each blank end of the refund range
        // gets the fallback value before parsing.
        if (strFromRefunddate == "")
            strFromRefunddate = "1900-01-01";
        if (strToRefunddate == "")
            strToRefunddate = "1900-01-01";
        

        System.DateTime FromRefunddate = Convert.ToDateTime(strFromRefunddate);
        System.DateTime ToRefunddate = Convert.ToDateTime(strToRefunddate);

        string reconcilesxmls = ScService.GetFeeRefundReconcile(FeerefundID, AdmissionID, StudentID, SchoolyearID, FromRefunddate, ToRefunddate, Cleared, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (reconcilesxmls != null)
            return reconcilesxmls;
        else
            return "<Reconciles></Reconciles>";
    }


    /// <summary>
    /// Receipt counterpart of GetFeeRefundReconcile, with the same parameter layout and date
    /// handling, keyed by FeereceiptID and receipt dates instead of refund ones.
    /// </summary>
    [WebMethod]
    public string GetFeeReceiptReconcile(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, string strFromReceiptdate, string strToReceiptdate, bool Cleared, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        
        if (strFromReceiptdate == "")
            strFromReceiptdate = "1900-01-01";
        if (strToReceiptdate == "")
            strToReceiptdate = "1900-01-01";

       
        System.DateTime FromReceiptdate = Convert.ToDateTime(strFromReceiptdate);
        System.DateTime ToReceiptdate = Convert.ToDateTime(strToReceiptdate);

       
        string reconcilesxmls = ScService.GetFeeReceiptReconcile(FeereceiptID, AdmissionID, StudentID, SchoolyearID, FromReceiptdate, ToReceiptdate,  Cleared, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (reconcilesxmls != null)
            return reconcilesxmls;
        else
            return "<Reconciles></Reconciles>";
    }

    /// <summary>
    /// Deserializes into XMLRootClass rather than a refund entity. The receipt version below uses
    /// the same type, so one XML root format carries both refund and receipt clearance updates, and
    /// only the ScService target differs.
    /// </summary>
    [WebMethod]
    public string UpdateFeeRefund_clearancedate_checkbounce(string FeeRefundInfoXml)
    {
        if (FeeRefundInfoXml != "")
        {
            XMLRootClass FeeRefundInfo = SerializationUtil.Instance.Deserialize(FeeRefundInfoXml, typeof(XMLRootClass)) as XMLRootClass;
            if (FeeRefundInfo != null)
            {
                return ScService.UpdateFeeRefund_clearancedate_checkbounce(FeeRefundInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    
    [WebMethod]
    public string UpdateFeeReceipt_clearancedate_checkbounce(string FeeReceiptInfoXml)
    {
        if (FeeReceiptInfoXml != "")
        {
            XMLRootClass FeeReceiptInfo = SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(XMLRootClass)) as XMLRootClass;
            if (FeeReceiptInfo != null)
            {
                return ScService.UpdateFeeReceipt_clearancedate_checkbounce(FeeReceiptInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string CancelFeeReceipt(int FeereceiptID)
    {
        return ScService.CancelFeeReceipt(FeereceiptID);
    }

    /// <summary>
    /// Returns receipt line detail. Editmode and the two ShowOnly flags are forwarded as given.
    /// Here CollectionscheduleID is an int, whereas GetFeeTemplateDetail takes it as a byte. Both
    /// dates get the usual blank fallback.
    /// </summary>
    [WebMethod]
    public string GetFeeReceiptDetail(bool Editmode, long AdmissionID, int FeereceiptID, string Remark, short FeetypeID, int CollectionscheduleID, int SchoolyearID, string strAsondate,string strFinecalculationdate, bool Cancelledentry, bool Showall, bool ShowOnlyBalancreFeecomponent, bool ShowOnlyAdvanceFeecomponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strAsondate == "")
            strAsondate = "1900-01-01";
        if (strFinecalculationdate == "")
            strFinecalculationdate = "1900-01-01";

        System.DateTime Asondate = Convert.ToDateTime(strAsondate);
        System.DateTime Finecalculationdate = Convert.ToDateTime(strFinecalculationdate);

        string feecollectiondetailxmls = ScService.GetFeeReceiptDetail(Editmode, AdmissionID, FeereceiptID, Remark, FeetypeID, CollectionscheduleID, SchoolyearID, Asondate,Finecalculationdate, Cancelledentry, Showall, ShowOnlyBalancreFeecomponent, ShowOnlyAdvanceFeecomponent, UserType, Search1, Search2, Search3, Search4, Search5);
        if (feecollectiondetailxmls != null)
            return feecollectiondetailxmls;
        else
            return "<Feereceiptdetails></Feereceiptdetails>";
    }

    /// <summary>
    /// Unlike the fee lookups, Fromdate and Todate are forwarded as raw strings with no defaulting
    /// or parsing, so blank or malformed values reach ScService unchanged. TotalMraks is passed on
    /// as a float.
    /// </summary>
    [WebMethod]
    public string GetPaper(long PaperID, int BoardID, int BoardClassID, int BoardclassdivisionID, int SubjectTypeID, long DivisionsubjectID, string Paper, int PaperTermID, string Fromdate, string Todate, float TotalMraks, bool Grade, bool Showall)
    {
        string Paperxmls = ScService.GetPaper(PaperID, BoardID, BoardClassID, BoardclassdivisionID, SubjectTypeID, DivisionsubjectID, Paper, PaperTermID, Fromdate, Todate, TotalMraks, Grade, Showall);
        if (Paperxmls != null)
            return Paperxmls;
        else
            return "<Papers></Papers>";
    }

    /// <summary>
    /// Deserializes a PaperInfo for ScService.InsertPaper. UpdatePaper below uses the same type and
    /// the same two error messages.
    /// </summary>
    [WebMethod]
    public string InsertPaper(string PaperInfoXml)
    {
        if (PaperInfoXml != "")
        {
            PaperInfo PaperInfo = SerializationUtil.Instance.Deserialize(PaperInfoXml, typeof(PaperInfo)) as PaperInfo;
            if (PaperInfo != null)
            {
                return ScService.InsertPaper(PaperInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    [WebMethod]
    public string UpdatePaper(string PaperInfoXml)
    {
        if (PaperInfoXml != "")
        {
            PaperInfo PaperInfo = SerializationUtil.Instance.Deserialize(PaperInfoXml, typeof(PaperInfo)) as PaperInfo;
            if (PaperInfo != null)
            {
                return ScService.UpdatePaper(PaperInfo);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Takes a long PaperID, which matches the long PaperID accepted by GetPaper.
    /// </summary>
    [WebMethod]
    public string DeletePaper(long PaperID)
    {
        return ScService.DeletePaper(PaperID);
    }




    // Dependent List
    [WebMethod]
    public string GetSubjectformappingTree(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // BoardID, ClassID and BoardclassdivisionID arrive as strings, while Boardclassdivision_ID
        // is an int. Both forms are forwarded as given, and none are converted here.
        string Subjectsxmls = ScService.GetSubjectformappingTree(BoardID, ClassID, BoardclassdivisionID, Boardclassdivision_ID, SubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (Subjectsxmls != null)
            return Subjectsxmls;
        else
            return "<Subjects></Subjects>";
    }



    /// <summary>
    /// Returns subjects mapped for a class division and admission. Its fallback root, Subjects, is
    /// shared with the other three subject lookups, so their empty replies are indistinguishable.
    /// </summary>
    [WebMethod]
    public string GetmappedSubjectsTree(int BoardclassdivisionID, int Admission_ID,  string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string mappedsubjectsxmls = ScService.GetmappedSubjectsTree(BoardclassdivisionID,  Admission_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (mappedsubjectsxmls != null)
            return mappedsubjectsxmls;
        else
            return "<Subjects></Subjects>";
    }



    /// <summary>
    /// List counterpart of GetSubjectformappingTree with identical parameters. Only the ScService
    /// method called differs.
    /// </summary>
    [WebMethod]
    public string GetSubjectformappingList(string BoardID, string ClassID, string BoardclassdivisionID, int Boardclassdivision_ID, int SubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string Subjectsxmls = ScService.GetSubjectformappingList(BoardID, ClassID, BoardclassdivisionID, Boardclassdivision_ID, SubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (Subjectsxmls != null)
            return Subjectsxmls;
        else
            return "<Subjects></Subjects>";
    }



    /// <summary>
    /// List counterpart of GetmappedSubjectsTree, with the same two IDs, the same filters and the
    /// same Subjects fallback.
    /// </summary>
    [WebMethod]
    public string GetmappedSubjectsList(int BoardclassdivisionID, int Admission_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string mappedsubjectsxmls = ScService.GetmappedSubjectsList(BoardclassdivisionID,  Admission_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (mappedsubjectsxmls != null)
            return mappedsubjectsxmls;
        else
            return "<Subjects></Subjects>";
    }


    // Dependent List

    [WebMethod]
    public string InsertDivisionSubjects(string DivisionSubjectXml)
    {
        // Division, student and staff subject inserts all deserialize into DivisionSubjectIns, so
        // one XML shape feeds three ScService methods. The method chosen decides how ScService
        // treats the payload.
        if (DivisionSubjectXml != "")
        {
            DivisionSubjectIns DivisionSubject = SerializationUtil.Instance.Deserialize(DivisionSubjectXml, typeof(DivisionSubjectIns)) as DivisionSubjectIns;
            if (DivisionSubject != null)
            {
                return ScService.InsertDivisionSubjects(DivisionSubject);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Marks lookup by class division, admission, term and division. Its fallback root is a generic
    /// xml element rather than one named for the data.
    /// </summary>
    [WebMethod]
    public string GetStudentSubjectPaperMarks(int BoardclassdivisionID, long AdmissionID, int TermID, int DivisionID,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        string xmls = ScService.GetStudentSubjectPaperMarks(BoardclassdivisionID, AdmissionID, TermID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmls != null)
            return xmls;
        else
            return "<xml></xml>";
    }

    /// <summary>
    /// Parses the same DivisionSubjectIns as InsertDivisionSubjects and sends it to
    /// ScService.InsertStudentSubjects.
    /// </summary>
    [WebMethod]
    public string InsertStudentSubjects(string StudentSubjectsXML)
    {
        if (StudentSubjectsXML != "")
        {
            DivisionSubjectIns StudentSubjects = SerializationUtil.Instance.Deserialize(StudentSubjectsXML, typeof(DivisionSubjectIns)) as DivisionSubjectIns;
            if (StudentSubjects != null)
            {
                return ScService.InsertStudentSubjects(StudentSubjects);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Parses the same DivisionSubjectIns again, here for ScService.InsertstaffSubjects.
    /// </summary>
    [WebMethod]
    public string InsertstaffSubjects(string StaffSubjectsXML)
    {
        if (StaffSubjectsXML != "")
        {
            DivisionSubjectIns StaffSubjects = SerializationUtil.Instance.Deserialize(StaffSubjectsXML, typeof(DivisionSubjectIns)) as DivisionSubjectIns;
            if (StaffSubjects != null)
            {
                return ScService.InsertstaffSubjects(StaffSubjects);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }



    /// <summary>
    /// Deserializes a HolidayIns and passes it to ScService.InsertHoliday, using the usual empty
    /// and parse-failure messages.
    /// </summary>
    [WebMethod]
    public string InsertHoliday(string HolidayXML)
    {
        if (HolidayXML != "")
        {
            HolidayIns Holiday = SerializationUtil.Instance.Deserialize(HolidayXML, typeof(HolidayIns)) as HolidayIns;
            if (Holiday != null)
            {
                return ScService.InsertHoliday(Holiday);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string DeleteHoliday(int HolidayID)
    {
        return ScService.DeleteHoliday(HolidayID);
    }

    /// <summary>
    /// The int HolidayID is widened to long for ScService, which loses nothing. The result is
    /// returned as is, with no null fallback.
    /// </summary>
    [WebMethod]
    public string SelectHoliday(int HolidayID,int BoardclassID)
    {
        return ScService.SelectHoliday((long)HolidayID,BoardclassID);
    }


    /// <summary>
    /// Deserializes a StudentremarksIns for ScService.InsertRemarks.
    /// </summary>
    [WebMethod]
    public string InsertRemarks(string StudentremarksXML)
    {
        if (StudentremarksXML != "")
        {
            StudentremarksIns Studentremarks = SerializationUtil.Instance.Deserialize(StudentremarksXML, typeof(StudentremarksIns)) as StudentremarksIns;
            if (Studentremarks != null)
            {
                return ScService.InsertRemarks(Studentremarks);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Takes the remark ID together with the admission and term IDs, and forwards all three.
    /// </summary>
    [WebMethod]
    public string DeleteRemarks(long RemarkID,long AdmissionID,int TermID)
    {
        return ScService.DeleteRemarks(RemarkID,AdmissionID,TermID);
    }

    /// <summary>
    /// Unlike the Get methods above, a null result is not replaced, so callers must handle whatever
    /// ScService returns, null included.
    /// </summary>
    [WebMethod]
    public string SelectRemarks(int BoardclassdivisionID,string EnrollmentNo,int SchoolyearID,long RemarkID, long AdmissionID, int TermID,int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return ScService.SelectRemarks(BoardclassdivisionID,EnrollmentNo,SchoolyearID,RemarkID, AdmissionID, TermID,DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
    }

    //User AND ROLE

    [WebMethod]
    public string InsertRole(string RoleXML)
    {
        // Role insert and update both parse RoleIns. Empty input gives xmlEmptyMsg, and a failed
        // parse gives xmlParsingMsg.
        if (RoleXML != "")
        {
            RoleIns Role = SerializationUtil.Instance.Deserialize(RoleXML, typeof(RoleIns)) as RoleIns;
            if (Role != null)
            {
                return ScService.InsertRole(Role);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string UpdateRole(string RoleXML)
    {
        if (RoleXML != "")
        {
            RoleIns Role = SerializationUtil.Instance.Deserialize(RoleXML, typeof(RoleIns)) as RoleIns;
            if (Role != null)
            {
                return ScService.UpdateRole(Role);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// User insert and update both parse UserInfo and forward it to the matching ScService method.
    /// </summary>
    [WebMethod]
    public string InsertUser(string UserXML)
    {
        if (UserXML != "")
        {
            UserInfo User = SerializationUtil.Instance.Deserialize(UserXML, typeof(UserInfo)) as UserInfo;
            if (User != null)
            {
                return ScService.InsertUser(User);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string UpdateUser(string UserXML)
    {
        if (UserXML != "")
        {
            UserInfo User = SerializationUtil.Instance.Deserialize(UserXML, typeof(UserInfo)) as UserInfo;
            if (User != null)
            {
                return ScService.UpdateUser(User);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Role-user mapping is parsed as RoleIns, the same type used by InsertRole and
    /// InsertRolerights. One entity therefore carries roles, their user links and their rights,
    /// depending on which method receives it.
    /// </summary>
    [WebMethod]
    public string InsertRoleUser(string RoleUserXML)
    {
        if (RoleUserXML != "")
        {
            RoleIns RoleUser = SerializationUtil.Instance.Deserialize(RoleUserXML, typeof(RoleIns)) as RoleIns;
            if (RoleUser != null)
            {
                return ScService.InsertRoleUser(RoleUser);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string InsertRolerights(string RolerightsXML)
    {
        if (RolerightsXML != "")
        {
            RoleIns RoleRightsRoot = SerializationUtil.Instance.Deserialize(RolerightsXML, typeof(RoleIns)) as RoleIns;
            if (RoleRightsRoot != null)
            {
                return ScService.InsertRolerights(RoleRightsRoot);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Per-user rights come in as UserInfo, which matches InsertUser and UpdateUser rather than the
    /// role methods.
    /// </summary>
    [WebMethod]
    public string InsertRoleUserrights(string RoleUserrightsXML)
    {
        if (RoleUserrightsXML != "")
        {
            UserInfo RoleUserRightsRoot = SerializationUtil.Instance.Deserialize(RoleUserrightsXML, typeof(UserInfo)) as UserInfo;
            if (RoleUserRightsRoot != null)
            {
                return ScService.InsertRoleUserrights(RoleUserRightsRoot);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    [WebMethod]
    public string DeleteRole(int RoleID)
    {
        return ScService.DeleteRole(RoleID);
    }

    /// <summary>
    /// Accepts only int-range IDs and widens them to long for ScService.DeleteUser. SelectUser and
    /// SelectRoleUser take long user IDs directly.
    /// </summary>
    [WebMethod]
    public string DeleteUser(int UserID)
    {
        return ScService.DeleteUser((long)UserID);
    }

    [WebMethod]
    public string SelectRole(int RoleID, string Rolename, bool Active, bool Showall)
    {
        return ScService.SelectRole(RoleID, Rolename, Active, Showall);
    }

    /// <summary>
    /// Username and Password are forwarded as given, together with the IsActive and Showall flags.
    /// The reply string is returned without a fallback.
    /// </summary>
    [WebMethod]
    public string SelectUser(long UserID, string Username, string Password, bool IsActive, bool Showall)
    {
        return ScService.SelectUser(UserID, Username, Password, IsActive, Showall);
    }

    /// <summary>
    /// Active and Showallrole match the flag names used by SelectRole, while IsActive and
    /// Showalluser match those used by SelectUser. All eight arguments are forwarded in this order.
    /// </summary>
    [WebMethod]
    public string SelectRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole, bool IsActive, bool Showalluser, bool Mapped)
    {
        return ScService.SelectRoleUser(RoleuserID, RoleID, UserID, Active, Showallrole, IsActive, Showalluser, Mapped);
    }


    [WebMethod]
    public string SelectRolerightstree(int RoleID, bool Active, bool Showallrole)
    {
        return ScService.SelectRolerightstree(RoleID, Active, Showallrole);
    }

    /// <summary>
    /// Combines the role flags of SelectRolerightstree with a RoleuserID and the user flags, and
    /// returns ScService's reply unchanged.
    /// </summary>
    [WebMethod]
    public string SelectRoleUserrightstree(int RoleID, bool Active, bool Showallrole, long RoleuserID, bool IsActive, bool Showalluser)
    {
        return ScService.SelectRoleUserrightstree(RoleID, Active, Showallrole, RoleuserID, IsActive, Showalluser);
    }

    //User AND ROLE

    //Leave Application
    [WebMethod]
    public string Insertleaveapplication(string LeaveapplicationXML)
    {
        // Deserializes a LeaveapplicationIns for ScService.Insertleaveapplication, using the same
        // empty and parse-failure replies as every other XML insert here.
        if (LeaveapplicationXML != "")
        {
            LeaveapplicationIns Leaveapplication = SerializationUtil.Instance.Deserialize(LeaveapplicationXML, typeof(LeaveapplicationIns)) as LeaveapplicationIns;
            if (Leaveapplication != null)
            {
                return ScService.Insertleaveapplication(Leaveapplication);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }
    //Leave Application
 
}
