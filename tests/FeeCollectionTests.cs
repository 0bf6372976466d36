/*
 * Drives the school program end to end over HTTP: the helpers S, With, Id and Rows turn each web
 * method call into an XML message or row list, DataSetRows speaks raw SOAP for methods that answer
 * a DataSet, and Report calls the DefaultRpt page. Every test first builds a fresh School, whose
 * constructor chains the inserts in dependency order (school, academic year, board, class,
 * division, fee types, terms, template, students, attachment) and keeps the ids that later calls
 * need. The tests then enter receipts, deposits, refunds or post-dated cheques through the School
 * helpers and read them back. The random tag in names and codes is what lets each test pick out
 * its own rows among those of other runs.
 */
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Fees collection (SchoolService and DefaultRpt): fee receipts with their lines and cash denominations, what students
/// are to pay and have paid, clearance and bounce of cheques, posting to the accounts, deposits, refund requests and
/// refunds, post-dated cheques, and the receipt, outstanding, ledger, deposit and refund reports. Each test makes a
/// school year with two students of its own (through the masters', students' and fees setup's inserts), enters its
/// data through the program's insert methods and reads it back through the selects and reports.
/// </summary>
public class FeeCollectionTests
{
    /// <summary>
    /// Sent wherever a date field has no value yet: a cash receipt's instrument date, an uncleared
    /// or bounced cheque's clearance date, an unset as-on date in a ledger request.
    /// </summary>
    const string NoDate = "1900-01-01T00:00:00";

    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, and the first six are kept, for example
    /// "3f9a0c". The result goes into names, codes and remarks so that filters such as Lastname =
    /// tag find only this test's rows.
    /// </summary>
    static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 6);

    /// <summary>
    /// Forwards to Web.Call with the service name fixed to SchoolService. The arguments are name
    /// and value pairs, and the answer comes back as a string that the callers parse as XML.
    /// </summary>
    static string S(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);

    /// <summary>
    /// Six empty search arguments that many list methods take. With appends them, so a call only
    /// spells out its own filters.
    /// </summary>
    static readonly (string, object)[] NoSearch =
        { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };

    /// <summary>
    /// The caller's pairs come first, followed by the six from NoSearch, so a call such as
    /// With(("SchoolyearID", 5)) sends seven arguments.
    /// </summary>
    static (string, object)[] With(params (string, object)[] args) => args.Concat(NoSearch).ToArray();

    // The id of a success message (inserted 2, updated 3, deleted 4).
    static int Id(string message)
    {
        // The message is a single element whose code and id attributes are read. DeleteFeeReceipt
        // answers code 0 when nothing is found, which is why the repeated delete at the end of the
        // first test reads the code itself instead of going through Id.
        XElement m = XElement.Parse(message);
        // Any other code fails the test, and the whole message is shown as the failure text, so an
        // error answer is visible rather than turned into a bad id.
        Assert.True((string)m.Attribute("code") is "2" or "3" or "4", message);
        // The explicit cast throws if the success message carries no id attribute.
        return (int)m.Attribute("id");
    }

    /// <summary>
    /// One element per row under the root. An answer with no rows gives an empty list, which
    /// Assert.Empty relies on.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();

    /// <summary>
    /// The invariant culture makes "1000.0000" parse with a dot as the decimal separator on any
    /// machine. decimal.Parse throws on a missing attribute because the string passed is null.
    /// </summary>
    static decimal Amount(XElement row, string name) => decimal.Parse((string)row.Attribute(name), System.Globalization.CultureInfo.InvariantCulture);

    // A web method answering a DataSet (or nothing): the rows of its table.
    static List<XElement> DataSetRows(string method, string table, params (string Name, object Value)[] args)
    {
        // The WSDL is fetched on every call to read targetNamespace. The body elements and the
        // SOAPAction header must use that namespace.
        string ns = XElement.Parse(Web.Get("SchoolService.asmx?WSDL").Content.ReadAsStringAsync().Result).Attribute("targetNamespace").Value;
        // The SOAP 1.1 envelope namespace. The request is sent as text/xml, which goes with SOAP
        // 1.1.
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        // Booleans are written as lowercase "true" or "false" because XML Schema booleans take
        // that form. Convert.ToString(true) would give "True". Every other value goes through
        // Convert.ToString.
        var body = new XElement(XName.Get(method, ns), args.Select(a => new XElement(XName.Get(a.Name, ns), a.Value is bool b ? (b ? "true" : "false") : Convert.ToString(a.Value))));
        var request = new HttpRequestMessage(HttpMethod.Post, Web.BaseUrl + "SchoolService.asmx")
        {
            Content = new StringContent(new XElement(soap + "Envelope", new XElement(soap + "Body", body)).ToString(), Encoding.UTF8, "text/xml")
        };
        // The header value is the quoted concatenation of the namespace and the method name.
        request.Headers.Add("SOAPAction", "\"" + ns + method + "\"");
        // The status code is not checked. A SOAP fault still returns a body, and a caller asking
        // for the table "Fault" finds the fault element in it.
        string answer = new HttpClient().SendAsync(request).Result.Content.ReadAsStringAsync().Result;
        // Rows are matched by local name at any depth, ignoring namespaces, so the rows of a
        // DataSet answer are found whatever wraps them. The table name "" matches no element, so
        // callers that pass it only want the call's effect.
        return XElement.Parse(answer).Descendants().Where(e => e.Name.LocalName == table).ToList();
    }

    /// <summary>
    /// All 30 date argument names the report page may read. Report fills in each one the caller
    /// leaves out.
    /// </summary>
    static readonly string[] ReportDates = { "FromReceiptdate", "ToReceiptdate", "FromInstrumentdate", "ToInstrumentdate",
        "FromInstrumentclearancedate", "ToInstrumentclearancedate", "FromEntryDate", "ToEntryDate", "FromModifyDate", "ToModifyDate",
        "Asondate", "FeeReceivedTillDate", "Fromdate", "Todate", "FromFeereceiptdate", "ToFeereceiptdate", "FromDepositDate",
        "ToDepositDate", "FromDepositClrDate", "ToDepositClrDate", "FromRequestdate", "ToRequestdate", "FromRequestEntrydate",
        "ToRequestEntrydate", "FromRefunddate", "ToRefunddate", "FromRefundEntrydate", "ToRefundEntrydate", "Fromnotedate", "Tonotedate" };

    // A DefaultRpt report with the arguments given, every date it reads that is not given at 1900-01-01 (none); the page
    // reads its arguments by name whatever their case.
    static string Report(string name, params (string Name, object Value)[] args)
    {
        // Values are escaped and formatted in the invariant culture. A date name is added at
        // 1900-01-01 only when no argument matches it ignoring case. For example, ("AsOnDate",
        // "2025-08-31") counts as Asondate, so Asondate is sent once and the other 29 names are
        // sent at 1900-01-01.
        var query = args.Select(a => a.Name + "=" + Uri.EscapeDataString(Convert.ToString(a.Value, System.Globalization.CultureInfo.InvariantCulture)))
            .Concat(ReportDates.Where(d => !args.Any(a => a.Name.Equals(d, StringComparison.OrdinalIgnoreCase))).Select(d => d + "=1900-01-01"));
        // The report name goes into the query unescaped, followed by the built arguments.
        HttpResponseMessage response = Web.Get($"DefaultRpt.aspx?reportname={name}&" + string.Join("&", query));
        string body = response.Content.ReadAsStringAsync().Result;
        // The page body is the failure text, so a report that errors shows its page instead of
        // only a status.
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    // A school year with a board, a class with a division, a template of tuition (1000 and 900 in two terms) and lab
    // (200 in the first term) fees, and two students the template is attached to.
    sealed class School
    {
        /// <summary>
        /// Ids read back from the inserts or from the mapping lists. Bcd holds the
        /// BoardclassdivisionID of the single division mapped to the class.
        /// </summary>
        public int Year, Board, BoardClass, Division, Bcd;
        /// <summary>
        /// Typed short because InsertFeeType ids are cast to short here and compared with short
        /// FeetypeID attributes in Fee.
        /// </summary>
        public short Tuition, Lab;
        public int Term1, Term2;
        /// <summary>
        /// Parallel arrays with Asha at index 0 and Ravi at index 1. Admissions come from each
        /// insert's Output, and Students come from the fee rows once the template is attached.
        /// </summary>
        public long[] Admissions = new long[2], Students = new long[2];
        /// <summary>
        /// Goes into every name and remark of this school, such as "Tuition a1b2c3" and the credit
        /// account "Fees a1b2c3".
        /// </summary>
        public string Tag;

        /// <summary>
        /// Each step uses ids from the steps before it, so the order cannot change: the year needs
        /// the school and the academic year, the template needs the year, the fee types and the
        /// terms, and the attachment needs the template and the students.
        /// </summary>
        public School()
        {
            // The School keeps the tag it drew, so later helper calls reuse it.
            Tag = FeeCollectionTests.Tag();
            // The first four characters, prefixed with C, become the school and academic year
            // codes, so a tag of "a1b2c3" gives "Ca1b2".
            string code = Tag.Substring(0, 4);
            int school = Id(S("InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='Collection {Tag}' Schoolcode='C{code}' Address='' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            // A June 2025 to May 2026 year with an April to March financial year. Every receipt
            // and note date in the tests falls inside the academic year.
            int academic = Id(S("InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='C{code}' FromDate='2025-06-01' ToDate='2026-05-31' FinancialYearFromDate='2025-04-01' FinancialYearToDate='2026-03-31' IsCurrent='false' CreatedBy='1' />")));
            // Mapping requests send Mapped='false' for an item not yet mapped. The mapped row's id
            // is then read back through the list with Mapped true.
            Id(S("InsertSchoolYear", ("InsertSchoolYearXML", $"<SchoolInfo SchoolID='{school}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{academic}' IsActive='true' Mapped='false' /></SchoolInfo>")));
            // The school is new and has only this one year mapped, so the first row is it.
            Year = (int)Rows(S("GetSchoolYear", With(("SchoolID", school), ("Mapped", true))))[0].Attribute("SchoolyearID");
            Board = Id(S("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {Tag}' CreatedBy='1' />")));
            // Same pattern as the year: the board is mapped to the year, then the mapped row's id
            // is read back.
            Id(S("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML", $"<AcademicYearInfo SchoolyearID='{Year}' CreatedBy='1'><BoardInfo BoardID='{Board}' Mapped='false' /></AcademicYearInfo>")));
            // The SchoolyearboardID is needed only to map the class.
            int syb = (int)Rows(S("GetSchoolYearBoard", With(("SchoolyearID", Year), ("Mapped", true))))[0].Attribute("SchoolyearboardID");
            int cls = Id(S("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Five {Tag}' CreatedBy='1' />")));
            // The class is mapped to the year's board, and the BoardclassID is read back on the
            // next line.
            Id(S("InsertBoardClass", ("InsertBoardClassXML", $"<BoardInfo SchoolyearboardID='{syb}' CreatedBy='1'><ClassInfo ClassID='{cls}' Mapped='false' /></BoardInfo>")));
            // BoardClass is the id the reports filter on and the one GetStudentLedgerXml answers
            // with on success.
            BoardClass = (int)Rows(S("GetBoardClass", With(("SchoolyearboardID", syb), ("Mapped", true))))[0].Attribute("BoardclassID");
            Division = Id(S("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='D{Tag}' CreatedBy='1' />")));
            // The answer to this call is not passed to Id. The Single on the next line fails
            // unless exactly one division ends up mapped.
            S("InsertBoardClassDivision", ("InsertBoardClassDivisionXML", $"<ClassInfo BoardclassID='{BoardClass}' CreatedBy='1'><DivisionInfo DivisionID='{Division}' Seats='40' Mapped='false' /></ClassInfo>"));
            // Students are admitted into this division with 40 seats.
            Bcd = (int)Rows(S("GetBoardClassDivision", With(("BoardclassID", BoardClass), ("Mapped", true)))).Single().Attribute("BoardclassdivisionID");

            // Both fee types are regular (Optional='false'), so the reports' regular and optional
            // switches both include them.
            Tuition = (short)Id(S("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='Tuition {Tag}' Optional='false' CreatedBy='1' />")));
            Lab = (short)Id(S("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='Lab {Tag}' Optional='false' CreatedBy='1' />")));
            // Term 1 collects from 1 to 30 June. A Term 1 fee still unpaid on 2025-07-10 is past
            // its collection end, which is what the fine test relies on.
            Term1 = Id(S("InsertCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo SchoolyearID='{Year}' Name='Term 1' Schedulestartdate='2025-06-01' Scheduleenddate='2025-09-30' Collectionstartdate='2025-06-01' Collectionenddate='2025-06-30' CreatedBy='1' />")));
            // Term 2 collects in October, so on as-on dates in June to August its tuition is not
            // yet due.
            Term2 = Id(S("InsertCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo SchoolyearID='{Year}' Name='Term 2' Schedulestartdate='2025-10-01' Scheduleenddate='2026-01-31' Collectionstartdate='2025-10-01' Collectionenddate='2025-10-31' CreatedBy='1' />")));
            // One template line. Fineable follows from the fine: Line(Tuition, Term1, 1000, 50)
            // gives Fineable='true' and Fineamount='50'. bool.ToString gives "True", so it is
            // lowered. Collections debit Cash and credit the school's own fees account.
            string Line(short type, int term, int amount, int fine) =>
                $"<FeeTemplatedetailInfo Action='' FeetemplatedetailID='0' FeetypeID='{type}' CollectionscheduleID='{term}' StudenttypeID='0' Amount='{amount}' Newadmissionamount='0' Fineable='{(fine > 0).ToString().ToLower()}' Fineamount='{fine}' Finepercentage='0' Fineinterval='30' Feegenerate='false' Feegeneratedebitaccount='' Feegeneratecreditaccount='' Collectiondebitaccount='Cash' Collectioncreditaccount='Fees {Tag}' CostCenterCategory='' OH_CostCenter='' />";
            // Three lines: Term 1 tuition 1000 with a 50 fine, Term 2 tuition 900 and Term 1 lab
            // 200. Each student owes 1200 for Term 1 and 2100 for the year.
            int template = Id(S("InsertFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateInfo Code='T{Tag}' Name='Template {Tag}' SchoolyearID='{Year}' Optional='false' CreatedBy='1'>" +
                Line(Tuition, Term1, 1000, 50) + Line(Tuition, Term2, 900, 0) + Line(Lab, Term1, 200, 0) + "</FeeTemplateInfo>")));

            // Ravi is always the second student, the one the outstanding tests expect to still
            // owe.
            string[] names = { "Asha", "Ravi" };
            for (int i = 0; i < 2; i++)
            {
                // The message's Output is "AdmissionID,ApplicationNo[,EnrollmentNo]".
                string student = S("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{Year}' Firstname='{names[i]}' Lastname='{Tag}' " +
                    $"Fathername='Father {names[i]}' Gender='F' Birthdate='2015-01-01T00:00:00' BoardclassID='{BoardClass}' BoardclassdivisionID='{Bcd}' DivisionID='{Division}' " +
                    "AdmissionstatusID='2' Applicationdate='2025-05-01T00:00:00' Admissiondate='2025-05-02T00:00:00' Joiningdate='2025-06-01T00:00:00' " +
                    "Admissionstatusdate='2025-05-02T00:00:00' NewAdmission='false' IsActive='true' UserTypeID='1' CreatedBy='1' />"));
                // Only the first comma-separated part of Output, the AdmissionID, is kept.
                Admissions[i] = long.Parse(((string)XElement.Parse(student).Attribute("Output")).Split(',')[0]);
            }
            // One call attaches the template to both admissions from 2025-06-01. Until this runs a
            // student has no fee rows.
            Id(S("InsertFeeTemplateStudent", ("FeeTemplateStudentInfoXml", $"<FeeTemplateIns Attachmentdate='2025-06-01T00:00:00' CreatedBy='1'>" +
                string.Concat(Admissions.Select(a => $"<FeeTemplateStudentInfo FeetemplateID='{template}' AdmissionID='{a}' />")) + "</FeeTemplateIns>")));
            // The StudentID is not in the insert answer, so it is read from the first fee row.
            // This must follow the attachment, or the list is empty and [0] throws.
            for (int i = 0; i < 2; i++)
                Students[i] = (long)Fees(Admissions[i], false)[0].Attribute("StudentID");
        }

        // The student's fees with what was paid and is left, as on a date (and its fines).
        public List<XElement> Fees(long admission, bool unpaidOnly, string asOn = "") =>
            Rows(S("GetStudentFeeInfo", With(("SchoolyearID", Year), ("AdmissionID", admission), ("StudentID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""),
                ("ShowPaymentonly", unpaidOnly), ("ShowReceiptonly", false), ("strAsondate", asOn), ("strFinecalculationdate", asOn), ("Cancelledentry", false), ("ShowAll", false))));

        /// <summary>
        /// The template has one line per fee type and term, so Single finds exactly one of the
        /// three rows. It fails if a type and term pair is missing or repeated.
        /// </summary>
        public XElement Fee(long admission, short type, int term) =>
            Fees(admission, false).Single(f => (short)f.Attribute("FeetypeID") == type && (int)f.Attribute("CollectionscheduleID") == term);

        // A receipt of the student (type 1: fees) paying the fees given in full, by cash (with 100s) or by cheque.
        public string ReceiptXml(long admission, string date, decimal amount, int instrument, string number, params XElement[] fees)
        {
            // Each line pays the fee's current Balance in full with no fine, and the receipt's
            // Feeamount is their sum. The amount received may be larger: 1300 for a 1000 balance
            // is recorded with 300 left over. With no fees given, both the lines and the sum are
            // empty or zero.
            decimal paid = fees.Sum(f => Amount(f, "Balance"));
            // Both Amounttopay and Feeamount take the Balance string as read, so "1000.0000" is
            // sent unchanged.
            string lines = string.Concat(fees.Select(f => $"<FeeReceiptdetailInfo StudentfeeinfoID='{f.Attribute("StudentfeeinfoID").Value}' FeetypeID='{f.Attribute("FeetypeID").Value}' " +
                $"CollectionscheduleID='{f.Attribute("CollectionscheduleID").Value}' Feetype='' Collectionschedule='' Amounttopay='{f.Attribute("Balance").Value}' Finetopay='0' " +
                $"Feeamount='{f.Attribute("Balance").Value}' Fineamount='0' Remark='' Entrytype='' />"));
            // For cash (instrument 1), Hundred is the whole hundreds in the amount, truncated:
            // 1200 gives 12 and 1250 also gives 12. A receipt with no number gets NoDate as its
            // instrument date and no bank. A cheque gets the receipt date and SBI.
            return $"<FeeReceiptInfo AdmissionID='{admission}' StudentID='0' SchoolyearID='{Year}' ACsubdivisionID='0' AccountID='0' TypeID='1' Receiptdate='{date}T00:00:00' " +
                $"Amountreceived='{amount}' Feeamount='{paid}' Fineamount='0' InstrumenttypeID='{instrument}' Instrumentnumber='{number}' Instrumentdate='{(number == "" ? NoDate : date + "T00:00:00")}' " +
                $"Instrumentclearancedate='{NoDate}' Bankname='{(number == "" ? "" : "SBI")}' Remark='Fees {Tag}' Referencenumber='' AdjustedfeereceiptID='0' ReferenceID='0' CreatedBy='1' " +
                $"PDCReceiptdetailID='0' Tag3='0' Tag4='0' Tag5='0' Tag6='0' Tag7='' Costclass='' FeereceiptdenominationID='0' Hundred='{(instrument == 1 ? (int)(amount / 100) : 0)}' ModifyBy='0'>{lines}</FeeReceiptInfo>";
        }

        /// <summary>
        /// Id asserts the insert succeeded and returns the new FeereceiptID.
        /// </summary>
        public int Receipt(long admission, string date, decimal amount, int instrument, string number, params XElement[] fees) =>
            Id(S("InsertFeeReceipt", ("FeeReceiptInfoXml", ReceiptXml(admission, date, amount, instrument, number, fees))));

        // A deposit receipt (type 2) of the student.
        public int Deposit(long admission, decimal amount, string cheque) =>
            Id(S("InsertFeeReceipt", ("FeeReceiptInfoXml", $"<FeeReceiptInfo AdmissionID='{admission}' StudentID='0' SchoolyearID='{Year}' TypeID='2' Receiptdate='2025-06-05T00:00:00' " +
                $"Amountreceived='{amount}' Feeamount='0' Fineamount='0' InstrumenttypeID='2' Instrumentnumber='{cheque}' Instrumentdate='2025-06-05T00:00:00' Instrumentclearancedate='{NoDate}' " +
                "Bankname='HDFC' Remark='Deposit' CreatedBy='1' />")));

        /// <summary>
        /// With receipt 0 the list returns every receipt of the year, and the first test expects
        /// them in insertion order. showCancelled feeds Shoallcancelledentry, which has to be true
        /// to see a cancelled receipt.
        /// </summary>
        public (string, object)[] Receipts(int receipt = 0, bool showCancelled = false) => With(("SchoolyearboardID", 0), ("BoardclassID", 0), ("BoardclassdivisionID", 0),
            ("FeereceiptID", receipt), ("AdmissionID", 0), ("StudentID", 0), ("SchoolyearID", Year), ("ACsubdivisionID", 0), ("AccountID", 0), ("TypeID", 0),
            ("EnrollmentNo", ""), ("ApplicationNo", ""), ("Receiptnumber", ""), ("strFromReceiptdate", ""), ("strToReceiptdate", ""), ("InstrumenttypeID", 0),
            ("Instrumentnumber", ""), ("strFromInstrumentdate", ""), ("strToInstrumentdate", ""), ("Bankname", ""), ("Remark", ""), ("Referencenumber", ""),
            ("Adjustedfeerecceiptnumber", ""), ("Postedtotally", false), ("Shoallpostedtotally", true), ("Cancelledentry", false), ("Shoallcancelledentry", showCancelled),
            ("strFromCreateDate", ""), ("strToCreateDate", ""), ("DivisionID", 0));
    }

    /// <summary>
    /// Covers a receipt from entry to deletion: its list, lines, print data, update, cancel and
    /// delete.
    /// </summary>
    [Fact]
    public void FeeReceipts_AreEnteredListedPrintedChangedCancelledAndDeleted()
    {
        // A new school per test keeps the receipt lists limited to this test's two receipts.
        School s = new School();
        // Both fees are read before paying, so each Balance is the full amount: 1000 and 200.
        XElement term1 = s.Fee(s.Admissions[0], s.Tuition, s.Term1), lab = s.Fee(s.Admissions[0], s.Lab, s.Term1);
        // Cash of 1200 against 1000 + 200. ReceiptXml sends Hundred='12'.
        int first = s.Receipt(s.Admissions[0], "2025-06-20", 1200, 1, "", term1, lab);
        // A cheque for Ravi's Term 1 tuition alone.
        int second = s.Receipt(s.Admissions[1], "2025-06-22", 1000, 2, "445566", s.Fee(s.Admissions[1], s.Tuition, s.Term1));

        // Receipt 0 lists the year's receipts.
        List<XElement> receipts = Rows(S("GetFeeReceipt", s.Receipts()));
        // The order is insertion order: the cash receipt, then the cheque.
        Assert.Equal(new[] { first, second }, receipts.Select(r => (int)r.Attribute("FeereceiptID")));
        // The denomination comes back as it was sent: 1200 / 100 = 12.
        Assert.Equal("12", (string)receipts[0].Attribute("Hundred"));
        // The cheque number is kept on the receipt row.
        Assert.Equal("445566", (string)receipts[1].Attribute("Instrumentnumber"));
        // Edit mode with the receipt id gives that receipt's lines. They are sorted here by
        // amount, so the assertion does not depend on the order the service returns.
        Assert.Equal(new[] { "1000.0000", "200.0000" }, Rows(S("GetFeeReceiptDetail", With(("Editmode", true), ("AdmissionID", 0), ("FeereceiptID", first), ("Remark", ""),
            ("FeetypeID", 0), ("CollectionscheduleID", 0), ("SchoolyearID", s.Year), ("strAsondate", ""), ("strFinecalculationdate", ""), ("Cancelledentry", false), ("Showall", true),
            ("ShowOnlyBalancreFeecomponent", false), ("ShowOnlyAdvanceFeecomponent", false)))).OrderByDescending(l => Amount(l, "Feeamount")).Select(l => (string)l.Attribute("Feeamount")));

        // The printed receipt: the receipt and its lines in one document.
        XElement print = XElement.Parse(S("GetPrintReceiptData", s.Receipts(first).Select(a => a.Item1 == "AdmissionID" ? ("AdmissionID", (object)s.Admissions[0]) : a).ToArray()));
        // The print answer has one section for the receipts and one for the lines.
        Assert.Equal(first, (int)print.Element("Feereceipts").Element("Feereceipt").Attribute("FeereceiptID"));
        // Two lines, tuition and lab.
        Assert.Equal(2, print.Element("Feereceiptdetails").Elements().Count());

        // The remark and the cash changed; a receipt no later receipt adjusts may be changed.
        Assert.Equal("false", S("FeeReceiptInUse", ("FeereceiptID", first), ("SchoolyearID", s.Year)));
        // ReceiptXml is called with no fees, so the update carries no lines and Feeamount='0'. The
        // FeereceiptID is put first on the element. 12 hundreds become 10 hundreds plus 4 fifties,
        // which is still 1000 + 200 = 1200. The replace only matches because 1200 / 100 gave
        // exactly '12'.
        Id(S("UpdateFeeReceipt", ("FeeReceiptInfoXml", s.ReceiptXml(s.Admissions[0], "2025-06-20", 1200, 1, "").Replace("<FeeReceiptInfo ", $"<FeeReceiptInfo FeereceiptID='{first}' ")
            .Replace($"Remark='Fees {s.Tag}'", "Remark='Changed'").Replace("Hundred='12'", "Hundred='10' Fifty='4'"))));
        // Read back by id to see both changed fields.
        XElement changed = Rows(S("GetFeeReceipt", s.Receipts(first))).Single();
        // The changed remark is what the list returns for this receipt.
        Assert.Equal("Changed", (string)changed.Attribute("Remark"));
        // A denomination not sent on insert comes back after the update.
        Assert.Equal("4", (string)changed.Attribute("Fifty"));

        // Cancelled, the second receipt no longer pays the fee; deleted, the first is gone.
        Assert.Contains("<PostInv>", S("CancelFeeReceipt", ("FeereceiptID", second)));
        // Back to the full 1000, as before the cheque was entered.
        Assert.Equal("1000.0000", (string)s.Fee(s.Admissions[1], s.Tuition, s.Term1).Attribute("Balance"));
        // Only listed because showCancelled is true. The flag reads "1".
        Assert.Equal("1", (string)Rows(S("GetFeeReceipt", s.Receipts(second, true))).Single().Attribute("Cancelledentry"));
        // The answer is not checked here. The next two lines check the result instead.
        S("DeleteFeeReceipt", ("FeereceiptID", first));
        // showCancelled is true, so the receipt is not merely hidden: the empty list means the row
        // is gone.
        Assert.Empty(Rows(S("GetFeeReceipt", s.Receipts(first, true))));

        // Deleting it again finds nothing to delete.
        Assert.Equal("0", (string)XElement.Parse(S("DeleteFeeReceipt", ("FeereceiptID", first))).Attribute("code"));
    }

    /// <summary>
    /// Covers fees, fines, advance and ledger for one student who overpays Term 1 tuition after its
    /// collection window.
    /// </summary>
    [Fact]
    public void StudentFees_ShowWhatIsPaidLeftOwedAndHeldInAdvance()
    {
        // A new school so the ledger holds only this test's entries.
        School s = new School();
        // The balance read before paying is 1000. That whole amount goes on the receipt line.
        XElement term1 = s.Fee(s.Admissions[0], s.Tuition, s.Term1);
        // 1300 for a fee of 1000 paid late: 1000 paid, 300 held in advance.
        int receipt = s.Receipt(s.Admissions[0], "2025-07-10", 1300, 1, "", term1);

        // Unpaid as on 2025-07-10, Asha still has Term 1 lab (200) and Term 2 tuition (900).
        List<XElement> unpaid = s.Fees(s.Admissions[0], true, "2025-07-10");
        // The names are sorted here because the service's order is not part of the test.
        Assert.Equal(new[] { "Lab " + s.Tag, "Tuition " + s.Tag }, unpaid.Select(f => (string)f.Attribute("Feetype")).OrderBy(n => n));
        // Paid in full, so the balance is zero even though 1300 was received.
        Assert.Equal("0.0000", (string)s.Fee(s.Admissions[0], s.Tuition, s.Term1).Attribute("Balance"));
        // The other student's term 1 tuition, unpaid after its collection end, carries the fine.
        Assert.Equal("50.0000", (string)s.Fees(s.Admissions[1], false, "2025-07-10").Single(f => (int)f.Attribute("CollectionscheduleID") == s.Term1
            && (short)f.Attribute("FeetypeID") == s.Tuition).Attribute("Fineamount"));

        // The fees a new receipt may pay: those with something left.
        List<XElement> toPay = Rows(S("GetFeeReceiptDetail", With(("Editmode", false), ("AdmissionID", s.Admissions[0]), ("FeereceiptID", 0), ("Remark", ""),
            ("FeetypeID", 0), ("CollectionscheduleID", 0), ("SchoolyearID", s.Year), ("strAsondate", "2025-07-10"), ("strFinecalculationdate", "2025-07-10"),
            ("Cancelledentry", false), ("Showall", false), ("ShowOnlyBalancreFeecomponent", true), ("ShowOnlyAdvanceFeecomponent", false))));
        // The same two fees as the unpaid list: lab 200 and Term 2 tuition 900.
        Assert.Equal(2, toPay.Count);

        // This lists the student's receipts with their advance. Asha has one receipt, so Single
        // holds.
        XElement number = Rows(S("GetFeeReceiptNumber", ("FeereceiptID", 0), ("Receiptnumber", ""), ("AdmissionID", s.Admissions[0]), ("SchoolyearID", s.Year),
            ("strAsondate", ""), ("CalculateAdvanceTillAsondate", false), ("ShowFeereceiptWithAdvance", true), ("ShowAll", false))).Single();
        // The only receipt is the 1300 one.
        Assert.Equal(receipt, (int)number.Attribute("FeereceiptID"));
        // 1300 received minus the 1000 line gives 300 held.
        Assert.Equal("300.0000", (string)number.Attribute("Advanceamount"));

        // The ledger: fees payable, then the receipt.
        List<XElement> ledger = Rows(S("GetStudentLedger", With(("SchoolyearID", s.Year), ("AdmissionID", s.Admissions[0]), ("StudentID", 0), ("EnrollmentNo", ""),
            ("ApplicationNo", ""), ("ShowPaymentonly", false), ("ShowReceiptonly", false), ("strAsondate", ""), ("Cancelledentry", false), ("ShowAll", false))));
        // The test expects the receipt of 2025-07-10 to come between the two Term 1 payables and
        // the Term 2 one.
        Assert.Equal(new[] { "Payable", "Payable", "Receipt", "Payable" }, ledger.Select(l => (string)l.Attribute("Entrytype")));
        // The running balance: 1000 + 200 − 1300 + 900 = 800. The full 1300 received counts,
        // including the advance.
        Assert.Equal("800.0000", (string)ledger.Last().Attribute("Balance"));
        // With ShowReceiptonly set, only the one receipt entry is left.
        Assert.Single(Rows(S("GetStudentLedger", With(("SchoolyearID", s.Year), ("AdmissionID", s.Admissions[0]), ("StudentID", 0), ("EnrollmentNo", ""),
            ("ApplicationNo", ""), ("ShowPaymentonly", false), ("ShowReceiptonly", true), ("strAsondate", ""), ("Cancelledentry", false), ("ShowAll", false)))));

        // The ledgers of the class, one file.
        Assert.Equal($"<xml Success=\"{s.BoardClass}\" Fail=\"\" />", S("GetStudentLedgerXml", ("StudentLedgerXml", $"<XMLRootClass><StudentOSXmlInfo BoardclassID='{s.BoardClass}' " +
            $"SchoolyearID='{s.Year}' AdmissionID='0' StudentID='0' EnrollmentNo='' ApplicationNo='' ShowPaymentonly='false' ShowReceiptonly='false' Asondate='{NoDate}' " +
            "Cancelledentry='false' Showall='false' GenerateFile='true' UploadFile='false' /></XMLRootClass>")));
    }

    /// <summary>
    /// Two cheques: one is cleared and one bounces, both in a single reconciliation call.
    /// </summary>
    [Fact]
    public void ChequeReceipts_AreClearedOrBouncedInReconciliation()
    {
        // Each test's own school keeps the reconcile lists to these two cheques.
        School s = new School();
        // A cheque receipt starts with NoDate as its clearance date, so it is listed as not
        // cleared.
        int cleared = s.Receipt(s.Admissions[0], "2025-06-20", 1000, 2, "700001", s.Fee(s.Admissions[0], s.Tuition, s.Term1));
        // Ravi's cheque for the same fee, the one that will bounce.
        int bounced = s.Receipt(s.Admissions[1], "2025-06-21", 1000, 2, "700002", s.Fee(s.Admissions[1], s.Tuition, s.Term1));
        (string, object)[] Reconcile(bool cleared) => With(("FeereceiptID", 0), ("AdmissionID", 0), ("StudentID", 0), ("SchoolyearID", s.Year),
            ("strFromReceiptdate", ""), ("strToReceiptdate", ""), ("Cleared", cleared), ("Showall", false));
        // Before reconciling, both are in the not-cleared list in insertion order.
        Assert.Equal(new[] { cleared, bounced }, Rows(S("GetFeeReceiptReconcile", Reconcile(false))).Select(r => (int)r.Attribute("FeereceiptID")));

        // One call updates several receipts, one element each. A cleared cheque gets a real
        // clearance date. The bounced one keeps NoDate with Checkbounce true.
        S("UpdateFeeReceipt_clearancedate_checkbounce", ("FeeReceiptInfoXml", "<XMLRootClass>" +
            $"<FeeReceiptInfo FeereceiptID='{cleared}' Instrumentclearancedate='2025-06-25T00:00:00' Checkbounce='false' Remark='' />" +
            $"<FeeReceiptInfo FeereceiptID='{bounced}' Instrumentclearancedate='{NoDate}' Checkbounce='true' Remark='Returned' /></XMLRootClass>"));
        // Only the cheque with a clearance date moves to the cleared list.
        Assert.Equal(cleared, (int)Rows(S("GetFeeReceiptReconcile", Reconcile(true))).Single().Attribute("FeereceiptID"));
        // The bounced cheque has no clearance date, so it stays among the not-cleared, now
        // flagged.
        XElement back = Rows(S("GetFeeReceiptReconcile", Reconcile(false))).Single();
        // The bounce flag reads "1".
        Assert.Equal("1", (string)back.Attribute("Checkbounce"));
        // The bounced cheque pays nothing.
        Assert.Equal("1000.0000", (string)s.Fee(s.Admissions[1], s.Tuition, s.Term1).Attribute("Balance"));
    }

    /// <summary>
    /// Covers the export to the accounts, marking a receipt as posted, and what the in-use check
    /// answers afterwards.
    /// </summary>
    [Fact]
    public void Receipts_AreListedForTheAccountsAndMarkedPosted()
    {
        // A new school so the export lists only these two receipts.
        School s = new School();
        // Two lines: tuition 1000 and lab 200.
        int cash = s.Receipt(s.Admissions[0], "2025-06-20", 1200, 1, "", s.Fee(s.Admissions[0], s.Tuition, s.Term1), s.Fee(s.Admissions[0], s.Lab, s.Term1));
        // A cheque receipt with one line.
        int cheque = s.Receipt(s.Admissions[1], "2025-06-21", 1000, 2, "800001", s.Fee(s.Admissions[1], s.Tuition, s.Term1));
        (string, object)[] Query() => new (string, object)[] { ("FeereceiptID", 0), ("SchoolyearID", s.Year), ("strFromReceiptDate", ""), ("strToReceiptDate", ""),
            ("FromReceiptNumber", ""), ("ToReceiptNumber", ""), ("Showcancelledentryonly", false), ("Shownoncancelledentryonly", true) };

        // GetFeecollection answers a DataSet. Its row fields are elements in the row's own
        // namespace, so they are looked up with r.Name.Namespace.
        Assert.Equal(new[] { cash, cheque }, DataSetRows("GetFeecollection", "Feecollection", Query()).Select(r => (int)r.Element(r.Name.Namespace + "FeereceiptID")));
        // Detail rows are receipt lines: two from the cash receipt and one from the cheque, three
        // in all.
        Assert.Equal(3, DataSetRows("GetFeecollection", "Feecollectiondetail", Query()).Count);

        // Without the accounting link nothing is posted, and both receipts are listed as not posted.
        string posted = S("PostFeeReceipttoTally", ("SchoolyearID", s.Year), ("strFromReceiptDate", ""), ("strToReceiptDate", ""));
        // The answer starts with an empty PostInv section, and the receipts not posted follow in
        // NonPostInv.
        Assert.StartsWith("<PostInv></PostInv><NonPostInv>", posted);
        // The table name "" matches nothing, so the call is made only to mark the cash receipt as
        // posted.
        DataSetRows("FeeReceiptPostedtoTally", "", ("intFeereceiptID", cash));
        // After the mark, only the cheque is left to export.
        Assert.Equal(new[] { cheque }, DataSetRows("GetFeecollection", "Feecollection", Query()).Select(r => (int)r.Element(r.Name.Namespace + "FeereceiptID")));
        // Before posting, the first test's receipt answered "false". Once marked posted, the
        // receipt reads as in use.
        Assert.Equal("true", S("FeeReceiptInUse", ("FeereceiptID", cash), ("SchoolyearID", s.Year)));
    }

    /// <summary>
    /// Covers the deposit lists per student and per receipt, and what a refund may draw on.
    /// </summary>
    [Fact]
    public void SecurityDeposits_AreListedWithWhatMayBePaidBack()
    {
        // A new school so the class filter sees only two deposits.
        School s = new School();
        // Asha's deposit, 5000 by uncleared cheque.
        int deposit = s.Deposit(s.Admissions[0], 5000, "900001");
        // Ravi's 3000 deposit. Its id is not needed.
        s.Deposit(s.Admissions[1], 3000, "900002");
        (string, object)[] Query(params (string, object)[] more) => new (string, object)[] { ("SchoolyearID", s.Year), ("SchoolyearboardID", 0), ("BoardclassID", s.BoardClass),
            ("BoardclassdivisionID", 0) }.Concat(more).ToArray();

        // TypeID 2 selects deposit receipts, and the class filter limits the list to this school's
        // students.
        List<XElement> students = Rows(S("GetSecurityDepositestudent", With(Query(("TypeID", 2), ("AdmissionID", 0), ("StudentID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""), ("DivisionID", 0)))));
        // Sorted by admission id. The test expects Asha's 5000 to sort before Ravi's 3000.
        Assert.Equal(new[] { "5000.0000", "3000.0000" }, students.OrderBy(r => (long)r.Attribute("AdmissionID")).Select(r => (string)r.Attribute("Depositamount")));
        // For one admission, the paid deposit is a single row naming its receipt.
        XElement paid = Rows(S("GetSecurityDepositeamount", With(Query(("DivisionID", 0), ("TypeID", 2), ("AdmissionID", s.Admissions[0]), ("StudentID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""))))).Single();
        // The row points back to the deposit receipt.
        Assert.Equal(deposit, (int)paid.Attribute("FeereceiptID"));

        // Until the cheques clear, nothing may be paid back when clearance counts.
        (string, object)[] ForRefund(bool clearance) => With(Query(("DivisionID", 0), ("TypeID", 2), ("AdmissionID", 0), ("StudentID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""),
            ("ConsiderClearanceDate", clearance)));
        // Both deposit cheques still have NoDate as clearance, so when clearance counts neither
        // may be refunded.
        Assert.Empty(Rows(S("GetSecurityDepositeamountForRefund", ForRefund(true))));
        // Without clearance counting, both deposits may be refunded.
        Assert.Equal(2, Rows(S("GetSecurityDepositeamountForRefund", ForRefund(false))).Count);
    }

    /// <summary>
    /// Covers refund requests and refunds, their reconciliation, and the export to the accounts.
    /// </summary>
    [Fact]
    public void Refunds_AreRequestedApprovedPaidClearedAndPosted()
    {
        // A new school so the lists filtered by year or tag hold only these rows.
        School s = new School();
        // The deposits refunds are drawn against: 5000 for Asha.
        s.Deposit(s.Admissions[0], 5000, "910001");
        // 3000 for Ravi.
        s.Deposit(s.Admissions[1], 3000, "910002");

        // Filtering by Lastname = tag limits the list to this school's two students. RefundTypeID
        // 1 is the type the requests below use.
        List<XElement> forRefund = Rows(S("GetStudentforRefund", With(("StudentID", 0), ("SchoolyearID", s.Year), ("AdmissionID", 0), ("AdmissionschoolyearID", 0), ("Firstname", ""),
            ("Lastname", s.Tag), ("Fathername", ""), ("Mothername", ""), ("Guardiansfullname", ""), ("strBirthdate", ""), ("NationalityID", 0), ("ReligionID", 0), ("Caste", ""),
            ("Subcaste", ""), ("Homelanguage", ""), ("StudentTypeID", 0), ("HouseID", 0), ("SchoolyearboardID", 0), ("BoardclassID", 0), ("BoardclassdivisionID", 0), ("InquiryNo", ""),
            ("Gender", ""), ("Showall_Gender", true), ("Referencenumber", ""), ("GRnumber", ""), ("EnrollmentNo", ""), ("OldEnrollmentNo", ""), ("ApplicationNo", ""),
            ("strFromApplicationdate", ""), ("strToApplicationdate", ""), ("strFromAdmissiondate", ""), ("strToAdmissiondate", ""), ("strFromJoiningdate", ""), ("strToJoiningdate", ""),
            ("BoardID", 0), ("ClassID", 0), ("AdmissionstatusID", 0), ("ShowActive", true), ("Showall_Active", true), ("ShowCanceled", false), ("Showall_Canceled", true),
            ("ShowNewAdmission", false), ("Showall_NewAdmission", true), ("OldGRnumber", ""), ("RefundTypeID", 1), ("DivisionID", 0), ("ConsiderClearanceDate", false))));
        // Each student may get back what they deposited, read in admission id order.
        Assert.Equal(new[] { "5000.0000", "3000.0000" }, forRefund.OrderBy(r => (long)r.Attribute("AdmissionID")).Select(r => (string)r.Attribute("Refundableamount")));

        // A new request has status 1 and nothing approved. Tagfield2 takes NoDate as an empty
        // date.
        string Request(long admission, decimal amount) => $"<FeeRefundrequestInfo AdmissionID='{admission}' StudentID='0' SchoolyearID='{s.Year}' RefundTypeID='1' RefundRequeststatusID='1' " +
            $"Requestdate='2026-04-01T00:00:00' Requestedamount='{amount}' Approvedamount='0' Remark='Leaving' Referencenumber='' Tagfield1='' Infavorof='Parent {s.Tag}' Tagfield2='{NoDate}' CreatedBy='1' />";
        // Asha asks for her full 5000.
        int first = Id(S("InsertFeerefundRequest", ("FeeRefundrequestInfoXML", Request(s.Admissions[0], 5000))));
        // Ravi asks for his full 3000.
        int second = Id(S("InsertFeerefundRequest", ("FeeRefundrequestInfoXML", Request(s.Admissions[1], 3000))));
        // The first request is approved by setting status 2 and an approved amount of 4500. The
        // request id is put first on the element, as in the receipt update.
        Id(S("UpdateFeerefundRequest", ("FeerefundRequestXml", Request(s.Admissions[0], 5000).Replace("<FeeRefundrequestInfo ", $"<FeeRefundrequestInfo FeerefundrequestID='{first}' ")
            .Replace("RefundRequeststatusID='1'", "RefundRequeststatusID='2'").Replace("Approvedamount='0'", "Approvedamount='4500'"))));
        (string, object)[] Requests(int id) => With(("FeerefundrequestID", id), ("AdmissionID", 0), ("StudentID", 0), ("SchoolyearID", s.Year), ("RefundTypeID", 0),
            ("RefundRequeststatusID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""), ("Referencenumber", ""), ("Feerequestnumber", ""), ("strFromRequestdate", ""),
            ("strToRequestdate", ""), ("Remark", ""), ("Tagfield1", ""), ("Cancel", false), ("ShoallCancel", true), ("Infavorof", s.Tag), ("ConsiderClearanceDate", false));
        // The filter gives only the tag while each request is in favour of "Parent" plus the tag.
        // The test expects both requests, in insertion order.
        Assert.Equal(new[] { first, second }, Rows(S("GetFeerefundRequest", Requests(0))).Select(r => (int)r.Attribute("FeerefundrequestID")));
        // Status 2 reads back by its name, Approved.
        Assert.Equal("Approved", (string)Rows(S("GetFeerefundRequest", Requests(first))).Single().Attribute("RefundRequeststatus"));

        // A refund paid by an uncleared SBI cheque against a request. The update below reuses this
        // text with the refund id put first.
        string Refund(int request, decimal amount, string cheque) => $"<FeeRefundInfo Refunddate='2026-04-05T00:00:00' Referencenumber='' FeerefundrequestID='{request}' SchoolyearID='{s.Year}' " +
            $"Refundamount='{amount}' InstrumenttypeID='2' Instrumentnumber='{cheque}' Instrumentdate='2026-04-05T00:00:00' Instrumentclearancedate='{NoDate}' Bankname='SBI' Cancel='false' " +
            "ACsubdivisionID='0' AccountID='0' Postedtotally='false' NoofChequebounce='0' Remark='' Tagfield1='' CreatedBy='1' CostCenterCategory='' OH_CostCenter='' Costclass='' />";
        // The first refund, 104500.35, against Asha's request.
        int paid = Id(S("InsertFeeRefund", ("FeeRefundInfoXml", Refund(first, 104500.35m, "920001"))));
        // Ravi's refund starts at 3000.
        int other = Id(S("InsertFeeRefund", ("FeeRefundInfoXml", Refund(second, 3000, "920002"))));
        // Ravi's refund is updated to 123456.78 with cheque 920003 in place of 920002.
        Id(S("UpdateFeeRefund", ("FeerefundInfoXml", Refund(second, 123456.78m, "920003").Replace("<FeeRefundInfo ", $"<FeeRefundInfo FeerefundID='{other}' "))));
        // Zeroed filters with the Shoall switches on list every refund of the year.
        List<XElement> refunds = Rows(S("GetFeeRefund", With(("FeerefundID", 0), ("Feerefundnumber", ""), ("strFromRefunddate", ""), ("strToRefunddate", ""), ("Referencenumber", ""),
            ("FeerefundrequestID", 0), ("SchoolyearID", s.Year), ("AdmissionID", 0), ("StudentID", 0), ("RefundTypeID", 0), ("RefundRequeststatusID", 0), ("EnrollmentNo", ""),
            ("ApplicationNo", ""), ("FromRefundamount", 0), ("ToRefundamount", 0), ("InstrumenttypeID", 0), ("Instrumentnumber", ""), ("strFromInstrumentdate", ""),
            ("strToInstrumentdate", ""), ("strFromInstrumentclearancedate", ""), ("strToInstrumentclearancedate", ""), ("Bankname", ""), ("Postedtotally", false),
            ("Shoallpostedtotally", true), ("MaxChequebounce", 0), ("MinChequebounce", 0), ("Remark", ""), ("Tagfield1", ""), ("Cancel", false), ("ShoallCancel", true))));
        // Amounts come back with four decimals, 104500.35 as "104500.3500". The second shows the
        // updated amount.
        Assert.Equal(new[] { "104500.3500", "123456.7800" }, refunds.Select(r => (string)r.Attribute("Refundamount")));

        // The first refund's cheque cleared; the other one bounced once.
        S("UpdateFeeRefund_clearancedate_checkbounce", ("FeeRefundInfoXml", "<XMLRootClass>" +
            $"<FeeRefundInfo FeerefundID='{paid}' Instrumentclearancedate='2026-04-08T00:00:00' NoofChequebounce='0' Remark='' />" +
            $"<FeeRefundInfo FeerefundID='{other}' Instrumentclearancedate='{NoDate}' NoofChequebounce='1' Remark='Returned' /></XMLRootClass>"));
        (string, object)[] Reconcile(bool cleared) => With(("FeerefundID", 0), ("AdmissionID", 0), ("StudentID", 0), ("SchoolyearID", s.Year),
            ("strFromRefunddate", ""), ("strToRefunddate", ""), ("Cleared", cleared), ("Showall", false));
        // Only the refund with a clearance date is in the cleared list.
        Assert.Equal(paid, (int)Rows(S("GetFeeRefundReconcile", Reconcile(true))).Single().Attribute("FeerefundID"));
        // The bounce count is kept as sent, 1.
        Assert.Equal("1", (string)Rows(S("GetFeeRefundReconcile", Reconcile(false))).Single().Attribute("NoofChequebounce"));

        // For the accounts: both until the first is marked posted.
        (string, object)[] Tally() => new (string, object)[] { ("FeerefundID", 0), ("SchoolyearID", s.Year), ("strFromRefundDate", ""), ("strToRefundDate", ""),
            ("FromRefundNumber", ""), ("ToRefundNumber", ""), ("Showcancelledentryonly", false), ("Shownoncancelledentryonly", true) };
        // Before marking, both refunds are exported, and their rows sit in a table named
        // Feecollection.
        Assert.Equal(2, DataSetRows("GetFeerefundForTally", "Feecollection", Tally()).Count);
        // As with receipts, the empty table name means the answer is ignored and the call only
        // marks the refund posted.
        DataSetRows("FeeRefundPostedtoTally", "", ("intFeerefundID", paid));
        // Only Ravi's refund is left to export.
        Assert.Equal(new[] { other }, DataSetRows("GetFeerefundForTally", "Feecollection", Tally()).Select(r => (int)r.Element(r.Name.Namespace + "FeerefundID")));
        // A to-date typed with a two-digit year (0026) cannot be sent to the query: the call fails, not an empty export.
        Assert.Single(DataSetRows("GetFeerefundForTally", "Fault", Tally().Select(a => a.Item1 == "strToRefundDate" ? (a.Item1, (object)"0026-04-05") : a).ToArray()));
    }

    /// <summary>
    /// Covers post-dated cheque notes: their status names, listing by due date, replacing one
    /// cheque and cancelling the note.
    /// </summary>
    [Fact]
    public void PostDatedCheques_AreNotedListedChangedAndCancelled()
    {
        // A new school so the note's two students are this test's.
        School s = new School();
        // The status list includes Cancelled, the status the note's cheques end with.
        Assert.Contains(Rows(S("GetPDCStatus", ("PDCStatusID", 0), ("PDCStatus", ""))), r => (string)r.Attribute("PDCStatus") == "Cancelled");
        // One note with a cheque per student: numbers 930000 and 930001 ("93000" plus the index),
        // dated 1 and 2 October, 900 each, with status 1.
        int note = Id(S("InsertPDCReceipt", ("PDCReceiptInfoXml", $"<PDCReceiptInfo SchoolyearID='{s.Year}' PDCReceiptdate='2025-06-05T00:00:00' PDCRemark='Term 2 {s.Tag}' Createdby='1' PDCReferenceNo=''>" +
            string.Concat(s.Students.Select((st, i) => $"<PDCReceiptDetailInfo StudentID='{st}' PDCInstrumentnumber='93000{i}' PDCInstrumentdate='2025-10-0{i + 1}T00:00:00' PDCBankname='SBI' " +
                "PDCamount='900' PDCActamount='900' PDCStatusID='1' PDCfor='Term 2' PDCRemark='' Createdby='1' PDCAmtutilise='0' Tag2='' />")) + "</PDCReceiptInfo>")));

        (string, object)[] Notes(bool active, bool cancelled) => With(("PDCReceiptID", note), ("StudentID", 0), ("PDCnoteNumber", ""), ("Fromnotedate", ""), ("Tonotedate", ""),
            ("Fromentrydate", ""), ("Toentrydate", ""), ("PDCNoteRemark", ""), ("ShowActive", active), ("ShowCanceled", cancelled), ("Tag1", 0), ("Tag2", ""), ("Tag3", ""));
        // The note's amount is the sum of its cheques: 2 × 900 = 1800.
        Assert.Equal("1800.0000", (string)Rows(S("GetPDCReceipt", Notes(true, false))).Single().Attribute("PDCamount"));
        (string, object)[] Cheques(string dueBy) => With(("PDCReceiptdetailID", 0), ("StudentID", 0), ("PDCnoteNumber", ""), ("Fromnotedate", ""), ("Tonotedate", ""),
            ("Fromentrydate", ""), ("Toentrydate", ""), ("PDCNoteRemark", ""), ("PDCReceiptID", note), ("PDCInstrumentnumber", ""), ("PDCFromInstrumentdate", ""),
            ("PDCToInstrumentdate", ""), ("PDCAsonduedate", dueBy), ("Bankname", ""), ("PDCStatus", ""), ("PDCRemark", ""), ("ShowActive", true), ("ShowCanceled", true),
            ("Tag1", 0), ("Tag2", ""), ("Tag3", ""));
        // An empty due date lists every cheque of the note.
        List<XElement> cheques = Rows(S("GetPDC", Cheques("")));
        // In insertion order, Asha's cheque then Ravi's.
        Assert.Equal(new[] { "930000", "930001" }, cheques.Select(c => (string)c.Attribute("PDCInstrumentnumber")));
        // Due by 2025-10-01, only the cheque dated that day. The other is dated 10-02.
        Assert.Single(Rows(S("GetPDC", Cheques("2025-10-01"))));

        // A cheque replaced and deposited; then the note cancelled with its cheques.
        int second = (int)cheques[1].Attribute("PDCReceiptdetailID");
        S("UpdatePDC", ("FeeReceiptInfoXml", $"<XMLRootClass><PDCInfo PDCReceiptdetailID='{second}' PDCInstrumentnumber='930009' PDCInstrumentdate='2025-10-02T00:00:00' " +
            "PDCBankname='HDFC' PDCamount='950' PDCActamount='950' PDCStatusID='2' PDCfor='Term 2' PDCRemark='Replaced' Modifydby='1' PDCAmtutilise='0' Tag1='0' Tag2='' Tag3='' /></XMLRootClass>"));
        // Status 2 reads back as Deposited.
        Assert.Equal("Deposited", (string)Rows(S("GetPDC", Cheques(""))).Single(c => (int)c.Attribute("PDCReceiptdetailID") == second).Attribute("PDCStatus"));
        // Cancelling the note is an update that sets PDCCancelledentry.
        S("UpdatePDCReceipt", ("FeeReceiptInfoXml", $"<XMLRootClass><PDCNoteInfo PDCReceiptID='{note}' PDCRemark='Cancelled' PDCCancelledentry='true' Modifydby='1' Tag1='0' Tag2='' Tag3='' /></XMLRootClass>"));
        // A cancelled note is not listed among the active ones.
        Assert.Empty(Rows(S("GetPDCReceipt", Notes(true, false))));
        // Every cheque of the note, including the one just deposited, now reads Cancelled.
        Assert.All(Rows(S("GetPDC", Cheques(""))), c => Assert.Equal("Cancelled", (string)c.Attribute("PDCStatus")));

        // The note's cheques in the MICR report.
        string report = Report("PDCNotelistWith", ("PDCReceiptID", note), ("StudentID", 0), ("ShowActive", true), ("ShowCanceled", true), ("WithMICRCode", false), ("ShowAll", true));
        // Both cheques of the note appear in the report's table.
        Assert.Contains("PDCNoteWithMICR (2 rows)", report);
        // The replaced cheque appears under its new number.
        Assert.Contains("930009", report);
    }

    /// <summary>
    /// Covers the collection reports with one cash receipt and one cancelled cheque receipt.
    /// </summary>
    [Fact]
    public void CollectionReports_ShowTheReceiptsOfTheYear()
    {
        // A new school so the year's reports count only these receipts.
        School s = new School();
        // Cash receipt of 1200: tuition 1000 plus lab 200.
        int cash = s.Receipt(s.Admissions[0], "2025-06-20", 1200, 1, "", s.Fee(s.Admissions[0], s.Tuition, s.Term1), s.Fee(s.Admissions[0], s.Lab, s.Term1));
        // A cheque receipt, cancelled on the next line, so the reports see one receipt of each
        // kind.
        int cheque = s.Receipt(s.Admissions[1], "2025-07-02", 1000, 2, "940001", s.Fee(s.Admissions[1], s.Tuition, s.Term1));
        // Cancelled before any report is run.
        S("CancelFeeReceipt", ("FeereceiptID", cheque));
        (string, object)[] filters = { ("SchoolyearID", s.Year), ("ShoallClearedReceipts", true), ("ShoallChequeBounced", true), ("Shoallpostedtotally", true),
            ("Shoallcancelledentry", true), ("Boardclass", $"{s.Board}-#"), ("Admissionstatus", "2") };

        // The filters turn on every "show all" switch and limit the students by board and
        // admission status 2, the status the students were admitted with.
        string daily = Report("DailyCollectionDetails", filters);
        // One receipt row is expected: the cash receipt, with the cancelled one kept apart.
        Assert.Contains("FeeReceipt (1 rows)", daily);
        // The cash receipt's amount as received.
        Assert.Contains("1200.0000", daily);
        // The cancel report's one row is the cancelled cheque.
        Assert.Contains("FeeReceipt (1 rows)", Report("DailyCollection_Cancel", filters));

        // The custom receipt report, shown with its own defaults (school year 1), gives the columns its column list names.
        string custom = Report("CustomRpt_FeeReceipt", ("showdefault", true));
        // The count is matched with \d+ because the defaults read school year 1, not this test's
        // year.
        Assert.Matches(@"CustomDB \(\d+ rows\)", custom);
        // The default column list gives these four headers in this order.
        Assert.Contains("<th>Receiptnumber</th><th>Receiptdate</th><th>Instrumenttype</th><th>Amountreceived</th>", custom);
        // Left out, the receipt dates read as DateTime.MinValue, which the query cannot send: the page fails, not an empty report.
        string columns = Uri.EscapeDataString("<CustomRpt><Column Name='Receiptnumber' Lable='Receipt' Width='0'/></CustomRpt>");
        // Called with Web.Get rather than Report. Report would add the 1900-01-01 dates and assert
        // success.
        Assert.Equal(HttpStatusCode.InternalServerError, Web.Get($"DefaultRpt.aspx?reportname=CustomRpt_FeeReceipt&SchoolyearID={s.Year}&Columns={columns}").StatusCode);

        // Of the two receipts one is cancelled, and the short list is expected to have one row.
        Assert.Contains("tblFeereceiptList (1 rows)", Report("StudentReceiptList_short", ("SchoolyearID", s.Year), ("Fromamount", 0), ("Toamount", 0), ("ShowNormalInstrumentReceipt", true),
            ("ShowSpecialInstrumentReceipt", true), ("ShowOnlyCancelledReceipt", false)));

        // Both regular and optional fee types are included.
        string breakup = Report("FeesCollection_HistoricalBreakup", ("SchoolyearID", s.Year), ("RegularFeetype", true), ("OptionalFeetype", true));
        // The test expects two rows in the historical table.
        Assert.Contains("tblhistoricalFeesdata (2 rows)", breakup);
        // One row is labelled Current year.
        Assert.Contains("Current year", breakup);
    }

    /// <summary>
    /// Covers the outstanding reports after Asha pays her Term 1 fees and Ravi pays nothing.
    /// </summary>
    [Fact]
    public void OutstandingReports_ShowWhatStudentsOwe()
    {
        // A new school so the board filter sees only Asha and Ravi.
        School s = new School();
        // Asha pays 1000 + 200, everything due by 31 August, since Term 2 is due only from
        // October.
        s.Receipt(s.Admissions[0], "2025-06-20", 1200, 1, "", s.Fee(s.Admissions[0], s.Tuition, s.Term1), s.Fee(s.Admissions[0], s.Lab, s.Term1));
        (string, object)[] students = { ("SchoolyearID", s.Year), ("Boardclass", $"{s.Board}-#"), ("Asondate", "2025-08-31"), ("ConsiderDueDate", true),
            ("ShowOnlyRegular", true), ("ShowOnlyOptional", true) };

        // Due by the end of August: 1200 each; the first student paid it.
        string outstanding = Report("StudentFee_Outstanding", students.Append(("Showall", false)).ToArray());
        // Only the student who still owes is listed.
        Assert.Contains("tblStudentDetail (1 rows)", outstanding);
        // Ravi is the one who still owes.
        Assert.Contains("Ravi", outstanding);
        // With Showall set, both students are listed, owing or not.
        Assert.Contains("tblStudentDetail (2 rows)", Report("StudentInfo_OutstandingFee", students.Append(("Showall", true)).ToArray()));
        // This report lists both students of the class.
        Assert.Contains("tblStudentDetail (2 rows)", Report("BoardClassWiseOutstanding", students));
        // Filtered to the lab fee and split by schedule.
        string lab = Report("BoardClassWiseOutstanding", students.Append(("Feetype", s.Lab)).Append(("ShowSchedulewise", true)).ToArray());
        // The lab fee is in the report.
        Assert.Contains($"Lab {s.Tag}", lab);
        // The tuition fee is left out by the filter.
        Assert.DoesNotContain($"Tuition {s.Tag}", lab);
        (string Name, object Value)[] custom = students.Append(("ShowOutstandingOnly", true)).Append(("ColumnName", "EnrollmentNo,Name,Outstanding")).Append(("DisplayColumnName", "Enrollment No,Name,Outstanding")).ToArray();
        // The custom report with ShowOutstandingOnly lists Ravi alone, with the columns named in
        // ColumnName.
        Assert.Contains("CustomDB (1 rows)", Report("Student_Fees_Customrpt_New", custom));
        // The default columns of the student report include the division name.
        Assert.Contains("<th>Divisionname</th>", Report("CustomReport_Student", ("showdefault", true)));
        // Raw XML. Report escapes it, while the direct call below escapes it itself.
        string columns = "<CustomRpt><Column Name='EnrollmentNo' Lable='Enrollment No' Width='0'/></CustomRpt>";
        // Through Report, every date is present at 1900-01-01 or as given, and the report
        // succeeds.
        Assert.Matches(@"CustomDB \(\d+ rows\)", Report("CustomReport_Student", ("SchoolyearID", s.Year), ("Columns", columns)));
        // Left out, the as-on date reads as DateTime.MinValue, which the query cannot send: the page fails, not an empty report.
        string noAsondate = string.Join("&", custom.Where(a => a.Name != "Asondate").Select(a => a.Name + "=" + Uri.EscapeDataString(Convert.ToString(a.Value))));
        // The query is built by hand so that Report cannot add Asondate. Only FeeReceivedTillDate
        // is added, written in by hand.
        Assert.Equal(HttpStatusCode.InternalServerError, Web.Get($"DefaultRpt.aspx?reportname=Student_Fees_Customrpt_New&FeeReceivedTillDate=1900-01-01&{noAsondate}").StatusCode);
        // The same report that succeeded through Report fails when given only the year and the
        // columns, with none of the 1900-01-01 dates.
        Assert.Equal(HttpStatusCode.InternalServerError, Web.Get($"DefaultRpt.aspx?reportname=CustomReport_Student&SchoolyearID={s.Year}&Columns={Uri.EscapeDataString(columns)}").StatusCode);

        // As on 31 August, the summary is expected to have one row.
        string summary = Report("StudentfeesummaryRpt", ("SchoolyearID", s.Year), ("Asondate", "2025-08-31"));
        // One row in the fee table.
        Assert.Contains("tblStudentFee (1 rows)", summary);
        // The row shows Asha's 1200 paid.
        Assert.Contains("1200.0000", summary);
        // The June window covers the Term 1 dates, and two fee rows are expected.
        Assert.Contains("StudentFeeRec (2 rows)", Report("Studentfeesummary_New", ("SchoolyearID", s.Year), ("Fromdate", "2025-06-01"), ("Todate", "2025-06-30"),
            ("Shownormalfee", true), ("Showoptionalfee", true)));
    }

    /// <summary>
    /// Covers saving the students who owe as a message group.
    /// </summary>
    [Fact]
    public void OutstandingStudents_AreSavedAsAMessageGroup()
    {
        // A new school so the lookup by tag finds only this group's member.
        School s = new School();
        // Asha clears everything due by 31 August.
        s.Receipt(s.Admissions[0], "2025-06-20", 1200, 1, "", s.Fee(s.Admissions[0], s.Tuition, s.Term1), s.Fee(s.Admissions[0], s.Lab, s.Term1));
        // Owing by the end of August: only the second student.
        Id(S("SaveOutstandingStudentList", ("StudentListXml", $"<OutstandingStudentList SchoolyearID='{s.Year}' AdmissionID='0' EnrollmentNo='' OldEnrollmentNo='' " +
            $"Firstname='' Lastname='' StudentTypeID='0' Asondate='2025-08-31T00:00:00' FeeReceivedTillDate='{NoDate}' ConsiderDueDate='true' ConsiderDeEnrollDate='false' " +
            $"ShowOnlyRegular='true' ShowOnlyOptional='true' ShowSchedulewise='false' ShowOutstandingOnly='true' UserID='1' Boardclass='{s.Board}-#' StrDivision='' " +
            $"Admissionstatus='' Instrumenttype='' Feetype='' Collectionschedule='' Area='' Address=''><MessageGroupInfo GroupName='Owing {s.Tag}' " +
            "Description='Fees outstanding' IsActive='true' CreatedBy='1' Tag1='' /></OutstandingStudentList>")));

        // Filtered by Lastname = tag. Single asserts that only one student of this school became a
        // member.
        XElement member = Rows(S("GetMessageuser", ("MessageUserID", 0), ("Firstname", ""), ("Lastname", s.Tag), ("Fathername", ""), ("DisplayName", ""), ("Mobileno", ""),
            ("Email", ""), ("IsActive", true), ("Remarks", ""), ("Createdby", 0), ("GroupID", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Tag2", 0),
            ("Tag3", ""), ("Tag4", ""), ("Showall", true), ("UserID", 0))).Single();
        // The member is the one who did not pay.
        Assert.Equal("Ravi", (string)member.Attribute("Firstname"));
        // The group name carries the tag, so it is this test's group.
        Assert.Equal("Owing " + s.Tag, (string)member.Attribute("GroupName"));
    }

    /// <summary>
    /// Covers the ledger report and the report of amounts paid beyond what is due.
    /// </summary>
    [Fact]
    public void LedgerAndExcessReports_ShowEachStudentsAccount()
    {
        // A new school so the excess report sees a single overpayment.
        School s = new School();
        // 1500 received against 1000 + 200, so 300 is paid beyond the fees.
        s.Receipt(s.Admissions[0], "2025-06-20", 1500, 1, "", s.Fee(s.Admissions[0], s.Tuition, s.Term1), s.Fee(s.Admissions[0], s.Lab, s.Term1));

        // Reads the ledger by StudentID, which School read from the fee rows.
        string ledger = Report("StudentLedger", ("SchoolyearID", s.Year), ("StudentID", s.Students[0]), ("ShowallClearedReceipts", true), ("ShowAllEnrollDeEnroll", true),
            ("ShowAllPromoteDemote", true));
        // The test expects four rows; the student has three fees and one receipt.
        Assert.Contains("tblStudentledger (4 rows)", ledger);
        // The receipt shows the full amount received.
        Assert.Contains("1500.0000", ledger);

        // AsOnDate matches Asondate ignoring case, so Report does not add a second as-on date.
        string excess = Report("Student_ExcessAmt", ("SchoolyearID", s.Year), ("AsOnDate", "2025-08-31"), ("ConsiderDueDate", true), ("ShowOnlyRegular", true),
            ("ShowOnlyOptional", true), ("Boardclass", $"{s.Board}-#"));
        // One receipt with an excess.
        Assert.Contains("tblReceiptdetail_New (1 rows)", excess);
        // 1500 − 1200 = 300.
        Assert.Contains("300.0000", excess);
    }

    /// <summary>
    /// Covers the deposit, refund advice and refund request reports after Asha's deposit is
    /// refunded in full.
    /// </summary>
    [Fact]
    public void DepositAndRefundReports_ShowDepositsAndWhatWasPaidBack()
    {
        // A new school so the year's deposits are these two.
        School s = new School();
        // Asha's deposit, refunded below. Its id is looked for in the advice report.
        int deposit = s.Deposit(s.Admissions[0], 5000, "950001");
        // Ravi's deposit, not refunded.
        s.Deposit(s.Admissions[1], 3000, "950002");
        // The request is entered already approved (status 2) for the full 5000, with no separate
        // update.
        int request = Id(S("InsertFeerefundRequest", ("FeeRefundrequestInfoXML", $"<FeeRefundrequestInfo AdmissionID='{s.Admissions[0]}' StudentID='0' SchoolyearID='{s.Year}' " +
            $"RefundTypeID='1' RefundRequeststatusID='2' Requestdate='2026-04-01T00:00:00' Requestedamount='5000' Approvedamount='5000' Remark='' Infavorof='' Tagfield2='{NoDate}' CreatedBy='1' />")));
        // Refunded in cash (instrument 1), so there is no cheque number and the instrument date is
        // NoDate.
        Id(S("InsertFeeRefund", ("FeeRefundInfoXml", $"<FeeRefundInfo Refunddate='2026-04-05T00:00:00' FeerefundrequestID='{request}' SchoolyearID='{s.Year}' Refundamount='5000' " +
            $"InstrumenttypeID='1' Instrumentnumber='' Instrumentdate='{NoDate}' Instrumentclearancedate='{NoDate}' CreatedBy='1' />")));

        // With ShowRefunded false, Asha's refunded deposit is left out.
        string deposits = Report("Depositpaidstudent", ("SchoolyearID", s.Year), ("Boardclass", $"{s.Board}-#"), ("Receipttype", "2"), ("ShowRefunded", false),
            ("ShowAll", false), ("NextYear", true));
        // One row is left, Ravi's.
        Assert.Contains("Deposit (1 rows)", deposits);
        // Ravi's deposit amount.
        Assert.Contains("3000.0000", deposits);

        // The advice lists each deposit of the class.
        string advice = Report("Deposit_refund_advice", ("SchoolyearID", s.Year), ("Receipttype", "2"), ("ShowConsolidated", false), ("Boardclass", $"{s.Board}-#"));
        // Both deposits are listed, refunded or not.
        Assert.Contains("tblDeposit (2 rows)", advice);
        // Asha's deposit receipt id appears in a cell of its own.
        Assert.Contains($"<td>{deposit}</td>", advice);

        // Cancelled and non-cancelled requests and refunds are all included.
        string requests = Report("RefundRequest", ("SchoolyearID", s.Year), ("ShowCancelRequest", true), ("ShowNonCancelRequest", true), ("ShowCancelRefund", true),
            ("ShowNonCancelRefund", true));
        // The year has one request.
        Assert.Contains("tblRefundRequest (1 rows)", requests);
        // The custom request report, with the columns and headers given, also has one row.
        Assert.Contains("CustomDB (1 rows)", Report("RefundRequest_custom", ("SchoolyearID", s.Year), ("ShowCancelRequest", true), ("ShowNonCancelRequest", true),
            ("ShowCancelRefund", true), ("ShowNonCancelRefund", true), ("ColumnName", "Feerequestnumber,Refundamount"), ("DisplayColumnName", "Request,Refunded")));
    }
}
