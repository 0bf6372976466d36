/*
 * Exposes school fee, class paper, curriculum and subject operations as web methods that hold no
 * business logic and only adapt SOAP arguments before forwarding them to ScService. Methods with
 * date filters replace each blank date string with a 1900-01-01 sentinel, convert it with
 * Convert.ToDateTime, call ScService, and in most string-returning cases replace a null result
 * with an empty root element so callers still get XML. Write methods take one XML string,
 * deserialize it with SerializationUtil.Instance into an entity or an XMLRootClass, and return
 * xmlEmptyMsg for an empty string or xmlParsingMsg when deserialization yields null. DataSet and
 * void methods forward their arguments unchanged. The methods share only ScService and the two
 * message members, need no call order, and only GetPrintReceiptData catches exceptions.
 */
using School.API.Framework;
using System;
using System.Web;
using System.Data;
using System.Web.Services;
using School.API.BusinessEntity;
using School.API.BusinessService;
using System.ComponentModel;

public partial class SchoolService : System.Web.Services.WebService
{
    /// <summary>
    /// Builds one XML document for a receipt printout by calling ScService twice: once for the
    /// receipt rows that match the filters, and once for the detail of the given FeereceiptID and
    /// AdmissionID. Date filters arrive as strings so callers can leave them blank, and the body
    /// converts them before forwarding. It is the only method here with a catch, so a bad date
    /// string or a failure inside ScService reaches the caller as an error element rather than a
    /// fault.
    /// </summary>
    [WebMethod()]
    public string GetPrintReceiptData(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, string strFromReceiptdate, string strToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, string strFromInstrumentdate, string strToInstrumentdate, string Bankname, string Remark, string Referencenumber, string Adjustedfeerecceiptnumber, Boolean Postedtotally, Boolean Shoallpostedtotally, Boolean Cancelledentry, Boolean Shoallcancelledentry, string strFromCreateDate, string strToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        try
        {
            // These three values are not parameters of the web method. After the checks below, the
            // two adjusted-receipt bounds always become the 1900-01-01 sentinel. The
            // cheque-returned value stays an empty string and is passed to GetFeeReceipt as a
            // string, not as a DateTime.
            string strFromAdjustedfeerecceiptdate = "";
            string strToAdjustedfeerecceiptdate = "";
            string strFromChequeReturneddate = "";


            // An empty string means no filter. It is replaced with 1900-01-01 because
            // Convert.ToDateTime throws FormatException on "". Only the exact empty string is
            // replaced: a null argument reaches Convert.ToDateTime unchanged, which returns
            // DateTime.MinValue instead of the 1900 sentinel. Example: strFromReceiptdate ""
            // becomes "1900-01-01" and then midnight on 1 January 1900.
            if (strFromReceiptdate == "") { strFromReceiptdate = "1900-01-01"; }
            if (strToReceiptdate == "") { strToReceiptdate = "1900-01-01"; }
            if (strFromInstrumentdate == "") { strFromInstrumentdate = "1900-01-01"; }
            if (strToInstrumentdate == "") { strToInstrumentdate = "1900-01-01"; }
            if (strFromAdjustedfeerecceiptdate == "") { strFromAdjustedfeerecceiptdate = "1900-01-01"; }
            if (strToAdjustedfeerecceiptdate == "") { strToAdjustedfeerecceiptdate = "1900-01-01"; }
            if (strFromCreateDate == "") { strFromCreateDate = "1900-01-01"; }
            if (strToCreateDate == "") { strToCreateDate = "1900-01-01"; }

            // Non-empty strings are parsed by the current culture's rules. Text that does not
            // parse throws FormatException, which the catch at the end turns into the msg element.
            DateTime FromReceiptdate = Convert.ToDateTime(strFromReceiptdate);
            DateTime ToReceiptdate = Convert.ToDateTime(strToReceiptdate);
            DateTime FromInstrumentdate = Convert.ToDateTime(strFromInstrumentdate);
            DateTime ToInstrumentdate = Convert.ToDateTime(strToInstrumentdate);
            DateTime FromAdjustedfeerecceiptdate = Convert.ToDateTime(strFromAdjustedfeerecceiptdate);
            DateTime ToAdjustedfeerecceiptdate = Convert.ToDateTime(strToAdjustedfeerecceiptdate);
            // NullDate carries the same 1900-01-01 sentinel and fills both date bounds of the
            // detail call, so that call gets the sentinel whatever dates the caller sent.
            DateTime NullDate = Convert.ToDateTime("1900-01-01");
            DateTime FromCreateDate = Convert.ToDateTime(strFromCreateDate);
            DateTime ToCreateDate = Convert.ToDateTime(strToCreateDate);




            string xml = "";
            // The receipt query receives every filter, with each date string replaced by its
            // parsed DateTime. Argument order must match the GetFeeReceipt signature exactly,
            // because many neighbouring parameters share a type and a swap would still compile.
            xml = ScService.GetFeeReceipt(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate,  InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromAdjustedfeerecceiptdate, ToAdjustedfeerecceiptdate, Bankname, Remark, Referencenumber, strFromChequeReturneddate, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
            // The detail query is keyed by AdmissionID, FeereceiptID and SchoolyearID plus
            // UserType and the five search strings, and every other argument is a fixed literal.
            // String concatenation treats a null from either call as empty, so a null detail
            // result leaves only the receipt text.
            xml = xml + ScService.GetFeeReceiptDetail(true, AdmissionID, FeereceiptID, "", 0, 0, SchoolyearID, NullDate, NullDate, false, true, true, true , UserType, Search1, Search2, Search3, Search4, Search5);
            // Wrapping both fragments in one root lets the client parse the combined text as a
            // single document. Example: receipt text "<a/>" with a null detail result gives
            // "<XML><a/></XML>".
            xml = "<XML>" + xml + "</XML>";
            return xml;
        }
        catch (Exception ex)
        {
            // Any exception, including a FormatException from an unparseable date, is reported as
            // a self-closing element whose msg attribute holds the exception message. Callers must
            // check for this shape before reading receipt data.
            return "<xml msg=\"" + ex.Message + "\" />";
        }
    }
    /// <summary>
    /// Returns the DataSet from ScService as it is, so a null result is not replaced, unlike the
    /// string methods below that substitute an empty root element. The leading 0 passed to
    /// ScService is fixed and cannot be set by the caller.
    /// </summary>
    [WebMethod()]
    public DataSet GetAdvanceFeeStudentReenroll(int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // The local is named xml but holds a DataSet, which the web service runtime serializes for
        // the caller.
        DataSet xml;
        xml = ScService.GetAdvanceFeeStudentReenroll(0, SchoolyearID, CreatedBy, UserType, Search1, Search2, Search3, Search4, Search5);
        return xml;

    }
    /// <summary>
    /// Same pass-through as GetAdvanceFeeStudentReenroll with the fixed leading 0, but without
    /// UserType and the search strings.
    /// </summary>
    [WebMethod()]
    public DataSet GetAdvanceFeePromoteDemote(int SchoolyearID, int CreatedBy)
    {
        DataSet xml;
        xml = ScService.GetAdvanceFeePromoteDemote(0, SchoolyearID, CreatedBy);
        return xml;

    }
    /// <summary>
    /// Forwards to ScService.GetFeegenerateDataSet with the same fixed leading 0 and passes
    /// UserType and the five search strings through unchanged.
    /// </summary>
    [WebMethod()]
    public DataSet GetFeegenerateDataSet(int SchoolyearID, int CreatedBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        DataSet xml;
        xml = ScService.GetFeegenerateDataSet(0, SchoolyearID, CreatedBy, UserType, Search1, Search2, Search3, Search4, Search5);
        return xml;

    }
    /// <summary>
    /// Blank bounds become "01/01/1900" here rather than the "1900-01-01" form used elsewhere. Day
    /// and month are both 01, so the sentinel is the same under day-first or month-first cultures.
    /// There is no catch, so a FormatException from a non-empty bad string leaves the web method
    /// and reaches the caller as a fault.
    /// </summary>
    [WebMethod()]
    public DataSet GetFeecollection(int FeereceiptID, int SchoolyearID, string strFromReceiptDate, string strToReceiptDate, string FromReceiptNumber, string ToReceiptNumber, Boolean Showcancelledentryonly, Boolean Shownoncancelledentryonly)
    {
        if (strFromReceiptDate == "") { strFromReceiptDate = "01/01/1900"; }
        if (strToReceiptDate == "") { strToReceiptDate = "01/01/1900"; }
        DateTime FromReceiptDate = Convert.ToDateTime(strFromReceiptDate);
        DateTime ToReceiptDate = Convert.ToDateTime(strToReceiptDate);

        DataSet xml;
        xml = ScService.GetFeecollection(FeereceiptID, SchoolyearID, FromReceiptDate, ToReceiptDate, FromReceiptNumber, ToReceiptNumber, Showcancelledentryonly, Shownoncancelledentryonly);
        return xml;

    }
    /// <summary>
    /// Same date handling as GetFeecollection, applied to the refund range. The parsed values sit
    /// in variables named for receipt dates but hold the refund bounds.
    /// </summary>
    [WebMethod()]
    public DataSet GetFeerefundForTally(int FeerefundID, int SchoolyearID, string strFromRefundDate, string strToRefundDate, string FromRefundNumber, string ToRefundNumber, Boolean Showcancelledentryonly, Boolean Shownoncancelledentryonly)
    {
        if (strFromRefundDate == "") { strFromRefundDate = "01/01/1900"; }
        if (strToRefundDate == "") { strToRefundDate = "01/01/1900"; }
        // Like the other conversions here, a null string yields DateTime.MinValue, because only ""
        // is mapped to the sentinel.
        DateTime FromReceiptDate = Convert.ToDateTime(strFromRefundDate);
        DateTime ToReceiptDate = Convert.ToDateTime(strToRefundDate);

        DataSet xml;
        xml = ScService.GetFeerefundForTally(FeerefundID, SchoolyearID, FromReceiptDate, ToReceiptDate, FromRefundNumber, ToRefundNumber, Showcancelledentryonly, Shownoncancelledentryonly);
        return xml;

    }
    /// <summary>
    /// Nothing is returned, so the caller learns of a failure only through an exception from
    /// ScService, which is not caught here.
    /// </summary>
    [WebMethod()]
    public void FeeReceiptPostedtoTally(int intFeereceiptID)
    {
        ScService.FeeReceiptPostedtoTally(intFeereceiptID);
    }
    /// <summary>
    /// Refund counterpart of FeeReceiptPostedtoTally, with the same void result and uncaught
    /// exceptions.
    /// </summary>
    [WebMethod()]
    public void FeeRefundPostedtoTally(int intFeerefundID)
    {
        ScService.FeeRefundPostedtoTally(intFeerefundID);
    }
    /// <summary>
    /// Takes no filters and returns the DataSet from ScService directly, a null result included.
    /// </summary>
    [WebMethod()]
    public DataSet FillDataSource()
    {
        DataSet ds;
        ds = ScService.FillDataSource();
        return ds;

    }
    /// <summary>
    /// A null from ScService is replaced by an empty student element so the caller can always parse
    /// the reply. A non-null result is returned without inspection.
    /// </summary>
    [WebMethod()]
    public string GetSecurityDepositestudent(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, byte TypeID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSecurityDepositestudent(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, TypeID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<student></student>"; }

    }
    /// <summary>
    /// Uses the same null-to-empty-student fallback. DivisionID is the fifth argument here but the
    /// tenth in GetSecurityDepositestudent, so one argument list cannot serve both methods.
    /// </summary>
    [WebMethod()]
    public string GetSecurityDepositeamount(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, byte TypeID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSecurityDepositeamount(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, TypeID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo,  UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<student></student>"; }

    }
    /// <summary>
    /// Matches GetSecurityDepositeamount, including the empty student fallback, except that
    /// ConsiderClearanceDate is inserted before UserType.
    /// </summary>
    [WebMethod()]
    public string GetSecurityDepositeamountForRefund(int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, byte TypeID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, bool ConsiderClearanceDate,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSecurityDepositeamountForRefund(SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, TypeID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ConsiderClearanceDate, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<student></student>"; }

    }
    /// <summary>
    /// Forwards every filter to ScService.GetClasspapergroup, with the float values Outof,
    /// Weightage and Bestof passed through unchanged. A null result becomes an empty
    /// Classpapergroup element.
    /// </summary>
    [WebMethod()]
    public string GetClasspapergroup(int ClasspaperGroupID, string Description, int GrouptypeID, Boolean Average, Boolean ShowAll, float Outof, float Weightage, float Bestof, string Remark, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetClasspapergroup(ClasspaperGroupID, Description, GrouptypeID, Average, ShowAll, Outof, Weightage, Bestof, Remark, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<Classpapergroup></Classpapergroup>"; }

    }
    /// <summary>
    /// Create flow: an exact empty string returns xmlEmptyMsg. Otherwise the XML is deserialized
    /// into ClasspapergroupInfo, and a null result is answered with xmlParsingMsg, so ScService
    /// only ever receives a non-null entity. A null argument is not equal to "" and therefore goes
    /// on to Deserialize.
    /// </summary>
    [WebMethod()]
    public string InsertClasspapergroup(string ClasspapergroupInfoXml)
    {
        if (ClasspapergroupInfoXml != "")
        {
            // Deserialization
            ClasspapergroupInfo Info = (ClasspapergroupInfo)SerializationUtil.Instance.Deserialize(ClasspapergroupInfoXml, typeof(ClasspapergroupInfo));

            if (Info != null)
            {
                return ScService.InsertClasspapergroup(Info);
            }
            else
            {
                // Reached when Deserialize returns null. Casting a null object reference yields
                // null instead of throwing, so the null test above catches it.
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Uses the same checks and the same ClasspapergroupInfo type as InsertClasspapergroup, so one
    /// XML shape serves both. The only difference is the ScService method that receives the entity.
    /// </summary>
    [WebMethod()]
    public string UpdateClasspapergroup(string ClasspapergroupInfoXml)
    {
        if (ClasspapergroupInfoXml != "")
        {
            // Deserialization
            ClasspapergroupInfo Info = (ClasspapergroupInfo)SerializationUtil.Instance.Deserialize(ClasspapergroupInfoXml, typeof(ClasspapergroupInfo));

            if (Info != null)
            {
                return ScService.UpdateClasspapergroup(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Bulk variant: the XML is deserialized into XMLRootClass rather than a single
    /// ClasspapergroupInfo, and the whole root object goes to ScService.UpdateClasspapergrouplist.
    /// </summary>
    [WebMethod()]
    public string UpdateClasspapergrouplist(string UpdateClasspapergrouplistXML)
    {
        if (UpdateClasspapergrouplistXML != "")
        {
            // Deserialization
            XMLRootClass xroot = (XMLRootClass)SerializationUtil.Instance.Deserialize(UpdateClasspapergrouplistXML, typeof(XMLRootClass));

            if (xroot != null)
            {
                return ScService.UpdateClasspapergrouplist(xroot);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Blank date strings become the 1900-01-01 sentinel before conversion. There is no catch, so
    /// an unparseable date throws out of the method. A null result becomes an empty Classpapernew
    /// element.
    /// </summary>
    [WebMethod()]
    public string GetClasspapernew(int ClasspaperID, string Classpaper, int TermID, int BoardID, int BoardClassID, int BoardclassdivisionID, int SubjectTypeID, int DivisionsubjectID, int ClasspaperGroupID, string strFromdate, string strTodate, float TotalMraks, float PassingMraks, float Convertto, float Weightage, Boolean IncludeinAvg, Boolean Grade, Boolean Showall, string Tagfield1, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromdate == "") { strFromdate = "1900-01-01"; }
        if (strTodate == "") { strTodate = "1900-01-01"; }
        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);

        string xml = ScService.GetClasspapernew(ClasspaperID, Classpaper, TermID, BoardID, BoardClassID, BoardclassdivisionID, SubjectTypeID, DivisionsubjectID, ClasspaperGroupID, Fromdate, Todate, TotalMraks, PassingMraks, Convertto, Weightage, IncludeinAvg, Grade, Showall, Tagfield1, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<Classpapernew></Classpapernew>"; }

    }
    /// <summary>
    /// ClasspaperIns is the deserialization target both here and in UpdateClasspapernew, with the
    /// same empty-string and null-result checks as the other create methods.
    /// </summary>
    [WebMethod()]
    public string InsertClasspapernew(string ClasspaperInfoXml)
    {
        if (ClasspaperInfoXml != "")
        {
            // Deserialization
            ClasspaperIns Info = (ClasspaperIns)SerializationUtil.Instance.Deserialize(ClasspaperInfoXml, typeof(ClasspaperIns));

            if (Info != null)
            {
                return ScService.InsertClasspapernew(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Same checks as InsertClasspapernew. Only the ScService method differs.
    /// </summary>
    [WebMethod()]
    public string UpdateClasspapernew(string ClasspaperInfoXml)
    {
        if (ClasspaperInfoXml != "")
        {
            // Deserialization
            ClasspaperIns Info = (ClasspaperIns)SerializationUtil.Instance.Deserialize(ClasspaperInfoXml, typeof(ClasspaperIns));

            if (Info != null)
            {
                return ScService.UpdateClasspapernew(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Same XMLRootClass pattern as UpdateClasspapergrouplist, forwarded to
    /// ScService.UpdateClasspapernewlist.
    /// </summary>
    [WebMethod()]
    public string UpdateClasspapernewlist(string UpdateClasspapernewlistXML)
    {
        if (UpdateClasspapernewlistXML != "")
        {
            // Deserialization
            XMLRootClass xroot = (XMLRootClass)SerializationUtil.Instance.Deserialize(UpdateClasspapernewlistXML, typeof(XMLRootClass));

            if (xroot != null)
            {
                return ScService.UpdateClasspapernewlist(xroot);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Also takes an XMLRootClass document. Beyond the empty-string and null-result checks, the
    /// method does not look at its contents before passing it to ScService.Admission_SetActive.
    /// </summary>
    [WebMethod()]
    public string Admission_SetActive(string XMLRootClassXml)
    {
        if (XMLRootClassXml != "")
        {
            // Deserialization
            XMLRootClass xroot = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));

            if (xroot != null)
            {
                return ScService.Admission_SetActive(xroot);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Single-key lookup whose null fallback is an empty CurriculumTopicType element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumTopicType(int CurriculumTopicTypeID)
    {
        string xml = ScService.GetCurriculumTopicType(CurriculumTopicTypeID);
        if (xml != null) { return xml; } else { return "<CurriculumTopicType></CurriculumTopicType>"; }
    }
    /// <summary>
    /// Passes every filter straight through, including the IsActive and Showall flags and the
    /// CreatedBy and ModifiedBy IDs. A null result becomes an empty CurriculumPlans element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumPlan(int UserID, int CurriculumPlanID, string Boardclass, string Subject, string PlanName, string Description, Boolean IsActive, int CreatedBy, int ModifiedBy, Boolean Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetCurriculumPlan(UserID, CurriculumPlanID, Boardclass, Subject, PlanName, Description, IsActive, CreatedBy, ModifiedBy, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumPlans></CurriculumPlans>"; }
    }
    /// <summary>
    /// The create path deserializes into CurriculumPlanInfo. UpdateCurriculumTopic and
    /// InsertCurriculumPlanUser use the same type, so all three accept one XML shape.
    /// </summary>
    [WebMethod()]
    public string InsertCurriculumPlan(string CurriculumPlanInfoXml)
    {
        if (CurriculumPlanInfoXml != "")
        {
            // Deserialization
            CurriculumPlanInfo Info = (CurriculumPlanInfo)SerializationUtil.Instance.Deserialize(CurriculumPlanInfoXml, typeof(CurriculumPlanInfo));

            if (Info != null)
            {
                return ScService.InsertCurriculumPlan(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Unlike InsertCurriculumPlan, the update deserializes into CurriculumPlans, so the XML must
    /// match that type rather than CurriculumPlanInfo. The empty-string and null-result checks are
    /// the same.
    /// </summary>
    [WebMethod()]
    public string UpdateCurriculumPlan(string CurriculumPlansXml)
    {
        if (CurriculumPlansXml != "")
        {
            // Deserialization
            CurriculumPlans Info = (CurriculumPlans)SerializationUtil.Instance.Deserialize(CurriculumPlansXml, typeof(CurriculumPlans));

            if (Info != null)
            {
                return ScService.UpdateCurriculumPlan(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Returns the string from ScService directly, with no null fallback, unlike the read methods.
    /// </summary>
    [WebMethod()]
    public string DeleteCurriculumPlan(int CurriculumPlanID)
    {
        return ScService.DeleteCurriculumPlan(CurriculumPlanID);
    }
    /// <summary>
    /// The start-date range uses the 1900-01-01 sentinel for blanks. FromSequenceNo and
    /// ToSequenceNo are ints and pass through without any substitution.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumTopic(int CurriculumTopicID,string TopicName,int TopicLevel, Boolean IsActive, byte Type, string Description, int ModifiedBy, Boolean Showall, string strFromStartDate, string strToStartDate, int FromSequenceNo, int ToSequenceNo, int UserID, string Boardclass, string Subject, string Planstr, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromStartDate == "") { strFromStartDate = "1900-01-01"; }
        if (strToStartDate == "") { strToStartDate = "1900-01-01"; }
        DateTime FromStartDate = Convert.ToDateTime(strFromStartDate);
        DateTime ToStartDate = Convert.ToDateTime(strToStartDate);
        
        string xml = ScService.GetCurriculumTopic(CurriculumTopicID, TopicName, TopicLevel, IsActive, Type, Description, ModifiedBy, Showall, FromStartDate, ToStartDate, FromSequenceNo, ToSequenceNo, UserID, Boardclass, Subject, Planstr, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumTopics></CurriculumTopics>"; }
    }
    /// <summary>
    /// Four date strings get the blank-to-sentinel step and are converted. Workingdaysfrom,
    /// Workingdaysto and Lecturedays stay strings and reach ScService unparsed. Only the four
    /// converted strings are parsed in this method, so only they can raise a FormatException before
    /// ScService is called.
    /// </summary>
    [WebMethod()]
    public string CurriculumTopic_dateupdate(int UserID, string Boardclass, string Subject, string Planstr, int CurriculumTopicID, string TopicName, int TopicLevel, Boolean IsActive, byte Type, string Description, int ModifiedBy, Boolean Showall, string strFromStartDate, string strToStartDate, int FromSequenceNo, int ToSequenceNo,int Lectures,int Lecturesperweek,int Lecturesperday,int Workingdays,string Workingdaysfrom,string Workingdaysto, string strFromdate, string strTodate,string Lecturedays,int PeriodTypeId,string Tagfield1,string Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5,bool AsonDate,int SchoolyearID)
    {
        if (strFromStartDate == "") { strFromStartDate = "1900-01-01"; }
        if (strToStartDate == "") { strToStartDate = "1900-01-01"; }
        if (strFromdate == "") { strFromdate = "1900-01-01"; }
        if (strTodate == "") { strTodate = "1900-01-01"; }
        DateTime FromStartDate = Convert.ToDateTime(strFromStartDate);
        DateTime ToStartDate = Convert.ToDateTime(strToStartDate);
        DateTime FromDate = Convert.ToDateTime(strFromdate);
        DateTime ToDate = Convert.ToDateTime(strTodate);
        
        // The user and plan filters come first here, unlike the argument order of
        // GetCurriculumTopic, so the two calls cannot share one argument sequence.
        string xml = ScService.CurriculumTopic_dateupdate(UserID, Boardclass, Subject, Planstr, CurriculumTopicID, TopicName, TopicLevel, IsActive, Type, Description, ModifiedBy, Showall, FromStartDate, ToStartDate, FromSequenceNo, ToSequenceNo, Lectures, Lecturesperweek,Lecturesperday, Workingdays,Workingdaysfrom,Workingdaysto, FromDate, ToDate, Lecturedays, PeriodTypeId, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, AsonDate, SchoolyearID);
        if (xml != null) { return xml; } else { return "<CurriculumTopics></CurriculumTopics>"; }
    }
    /// <summary>
    /// Deserializes CurriculumPlanInfo, the same type used to create plans, and forwards it to
    /// ScService.UpdateCurriculumTopic after the usual empty-string and null-result checks.
    /// </summary>
    [WebMethod()]
    public string UpdateCurriculumTopic(string CurriculumPlanInfoXml)
    {
        if (CurriculumPlanInfoXml != "")
        {
            // Deserialization
            CurriculumPlanInfo Info = (CurriculumPlanInfo)SerializationUtil.Instance.Deserialize(CurriculumPlanInfoXml, typeof(CurriculumPlanInfo));

            if (Info != null)
            {
                return ScService.UpdateCurriculumTopic(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Forwards both IDs and returns the result string without a null fallback.
    /// </summary>
    [WebMethod()]
    public string DeleteCurriculumTopic(int CurriculumTopicID,int CurriculumPlanID)
    {
        return ScService.DeleteCurriculumTopic(CurriculumTopicID,CurriculumPlanID);
    }
    /// <summary>
    /// UserID is a long here but an int in GetCurriculumPlan and GetCurriculumPlanTracker. A null
    /// result becomes an empty CurriculumPlanUser element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumPlanUser(int CurriculumPlanUserID, int CurriculumPlanID, long UserID, Boolean IsPrincipal, Boolean IsCoordinator, Boolean IsTeacher, Boolean IsActive, Boolean Showall, Boolean Showall3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetCurriculumPlanUser(CurriculumPlanUserID, CurriculumPlanID, UserID, IsPrincipal, IsCoordinator, IsTeacher, IsActive, Showall, Showall3, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumPlanUser></CurriculumPlanUser>"; }
    }
    /// <summary>
    /// Uses CurriculumPlanInfo as the payload again and hands it to
    /// ScService.InsertCurriculumPlanUser after the usual empty-string and null-result checks.
    /// </summary>
    [WebMethod()]
    public string InsertCurriculumPlanUser(string CurriculumPlanInfoXml)
    {
        if (CurriculumPlanInfoXml != "")
        {
            // Deserialization
            CurriculumPlanInfo Info = (CurriculumPlanInfo)SerializationUtil.Instance.Deserialize(CurriculumPlanInfoXml, typeof(CurriculumPlanInfo));

            if (Info != null)
            {
                return ScService.InsertCurriculumPlanUser(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Both planning-date bounds get the 1900-01-01 sentinel when blank. TrackerTypeID is a byte,
    /// so it ranges from 0 to 255. A null result becomes an empty CurriculumPlanTracker element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumPlanTracker(int UserID, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, string strFromPlanningStartDate,string strToPlanningEndDate,byte TrackerTypeID,string TopicName, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        if (strFromPlanningStartDate == "") { strFromPlanningStartDate = "1900-01-01"; }
        if (strToPlanningEndDate == "") { strToPlanningEndDate = "1900-01-01"; }

        DateTime FromPlanningStartDate = Convert.ToDateTime(strFromPlanningStartDate);
        DateTime ToPlanningEndDate = Convert.ToDateTime(strToPlanningEndDate);
        string xml = ScService.GetCurriculumPlanTracker(UserID, CurriculumPlanID, CurriculumTopicID, BoardClassID, DivisionID, FromPlanningStartDate, ToPlanningEndDate, TrackerTypeID, TopicName, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumPlanTracker></CurriculumPlanTracker>"; }
    }
    /// <summary>
    /// Standard update path: an empty string gives xmlEmptyMsg, a null deserialized
    /// CurriculumPlanTrackerInfo gives xmlParsingMsg, and otherwise the entity goes to ScService.
    /// </summary>
    [WebMethod()]
    public string UpdateCurriculumPlanTracker(string CurriculumPlanTrackerInfoXml)
    {
        if (CurriculumPlanTrackerInfoXml != "")
        {
            // Deserialization
            CurriculumPlanTrackerInfo Info = (CurriculumPlanTrackerInfo)SerializationUtil.Instance.Deserialize(CurriculumPlanTrackerInfoXml, typeof(CurriculumPlanTrackerInfo));

            if (Info != null)
            {
                return ScService.UpdateCurriculumPlanTracker(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Forwards the type filters and flags unchanged. A null result becomes an empty
    /// CurriculumFeedbackType element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumFeedbackType(int FeedbackTypeID, string TypeName, string Description, Boolean IsActive, Boolean Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetCurriculumFeedbackType(FeedbackTypeID, TypeName, Description, IsActive, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumFeedbackType></CurriculumFeedbackType>"; }
    }
    /// <summary>
    /// Filters feedback values by FeedbackTypeID, ValueName and the flags. A null result becomes an
    /// empty CurriculumFeedbackValue element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumFeedbackValue(int FeedbackValueID, int FeedbackTypeID, string ValueName,Boolean IsActive,Boolean Showall,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetCurriculumFeedbackValue(FeedbackValueID, FeedbackTypeID, ValueName, IsActive, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumFeedbackValue></CurriculumFeedbackValue>"; }
    }

    /// <summary>
    /// InsertCurriculumFeedbackType and UpdateCurriculumFeedbackType share the
    /// CurriculumFeedbackTypeInfo payload and the same checks. Only the ScService method differs.
    /// </summary>
    [WebMethod()]
    public string InsertCurriculumFeedbackType(string CurriculumFeedbackTypeInfoXml)
    {
        if (CurriculumFeedbackTypeInfoXml != "")
        {
            // Deserialization
            CurriculumFeedbackTypeInfo Info = (CurriculumFeedbackTypeInfo)SerializationUtil.Instance.Deserialize(CurriculumFeedbackTypeInfoXml, typeof(CurriculumFeedbackTypeInfo));

            if (Info != null)
            {
                return ScService.InsertCurriculumFeedbackType(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    [WebMethod()]
    public string UpdateCurriculumFeedbackType(string CurriculumFeedbackTypeInfoXml)
    {
        if (CurriculumFeedbackTypeInfoXml != "")
        {
            // Deserialization
            CurriculumFeedbackTypeInfo Info = (CurriculumFeedbackTypeInfo)SerializationUtil.Instance.Deserialize(CurriculumFeedbackTypeInfoXml, typeof(CurriculumFeedbackTypeInfo));

            if (Info != null)
            {
                return ScService.UpdateCurriculumFeedbackType(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Unlike GetCurriculumTopicFeedbackValue, this lookup takes no UserType or search strings,
    /// only the five keys. A null result becomes an empty CurriculumTopicFeedback element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumTopicFeedback(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID, byte TrackerTypeID)
    {
        string xml = ScService.GetCurriculumTopicFeedback(CurriculumPlanUserID, CurriculumTopicID, BoardClassID, DivisionID, TrackerTypeID);
        if (xml != null) { return xml; } else { return "<CurriculumTopicFeedback></CurriculumTopicFeedback>"; }
    }
    /// <summary>
    /// Same five keys as GetCurriculumTopicFeedback plus UserType and the search strings. A null
    /// result becomes an empty CurriculumTopicFeedbackValue element.
    /// </summary>
    [WebMethod()]
    public string GetCurriculumTopicFeedbackValue(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID, byte TrackerTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetCurriculumTopicFeedbackValue(CurriculumPlanUserID, CurriculumTopicID, BoardClassID, DivisionID, TrackerTypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<CurriculumTopicFeedbackValue></CurriculumTopicFeedbackValue>"; }
    }
    /// <summary>
    /// Standard update path for CurriculumTopicFeedbackInfo, with the same empty-string and
    /// null-result replies as the other write methods.
    /// </summary>
    [WebMethod()]
    public string UpdateCurriculumTopicFeedback(string CurriculumTopicFeedbackInfoXml)
    {
        if (CurriculumTopicFeedbackInfoXml != "")
        {
            // Deserialization
            CurriculumTopicFeedbackInfo Info = (CurriculumTopicFeedbackInfo)SerializationUtil.Instance.Deserialize(CurriculumTopicFeedbackInfoXml, typeof(CurriculumTopicFeedbackInfo));

            if (Info != null)
            {
                return ScService.UpdateCurriculumTopicFeedback(Info);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    /// <summary>
    /// Takes a single division key plus UserType and the search strings. A null result becomes an
    /// empty FormalSubjects element.
    /// </summary>
    [WebMethod()]
    public string GetFormalGradeDivisionWiseSubject(int BoardclassdivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetFormalGradeDivisionWiseSubject(BoardclassdivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<FormalSubjects></FormalSubjects>"; }

    }
    /// <summary>
    /// Admission_ID is an int and SubjectType_ID a short here, so the values must fit those ranges.
    /// A null result becomes an empty Subjects element.
    /// </summary>
    [WebMethod()]
    public string GetSubjectTypeWiseMappedSubjectsList(int BoardclassdivisionID, int Admission_ID, short SubjectType_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSubjectTypeWiseMappedSubjectsList(BoardclassdivisionID, Admission_ID, SubjectType_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<Subjects></Subjects>"; }

    }

    /// <summary>
    /// Falls back to a plain empty xml element rather than a data-specific root, so a client that
    /// checks root names must expect xml here.
    /// </summary>
    [WebMethod()]
    public string GetSubjectpercent(int BoardclassID, int BoardclassdivisionID, int DivisionID,int SchoolyearID,int TermID, int ClasspapergroupID, int DivisionsubjectID, int AdmissionID, int SubjectTypeID,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSubjectpercent(BoardclassID, BoardclassdivisionID, DivisionID, SchoolyearID, TermID, ClasspapergroupID, DivisionsubjectID, AdmissionID, SubjectTypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<xml></xml>"; }

    }
    /// <summary>
    /// Admission_ID is a long here, wider than the int used by
    /// GetSubjectTypeWiseMappedSubjectsList. The null fallback is the same plain empty xml element
    /// as in GetSubjectpercent.
    /// </summary>
    [WebMethod()]
    public string GetSubject_MappedUnmapped(int BoardclassdivisionID, long Admission_ID,  string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xml = ScService.GetSubject_MappedUnmapped(BoardclassdivisionID, Admission_ID,  UserType, Search1, Search2, Search3, Search4, Search5);
        if (xml != null) { return xml; } else { return "<xml></xml>"; }
    }
    
}
