/*
 * Integration tests that drive the payroll, school and timetable web services over HTTP through
 * Web, and the DefaultRpt.aspx report page. Each test saves rows through a service's XML insert
 * method, reads them back through its list methods and checks the report's text. Svc reads a
 * service's WSDL once and caches each method's parameter names and types in Parameters under a
 * lock, so a test names only the arguments it cares about. Rows are told apart by a random tag and
 * a random staff id per test. The staff-side tests share one school, class, divisions, subjects,
 * role and teacher, which StaffSetup builds lazily on first use.
 */
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Payroll (PRService.asmx) and the payroll reports of DefaultRpt.aspx: pay heads, salary and leave templates and the
/// formula check, the templates given to staff, shifts, staff attendance, salary lines and payslips, leave requests
/// and their authorities, payment requests and their payments.
/// </summary>
public class PayrollTests
{
    // A mark made unique per call: each test names its rows with one, so that it finds only its own; and a staff
    // member (an admission id) of its own.
    static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// Next's upper bound is exclusive, so the id falls between 100000 and 1999999999 and fits an
    /// int, which the services' int and long parameters both take.
    /// </summary>
    static int NewStaff() => Random.Shared.Next(100000, 2000000000);
    /// <summary>
    /// The value written into every optional date attribute of a saved row. Report gets the same
    /// date as a plain day.
    /// </summary>
    const string NoDate = "1900-01-01T00:00:00";

    /// <summary>
    /// Keyed "Service.Method" (for example "PRService.GetPrlShift"), each entry holding that
    /// method's parameters in WSDL order as (name, XSD type). It is shared by every test and
    /// touched only inside the lock in Svc.
    /// </summary>
    static readonly Dictionary<string, List<(string Name, string Type)>> Parameters = new();

    // Calls a web method with the arguments given; the others go as the screens send them when unused ("" for a
    // string or date, 0, false).
    static string Svc(string service, string method, params (string Name, object Value)[] args)
    {
        // Copied out under the lock so the call itself runs without holding it.
        List<(string Name, string Type)> all;
        lock (Parameters)
        {
            // The first call for any method of a service loads that service's whole WSDL and fills
            // an entry for every element of its schema. Later calls for any method of the same
            // service, including ones not yet used, then hit the cache.
            if (!Parameters.ContainsKey(service + "." + method))
            {
                // The XML Schema namespace: the method wrappers and their parameters in the WSDL's
                // types section are elements of it.
                XNamespace s = "http://www.w3.org/2001/XMLSchema";
                // Blocks on the response synchronously, and the WSDL's text is parsed whole.
                XElement wsdl = XElement.Parse(Web.Get(service + ".asmx?WSDL").Content.ReadAsStringAsync().Result);
                // Each top-level schema element is a method's wrapper, named after it, and its
                // nested elements are the parameters. The response wrappers are stored too, under
                // the method name plus Response.
                foreach (XElement e in wsdl.Descendants(s + "schema").Elements(s + "element"))
                    Parameters[service + "." + (string)e.Attribute("name")] = e.Descendants(s + "element")
                        .Select(p => ((string)p.Attribute("name"), (string)p.Attribute("type"))).ToList();
            }
            // A method that is not in the WSDL throws KeyNotFoundException here, before anything
            // is sent.
            all = Parameters[service + "." + method];
        }
        // One argument goes for every WSDL parameter, in WSDL order, so the order of the given
        // args does not matter.
        return Web.Call(service, method, all.Select(p =>
        {
            // Names are matched exactly and case-sensitively. If a name is given twice the first
            // wins, and a given name that is not a parameter is dropped without error.
            var given = args.Where(a => a.Name == p.Name).ToList();
            // Types are compared with their s: prefix as the WSDL writes them. Only s:string gets
            // "" and only s:boolean gets false; every other type gets the boxed int 0.
            return (p.Name, given.Count > 0 ? given[0].Value : p.Type == "s:string" ? "" : p.Type == "s:boolean" ? false : (object)0);
        }).ToArray());
    }

    /// <summary>
    /// Shorthands binding the three services' names; all share Svc's cache.
    /// </summary>
    static string PR(string method, params (string Name, object Value)[] args) => Svc("PRService", method, args);
    static string Sc(string method, params (string Name, object Value)[] args) => Svc("SchoolService", method, args);
    static string TT(string method, params (string Name, object Value)[] args) => Svc("TimeTableService", method, args);

    /// <summary>
    /// Puts the items inside an XMLRootClass root with CreatedBy and ModifyBy 1 and sends it as the
    /// single XMLRootClassXml argument. The items are pasted in unescaped, so any value built into
    /// them must hold no XML-special characters; the hex tags hold none.
    /// </summary>
    static string Save(string method, string items) => PR(method, ("XMLRootClassXml", $"<XMLRootClass CreatedBy=\"1\" ModifyBy=\"1\">{items}</XMLRootClass>"));

    // The id of a success message (inserted 2, updated 3).
    static long Id(string message)
    {
        // The service answers with one element whose code and id attributes describe the outcome.
        XElement m = XElement.Parse(message);
        // Any code but 2 or 3 fails the test and shows the whole message; "Duplicate record" and
        // other refusals land here.
        Assert.True((string)m.Attribute("code") is "2" or "3", message);
        // The explicit cast throws if the message has no id attribute.
        return (long)m.Attribute("id");
    }

    /// <summary>
    /// Only the direct children of the answer's root, so an empty root gives an empty list rather
    /// than an error.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();

    /// <summary>
    /// The 36 date arguments DefaultRpt reads. Each one a test does not pass is sent as 1900-01-01
    /// so the report gets a parseable value.
    /// </summary>
    static readonly string[] ReportDates = { "FromCreateDate", "ToCreateDate", "FromModifyDate", "ToModifyDate", "ApplyedTo",
        "ApplyedFrom", "ToDetachdate", "FromDetachdate", "ToAttachdate", "FromAttachdate", "SalaryPeriodDate", "MonthStartDate",
        "MonthEndDate", "FromPaySlipDate", "ToPaySlipDate", "FromInstrumentdate", "ToInstrumentdate", "FromInstrumentclearancedate",
        "ToInstrumentclearancedate", "FromRequestDate", "ToRequestDate", "FromDate", "ToDate", "FromJoinDate", "ToJoinDate", "Ltime",
        "Rtime", "AjdFromDate", "AdjToDate", "ApproveDate", "AppFromDate", "AppToDate", "AppAjdFromDate", "AppAdjToDate", "AppLtime",
        "AppRtime" };

    // A DefaultRpt report with the arguments given, every date it reads that is not given at 1900-01-01 (none).
    static string Report(string name, params (string Name, object Value)[] args)
    {
        // Values go through Convert.ToString and are then URL-escaped, so true travels as "True".
        // A date counts as given when its name matches case-insensitively. For example,
        // Report("Payslip", ("SalaryPeriodDate", "2024-06-01")) sends that one date and 35
        // defaults.
        var query = args.Select(a => a.Name + "=" + Uri.EscapeDataString(Convert.ToString(a.Value)))
            .Concat(ReportDates.Where(d => !args.Any(a => a.Name.Equals(d, StringComparison.OrdinalIgnoreCase))).Select(d => d + "=1900-01-01"));
        // The report name itself is not escaped, so it must be a plain word.
        HttpResponseMessage response = Web.Get($"DefaultRpt.aspx?reportname={name}&" + string.Join("&", query));
        string body = response.Content.ReadAsStringAsync().Result;
        // A failing status fails the test with the page's body as the message, which carries the
        // server's error text.
        Assert.True(response.IsSuccessStatusCode, body);
        return body;
    }

    /// <summary>
    /// HeadCategoryID 0 asks for an insert; the new category is active with sequence 1.
    /// </summary>
    static long NewCategory(string name) =>
        Id(Save("InsertUpdatePayrollheadcategory", $"<PrlHeadCategoryInfo HeadCategoryID=\"0\" HeadCategory=\"{name}\" IsActive=\"true\" SequenceNo=\"1\" />"));

    /// <summary>
    /// Fix is written as lowercase true or false, the only boolean spellings XML accepts; a head
    /// not fixed is one meant to take a formula.
    /// </summary>
    static long NewHead(string name, long category, bool fix = true) =>
        Id(Save("InsertUpdatePayrollhead", $"<PrlHeadInfo HeadID=\"0\" Headname=\"{name}\" HeadCategoryID=\"{category}\" Fix=\"{(fix ? "true" : "false")}\" IsActive=\"true\" SequenceNo=\"1\" />"));

    // A line of a staff member's templates (Prl: the salary template, else a leave template).
    static string TemplateLine(int staff, long head, double amount, string formula = "", long template = 0, long leaveTemplate = 0, int count = 0) =>
        $"<PrlsalTemplateDetailInfo UsertemplatedetailID=\"0\" StaffID=\"{staff}\" PrlTemplateId=\"{template}\" LeavetemplateID=\"{leaveTemplate}\" " +
        $"HeadID=\"{head}\" Amount=\"{amount}\" Formulafield=\"{formula}\" Fix=\"{(formula == "" ? "true" : "false")}\" IsActive=\"true\" Count=\"{count}\" " +
        $"Attachdate=\"2024-01-01T00:00:00\" Detachdate=\"{NoDate}\" ApplyedFrom=\"2024-01-01T00:00:00\" ApplyedTo=\"{NoDate}\" />";

    /// <summary>
    /// Two categories and three heads, one fixed and two not, all named with the test's tag.
    /// </summary>
    [Fact]
    public void HeadsAndCategories_AreListedGroupedAndReported()
    {
        string tag = Tag();
        long earnings = NewCategory("Earnings" + tag);
        long deductions = NewCategory("Deductions" + tag);
        NewHead("Basic" + tag, earnings);
        NewHead("Travel" + tag, earnings, fix: false);
        NewHead("Tax" + tag, deductions, fix: false);

        // Filtering by the bare tag finds both categories, so the filter matches names that
        // contain the text. The names are sorted because the listing's order is not what is
        // checked.
        Assert.Equal(new[] { "Deductions" + tag, "Earnings" + tag }, Rows(PR("GetPayrollheadcategory", ("HeadCategory", tag), ("ShowAllActive", true)))
            .Select(c => (string)c.Attribute("HeadCategory")).OrderBy(c => c));
        // ShowAllFix lets Travel, which is not fixed, appear beside Basic. The order is compared
        // as returned, so Basic must come before Travel.
        Assert.Equal(new[] { "Basic" + tag, "Travel" + tag }, Rows(PR("GetPayrollhead", ("HeadCategoryID", (int)earnings), ("ShowAllFix", true), ("ShowAllActive", true)))
            .Select(h => (string)h.Attribute("Headname")));
        // GetHeadGroup selects by the category's name rather than its id; only Tax belongs to the
        // deductions category.
        Assert.Equal(new[] { "Tax" + tag }, Rows(PR("GetHeadGroup", ("Group", "Deductions" + tag))).Select(h => (string)h.Attribute("Headname")));
        // Both a not-fixed earnings head and a deductions head must reach the report's text.
        string report = Report("Heads", ("HeadCategory", tag), ("ShowAllFix", true), ("ShowAllActive", true));
        Assert.Contains("Travel" + tag, report);
        Assert.Contains("Tax" + tag, report);

        // A head of the same name again is refused.
        Assert.Contains("Duplicate record", Save("InsertUpdatePayrollhead", $"<PrlHeadInfo HeadID=\"0\" Headname=\"Basic{tag}\" HeadCategoryID=\"{earnings}\" IsActive=\"true\" />"));
    }

    /// <summary>
    /// A fixed Basic head and an HRA head meant to be worked out from Basic by a formula.
    /// </summary>
    [Fact]
    public void SalaryTemplates_WithFormulas_AreCheckedListedAndReported()
    {
        string tag = Tag();
        long earnings = NewCategory("Earn" + tag);
        long basic = NewHead("Basic" + tag, earnings);
        long hra = NewHead("HRA" + tag, earnings, fix: false);

        // A formula names heads in square brackets and may use parentheses and arithmetic; a known
        // head gives success='1'.
        Assert.Contains("success='1'", PR("Verifyformula", ("Formula", $"([Basic{tag}] + 100) * 0.4")));
        // A bracketed name that no head has is refused with "Unknown head".
        Assert.Contains("Unknown head", PR("Verifyformula", ("Formula", "[NoSuchHead] * 2")));

        // Two templates alike apart from their names. Each has Basic at 20000 with a cost center
        // and HRA as 40% of Basic, so each holds two heads.
        foreach (string name in new[] { "Teachers" + tag, "Clerks" + tag })
            Id(Save("InsertUpdatePrlTemplate", $"<PrlsalTemplateInfo PrlTemplateId=\"0\" Templatename=\"{name}\" IsActive=\"true\">" +
                $"<PrlsalTemplateDetailInfo HeadID=\"{basic}\" Amount=\"20000\" Fix=\"true\" IsActive=\"true\" CostCenter=\"Academics\" />" +
                $"<PrlsalTemplateDetailInfo HeadID=\"{hra}\" Formulafield=\"[Basic{tag}]*0.4\" IsActive=\"true\" /></PrlsalTemplateInfo>"));

        // Filtering by the tag finds only this test's templates.
        List<XElement> templates = Rows(PR("GetPrlsalTemplate", ("Templatename", tag), ("ShowAllFix", true), ("ShowAllActive", true)));
        Assert.Equal(new[] { "Clerks" + tag, "Teachers" + tag }, templates.Select(t => (string)t.Attribute("Templatename")).OrderBy(t => t));
        // Heads is a count of each template's lines, given as text.
        Assert.All(templates, t => Assert.Equal("2", (string)t.Attribute("Heads")));
        // templates[0] is whichever the service lists first; both templates carry the same lines,
        // so either serves.
        List<XElement> lines = Rows(PR("GetPrlsalTemplatedetail", ("PrlTemplateId", (int)templates[0].Attribute("PrlTemplateId")), ("ShowAllFix", true),
            ("ShowAllActive", true), ("DetailShowAllFix", true), ("DetailShowAllActive", true)));
        // The formula comes back as stored, not worked out.
        Assert.Equal($"[Basic{tag}]*0.4", (string)lines.Single(l => (long)l.Attribute("HeadID") == hra).Attribute("Formulafield"));
        string report = Report("PrlsalTemplateDetail", ("Templatename", tag), ("ShowAllFix", true), ("ShowAllActive", true));
        Assert.Contains("Teachers" + tag, report);
        Assert.Contains("Clerks" + tag, report);

        // A root written while its MoveNext was false (MoveNext="false") still has every template read.
        Id(PR("InsertUpdatePrlTemplate", ("XMLRootClassXml", "<XMLRootClass CreatedBy=\"1\" ModifyBy=\"1\" MoveNext=\"false\">" + string.Concat(new[] { "Drivers" + tag, "Guards" + tag }.Select(name =>
            $"<PrlsalTemplateInfo PrlTemplateId=\"0\" Templatename=\"{name}\" IsActive=\"true\"><PrlsalTemplateDetailInfo HeadID=\"{basic}\" Amount=\"15000\" Fix=\"true\" IsActive=\"true\" /></PrlsalTemplateInfo>")) +
            "</XMLRootClass>")));
        // The two templates saved under MoveNext="false" join the two from before, making four,
        // sorted by name.
        Assert.Equal(new[] { "Clerks" + tag, "Drivers" + tag, "Guards" + tag, "Teachers" + tag },
            Rows(PR("GetPrlsalTemplate", ("Templatename", tag), ("ShowAllFix", true), ("ShowAllActive", true))).Select(t => (string)t.Attribute("Templatename")).OrderBy(t => t));
    }

    /// <summary>
    /// Leave heads are plain fixed heads in a category of their own; the template gives each a
    /// yearly count instead of an amount.
    /// </summary>
    [Fact]
    public void LeaveTemplates_AreListedWithTheirHeads()
    {
        string tag = Tag();
        long leave = NewCategory("Leave" + tag);
        long casual = NewHead("Casual" + tag, leave);
        long sick = NewHead("Sick" + tag, leave);
        // LeavetemplateID 0 inserts the template with its two lines: Casual 12 and Sick 8.
        long id = Id(Save("InsertUpdatePrlleaveTemplate", $"<PrlsalTemplateInfo LeavetemplateID=\"0\" Templatename=\"Staff{tag}\" IsActive=\"true\">" +
            $"<PrlsalTemplateDetailInfo HeadID=\"{casual}\" Count=\"12\" IsActive=\"true\" /><PrlsalTemplateDetailInfo HeadID=\"{sick}\" Count=\"8\" IsActive=\"true\" />" +
            "</PrlsalTemplateInfo>"));

        // Single proves the tag finds exactly this one template.
        Assert.Equal((int)id, (int)Rows(PR("GetPrlleaveTemplate", ("Templatename", tag), ("ShowAllFix", true), ("ShowAllActive", true))).Single().Attribute("LeavetemplateID"));
        // Count comes back as a decimal string; parsing it and formatting with "0" turns a value
        // such as "12.00" into "12". The lines must come in the order shown.
        Assert.Equal(new[] { "Casual" + tag + ":12", "Sick" + tag + ":8" }, Rows(PR("GetPrlleaveTemplatedetail", ("LeavetemplateID", (int)id),
            ("ShowAllFix", true), ("ShowAllActive", true), ("DetailShowAllFix", true), ("DetailShowAllActive", true)))
            .Select(l => l.Attribute("Headname").Value + ":" + decimal.Parse(l.Attribute("Count").Value).ToString("0")));
    }

    /// <summary>
    /// A staff member gets Basic and HRA from a template and Bonus alone, outside any template.
    /// </summary>
    [Fact]
    public void StaffTemplates_AreListedAndReportedWithTheirAmounts()
    {
        string tag = Tag();
        int staff = NewStaff();
        long earnings = NewCategory("Earn" + tag);
        long basic = NewHead("Basic" + tag, earnings);
        long hra = NewHead("HRA" + tag, earnings, fix: false);
        long bonus = NewHead("Bonus" + tag, earnings);
        // The template exists so its cost center can be read back from the staff member's lines.
        long template = Id(Save("InsertUpdatePrlTemplate", $"<PrlsalTemplateInfo PrlTemplateId=\"0\" Templatename=\"T{tag}\" IsActive=\"true\">" +
            $"<PrlsalTemplateDetailInfo HeadID=\"{basic}\" Amount=\"10000\" Fix=\"true\" IsActive=\"true\" CostCenter=\"CC{tag}\" /></PrlsalTemplateInfo>"));
        // Basic and HRA carry the template's id, while Bonus keeps template 0; that difference is
        // what GetSpecialUsertemplateDetail is expected to pick out.
        Id(Save("InsertUpdateUserTemplateDetail", TemplateLine(staff, basic, 10000, template: template) + TemplateLine(staff, hra, 0, $"[Basic{tag}]*0.4", template)
            + TemplateLine(staff, bonus, 500)));

        List<XElement> lines = Rows(PR("GetuserTemplatedetail", ("StaffID", (long)staff), ("ShowAllFix", true), ("ShowAllActive", true),
            ("DetailShowAllFix", true), ("DetailShowAllActive", true)));
        // All three lines are listed for the staff member whatever their source.
        Assert.Equal(new[] { "Basic" + tag, "Bonus" + tag, "HRA" + tag }, lines.Select(l => (string)l.Attribute("Headname")).OrderBy(h => h));
        // Only the line with no template counts as special.
        Assert.Equal(new[] { "Bonus" + tag }, Rows(PR("GetSpecialUsertemplateDetail", ("StaffID", (long)staff))).Select(l => (string)l.Attribute("Headname")));
        // The cost center set on the template's Basic line shows in the cost-center listing.
        Assert.Contains(Rows(PR("Gettemplatedetail_CostCenter_Category")), r => (string)r.Attribute("CostCenter") == "CC" + tag);
        // HRA worked out from its formula: 40% of 10000.
        string report = Report("UserTemplateHeadGroup", ("StaffID", staff), ("SalaryPeriodDate", "2024-06-01"), ("ShowAllFix", true), ("ShowAllActive", true));
        // The report works out HRA from its formula for the period, so 0.4 × 10000 must show as
        // 4000 although the saved line has amount 0.
        Assert.Contains("HRA" + tag, report);
        Assert.Contains("4000", report);
    }

    /// <summary>
    /// A shift is saved with its days as ShiftInfo children of a ShiftIns root sent as ShiftXml,
    /// not through Save.
    /// </summary>
    [Fact]
    public void Shifts_TheirDaysAndStaff_AreListedAndReported()
    {
        string tag = Tag();
        int staff = NewStaff();
        // Days 2 and 3, each from 08:00 to 14:00; the times carry the 1900-01-01 date as the
        // screens do.
        string days = string.Concat(new[] { 2, 3 }.Select(d =>
            $"<ShiftInfo ShiftdetailID=\"0\" DayID=\"{d}\" StartTime=\"1900-01-01T08:00:00\" EndTime=\"1900-01-01T14:00:00\" IsActive=\"true\" />"));
        // Id reads the new shift's id from the success message.
        long shift = Id(PR("InsertUpdatePrlShift", ("ShiftXml", $"<ShiftIns ShiftID=\"0\" Shift=\"Morning{tag}\" DisplayName=\"M\" IsActive=\"true\" CreatedBy=\"1\">{days}</ShiftIns>")));

        // GetPrlShift nests the days as ShiftDetail elements under a Shift element; both days are
        // there.
        Assert.Equal(2, XElement.Parse(PR("GetPrlShift", ("ShiftID", (int)shift), ("ShowAllIsActive", true))).Element("Shift").Elements("ShiftDetail").Count());
        // The detail listing returns the days in order of DayID.
        Assert.Equal(new[] { "2", "3" }, Rows(PR("GetPrlShiftDetail", ("ShiftID", (int)shift), ("ShowAllIsActive", true))).Select(d => (string)d.Attribute("DayID")));
        // The test expects the report to name days of the week, Tuesday among them.
        Assert.Contains("Tuesday", Report("Shift", ("ShiftID", shift), ("ShowAllIsActive", true)));

        // The staff member in the shift from June; Saturday 1 June's next working day is Monday the 3rd.
        Save("InsertUpdatestaffshiftmapp", $"<PrlstaffshiftInfo UnMap=\"false\" StaffShiftID=\"0\" AdmissionID=\"{staff}\" ShiftID=\"{shift}\" IsActive=\"true\" " +
            $"AttachFromdate=\"2024-06-01T00:00:00\" AttachTodate=\"{NoDate}\" DetachDate=\"{NoDate}\" />");
        // With ShowMapOnly, only mappings in force are listed, and this staff member has exactly
        // one.
        Assert.Equal("Morning" + tag, (string)Rows(PR("GetStaffshiftmapped", ("AdmissionID", staff), ("ShowMapOnly", true), ("ShowAllActive", true))).Single().Attribute("Shift"));
        // The next shift time looks forward from the given date to the staff member's next shift
        // day.
        XElement next = Rows(PR("Getnextdaysshifttime", ("StaffID", (long)staff), ("strCurDate", "2024-06-01"))).Single();
        // The day comes from the calendar and the time from the shift's StartTime.
        Assert.Equal("2024-06-03T08:00:00", (string)next.Attribute("StartTime"));
    }

    /// <summary>
    /// Attendance rows tie a staff member, a day and an attendance head.
    /// </summary>
    [Fact]
    public void StaffAttendance_IsListedAndFrozenDaysAreKept()
    {
        string tag = Tag();
        int staff = NewStaff();
        long present = NewHead("Present" + tag, NewCategory("Attendance" + tag));
        // Two days, 3 and 4 June, each in at 08:05 and out at 14:00, saved together in one root.
        Id(Save("InsertUpdatePrlUserAttendance", string.Concat(new[] { 3, 4 }.Select(d =>
            $"<PrlUserAttendanceInfo AttendanceId=\"0\" StaffID=\"{staff}\" HeadID=\"{present}\" AttendanceDate=\"2024-06-0{d}T00:00:00\" " +
            $"InTime=\"2024-06-0{d}T08:05:00\" OutTime=\"2024-06-0{d}T14:00:00\" IsActive=\"true\" />"))));

        // Month 6 selects June; the rows come back in date order.
        List<XElement> days = Rows(PR("GetPrlUserAttendance", ("StaffID", (long)staff), ("Month", 6), ("ShowAllActive", true)));
        Assert.Equal(new[] { "2024-06-03T08:05:00", "2024-06-04T08:05:00" }, days.Select(d => (string)d.Attribute("InTime")));
        // Each row names the head it was recorded under.
        Assert.All(days, d => Assert.Equal("Present" + tag, (string)d.Attribute("Headname")));

        // A role's June attendance frozen up to the 10th: the freeze's id comes back.
        Assert.True(int.Parse(PR("InsertAttendancefreezdate", ("StudentAttendanceInsXML",
            "<StudentAttendanceIns><StudentAttendanceInfo RoleID=\"1\" Year=\"2024\" Month=\"6\" Day=\"10\" CreatedBy=\"1\" /></StudentAttendanceIns>"))) > 0);
    }

    /// <summary>
    /// Basic is fixed at 30000 and Tax is 10% of Basic. Both lines are tied to template 1 rather
    /// than a template the test makes.
    /// </summary>
    [Fact]
    public void SalaryLinesAndPayslips_AreWorkedOutPaidAndReported()
    {
        string tag = Tag();
        int staff = NewStaff();
        long basic = NewHead("Basic" + tag, NewCategory("Earn" + tag));
        long tax = NewHead("Tax" + tag, NewCategory("Deductions" + tag), fix: false);
        // Tax's amount is 0 because its value comes from the formula.
        Id(Save("InsertUpdateUserTemplateDetail", TemplateLine(staff, basic, 30000, template: 1) + TemplateLine(staff, tax, 0, $"[Basic{tag}]*0.1", 1)));

        // Not generated yet: the lines worked out from the templates.
        Func<bool, List<XElement>> lines = generated => Rows(PR("GetPrlUserPayslip", ("StaffID", (long)staff), ("strMonthStartDate", "2024-06-01"),
            ("strMonthEndDate", "2024-06-30"), ("Generated", generated), ("NotGenerated", !generated)));
        // Before generation the lines are worked out live: Basic 30000 and Tax 0.1 × 30000 = 3000,
        // in that order.
        List<XElement> worked = lines(false);
        Assert.Equal(new[] { "30000", "3000" }, worked.Select(l => decimal.Parse(l.Attribute("Amount").Value).ToString("0")));

        // Each worked line is saved back as a generated payslip line, keeping its template line,
        // head, amount and head salary, with a count of 30 days.
        Id(Save("InsertUpdatePrlUserPayslip", string.Concat(worked.Select(l =>
            $"<PrlUserPayslipInfo UserPaySlipID=\"0\" StaffID=\"{staff}\" UsertemplatedetailID=\"{l.Attribute("UsertemplatedetailID").Value}\" " +
            $"HeadID=\"{l.Attribute("HeadID").Value}\" Amount=\"{l.Attribute("Amount").Value}\" HeadSalary=\"{l.Attribute("HeadSalary").Value}\" Count=\"30\" " +
            "IsActive=\"true\" Generated=\"true\" SalaryPeriodDate=\"2024-06-01T00:00:00\" GenerateDate=\"2024-06-30T00:00:00\" />"))));
        // Once saved, the same two lines come back as generated.
        Assert.Equal(2, lines(true).Count);
        Assert.Contains("Tax" + tag, Report("PrlUserpayslip", ("StaffID", staff), ("MonthStartDate", "2024-06-01"), ("MonthEndDate", "2024-06-30"),
            ("ShowAllActive", true)));

        // To pay: 30000 less 3000; then paid, and no longer to pay.
        Func<bool, List<XElement>> payslips = insertMode => Rows(PR("GetPrlPayslip", ("InsertMode", insertMode), ("StaffID", staff),
            ("SalaryPeriodDate", "2024-06-01"), ("Shoallpostedtotally", true), ("Shoallcancelledentry", true)));
        // InsertMode lists salary still to pay: one slip of 27000, the 30000 less 3000.
        Assert.Equal(27000m, decimal.Parse(payslips(true).Single().Attribute("PaySlipAmount").Value));
        // Paying the whole 27000 by instrument; the bank name carries the tag so the slip can be
        // recognised.
        Id(Save("InsertUpdatePrlPayslip", $"<PrlUserPayslipInfo PaySlipID=\"0\" SchoolyearID=\"0\" StaffID=\"{staff}\" PaySlipDate=\"2024-07-01T00:00:00\" " +
            "PaySlipAmount=\"27000\" SalaryPeriodDate=\"2024-06-01T00:00:00\" InstrumenttypeID=\"2\" Instrumentnumber=\"CHQ1\" Instrumentdate=\"2024-07-01T00:00:00\" " +
            $"Instrumentclearancedate=\"{NoDate}\" Bankname=\"Bank{tag}\" InstrumentAmount=\"27000\" />"));
        // Fully paid, nothing is left to pay for the period.
        Assert.Empty(payslips(true));
        // Without InsertMode the listing shows slips already made, and there is exactly one.
        XElement slip = payslips(false).Single();
        Assert.Equal("Bank" + tag, (string)slip.Attribute("Bankname"));
        string report = Report("Payslip", ("Staff", staff), ("SalaryPeriodDate", "2024-06-01"), ("Shoallpostedtotally", true), ("Shoallcancelledentry", true));
        // The slip number is given by the service, so it is read from the listing before it is
        // looked for in the report.
        Assert.Contains((string)slip.Attribute("PaySlipNo"), report);
        Assert.Contains("Basic" + tag, report);
    }

    /// <summary>
    /// The "Test" report is called with no arguments of its own, and the test expects it to list
    /// the current month's generated lines.
    /// </summary>
    [Fact]
    public void SalaryRegister_ListsThisMonthsSalaryLinesWithTheNetPay()
    {
        string tag = Tag();
        int staff = NewStaff();
        long basic = NewHead("Basic" + tag, NewCategory("Earn" + tag));
        long tax = NewHead("Tax" + tag, NewCategory("Deductions" + tag));
        // The first of the current month, written as the saved lines' period and generation date.
        string month = DateTime.Today.ToString("yyyy-MM-01T00:00:00");
        // Two generated lines, Basic 25000 and Tax 2500, saved with no template line
        // (UsertemplatedetailID 0).
        Id(Save("InsertUpdatePrlUserPayslip", string.Concat(new[] { (basic, 25000), (tax, 2500) }.Select(l =>
            $"<PrlUserPayslipInfo UserPaySlipID=\"0\" StaffID=\"{staff}\" UsertemplatedetailID=\"0\" HeadID=\"{l.Item1}\" Amount=\"{l.Item2}\" " +
            $"HeadSalary=\"{l.Item2}\" Count=\"30\" IsActive=\"true\" Generated=\"true\" SalaryPeriodDate=\"{month}\" GenerateDate=\"{month}\" />"))));

        string report = Report("Test");
        Assert.Contains($"<td>Basic{tag}</td>", report);
        Assert.Contains($"<td>Tax{tag}</td>", report);
        // The net pay, 25000 − 2500 = 22500, is printed with four decimal places in its own cell.
        Assert.Contains("<td>22500.0000</td>", report);
    }

    /// <summary>
    /// The leave head is given to the staff member through leave template 1 with 12 days allowed.
    /// </summary>
    [Fact]
    public void LeaveRequests_AreCountedAgainstTheTemplateAndReported()
    {
        string tag = Tag();
        int staff = NewStaff();
        long casual = NewHead("Casual" + tag, NewCategory("Leave" + tag));
        Id(Save("InsertUpdateUserTemplateDetail", TemplateLine(staff, casual, 0, leaveTemplate: 1, count: 12)));
        // The request types must include one described as Leave.
        Assert.Contains(Rows(PR("GetPrlRequesttype", ("ShowAllActive", true))), t => (string)t.Attribute("Description") == "Leave");

        // Builds one request for the casual head. The App dates are the approved span, and all
        // other optional times are left at NoDate.
        string Leave(long id, string from, string to, string status, string appFrom, string appTo) =>
            $"<PrlStaffLeaveRequestInfo LeaveRequestID=\"{id}\" LeaveRequestDate=\"2024-06-01T00:00:00\" PrlRequestTypeID=\"1\" HeadID=\"{casual}\" " +
            $"StaffID=\"{staff}\" Subject=\"Trip{tag}\" FromDate=\"{from}T00:00:00\" ToDate=\"{to}T00:00:00\" JoinDate=\"{NoDate}\" Ltime=\"{NoDate}\" " +
            $"Rtime=\"{NoDate}\" AjdFromDate=\"{NoDate}\" AdjToDate=\"{NoDate}\" Status=\"{status}\" ApproveDate=\"{NoDate}\" AppFromDate=\"{appFrom}T00:00:00\" " +
            $"AppToDate=\"{appTo}T00:00:00\" AppAjdFromDate=\"{NoDate}\" AppAdjToDate=\"{NoDate}\" AppLtime=\"{NoDate}\" AppRtime=\"{NoDate}\" />";
        // A request for 10 to 12 June, saved with an empty status and no approved span.
        long first = Id(Save("InsertUpdateStaffLeaveRequest", Leave(0, "2024-06-10", "2024-06-12", "", "1900-01-01", "1900-01-01")));
        // A one-day request for 1 July, left unanswered.
        Id(Save("InsertUpdateStaffLeaveRequest", Leave(0, "2024-07-01", "2024-07-01", "", "1900-01-01", "1900-01-01")));
        // The first approved for two of its three days.
        Id(Save("InsertUpdateStaffLeaveRequest", Leave(first, "2024-06-10", "2024-06-12", "Approved", "2024-06-10", "2024-06-11")));

        // The approved request comes first and the other reads Pending, so an empty status is
        // listed as Pending.
        List<XElement> requests = Rows(PR("GetPrlStaffLeaveRequest", ("StaffID", (long)staff), ("ShowAllCancel", true), ("AllSentToAuth", true)));
        Assert.Equal(new[] { "Approved", "Pending" }, requests.Select(r => (string)r.Attribute("Status")));
        XElement count = Rows(PR("GetPrlUserLeaveCount", ("StaffID", (long)staff), ("strLeaveStartDate", "2024-01-01"), ("strLeaveEndDate", "2024-12-31"))).Single();
        // Allowed 12 comes from the template line. Taken 2 counts the approved span, 10 and 11
        // June, not the three days asked. Pending 1 is the July day. Balance is 12 − 2 = 10, so
        // pending days are not taken off.
        Assert.Equal(new[] { "12", "2", "1", "10" }, new[] { "Allowed", "Taken", "Pending", "Balance" }.Select(a => decimal.Parse(count.Attribute(a).Value).ToString("0")));
        string report = Report("LeaveApplication", ("StaffID", staff), ("ShowAllCancel", true), ("AllSentToAuth", true));
        // Each request's number, given by the service, must appear in the report.
        Assert.All(requests, r => Assert.Contains((string)r.Attribute("LeaveRequestNo"), report));
    }

    [Fact]
    public void Authorities_AreMappedAndTakenAway()
    {
        // Three random ids: the staff member and two people to authorise their requests.
        int staff = NewStaff(), first = NewStaff(), second = NewStaff();
        string Authority(int authority, bool mapped) => $"<PrlStaffLeaveRequestInfo StaffAuthorityID=\"0\" StaffID=\"{staff}\" AuthorityID=\"{authority}\" " +
            $"FromDate=\"2024-04-01T00:00:00\" ToDate=\"{NoDate}\" Mapped=\"{(mapped ? "true" : "false")}\" />";
        // Both authorities are mapped from 1 April with no end.
        Id(Save("InsertUpdatePrlStaffAuthority", Authority(first, true) + Authority(second, true)));
        Func<List<long>> authorities = () => Rows(PR("GetPrlStaffAuthority", ("StaffID", (long)staff), ("ShowMapped", true)))
            .Select(a => (long)a.Attribute("AuthorityID")).OrderBy(a => a).ToList();
        // Sorted on both sides, so the order the service lists them in does not matter.
        Assert.Equal(new[] { (long)first, second }.OrderBy(a => a), authorities());

        // Sending the same staff and authority with Mapped false takes that mapping away, although
        // the row's id is 0. The reply is not checked.
        Save("InsertUpdatePrlStaffAuthority", Authority(first, false));
        // Only the second authority is still mapped.
        Assert.Equal(new[] { (long)second }, authorities());
    }

    /// <summary>
    /// An advance head under deductions, asked for and paid through a payment request.
    /// </summary>
    [Fact]
    public void PaymentRequests_AreApprovedPaidAndValidated()
    {
        string tag = Tag();
        int staff = NewStaff();
        long advance = NewHead("Advance" + tag, NewCategory("Deductions" + tag), fix: false);
        // Builds a request for 5000 in June, already sent to authority, with the given status and
        // approved amount.
        string Request(long id, string status, int approved) => $"<PrlStaffPayReqRctInfo StaffRequestID=\"{id}\" Requestdate=\"2024-06-01T00:00:00\" " +
            $"PrlRequestTypeID=\"2\" StaffID=\"{staff}\" HeadID=\"{advance}\" Status=\"{status}\" Fromdate=\"2024-06-01T00:00:00\" Todate=\"2024-06-30T00:00:00\" " +
            $"Requestedamount=\"5000\" Infavorof=\"Self{tag}\" ApproveDate=\"2024-06-02T00:00:00\" Approvedamount=\"{approved}\" SentToAuth=\"true\" />";
        // The reply is kept whole because its Output carries the request number as well as the id.
        XElement saved = XElement.Parse(Save("InsertUpdateRequestpayment", Request(0, "Pending", 0)));
        long request = Id(saved.ToString());
        // New request numbers begin with SR.
        Assert.StartsWith("SR", (string)saved.Attribute("Output"));
        // Saving again with the request's id updates it to Approved for 4000 of the 5000 asked.
        Id(Save("InsertUpdateRequestpayment", Request(request, "Approved", 4000)));

        Func<XElement> validate = () => Rows(PR("Requestpayment_Validate", ("StaffID", (long)staff), ("HeadID", (int)advance),
            ("strFromDate", "2024-06-01"), ("strToDate", "2024-06-30"))).Single();
        // An approved request not yet paid counts as pending for its head and dates.
        Assert.Equal("1", (string)validate().Attribute("PendingRequests"));

        // Pays the 4000 approved, linked to the request by its id.
        string payment = Save("InsertUpdatePayrequest", $"<PrlStaffPayReqRctInfo PayrequestID=\"0\" Paydate=\"2024-06-05T00:00:00\" StaffID=\"{staff}\" " +
            $"StaffRequestID=\"{request}\" Amount=\"4000\" InstrumenttypeID=\"1\" Instrumentdate=\"{NoDate}\" Instrumentclearancedate=\"{NoDate}\" />");
        Id(payment);
        // The request now shows 4000 paid against it.
        XElement paid = Rows(PR("GetPrlrequestpayment", ("StaffID", (long)staff), ("ShowAllCancel", true), ("AllSentToAuth", true))).Single();
        Assert.Equal(4000m, decimal.Parse(paid.Attribute("Paidamount").Value));
        // The payment's Output is its number, the same value listed as Payrequestnumber.
        Assert.Equal((string)XElement.Parse(payment).Attribute("Output"),
            (string)Rows(PR("GetPrlpayrequest", ("StaffID", (long)staff), ("ShowAllCancel", true), ("AllPostedtotally", true))).Single().Attribute("Payrequestnumber"));
        // Once paid, the request no longer counts as pending.
        Assert.Equal("0", (string)validate().Attribute("PendingRequests"));
    }

    /// <summary>
    /// A class of one school year with two divisions, the subjects English and Maths in division A, and a teacher
    /// (a staff member's admission, SchoolService.InsertStudent) in a role of their own, made once for the staff tests.
    /// </summary>
    class StaffSetup
    {
        /// <summary>
        /// The mark that every name made by the setup carries.
        /// </summary>
        public readonly string Run = Tag();
        /// <summary>
        /// Ids kept for the tests: Bcd is the division-A row of the class, and Ds are the
        /// division-subject rows of English and Maths.
        /// </summary>
        public long SchoolYear, BoardClass, DivisionA, DivisionB, BcdA, Role, Staff, English, Maths, DsEnglish, DsMaths;

        /// <summary>
        /// Each mapping is made from ids returned by the step before, so the order is fixed. A
        /// failure partway leaves the earlier rows in place.
        /// </summary>
        public StaffSetup()
        {
            // The first four hex characters of Run, making the school and academic-year codes.
            string code = Run.Substring(0, 4);
            long school = Id(Sc("InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='Staff School {Run}' Schoolcode='P{code}' Address='' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            long year = Id(Sc("InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='P{code}' FromDate='2024-06-01' " +
                "ToDate='2025-05-31' FinancialYearFromDate='2024-04-01' FinancialYearToDate='2025-03-31' IsCurrent='false' CreatedBy='1' />")));
            Id(Sc("InsertSchoolYear", ("InsertSchoolYearXML", $"<SchoolInfo SchoolID='{school}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' " +
                "IsActive='true' Mapped='false' /></SchoolInfo>")));
            // GetSchoolYear is read because the mapping's own message carries no SchoolyearID; the
            // new school has this one year.
            SchoolYear = (long)XElement.Parse(Sc("GetSchoolYear", ("SchoolID", (int)school), ("Mapped", true))).Element("AcademicYear").Attribute("SchoolyearID");
            long board = Id(Sc("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {Run}' CreatedBy='1' />")));
            Id(Sc("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML", $"<AcademicYearInfo SchoolyearID='{SchoolYear}' CreatedBy='1'>" +
                $"<BoardInfo BoardID='{board}' Mapped='false' /></AcademicYearInfo>")));
            // The same for the year-board mapping: its id is read back through the Get method.
            long yearBoard = (long)XElement.Parse(Sc("GetSchoolYearBoard", ("SchoolyearID", (int)SchoolYear), ("Mapped", true))).Element("Board").Attribute("SchoolyearboardID");
            long cls = Id(Sc("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Six {Run}' CreatedBy='1' />")));
            Id(Sc("InsertBoardClass", ("InsertBoardClassXML", $"<BoardInfo SchoolyearboardID='{yearBoard}' CreatedBy='1'><ClassInfo ClassID='{cls}' Mapped='false' /></BoardInfo>")));
            // The class's board-class id, needed by divisions, staff and the admission.
            BoardClass = (long)XElement.Parse(Sc("GetBoardClass", ("SchoolyearboardID", (int)yearBoard), ("Mapped", true))).Element("Class").Attribute("BoardclassID");
            DivisionA = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='A{Run}' CreatedBy='1' />")));
            DivisionB = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='B{Run}' CreatedBy='1' />")));
            // Both divisions are mapped with 40 seats; the reply is not checked.
            Sc("InsertBoardClassDivision", ("InsertBoardClassDivisionXML", $"<ClassInfo BoardclassID='{BoardClass}' CreatedBy='1'>" +
                $"<DivisionInfo DivisionID='{DivisionA}' Seats='40' Mapped='false' /><DivisionInfo DivisionID='{DivisionB}' Seats='40' Mapped='false' /></ClassInfo>"));
            // Only division A's row is kept, as that is where the subjects go.
            BcdA = (long)Rows(Sc("GetBoardClassDivision", ("BoardclassID", (int)BoardClass), ("Mapped", true)))
                .Single(d => (long)d.Attribute("DivisionID") == DivisionA).Attribute("BoardclassdivisionID");

            English = Id(Sc("InsertSubject", ("SubjectInfoXml", $"<SubjectInfo Subjectname='English {Run}' ParentSubjectID='0' SubjectTypeID='1' CreatedBy='1' />")));
            Maths = Id(Sc("InsertSubject", ("SubjectInfoXml", $"<SubjectInfo Subjectname='Maths {Run}' ParentSubjectID='0' SubjectTypeID='1' CreatedBy='1' />")));
            Id(Sc("InsertDivisionSubjects", ("DivisionSubjectXml", $"<DivisionSubjectIns BoardclassdivisionID='{BcdA}' CreatedBy='1'>" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{English}' SequenceNo='1' IsOptional='false' IsMapped='true' />" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{Maths}' SequenceNo='2' IsOptional='false' IsMapped='true' /></DivisionSubjectIns>")));
            // The mapped rows are matched to subjects by SubjectID to find each one's
            // division-subject id.
            List<XElement> mapped = Rows(Sc("GetmappedSubjectsList", ("BoardclassdivisionID", (int)BcdA)));
            DsEnglish = (long)mapped.Single(m => (long)m.Attribute("SubjectID") == English).Attribute("DivisionsubjectID");
            DsMaths = (long)mapped.Single(m => (long)m.Attribute("SubjectID") == Maths).Attribute("DivisionsubjectID");

            // A role of its own, so only the teacher made here holds it.
            Role = Id(Sc("InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Teacher {Run}' Active='true' /></RoleIns>")));
            // The message's Output is "AdmissionID,ApplicationNo[,EnrollmentNo]".
            string staff = Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{SchoolYear}' Firstname='Latha' Lastname='{Run}' " +
                $"Fathername='Gopal' Gender='F' Birthdate='1990-01-01T00:00:00' BoardclassID='{BoardClass}' AdmissionstatusID='2' " +
                "Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
                $"Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' RoleID='{Role}' UserTypeID='2' CreatedBy='1' />"));
            // The admission id is the first comma-separated field of the insert's Output.
            Staff = long.Parse(((string)XElement.Parse(staff).Attribute("Output")).Split(',')[0]);
            // Puts the teacher in the role from 1 June with no end date.
            Id(Sc("InsertStaffrole", ("AdmissionDivisionHouseInfoXml", $"<XMLRootClass CreatedBy='1'><AdmissionDivisionHouseInfo AdmissionID='{Staff}' " +
                $"RoleID='{Role}' Fromdate='2024-06-01T00:00:00' Todate='{NoDate}' IsActive='true' CreatedBy='1' CreateDate='2024-06-01T00:00:00' " +
                "RecordInsert='true' RecordUpdate='false' RoleUserID='0' /></XMLRootClass>")));
        }
    }

    /// <summary>
    /// Built on the first Value, once for the class's tests, with Lazy's default locking. If the
    /// constructor throws, Lazy keeps the exception and every later Value throws it again.
    /// </summary>
    static readonly Lazy<StaffSetup> Staff = new Lazy<StaffSetup>(() => new StaffSetup());

    [Fact]
    public void StaffRolesAndDivisions_AreListedAndReported()
    {
        // The shared setup is made here unless another staff test made it first.
        StaffSetup s = Staff.Value;
        // The setup gave the teacher a single role, so exactly one is listed.
        XElement role = Rows(Sc("GetStaffrole", ("AdmissionID", s.Staff), ("IsActive", true), ("Showall", true))).Single();
        Assert.Equal("Teacher " + s.Run, (string)role.Attribute("Rolename"));

        // Both divisions of the class go to the teacher in one root.
        Id(Sc("InsertStaffdivision", ("AdmissionDivisionHouseInfoXml", "<XMLRootClass CreatedBy='1'>" + string.Concat(new[] { s.DivisionA, s.DivisionB }.Select(d =>
            $"<AdmissionDivisionHouseInfo StaffBGDID='0' AdmissionID='{s.Staff}' BoardclassID='{s.BoardClass}' DivisionID='{d}' Fromdate='2024-06-01T00:00:00' " +
            $"Todate='{NoDate}' IsActive='true' CreatedBy='1' CreateDate='2024-06-01T00:00:00' RecordInsert='true' RecordUpdate='false' />")) + "</XMLRootClass>")));
        List<XElement> divisions = Rows(Sc("GetStaffdivision", ("BoardclassID", (int)s.BoardClass), ("Mapped", true), ("AdmissionID", s.Staff),
            ("IsActive", true), ("Showall", true), ("ShowallDiv", true)));
        // Sorted because the listing's order is not what is checked.
        Assert.Equal(new[] { "A" + s.Run, "B" + s.Run }, divisions.Select(d => (string)d.Attribute("DivisionName")).OrderBy(d => d));
        string report = Report("StaffBGD", ("BoardclassID", s.BoardClass), ("Mapped", true), ("AdmissionID", s.Staff), ("Showall", true), ("ShowallDiv", true));
        Assert.Contains("A" + s.Run, report);
        Assert.Contains("B" + s.Run, report);
    }

    [Fact]
    public void StaffSubjects_AreMappedListedAndReported()
    {
        StaffSetup s = Staff.Value;
        // Puts the teacher in division A, where the subjects are, before giving a subject.
        Id(Sc("InsertStaffdivision", ("AdmissionDivisionHouseInfoXml", $"<XMLRootClass CreatedBy='1'><AdmissionDivisionHouseInfo StaffBGDID='0' " +
            $"AdmissionID='{s.Staff}' BoardclassID='{s.BoardClass}' DivisionID='{s.DivisionA}' Fromdate='2024-06-01T00:00:00' Todate='{NoDate}' IsActive='true' " +
            "CreatedBy='1' CreateDate='2024-06-01T00:00:00' RecordInsert='true' RecordUpdate='false' /></XMLRootClass>")));
        // Only Maths is given, through its division-subject id; English stays unmapped.
        Id(Sc("InsertstaffSubjects", ("StaffSubjectsXML", $"<DivisionSubjectIns BoardclassdivisionID='{s.BcdA}' CreatedBy='1'>" +
            $"<DivisionSubjectInfo DivisionsubjectID='{s.DsMaths}' SubjectID='{s.Maths}' SequenceNo='2'><StudentSubjectInfo StaffSubjectID='0' StaffBGDID='0' " +
            $"AdmissionID='{s.Staff}' IsCurrent='true' AppliedDate='2024-06-01T00:00:00' /></DivisionSubjectInfo></DivisionSubjectIns>")));

        // The tree lists every subject of division A under the teacher, each with a Mapped flag.
        XElement staff = XElement.Parse(Sc("GetDivisionstaffsubjecttree", ("BoardclassdivisionID", (int)s.BcdA), ("AdmissionID", s.Staff), ("Mapped", true),
            ("ShowAll", true), ("IsActive", true), ("ShowallDiv", true))).Element("Staff");
        // English shows Mapped 0 and Maths 1.
        Assert.Equal(new[] { "English " + s.Run + ":0", "Maths " + s.Run + ":1" },
            staff.Elements("Subject").Select(x => x.Attribute("Subjectname").Value + ":" + x.Attribute("Mapped").Value).OrderBy(x => x));
        // With Showall false, the report holds only the subjects the teacher has, so English must
        // be absent.
        string report = Report("StaffBGDSubject", ("AdmissionID", s.Staff), ("Mapped", true), ("Showall", false), ("IsActive", true), ("ShowallDiv", true));
        Assert.Contains("Maths " + s.Run, report);
        Assert.DoesNotContain("English " + s.Run, report);
        // The timetable service finds the teacher as the staff for Maths.
        Assert.Equal(s.Staff, (long)Rows(TT("GetSubject_staff", ("DivisionsubjectID", (int)s.DsMaths))).Single().Attribute("AdmissionID"));
    }

    [Fact]
    public void StaffAwaySlots_AreListedAndBookThem()
    {
        StaffSetup s = Staff.Value;
        // Timetable inserts return no id that is used, so each row is read back by its tagged
        // name.
        TT("InsertSlotTypes", ("InfoXml", $"<TT_SlotTypeIns><TT_SlotTypeInfo SlottypeID='0' Slottype='Lecture {s.Run}' Duration='45' IsActive='true' /></TT_SlotTypeIns>"));
        int type = (int)Rows(TT("GetSlotTypes", ("Slottype", "Lecture " + s.Run), ("ShowAllActive", true))).Single().Attribute("SlottypeID");
        TT("InsertSlots", ("InfoXml", $"<TT_SlotIns><TT_SlotInfo SlotID='0' SlottypeID='{type}' SlotName='P1 {s.Run}' StartTime='1900-01-01T08:00:00' " +
            "EndTime='1900-01-01T08:45:00' Sequence='1' IsActive='true' /></TT_SlotIns>"));
        int slot = (int)Rows(TT("GetSlots", ("SlotName", "P1 " + s.Run), ("ShowAllActive", true))).Single().Attribute("SlotID");
        // Marks the teacher as away in that slot on 3 June.
        TT("InsertStaffDates", ("InfoXml", $"<TT_StaffDateIns><TT_StaffDateInfo StaffDateID='0' AdmissionID='{s.Staff}' SlotID='{slot}' " +
            "Date='2024-06-03T00:00:00' IsActive='true' /></TT_StaffDateIns>"));

        // The away day is listed within the June range.
        XElement away = Rows(TT("GetStaffDates", ("AdmissionID", (int)s.Staff), ("strFromdate", "2024-06-01"), ("strTodate", "2024-06-30"), ("ShowAllActive", true))).Single();
        Assert.Equal(slot, (int)away.Attribute("SlotID"));
        // For that slot and day, the teacher shows as booked.
        Assert.Equal("1", (string)Rows(TT("GetStaffWithTT", ("StaffAdmissionID", (int)s.Staff), ("SlotID", slot), ("strDate", "2024-06-03"))).Single().Attribute("Booked"));
    }

    [Fact]
    public void StaffReceipts_PayBackAnAdvance()
    {
        StaffSetup s = Staff.Value;
        // A head and category of this test's own, under the shared teacher.
        long advance = NewHead("Advance" + s.Run, NewCategory("Recoveries" + s.Run), fix: false);
        // Approved straight away for the full 6000.
        long request = Id(Save("InsertUpdateRequestpayment", $"<PrlStaffPayReqRctInfo StaffRequestID=\"0\" Requestdate=\"2024-06-01T00:00:00\" PrlRequestTypeID=\"2\" " +
            $"StaffID=\"{s.Staff}\" HeadID=\"{advance}\" Status=\"Approved\" Fromdate=\"{NoDate}\" Todate=\"{NoDate}\" Requestedamount=\"6000\" " +
            "ApproveDate=\"2024-06-02T00:00:00\" Approvedamount=\"6000\" />"));
        // The 6000 is paid out against the request.
        Id(Save("InsertUpdatePayrequest", $"<PrlStaffPayReqRctInfo PayrequestID=\"0\" Paydate=\"2024-06-05T00:00:00\" StaffID=\"{s.Staff}\" " +
            $"StaffRequestID=\"{request}\" Amount=\"6000\" InstrumenttypeID=\"1\" Instrumentdate=\"{NoDate}\" Instrumentclearancedate=\"{NoDate}\" />"));
        // InsertMode lists what is still owed back on the head.
        Func<List<XElement>> due = () => Rows(PR("GetPrlStaffReceiptDetail", ("InsertMode", true), ("StaffID", s.Staff), ("HeadID", (int)advance)));
        // All 6000 is still owed.
        Assert.Equal(6000m, decimal.Parse(due().Single().Attribute("Amounttopay").Value));

        // Two instalments of 2000 paid back.
        foreach (string day in new[] { "2024-07-01", "2024-08-01" })
            Id(PR("InsertUpdateStaffReceipt", ("FeeReceiptInfoXml", $"<FeeReceiptInfo FeereceiptID=\"0\" AdmissionID=\"{s.Staff}\" SchoolyearID=\"{s.SchoolYear}\" " +
                $"TypeID=\"4\" Receiptdate=\"{day}T00:00:00\" Amountreceived=\"2000\" InstrumenttypeID=\"2\" Instrumentnumber=\"Q{day}\" " +
                $"Instrumentdate=\"{day}T00:00:00\" Instrumentclearancedate=\"{NoDate}\" CreatedBy=\"1\"><FeeReceiptdetailInfo StaffreceiptdetailID=\"0\" " +
                $"HeadID=\"{advance}\" Amounttopay=\"6000\" Amount=\"2000\" IsActive=\"true\" SalaryPeriodDate=\"{NoDate}\" /></FeeReceiptInfo>")));

        // Both receipts are listed.
        Assert.Equal(2, Rows(PR("GetStaffReceipt", ("AdmissionID", s.Staff), ("Shoallpostedtotally", true), ("Shoallcancelledentry", true))).Count);
        // 6000 − 2 × 2000 = 2000 left to pay back.
        Assert.Equal(2000m, decimal.Parse(due().Single().Attribute("Amounttopay").Value));

        // Amounts of more than seven digits keep their cents: 1234567.89 more paid out, 1234567.88 of it paid back.
        Id(Save("InsertUpdatePayrequest", $"<PrlStaffPayReqRctInfo PayrequestID=\"0\" Paydate=\"2024-06-05T00:00:00\" StaffID=\"{s.Staff}\" " +
            $"StaffRequestID=\"{request}\" Amount=\"1234567.89\" InstrumenttypeID=\"1\" Instrumentdate=\"{NoDate}\" Instrumentclearancedate=\"{NoDate}\" />"));
        // 2000 still owed + 1234567.89 more = 1236567.89, with cents kept.
        Assert.Equal(1236567.89m, decimal.Parse(due().Single().Attribute("Amounttopay").Value));
        // Pays back 1234567.88, one cent less than the new payment.
        Id(PR("InsertUpdateStaffReceipt", ("FeeReceiptInfoXml", $"<FeeReceiptInfo FeereceiptID=\"0\" AdmissionID=\"{s.Staff}\" SchoolyearID=\"{s.SchoolYear}\" " +
            "TypeID=\"4\" Receiptdate=\"2024-09-01T00:00:00\" Amountreceived=\"1234567.88\" InstrumenttypeID=\"2\" Instrumentnumber=\"Q2024-09-01\" " +
            $"Instrumentdate=\"2024-09-01T00:00:00\" Instrumentclearancedate=\"{NoDate}\" CreatedBy=\"1\"><FeeReceiptdetailInfo StaffreceiptdetailID=\"0\" " +
            $"HeadID=\"{advance}\" Amounttopay=\"1236567.89\" Amount=\"1234567.88\" IsActive=\"true\" SalaryPeriodDate=\"{NoDate}\" /></FeeReceiptInfo>")));
        // 1236567.89 − 1234567.88 = 2000.01, so the cent survives the sum.
        Assert.Equal(2000.01m, decimal.Parse(due().Single().Attribute("Amounttopay").Value));
    }
}
