/*
 * Drives the fees setup end to end. Tests that create rows first make a fresh school year, fee
 * types, schedules and templates through the service's insert methods. They then read the rows
 * back through its selects or the report page and compare attributes of the returned XML. Every
 * service call goes through S, which hands a method name and name/value pairs to Web.Call and
 * returns the reply as a string; With appends the empty search pairs, Rows splits a reply into its
 * child elements, and Id turns most insert and update replies into ids. Inside a test the order of
 * calls matters, because later steps take their ids from earlier replies.
 */
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Fees setup (SchoolService and DefaultRpt): receipt and refund lookups, fee types, collection schedules, fee templates
/// with their lines, the classes and students they are attached to with the fees that gives, the fee lists, yearly
/// interest rates, route stops with their fee templates, and the fee-type-wise receipt reports with the receipts' bank
/// names and accounts; entered through the insert methods (receipts and routes through the fees collection and
/// transport areas' inserts) and read back through the selects and DefaultRpt.
/// </summary>
public class FeesSetupTests
{
    // A mark made unique per call: each test names its rows with one, so that it finds only its own.
    static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 6);

    /// <summary>
    /// Returns the raw reply text, which may be a success message, an XML row set or a plain value
    /// such as 1 or -1; the tests compare the last kind directly as text.
    /// </summary>
    static string S(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);

    /// <summary>
    /// UserType and Search1 to Search5, all sent empty. With appends them to most select calls, but
    /// GetBankname, feetemplate_feeslist, GetFeeTemplate_forAttach and the inserts are called
    /// without them.
    /// </summary>
    static readonly (string, object)[] NoSearch =
        { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };

    /// <summary>
    /// The caller's pairs come first and the six search pairs follow, so With(("FeetypeID", 0))
    /// gives seven pairs.
    /// </summary>
    static (string, object)[] With(params (string, object)[] args) => args.Concat(NoSearch).ToArray();

    // The id of a success message (inserted 2, updated 3, deleted 4).
    static int Id(string message)
    {
        XElement m = XElement.Parse(message);
        // A code other than 2, 3 or 4 fails the test with the whole message as its text, so a
        // refused insert shows its reason here instead of failing later on the id.
        Assert.True((string)m.Attribute("code") is "2" or "3" or "4", message);
        // The explicit int conversion throws when the id attribute is missing or not a number.
        return (int)m.Attribute("id");
    }

    /// <summary>
    /// Takes only the direct children of the reply's root, in reply order; the tests' order checks
    /// compare against exactly that order.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();

    /// <summary>
    /// The body is read before the status check, so a failing page's text becomes the assertion
    /// message.
    /// </summary>
    static string Report(string query)
    {
        HttpResponseMessage response = Web.Get("DefaultRpt.aspx?" + query);
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    // A school year with one board and two classes: the year, the board and the two board classes.
    static (int Year, int Board, int[] Classes) NewSchoolYear(string tag)
    {
        // The school and academic-year codes are an F followed by the tag's first four characters,
        // so tag 3fa9c1 gives F3fa9.
        int school = Id(S("InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='Fees {tag}' Schoolcode='F{tag.Substring(0, 4)}' Address='' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
        int academic = Id(S("InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='F{tag.Substring(0, 4)}' FromDate='2025-06-01' ToDate='2026-05-31' FinancialYearFromDate='2025-04-01' FinancialYearToDate='2026-03-31' IsCurrent='false' CreatedBy='1' />")));
        Id(S("InsertSchoolYear", ("InsertSchoolYearXML", $"<SchoolInfo SchoolID='{school}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{academic}' IsActive='true' Mapped='false' /></SchoolInfo>")));
        // The mapping insert's reply is only checked. The school year's own id is read back as the
        // first mapped year of the school just created, which has this one mapping.
        int year = (int)Rows(S("GetSchoolYear", With(("SchoolID", school), ("Mapped", true))))[0].Attribute("SchoolyearID");

        int board = Id(S("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {tag}' CreatedBy='1' />")));
        Id(S("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML", $"<AcademicYearInfo SchoolyearID='{year}' CreatedBy='1'><BoardInfo BoardID='{board}' Mapped='false' /></AcademicYearInfo>")));
        // Same pattern one level down: the board is mapped to the school year, and that mapping's
        // SchoolyearboardID is read back as the first mapped row.
        int syb = (int)Rows(S("GetSchoolYearBoard", With(("SchoolyearID", year), ("Mapped", true))))[0].Attribute("SchoolyearboardID");
        int one = Id(S("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='One {tag}' CreatedBy='1' />")));
        int two = Id(S("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Two {tag}' CreatedBy='1' />")));
        // Both classes are mapped in one call. classes holds their board-class ids in the order
        // GetBoardClass returns them, and later tests use classes[0] for students and for the
        // attach lookup.
        Id(S("InsertBoardClass", ("InsertBoardClassXML", $"<BoardInfo SchoolyearboardID='{syb}' CreatedBy='1'><ClassInfo ClassID='{one}' Mapped='false' /><ClassInfo ClassID='{two}' Mapped='false' /></BoardInfo>")));
        int[] classes = Rows(S("GetBoardClass", With(("SchoolyearboardID", syb), ("Mapped", true))))
            .Select(c => (int)c.Attribute("BoardclassID")).ToArray();
        return (year, board, classes);
    }

    /// <summary>
    /// Optional goes as lowercase true or false. The returned id is narrowed to short, and later
    /// lookups compare it with FeetypeID attributes through its ToString form.
    /// </summary>
    static short NewFeeType(string name, bool optional) =>
        (short)Id(S("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='{name}' Optional='{optional.ToString().ToLower()}' CostCenterCategory='' OH_CostCenter='' CreatedBy='1' />")));

    /// <summary>
    /// The collection window is set equal to the schedule window, so from and to serve for both
    /// pairs of dates.
    /// </summary>
    static int NewSchedule(int year, string name, string from, string to) =>
        Id(S("InsertCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo SchoolyearID='{year}' Name='{name}' Schedulestartdate='{from}' Scheduleenddate='{to}' Collectionstartdate='{from}' Collectionenddate='{to}' CreatedBy='1' />")));

    /// <summary>
    /// One template line as XML. Action and id stay empty and 0 for lines of a new template, while
    /// template updates pass update, cancel or insert with the line's FeetemplatedetailID. Every
    /// line credits the fee-generation account named Fee income, which the generation test counts
    /// in its output.
    /// </summary>
    static string Line(short feetype, int schedule, decimal amount, string action = "", int id = 0) =>
        $"<FeeTemplatedetailInfo Action='{action}' FeetemplatedetailID='{id}' FeetypeID='{feetype}' CollectionscheduleID='{schedule}' StudenttypeID='0' Amount='{amount}' Newadmissionamount='0' Fineable='false' Fineamount='0' Finepercentage='0' Fineinterval='0' Feegenerate='true' Feegeneratedebitaccount='Debtors' Feegeneratecreditaccount='Fee income' Collectiondebitaccount='Cash' Collectioncreditaccount='Debtors' CostCenterCategory='' OH_CostCenter='' />";

    /// <summary>
    /// The service derives the template's total from the lines nested here, so lines of 1000, 900
    /// and 200 read back as Amount 2100.0000.
    /// </summary>
    static int NewTemplate(int year, string code, bool optional, string lines) =>
        Id(S("InsertFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateInfo Code='{code}' Name='Template {code}' SchoolyearID='{year}' Optional='{optional.ToString().ToLower()}' CreatedBy='1'>{lines}</FeeTemplateInfo>")));

    /// <summary>
    /// Gives the lines of one template across all fee types, schedules and student types, since the
    /// zero ids filter nothing here. Showcancelledentry false leaves out cancelled lines.
    /// </summary>
    static List<XElement> Lines(int template) =>
        Rows(S("GetFeeTemplateDetail", With(("FeetemplateID", template), ("FeetypeID", 0), ("CollectionscheduleID", 0), ("StudenttypeID", 0),
            ("Fineable", false), ("Showall", true), ("Showcancelledentry", false), ("Showall_Cancelledentry", false))));

    [Fact]
    public void Lookups_ListReceiptRefundAndInstrumentTypesAndAccounts()
    {
        // These lookups rely on rows that already exist in the database: a Fees receipt type,
        // instrument type 1 named Cash, and at least one refund type.
        Assert.Contains(Rows(S("GetReceipttype", With(("ReceipttypeID", 0), ("Receipttype", "")))), r => (string)r.Attribute("Receipttype") == "Fees");
        Assert.Equal("Cash", (string)Rows(S("GetInstrumentType", With(("InstrumenttypeID", 1))))[0].Attribute("Instrumenttype"));
        Assert.NotEmpty(Rows(S("GetRefundtype", With(("RefundTypeID", 0), ("RefundType", "")))));
        // Tagfield1 acts as a filter, so every status returned must carry Open; Assert.All also
        // passes when no row comes back.
        Assert.All(Rows(S("GetRefundrequeststatus", With(("RefundRequeststatusID", 0), ("RefundRequeststatus", ""), ("Tagfield1", "Open")))),
            r => Assert.Equal("Open", (string)r.Attribute("Tagfield1")));
        // Only the root element's name is checked, so an empty account list still passes.
        Assert.Equal("Accounts", XElement.Parse(S("GetAccount", With(("AccountID", 0), ("Account", ""), ("Showdebitaccount", true), ("Showcreditaccount", false)))).Name.LocalName);
    }

    [Fact]
    public void FeeTypes_AreListedUpdatedKeptOnceAndDeleted()
    {
        string tag = Tag();
        short tuition = NewFeeType("Tuition " + tag, false);
        short bus = NewFeeType("Bus " + tag, true);

        // The name filter by tag returns just this test's two types. The expected order puts Bus
        // before Tuition although Tuition was inserted first.
        List<XElement> types = Rows(S("GetFeeType", With(("FeetypeID", 0), ("Name", tag), ("Optional", false), ("Showall", true))));
        Assert.Equal(new[] { "Bus " + tag, "Tuition " + tag }, types.Select(t => (string)t.Attribute("Name")));
        // With Optional true and Showall false, only the optional type, Bus, is expected.
        Assert.Single(Rows(S("GetFeeType", With(("FeetypeID", 0), ("Name", tag), ("Optional", true), ("Showall", false)))));

        Id(S("UpdateFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo FeetypeID='{bus}' Name='Transport {tag}' Optional='true' CostCenterCategory='Transport' OH_CostCenter='' CreatedBy='1' />")));
        // The read by FeetypeID with an empty name finds the renamed type and shows its new
        // cost-centre category.
        Assert.Equal("Transport", (string)Rows(S("GetFeeType", With(("FeetypeID", bus), ("Name", ""), ("Optional", false), ("Showall", true))))[0].Attribute("CostCenterCategory"));

        // The same fee type entered twice is refused.
        Assert.Contains("Duplicate record", S("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='Tuition {tag}' Optional='false' CreatedBy='1' />")));

        // The delete's reply is not checked; the count of one that follows, the renamed Transport
        // type, shows that the delete took effect.
        S("DeleteFeeType", ("FeetypeID", tuition));
        Assert.Single(Rows(S("GetFeeType", With(("FeetypeID", 0), ("Name", tag), ("Optional", false), ("Showall", true)))));
    }

    [Fact]
    public void CollectionSchedules_OfASchoolYear_AreListedUpdatedAndDeleted()
    {
        string tag = Tag();
        int year = NewSchoolYear(tag).Year;
        int first = NewSchedule(year, "Term 1", "2025-06-01", "2025-09-30");
        NewSchedule(year, "Term 2", "2025-10-01", "2026-01-31");

        (string, object)[] Query(string from) => new (string, object)[] { ("CollectionscheduleID", 0), ("SchoolyearID", year), ("Name", ""),
            ("strSchedulestartdate", from), ("strScheduleenddate", ""), ("strCollectionstartdate", ""), ("strCollectionenddate", "") };
        // Query("") leaves every date filter empty, so both terms come back, Term 1 first.
        Assert.Equal(new[] { "Term 1", "Term 2" }, Rows(S("GetCollectionSchedule", Query(""))).Select(c => (string)c.Attribute("Name")));
        // A schedule start filter of 1 October keeps only Term 2, which starts on that day; Term 1
        // starts on 1 June.
        Assert.Equal(new[] { "Term 2" }, Rows(S("GetCollectionSchedule", Query("2025-10-01"))).Select(c => (string)c.Attribute("Name")));

        // Only the name and the collection end date change; the schedule dates are sent again
        // unchanged.
        Id(S("UpdateCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo CollectionscheduleID='{first}' Name='First term' Schedulestartdate='2025-06-01' Scheduleenddate='2025-09-30' Collectionstartdate='2025-06-01' Collectionenddate='2025-06-15' CreatedBy='1' />")));
        XElement updated = Rows(S("GetCollectionSchedule", Query("")))[0];
        Assert.Equal("First term", (string)updated.Attribute("Name"));
        // Dates come back in ISO form with a time part, so 15 June reads as 2025-06-15T00:00:00.
        Assert.Equal("2025-06-15T00:00:00", (string)updated.Attribute("Collectionenddate"));

        S("DeleteCollectionSchedule", ("CollectionscheduleID", first));
        Assert.Single(Rows(S("GetCollectionSchedule", Query(""))));
    }

    [Fact]
    public void FeeTemplates_WithTheirLines_AreListedChangedAndDeleted()
    {
        string tag = Tag();
        int year = NewSchoolYear(tag).Year;
        short tuition = NewFeeType("Tuition " + tag, false);
        short lab = NewFeeType("Lab " + tag, false);
        int term1 = NewSchedule(year, "Term 1", "2025-06-01", "2025-09-30");
        int term2 = NewSchedule(year, "Term 2", "2025-10-01", "2026-01-31");

        // P holds three lines totalling 1000 + 900 + 200 = 2100. Q is optional and holds a single
        // lab line of 150.
        int primary = NewTemplate(year, "P" + tag, false, Line(tuition, term1, 1000) + Line(tuition, term2, 900) + Line(lab, term1, 200));
        NewTemplate(year, "Q" + tag, true, Line(lab, term2, 150));
        // Showall true lets the optional Q through although Optional is false, and the tag in the
        // code filter keeps out other tests' templates.
        Assert.Equal(new[] { "P" + tag, "Q" + tag }, Rows(S("GetFeeTemplate", With(("FeetemplateID", 0), ("Code", tag), ("Name", ""),
            ("SchoolyearID", year), ("Optional", false), ("Showall", true)))).Select(t => (string)t.Attribute("Code")));
        Assert.Equal("2100.0000", (string)Rows(S("GetFeeTemplate", With(("FeetemplateID", primary), ("Code", ""), ("Name", ""),
            ("SchoolyearID", 0), ("Optional", false), ("Showall", true))))[0].Attribute("Amount"));

        // The header renamed, one line changed, one cancelled and one added.
        List<XElement> lines = Lines(primary);
        // Each lookup expects exactly one matching line, since Single throws otherwise. Only the
        // lab line has the lab fee type, and only the term-2 tuition line has schedule term2.
        int labLine = (int)lines.Single(l => (string)l.Attribute("FeetypeID") == lab.ToString()).Attribute("FeetemplatedetailID");
        int term2Line = (int)lines.Single(l => (string)l.Attribute("CollectionscheduleID") == term2.ToString()).Attribute("FeetemplatedetailID");
        // One update carries all three actions. The term-2 tuition line goes from 900 to 950, the
        // lab term-1 line is cancelled, and a new lab term-2 line of 250 is inserted with id 0.
        Id(S("UpdateFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateInfo FeetemplateID='{primary}' Code='P{tag}' Name='Primary {tag}' Optional='false' CreatedBy='1'>" +
            Line(tuition, term2, 950, "update", term2Line) + Line(lab, term1, 0, "cancel", labLine) + Line(lab, term2, 250, "insert") + "</FeeTemplateInfo>")));
        lines = Lines(primary);
        // The lines left are tuition term 1 at 1000, the new lab line at 250 and tuition term 2 at
        // 950. The assert pins the order the service returns them in.
        Assert.Equal(new[] { "1000.0000", "250.0000", "950.0000" }, lines.Select(l => (string)l.Attribute("Amount")));
        // With Showcancelledentry true, only the cancelled lab line comes back.
        Assert.Single(Rows(S("GetFeeTemplateDetail", With(("FeetemplateID", primary), ("FeetypeID", 0), ("CollectionscheduleID", 0), ("StudenttypeID", 0),
            ("Fineable", false), ("Showall", true), ("Showcancelledentry", true), ("Showall_Cancelledentry", false)))));

        // The accounts of a line, and several headers at once.
        S("UpdateFeeTemplateDetailAccount", ("FeeTemplateInfoXml", $"<FeeTemplateInfo CreatedBy='1'><FeeTemplatedetailInfo Action='update' FeetemplatedetailID='{term2Line}' Feegenerate='false' Feegeneratedebitaccount='' Feegeneratecreditaccount='' Collectiondebitaccount='Bank' Collectioncreditaccount='Fees' CostCenterCategory='' OH_CostCenter='' /></FeeTemplateInfo>"));
        // The account update's reply is not checked; reading Bank back as the term-2 line's
        // collection debit account is the check.
        Assert.Equal("Bank", (string)Lines(primary).Single(l => (int)l.Attribute("FeetemplatedetailID") == term2Line).Attribute("Collectiondebitaccount"));
        // The list root holds header elements with no lines, so only the template's name changes
        // here.
        Id(S("UpdateMultipleFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateIns><FeeTemplateInfo FeetemplateID='{primary}' Code='P{tag}' Name='Primary A {tag}' Optional='false' CreatedBy='1' /></FeeTemplateIns>")));
        Assert.Equal("Primary A " + tag, (string)Rows(S("GetFeeTemplate", With(("FeetemplateID", primary), ("Code", ""), ("Name", ""),
            ("SchoolyearID", 0), ("Optional", false), ("Showall", true))))[0].Attribute("Name"));

        S("DeleteFeeTemplate", ("FeetemplateID", primary));
        // After P is deleted, only Q still matches the tag.
        Assert.Single(Rows(S("GetFeeTemplate", With(("FeetemplateID", 0), ("Code", tag), ("Name", ""), ("SchoolyearID", year), ("Optional", false), ("Showall", true)))));
    }

    [Fact]
    public void TemplatesOfClasses_GiveTheFeeAndScheduleLists()
    {
        string tag = Tag();
        (int year, int board, int[] classes) = NewSchoolYear(tag);
        short tuition = NewFeeType("Tuition " + tag, false);
        short sports = NewFeeType("Sports " + tag, true);
        int term1 = NewSchedule(year, "Term 1", "2025-06-01", "2025-09-30");
        int term2 = NewSchedule(year, "Term 2", "2025-10-01", "2026-01-31");
        // P totals 1000 + 900 = 1900 over the two terms. S is optional, holds the 300 sports line
        // and is never attached to a class.
        int primary = NewTemplate(year, "P" + tag, false, Line(tuition, term1, 1000) + Line(tuition, term2, 900));
        NewTemplate(year, "S" + tag, true, Line(sports, term1, 300));

        // One call attaches P to both board classes, with one FeeTemplateClassInfo element per
        // class.
        Id(S("InsertFeeTemplateClass", ("FeeTemplateClassInfoXml", $"<FeeTemplateIns FeetemplateID='{primary}' CreatedBy='1'>" +
            string.Concat(classes.Select(c => $"<FeeTemplateClassInfo BoardclassID='{c}' />")) + "</FeeTemplateIns>")));
        List<XElement> links = Rows(S("GetFeeTemplateClass", With(("FeetemplateclassID", 0), ("FeetemplateID", primary), ("SchoolyearID", 0), ("SchoolyearboardID", 0), ("BoardclassID", 0))));
        // Each link comes back with its class name, One before Two.
        Assert.Equal(new[] { "One " + tag, "Two " + tag }, links.Select(l => (string)l.Attribute("Classname")));

        // The fee lines of the templates of the first class, then only the templates, then by schedule.
        string boardclass = $"{board}-{(int)links[0].Attribute("ClassID")}#";
        // Boardclass is the board id, a dash, the class id and a closing #, so board 12 and class
        // 40 give 12-40#; ClassID here is the class, not the board-class id. With every show flag
        // on, the lines of both templates are expected.
        List<XElement> fees = Rows(S("feetemplate_feeslist", ("SchoolyearID", year), ("UserID", 1), ("Boardclass", boardclass), ("ShowMapped", true),
            ("ShowUnMapped", true), ("ShowNormal", true), ("ShowOptional", true), ("ShowOnlyFeeTemplates", false), ("StudentType", "")));
        // P's two lines come first, then S's 300 line, although S is attached to no class.
        Assert.Equal(new[] { "1000.0000", "900.0000", "300.0000" }, fees.Select(f => (string)f.Attribute("Amount")));
        // With only mapped templates and ShowOnlyFeeTemplates true, one row per template is
        // expected: P, with its lines summed to 1900.
        List<XElement> templates = Rows(S("feetemplate_feeslist", ("SchoolyearID", year), ("UserID", 1), ("Boardclass", boardclass), ("ShowMapped", true),
            ("ShowUnMapped", false), ("ShowNormal", false), ("ShowOptional", false), ("ShowOnlyFeeTemplates", true), ("StudentType", "")));
        Assert.Equal("1900.0000", (string)templates.Single().Attribute("Amount"));
        // The schedules behind the mapped normal fees come back as Collectionschedule names, Term
        // 1 then Term 2.
        List<XElement> schedules = Rows(S("getFeeschedulelist", With(("SchoolyearID", year), ("UserID", 1), ("Boardclass", boardclass), ("ShowMapped", true),
            ("ShowUnMapped", false), ("ShowNormal", true), ("ShowOptional", false), ("StudentType", ""))));
        Assert.Equal(new[] { "Term 1", "Term 2" }, schedules.Select(s => (string)s.Attribute("Collectionschedule")));

        // The lines not attached to the class yet: the sports template's.
        List<XElement> open = Rows(S("GetFeeTemplate_forAttach", ("FeetemplateID", 0), ("SchoolyearID", year), ("SchoolyearboardID", 0),
            ("BoardclassID", classes[0]), ("StudenttypeID", 0), ("Optional", false), ("Showall", true)));
        // Class One already has P, so the only template still offered for it is S.
        Assert.Equal("S" + tag, (string)open.Single().Attribute("Code"));

        // Removing the link to class Two leaves P linked to class One alone.
        S("DeleteFeeTemplateClass", ("FeetemplateclassID", (int)links[1].Attribute("FeetemplateclassID")));
        Assert.Single(Rows(S("GetFeeTemplateClass", With(("FeetemplateclassID", 0), ("FeetemplateID", primary), ("SchoolyearID", 0), ("SchoolyearboardID", 0), ("BoardclassID", 0)))));
    }

    [Fact]
    public void YearInterestRates_AreSavedListedAndWorkedOut()
    {
        string tag = Tag();
        int year = NewSchoolYear(tag).Year;
        // One interest-rate row: an id of 0 adds a row, while an existing YearinterestrateID
        // changes that row.
        string Rate(int id, string years, decimal rate, string from, string to) =>
            $"<YearinterestrateInfo YearinterestrateID='{id}' Years='{years}' InterestRate='{rate}' SchoolyearID='{year}' SchoolyearboardID='0' Tag1='0' Tag2='' CreatedBy='1' FromDate='{from}' ToDate='{to}' ReceiptTypeID='2' TDSRate='10' TDSExemptedAmount='100' TDSPaidBySchool='false' TDSDeducted='true' Tag3='' Tag4='' />";
        // The same method both adds and changes rows; its reply is only required not to be -1.
        Assert.NotEqual("-1", S("UpdateYearInterestRate", ("XMLRootClassXml", "<XMLRootClass>" +
            Rate(0, "H1", 6, "2025-06-01", "2025-11-30") + Rate(0, "H2", 6.5m, "2025-12-01", "2026-05-31") + "</XMLRootClass>")));

        (string, object)[] Query() => With(("YearinterestrateID", 0), ("Year", ""), ("InterestRate", 0), ("SchoolyearID", year), ("SchoolyearboardID", 0),
            ("Tag1", 0), ("Tag2", ""), ("ReceiptTypeID", 0), ("Tag3", ""), ("Tag4", ""));
        List<XElement> rates = Rows(S("GetYearInterestRate", Query()));
        // Both halves come back in entry order, H1 then H2.
        Assert.Equal(new[] { "H1", "H2" }, rates.Select(r => (string)r.Attribute("Years")));

        int second = (int)rates[1].Attribute("YearinterestrateID");
        // Passing the second row's id makes this call change H2 to 7 rather than add a third row.
        Assert.NotEqual("-1", S("UpdateYearInterestRate", ("XMLRootClassXml", "<XMLRootClass>" + Rate(second, "H2", 7, "2025-12-01", "2026-05-31") + "</XMLRootClass>")));
        // Rates read back with four decimals, so 7 becomes 7.0000.
        Assert.Equal("7.0000", (string)Rows(S("GetYearInterestRate", Query()))[1].Attribute("InterestRate"));

        // Only the school year and the date 31 March 2026 are given, with every other id zero and
        // every other text empty. The reply is compared as text with 1.
        Assert.Equal("1", S("CalculateInterestRateAmount", ("SchoolyearID", year), ("SchoolyearboardID", 0), ("BoardclassID", 0), ("BoardclassdivisionID", 0),
            ("DivisionID", 0), ("TypeID", 0), ("AdmissionID", 0), ("StudentID", 0), ("EnrollmentNo", ""), ("ApplicationNo", ""), ("Asondate", "2026-03-31"),
            ("ConsiderClearanceDate", true), ("ConsiderDeEnrollDate", true)));
    }

    [Fact]
    public void RouteStops_WithTheirFeeTemplates_AreListedUpdatedAndReported()
    {
        string tag = Tag();
        int year = NewSchoolYear(tag).Year;
        // Template B is built inline from an optional bus fee type and one year-long schedule,
        // with a single line of 500.
        int template = NewTemplate(year, "B" + tag, true, Line(NewFeeType("Bus " + tag, true), NewSchedule(year, "Year", "2025-06-01", "2026-05-31"), 500));
        // Stop names carry the tag but display names do not. An id of 0 adds a stop, while an
        // existing RouteStopFeetemplateID changes that stop.
        string Stop(int id, string name, decimal km, string remark, int sequence) =>
            $"<RouteStopFeetemplateInfo RouteStopFeetemplateID='{id}' StopName='{name} {tag}' StopDisplayName='{name}' FeeTemplateID='{template}' DistanceInKmFromCenter='{km}' TimeInHourFromCenter='0.25' Remark='{remark}' IsActive='true' SequenceNumber='{sequence}' TagField1='' TagField2='' TagField3='' TagField4='' />";
        string Route(int id, string stops) =>
            $"<RouteInfo RouteID='{id}' RouteName='Route {tag}' DisplayName='North' Remark='' IsActive='true' SequenceNumber='1' TagField1='' TagField2='' TagField3='' TagField4='' CreatedBy='1' ModifyBy='1'>{stops}</RouteInfo>";
        // A new route with two stops on template B: Park at 3.5 km with sequence 1, and Mall at 5
        // km with sequence 2.
        Id(S("InsertUpdateRoute", ("InsertUpdateXml", Route(0, Stop(0, "Park", 3.5m, "", 1) + Stop(0, "Mall", 5, "", 2)))));

        (string, object)[] Query(bool unique) => With(("RouteStopFeetemplateID", 0), ("RouteID", 0), ("StopID", 0), ("FeeTemplateID", template), ("Remark", ""),
            ("IsActive", true), ("Showall", true), ("FromDistanceInKmFromCenter", 0), ("ToDistanceInKmFromCenter", 0), ("FromTimeInHourFromCenter", 0),
            ("ToTimeInHourFromCenter", 0), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""),
            ("TagField4", ""), ("ModifyBy", 0), ("ShowUniqueFeeTemplate", unique));
        List<XElement> stops = Rows(S("GetRouteStopFeetemplate", Query(false)));
        // Filtering by template B finds only this test's stops, Park then Mall.
        Assert.Equal(new[] { "Park " + tag, "Mall " + tag }, stops.Select(r => (string)r.Attribute("StopName")));
        // ShowUniqueFeeTemplate true gives one row for the template the two stops share.
        Assert.Equal("B" + tag, (string)Rows(S("GetRouteStopFeetemplate", Query(true))).Single().Attribute("FeeTemplateCode"));

        // The route saved again: the mall stop moved farther out.
        int route = (int)stops[0].Attribute("RouteID");
        // The route is saved again with only the Mall stop, by its own id, now at 6 km with the
        // remark moved; the Park stop is not sent.
        Id(S("InsertUpdateRoute", ("InsertUpdateXml", Route(route, Stop((int)stops[1].Attribute("RouteStopFeetemplateID"), "Mall", 6, "moved", 2)))));
        // Index 1 still reads the Mall stop at 6.0000, so the Park stop is still there at index 0
        // although it was not sent.
        Assert.Equal("6.0000", (string)Rows(S("GetRouteStopFeetemplate", Query(false)))[1].Attribute("DistanceInKmFromCenter"));

        // The report takes every filter as a query parameter. Filters not in use get zeros or
        // empty values, and the route id narrows the report to this test's route.
        string report = Report($"reportname=RouteStopFeetemplateRpt&SchoolyearID={year}&RouteStopFeetemplateID=0&ModifyBy=0&Route={route}&Stop=&strFeeTemplate=&Remark=" +
            "&RouteIsActive=true&RouteShowall=true&FromDistanceInKmFromCenter=0&ToDistanceInKmFromCenter=0&FromTimeInHourFromCenter=0&ToTimeInHourFromCenter=0" +
            "&StopIsActive=true&StopShowall=true&IsActive=true&Showall=true&FromSequenceNumber=0&ToSequenceNumber=0&RouteDirection=&TagField1=&TagField2=&TagField3=&TagField4=");
        // The page text is expected to name the table with its row count, here the two stops, and
        // to contain the Mall stop's new remark.
        Assert.Contains("tblRouteStopFeeTemplate (2 rows)", report);
        Assert.Contains("moved", report);
    }

    [Fact]
    public void TemplatesOfStudents_GiveTheirFees_ToGenerate_AndAreDetachedOrDeleted()
    {
        string tag = Tag();
        (int year, _, int[] classes) = NewSchoolYear(tag);
        short tuition = NewFeeType("Tuition " + tag, false);
        short bus = NewFeeType("Bus " + tag, true);
        int term1 = NewSchedule(year, "Term 1", "2025-06-01", "2025-09-30");
        int term2 = NewSchedule(year, "Term 2", "2025-10-01", "2026-01-31");
        int primary = NewTemplate(year, "P" + tag, false, Line(tuition, term1, 1000) + Line(tuition, term2, 900));
        int transport = NewTemplate(year, "T" + tag, true, Line(bus, term1, 400));
        // InsertStudent replies with an Output attribute of comma-separated values, and the first
        // of them is taken as the admission id. Every student goes into the first class as
        // admitted and active.
        long Student(string name) =>
            long.Parse(((string)XElement.Parse(S("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{year}' Firstname='{name}' Lastname='F{tag}' Gender='F' " +
                $"Birthdate='2014-01-01T00:00:00' BoardclassID='{classes[0]}' BoardclassdivisionID='0' DivisionID='0' AdmissionstatusID='2' " +
                "Applicationdate='2025-05-01T00:00:00' Admissiondate='2025-05-02T00:00:00' Joiningdate='2025-06-01T00:00:00' " +
                "Admissionstatusdate='2025-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"))).Attribute("Output")).Split(',')[0]);
        long asha = Student("Asha"), ravi = Student("Ravi");

        // One call attaches P to both students from 1 June.
        Id(S("InsertFeeTemplateStudent", ("FeeTemplateStudentInfoXml", $"<FeeTemplateIns Attachmentdate='2025-06-01T00:00:00' CreatedBy='1'>" +
            $"<FeeTemplateStudentInfo FeetemplateID='{primary}' AdmissionID='{asha}' /><FeeTemplateStudentInfo FeetemplateID='{primary}' AdmissionID='{ravi}' /></FeeTemplateIns>")));
        List<XElement> Attached() => Rows(S("GetFeeTemplateStudent", With(("FeetemplatestudentID", 0), ("FeetemplateID", primary), ("SchoolyearID", 0),
            ("SchoolyearboardID", 0), ("BoardclassID", 0), ("BoardclassdivisionID", 0), ("AdmissionID", 0), ("DivisionID", 0))));
        List<XElement> attached = Attached();
        Assert.Equal(new[] { "Asha", "Ravi" }, attached.Select(a => (string)a.Attribute("Firstname")));
        // Each attachment owes P's full 1000 + 900 = 1900.
        Assert.All(attached, a => Assert.Equal("1900.0000", (string)a.Attribute("Amounttopay")));
        // For Asha only P is listed, flagged as attached.
        Assert.Equal("1", (string)Rows(S("GetStudentFeeTemplate", With(("AdmissionID", asha), ("FeetemplateID", 0), ("SchoolyearID", 0), ("SchoolyearboardID", 0),
            ("BoardclassID", 0), ("BoardclassdivisionID", 0), ("DivisionID", 0)))).Single().Attribute("Attached"));

        // The transport line attached to Ravi on its own; then the fees to post on generation.
        int busLine = (int)Lines(transport).Single().Attribute("FeetemplatedetailID");
        // Only T's single line, the 400 bus fee of term 1, is attached, to Ravi alone and from 1
        // July. The call names the template line by busLine and sends the fee type, schedule and
        // amount again.
        Id(S("Feecomponantstudent_Attach", ("FeeTemplateInsXml", $"<FeeTemplateIns><FeeTemplateStudentInfo FeetemplateID='{transport}' AdmissionID='{ravi}' " +
            $"Attachmentdate='2025-07-01T00:00:00' Foroptional='true' CreatedBy='1' StudentTypeID='0' CollectionscheduleID='{term1}' FeeTypeID='{bus}' Amounttopay='400' " +
            $"FeetemplatedetailID='{busLine}' SchoolyearID='{year}' StudentfeeinfoID='0' Amountreceived='0' Fineamount='0' Finereceived='0' Cancelledentry='false' /></FeeTemplateIns>")));
        string generated = S("GetFeegenerateDataSet", With(("SchoolyearID", year), ("CreatedBy", 1)));
        // Counts the occurrences of Fee income, the credit account of every Line, and expects 5:
        // Asha's 1000 and 900, Ravi's 1000 and 900, and Ravi's 400 bus fee.
        Assert.Equal(5, generated.Split("Fee income").Length - 1);
        Assert.Contains("Bus " + tag, generated);

        // Ravi leaves the template on 1 August: his second-term fee goes; Asha's attachment is deleted with its fees.
        S("DetachFeeTemplateStudent", ("FeeTemplateStudentInfoXml", $"<FeeTemplateIns Detachmentdate='2025-08-01T00:00:00' CreatedBy='1'>" +
            $"<FeeTemplateStudentInfo FeetemplatestudentID='{(int)attached[1].Attribute("FeetemplatestudentID")}' /></FeeTemplateIns>"));
        // The detach keeps Ravi's attachment with a detach date, while the delete removes Asha's
        // attachment altogether.
        S("DeleteFeeTemplateStudent", ("FeetemplatestudentID", (int)attached[0].Attribute("FeetemplatestudentID")));
        XElement left = Attached().Single();
        // Ravi leaves on 1 August, so term 2, which starts on 1 October, drops its 900, and 1900 -
        // 900 = 1000 remains from term 1.
        Assert.Equal(("Ravi", "1", "1000.0000"), ((string)left.Attribute("Firstname"), (string)left.Attribute("Detach"), (string)left.Attribute("Amounttopay")));
    }

    [Fact]
    public void Receipts_ByFeeType_TheirBankNamesAndAccounts()
    {
        string tag = Tag();
        (int year, _, int[] classes) = NewSchoolYear(tag);
        short tuition = NewFeeType("Tuition " + tag, false);
        short lab = NewFeeType("Lab " + tag, false);
        int term1 = NewSchedule(year, "Term 1", "2025-06-01", "2025-09-30");
        // Same student insert as in the student test: the first value of Output is the admission
        // id.
        long admission = long.Parse(((string)XElement.Parse(S("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{year}' Firstname='Meera' Lastname='F{tag}' Gender='F' " +
            $"Birthdate='2014-01-01T00:00:00' BoardclassID='{classes[0]}' BoardclassdivisionID='0' DivisionID='0' AdmissionstatusID='2' Applicationdate='2025-05-01T00:00:00' " +
            "Admissiondate='2025-05-02T00:00:00' Joiningdate='2025-06-01T00:00:00' Admissionstatusdate='2025-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"))).Attribute("Output")).Split(',')[0]);
        // Receipts of fees with no template behind them (the fees collection area's InsertFeeReceipt).
        string Paid(short type, decimal amount) =>
            $"<FeeReceiptdetailInfo StudentfeeinfoID='0' FeetypeID='{type}' CollectionscheduleID='{term1}' Feetype='' Collectionschedule='' Amounttopay='{amount}' Finetopay='0' Feeamount='{amount}' Fineamount='0' Remark='' Entrytype='' />";
        // Amountreceived and Feeamount both carry the receipt total, which the callers pass as the
        // sum of the lines: 1000 + 200 = 1200.
        int Receipt(decimal amount, int instrument, string number, string bank, string lines) =>
            Id(S("InsertFeeReceipt", ("FeeReceiptInfoXml", $"<FeeReceiptInfo AdmissionID='{admission}' StudentID='0' SchoolyearID='{year}' ACsubdivisionID='0' AccountID='0' TypeID='1' " +
                $"Receiptdate='2025-06-10T00:00:00' Amountreceived='{amount}' Feeamount='{amount}' Fineamount='0' InstrumenttypeID='{instrument}' Instrumentnumber='{number}' " +
                $"Instrumentdate='2025-06-10T00:00:00' Instrumentclearancedate='1900-01-01T00:00:00' Bankname='{bank}' Remark='' Referencenumber='' AdjustedfeereceiptID='0' ReferenceID='0' " +
                $"CreatedBy='1' PDCReceiptdetailID='0' Tag3='0' Tag4='0' Tag5='0' Tag6='0' Tag7='' Costclass='' FeereceiptdenominationID='0' ModifyBy='0'>{lines}</FeeReceiptInfo>")));
        // The first receipt holds tuition and lab lines under the misspelt bank name, and the
        // second holds tuition alone under another bank.
        int cheque = Receipt(1200, 2, "700111", "Stat Bank " + tag, Paid(tuition, 1000) + Paid(lab, 200));
        Receipt(900, 2, "700112", "HDFC " + tag, Paid(tuition, 900));

        // A misspelt bank name put right on the receipts.
        Assert.Equal("Stat Bank " + tag, (string)Rows(S("GetBankname", ("Bankname", "Stat Bank " + tag), ("Showall", false))).Single().Attribute("Bankname"));
        // The name is replaced on the receipts that carry it. Both names include the tag, so other
        // tests' receipts are left alone.
        S("UpdateBankname", ("Banknamexml", $"<BankIns CreatedBy='1'><BankInfo Bankname='Stat Bank {tag}' BanknameReplace='State Bank {tag}' /></BankIns>"));
        // The tag alone finds both banks, so the name filter matches part of a name; the old
        // spelling no longer appears.
        Assert.Equal(new[] { "HDFC " + tag, "State Bank " + tag }, Rows(S("GetBankname", ("Bankname", tag), ("Showall", false))).Select(b => (string)b.Attribute("Bankname")));

        // Sets the remark and the reference REF plus the tag on the cheque receipt; the fee-type
        // report must then show that reference.
        Id(S("UpdateFeeReceiptAccount", ("FeeRefundInfoXml", $"<XMLRootClass><FeeReceiptInfo FeereceiptID='{cheque}' ACsubdivisionID='0' AccountID='0' Receiptdate='2025-06-10T00:00:00' " +
            $"InstrumenttypeID='2' Instrumentnumber='700111' Instrumentdate='2025-06-10T00:00:00' Bankname='State Bank {tag}' Remark='Checked' Referencenumber='REF{tag}' CreatedBy='1' /></XMLRootClass>")));

        // Filters shared by both reports. Filters not in use get 0, empty or 1900-01-01, and the
        // admission and year narrow the reports to this student.
        string filters = $"FeereceiptID=0&AdmissionID={admission}&StudentID=0&SchoolyearID={year}&EnrollmentNo=&ApplicationNo=&Firstname=&Lastname=&FromReceiptNumber=0&ToReceiptNumber=0" +
            "&FromReceiptdate=1900-01-01&ToReceiptdate=1900-01-01&Instrumentnumber=&FromInstrumentdate=1900-01-01&ToInstrumentdate=1900-01-01&FromInstrumentclearancedate=1900-01-01" +
            "&ToInstrumentclearancedate=1900-01-01&Bankname=&Remark=&Referencenumber=&Adjustedfeereceiptnumber=&ClearedReceipts=true&ShoallClearedReceipts=true&ChequeBounced=false" +
            "&ShoallChequeBounced=true&Postedtotally=false&Shoallpostedtotally=true&Cancelledentry=false&Shoallcancelledentry=false&FromEntryDate=1900-01-01&ToEntryDate=1900-01-01" +
            "&UserID=1&Boardclass=&strDivision=&Admissionstatus=&Instrumenttype=&Receipttype=&Area=&Address=&FromModifyDate=1900-01-01&ToModifyDate=1900-01-01";
        string byType = Report($"reportname=FeetypeWise_FeeReceipt&{filters}&Feettype={tuition}");
        // Filtered to tuition, both receipts are listed, since each has a tuition line.
        Assert.Contains("FeeReceipt (2 rows)", byType);
        Assert.Contains("REF" + tag, byType);
        // The item-wise report takes its columns as column expressions with display names in
        // matching order. Filtered to lab, only the cheque receipt is expected.
        string itemwise = Report($"reportname=FeeitemwiseincomeRpt&{filters}&Feettype={lab}&Columns=&ColumnName=fr.[Receiptnumber],fr.[Amountreceived],fr.[Bankname]" +
            "&DisplayColumnName=Receiptnumber,Amountreceived,Bankname&OrderByColumnName=fr.[Receiptnumber]&SortByColumnName=");
        Assert.Contains("CustomDB (1 rows)", itemwise);
        // The single row shows the bank name as corrected above.
        Assert.Contains("State Bank " + tag, itemwise);
    }
}
