/*
 * These tests enter master data through SchoolService insert methods (schools, academic years,
 * boards, classes, holidays, running numbers, religions, nationalities, roles, users, modules,
 * rights and leave applications) and read it back through its select methods and the
 * DefaultRpt.aspx listings. Each insert's id, checked by Id, feeds the mapping calls that follow
 * it. For example, NewSchoolYear creates a school and a year, maps them, and looks up the
 * resulting school-year id, which the boards, classes, holidays and running-number tests build on.
 * Names carry the Run mark and selects filter by it, so rows from other runs or writers are not
 * counted. Report checks look for a table name followed by a row count together with expected
 * values.
 */
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Masters, users and settings: data entered through the SchoolService insert methods and read back through its
/// selects and the DefaultRpt master listings.
/// </summary>
public class MastersTests
{
    // Names of this run, so that the tests keep to their own rows in a database others write to as well.
    static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 4);

    /// <summary>
    /// Only code "2" is accepted here. An update reply or a refusal such as the duplicate board's
    /// "2627" fails the assertion, and the message is shown.
    /// </summary>
    static long Id(string message)
    {
        var xml = XElement.Parse(message);
        Assert.True((string)xml.Attribute("code") == "2", message);
        return (long)xml.Attribute("id");
    }

    /// <summary>
    /// Requires status exactly 200, not just any success code. The body is read first so that it
    /// becomes the failure message.
    /// </summary>
    static string Report(string query)
    {
        var response = Web.Get("DefaultRpt.aspx?" + query);
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    /// <summary>
    /// The order is fixed: school, academic year, then InsertSchoolYear to map them. Because the
    /// mapping reply is not used for the id, GetSchoolYear with Mapped true then lists the new
    /// school's mapped years. The school is new and has only this one year, so the first
    /// AcademicYear element is the one just made. The fresh code keeps both the school code and the
    /// year code unique on each call.
    /// </summary>
    static long NewSchoolYear()
    {
        string code = Guid.NewGuid().ToString("N").Substring(0, 4);
        long school = Id(Web.Call("SchoolService", "InsertSchool",
            ("SchoolInfoXml", $"<SchoolInfo Schoolname='School {Run}' Schoolcode='Y{code}' Address='1 Road' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
        long year = Id(Web.Call("SchoolService", "InsertAcademicYear",
            ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='Y{code}' FromDate='2025-06-01' ToDate='2026-05-31' FinancialYearFromDate='2025-04-01' FinancialYearToDate='2026-03-31' IsCurrent='false' CreatedBy='1' />")));
        // The pair is sent with Mapped='false' and read back below with Mapped true.
        Id(Web.Call("SchoolService", "InsertSchoolYear",
            ("InsertSchoolYearXML", $"<SchoolInfo SchoolID='{school}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' IsActive='true' Mapped='false' /></SchoolInfo>")));
        var years = XElement.Parse(Web.Call("SchoolService", "GetSchoolYear",
            ("SchoolID", school), ("Mapped", true), ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        return (long)years.Element("AcademicYear").Attribute("SchoolyearID");
    }

    [Fact]
    public void SchoolsAreListedAndReported()
    {
        Id(Web.Call("SchoolService", "InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='Green S{Run}' Schoolcode='G{Run}' Address='1 Hill Road' EstablishDate='2001-06-01' Website='green.example' CreatedBy='1' />")));
        Id(Web.Call("SchoolService", "InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='Blue S{Run}' Schoolcode='B{Run}' Address='2 Lake Road' EstablishDate='1999-01-15' Website='' CreatedBy='1' />")));

        var schools = XElement.Parse(Web.Call("SchoolService", "GetSchool", ("SchoolID", 0), ("SchoolCode", ""), ("Schoolname", "S" + Run),
            ("Address", ""), ("Website", ""), ("EstablishDate", ""), ("Exactsearch", false), ("WithActiveYear", false)));
        // Expected in name order: Blue before Green.
        Assert.Equal(new[] { "Blue S" + Run, "Green S" + Run }, schools.Elements("School").Select(s => (string)s.Attribute("Schoolname")));

        // The report takes the same filters as the select, except that the empty date becomes
        // 1900-01-01. "(2 rows)" confirms that only this run's two schools matched.
        string report = Report($"reportname=SchoolRpt&SchoolID=0&SchoolCode=&Schoolname=S{Run}&Address=&Website=&EstablishDate=1900-01-01&Exactsearch=false&WithActiveYear=false");
        Assert.Contains("tblschool (2 rows)", report);
        Assert.Contains("2 Lake Road", report);
    }

    [Fact]
    public void AcademicYearsAreListedAndReported()
    {
        // Both years lie in 2030–2032, so the FromDate filter of 2030-01-01 below keeps them.
        Id(Web.Call("SchoolService", "InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='A{Run}' FromDate='2030-06-01' ToDate='2031-05-31' FinancialYearFromDate='2030-04-01' FinancialYearToDate='2031-03-31' IsCurrent='false' CreatedBy='1' />")));
        Id(Web.Call("SchoolService", "InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='B{Run}' FromDate='2031-06-01' ToDate='2032-05-31' FinancialYearFromDate='2031-04-01' FinancialYearToDate='2032-03-31' IsCurrent='false' CreatedBy='1' />")));

        // The code filter Run matches both A{Run} and B{Run}, and Showall true includes years that
        // are not current.
        var years = XElement.Parse(Web.Call("SchoolService", "GetAcademicYear", ("AcademicYearID", 0), ("AcademicYearCode", Run),
            ("FromDate", "2030-01-01"), ("ToDate", ""), ("FinancialYearFromDate", ""), ("FinancialYearToDate", ""), ("IsCurrent", false), ("Showall", true)));
        Assert.Equal(new[] { "A" + Run, "B" + Run }, years.Elements("AcademicYear").Select(y => (string)y.Attribute("AcademicYearCode")));

        // The date filters left empty in the select are sent as 1900-01-01 in the report query.
        string report = Report($"reportname=AcademicyearRpt&AcademicYearID=0&AcademicYearCode={Run}&FromDate=2030-01-01&ToDate=1900-01-01&FinancialYearFromDate=1900-01-01&FinancialYearToDate=1900-01-01&IsCurrent=false&Showall=true");
        Assert.Contains("tblacademicyear (2 rows)", report);
    }

    [Fact]
    public void BoardsClassesAndHolidaysOfASchoolYear()
    {
        long schoolyear = NewSchoolYear();
        // The school-year info names the school made by NewSchoolYear, "School " + Run.
        var info = XElement.Parse(Web.Call("SchoolService", "GetAcademicYearInfo", ("SchoolyearID", schoolyear)));
        Assert.Equal("School " + Run, (string)info.Element("AcademicYear").Attribute("Schoolname"));

        long board = Id(Web.Call("SchoolService", "InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {Run}' CreatedBy='1' />")));
        // Maps the board to the school year. The mapping's own id, SchoolyearboardID, is read back
        // below because classes hang from it, not from the board id.
        Id(Web.Call("SchoolService", "InsertSchoolYearBoard", ("InsertSchoolYearBoardXML",
            $"<AcademicYearInfo SchoolyearID='{schoolyear}' CreatedBy='1'><BoardInfo BoardID='{board}' Mapped='false' /></AcademicYearInfo>")));
        var boards = XElement.Parse(Web.Call("SchoolService", "GetSchoolYearBoard", ("SchoolyearID", schoolyear), ("Mapped", true),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        long syb = (long)boards.Elements("Board").Single().Attribute("SchoolyearboardID");

        long one = Id(Web.Call("SchoolService", "InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='One {Run}' CreatedBy='1' />")));
        long two = Id(Web.Call("SchoolService", "InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Two {Run}' CreatedBy='1' />")));
        // Both classes are mapped to the school-year board in one message.
        Id(Web.Call("SchoolService", "InsertBoardClass", ("InsertBoardClassXML",
            $"<BoardInfo SchoolyearboardID='{syb}' CreatedBy='1'><ClassInfo ClassID='{one}' Mapped='false' /><ClassInfo ClassID='{two}' Mapped='false' /></BoardInfo>")));
        var classes = XElement.Parse(Web.Call("SchoolService", "GetBoardClass", ("SchoolyearboardID", syb), ("Mapped", true),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        Assert.Equal(new[] { "One " + Run, "Two " + Run }, classes.Elements("Class").Select(c => (string)c.Attribute("Classname")));

        // The first mapped class, "One", receives both holidays.
        long boardclass = (long)classes.Elements("Class").First().Attribute("BoardclassID");
        Id(Web.Call("SchoolService", "InsertHoliday", ("HolidayXML",
            $"<HolidayIns CreatedBy='1'><HolidayInfo HolidayID='0' BoardclassID='{boardclass}' Fromdate='2025-08-15' Todate='2025-08-15' Description='Independence Day' /><HolidayInfo HolidayID='0' BoardclassID='{boardclass}' Fromdate='2025-10-20' Todate='2025-10-24' Description='Diwali' /></HolidayIns>")));
        var holidays = XElement.Parse(Web.Call("SchoolService", "SelectHoliday", ("HolidayID", 0), ("BoardclassID", boardclass)));
        // Expected in date order: 15 August before the 20–24 October range.
        Assert.Equal(new[] { "Independence Day", "Diwali" }, holidays.Elements("Holiday").Select(h => (string)h.Attribute("Description")));
    }

    [Fact]
    public void RunningNumbersAreListedAndReported()
    {
        long schoolyear = NewSchoolYear();
        // Two running-number types for the new school year, with last ids 100 and 7.
        Id(Web.Call("SchoolService", "InsertAutonumber", ("AutonumberInfoXml", $"<AutonumberInfo SchoolyearID='{schoolyear}' Autonumberttype='Receipt' Prefix='R/' LastID='100' Continuepreviousyear='false' PreviousschoolyearID='0' CreatedBy='1' />")));
        Id(Web.Call("SchoolService", "InsertAutonumber", ("AutonumberInfoXml", $"<AutonumberInfo SchoolyearID='{schoolyear}' Autonumberttype='Enrollment' Prefix='E' LastID='7' Continuepreviousyear='false' PreviousschoolyearID='0' CreatedBy='1' />")));

        var numbers = XElement.Parse(Web.Call("SchoolService", "GetAutonumber", ("SchoolyearID", schoolyear)));
        // Listed in type order: Enrollment before Receipt.
        Assert.Equal(new[] { "Enrollment", "Receipt" }, numbers.Elements("Autonumber").Select(n => (string)n.Attribute("Autonumberttype")));

        string report = Report($"reportname=Autonumber&SchoolyearID={schoolyear}");
        Assert.Contains("tblautonumber (2 rows)", report);
        // The report is expected to show the next receipt number: prefix "R/" followed by LastID
        // 100 + 1, which gives "R/101".
        Assert.Contains("R/101", report);
    }

    [Fact]
    public void ReligionsAndNationalitiesAreListed()
    {
        Id(Web.Call("SchoolService", "InsertReligion", ("ReligionXml", $"<ReligionIns><ReligionInfo Name='Faith A {Run}' CreatedBy='1' /><ReligionInfo Name='Faith B {Run}' CreatedBy='1' /></ReligionIns>")));
        // The name filter Run with showall false is expected to find exactly the two religions
        // just inserted.
        var religions = XElement.Parse(Web.Call("SchoolService", "GetReligions", ("Name", Run), ("showall", false)));
        Assert.Equal(2, religions.Elements("ReligionInfo").Count());

        Id(Web.Call("SchoolService", "InsertNationality", ("NationalityXml", $"<NationalityIns><NationalityInfo Name='Land A {Run}' CreatedBy='1' /><NationalityInfo Name='Land B {Run}' CreatedBy='1' /></NationalityIns>")));
        // The same check for nationalities: two rows whose names contain Run.
        var nationalities = XElement.Parse(Web.Call("SchoolService", "GetNationality", ("Name", Run), ("showall", false)));
        Assert.Equal(2, nationalities.Elements("NationalityInfo").Count());
    }

    [Fact]
    public void ADuplicateBoardIsRefused()
    {
        Id(Web.Call("SchoolService", "InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Twice {Run}' CreatedBy='1' />")));
        // The second insert is read directly rather than through Id, because its reply is expected
        // to carry code "2627" and not "2".
        var again = XElement.Parse(Web.Call("SchoolService", "InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Twice {Run}' CreatedBy='1' />")));
        Assert.Equal("2627", (string)again.Attribute("code"));
        Assert.Equal("Duplicate record", (string)again.Attribute("msg"));
    }

    [Fact]
    public void UsersInRolesAreListedAndReported()
    {
        long role = Id(Web.Call("SchoolService", "InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Teacher {Run}' Active='true' /></RoleIns>")));
        long anita = Id(Web.Call("SchoolService", "InsertUser", ("UserXML", $"<UserInfo Username='anita{Run}' Password='pw1' IsActive='true' CreatedBy='1' />")));
        long bala = Id(Web.Call("SchoolService", "InsertUser", ("UserXML", $"<UserInfo Username='bala{Run}' Password='pw2' IsActive='true' CreatedBy='1' />")));
        // Finds both users through the shared Run in their names. Showall true keeps the IsActive
        // filter from narrowing the result.
        var users = XElement.Parse(Web.Call("SchoolService", "SelectUser", ("UserID", 0), ("Username", Run), ("Password", ""), ("IsActive", true), ("Showall", true)));
        var ids = users.Elements("User").Select(u => (long)u.Attribute("UserID")).ToList();
        Assert.Equal(2, ids.Count);
        // The ids are sorted before comparing, since the select's order is not the point here.
        // Anita was inserted first and is expected to have the smaller id.
        Assert.Equal(new[] { anita, bala }, ids.OrderBy(id => id));

        // Both listed users are mapped to the role in one message, in the order SelectUser
        // returned them.
        Id(Web.Call("SchoolService", "InsertRoleUser", ("RoleUserXML",
            $"<RoleIns CreatedBy='1'><RoleInfo RoleID='{role}'><UserInfo UserID='{ids[0]}' Mapped='false' /><UserInfo UserID='{ids[1]}' Mapped='false' /></RoleInfo></RoleIns>")));
        var members = XElement.Parse(Web.Call("SchoolService", "SelectRoleUser", ("RoleuserID", 0), ("RoleID", role), ("UserID", 0),
            ("Active", true), ("Showallrole", true), ("IsActive", true), ("Showalluser", true), ("Mapped", true)));
        Assert.Equal(new[] { "anita" + Run, "bala" + Run }, members.Elements("UserInfo").Select(u => (string)u.Attribute("Username")));

        // The report takes the same filters as SelectRoleUser and must count the two mapped users.
        string report = Report($"reportname=RoleUser&RoleuserID=0&RoleID={role}&UserID=0&Active=true&Showallrole=true&IsActive=true&Showalluser=true&Mapped=true");
        Assert.Contains("tblRoleUser (2 rows)", report);
        Assert.Contains("bala" + Run, report);
    }

    [Fact]
    public void RoleRightsFollowTheModuleTree()
    {
        // Module ids are supplied by the test, not returned by the service. The parent falls in
        // 1000–20999 and the child is parent + 1, at most 21000, which fits in a short.
        short parent = (short)(1000 + new Random().Next(20000)), child = (short)(parent + 1);
        // The child names the parent in ParentModuleID. The tree read back below must nest the
        // child inside the parent's element.
        Id(Web.Call("SchoolService", "UpdateautoModule", ("UpdateautoModuleXML",
            $"<XMLRootClass><ModuleInfo ModuleID='{parent}' Modulename='Masters {Run}' ParentModuleID='0' IncludeinList='true' IncludeinModulelist='true'></ModuleInfo><ModuleInfo ModuleID='{child}' Modulename='Schools {Run}' ParentModuleID='{parent}' IncludeinList='true' IncludeinModulelist='true' IsApplication='true'></ModuleInfo></XMLRootClass>")));
        var tree = XElement.Parse(Web.Call("SchoolService", "SelectModuletree", ("ShowAllModules", "true"), ("ShowActions", "false")));
        var masters = tree.Elements("ModuleInfo").Single(m => (int)m.Attribute("ModuleID") == parent);
        Assert.Equal("Schools " + Run, (string)masters.Element("ModuleInfo").Attribute("Modulename"));

        long role = Id(Web.Call("SchoolService", "InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Clerk {Run}' Active='true' /></RoleIns>")));
        // Grants actions 1 and 2 on the child module only.
        Id(Web.Call("SchoolService", "InsertRolerights", ("RolerightsXML",
            $"<RoleIns CreatedBy='1'><RoleInfo RoleID='{role}'><ModuleInfo ModuleID='{child}'><ActionInfo ActionID='1' Access='true' /><ActionInfo ActionID='2' Access='true' /></ModuleInfo></RoleInfo></RoleIns>")));
        var rights = XElement.Parse(Web.Call("SchoolService", "SelectRolerightstree", ("RoleID", role), ("Active", true), ("Showallrole", false)));
        var actions = rights.Descendants("ModuleInfo").Single(m => (int)m.Attribute("ModuleID") == child).Elements("ActionInfo");
        // Only actions whose Access is "1" are kept; they are expected to be named View and Add,
        // in that order.
        Assert.Equal(new[] { "View", "Add" }, actions.Where(a => (string)a.Attribute("Access") == "1").Select(a => (string)a.Attribute("Action")));
    }

    [Fact]
    public void LeaveApplicationsAreListedAndCertified()
    {
        // A random applicant id in 900000–989999, so that filtering by ApplicantID shows only this
        // test's applications.
        long applicant = 900000 + new Random().Next(90000);
        // Two applications for the same applicant, with leave types 1 and 2.
        Id(Web.Call("SchoolService", "Insertleaveapplication", ("LeaveapplicationXML",
            $"<LeaveapplicationIns SchoolyearID='0' CreatedBy='1' ModifyBy='1'><LeaveapplicationInfo ApplicantID='{applicant}' LeaveTypeID='1' LeavestatusID='1' Applicationdate='2025-03-01' Fromdate='2025-03-01' Todate='2025-03-01' Progress='Good' Conduct='Very good' Reason='Moving {Run}' Remarks='' /><LeaveapplicationInfo ApplicantID='{applicant}' LeaveTypeID='2' LeavestatusID='2' Applicationdate='2025-03-02' Fromdate='2025-03-02' Todate='2025-03-02' Progress='' Conduct='' Reason='Bank {Run}' Remarks='' /></LeaveapplicationIns>")));
        // Every filter except ApplicantID is neutral (0, "", 1900-01-01, or true for
        // ShowallDeenrolled).
        var applications = XElement.Parse(Web.Call("SchoolService", "Selectleaveapplication", ("LeaveapplicationID", 0), ("Leaveapplicationno", ""),
            ("ApplicantID", applicant), ("RoleuserID", 0), ("LeaveTypeID", 0), ("LeavestatusID", 0), ("Applicationdate", "1900-01-01"), ("Applicationtodate", "1900-01-01"),
            ("Fromdate", "1900-01-01"), ("Todate", "1900-01-01"), ("Progress", ""), ("Conduct", ""), ("Reason", ""), ("Remarks", ""), ("Deenrolled", false), ("ShowallDeenrolled", true),
            ("BoardID", 0), ("ClassID", 0), ("DivisionID", 0), ("Tag1", ""), ("Tag2", ""), ("Tag3", ""), ("Tag4", ""), ("Tag5", 0), ("Tag6", 0), ("Tag7", 0),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // Leave types 1 and 2 are listed by name, in insertion order.
        Assert.Equal(new[] { "Leaving certificate", "Bonafide certificate" }, applications.Elements("LeaveapplicationInfo").Select(a => (string)a.Attribute("Leavetype")));

        // The certificate reads its heading from the configuration (LCADD7) and its row from the application.
        string report = Report($"reportname=Leavingcertificate&LeaveApplicationdate=1900-01-01&Applicationtodate=1900-01-01&Fromdate=1900-01-01&Todate=1900-01-01&LeaveapplicationID=0&ApplicantID={applicant}&RoleuserID=0&LeaveTypeID=1&LeavestatusID=0&Leaveapplicationno=&Progress=&Conduct=&Reason=&Remarks=&BoardID=0&ClassID=0&DivisionID=0&Tag5=0&Tag6=0&Tag7=0&Tag1=&Tag2=&Tag3=&Tag4=");
        Assert.Contains("School Leaving Certificate", report);
        // LeaveTypeID=1 in the query leaves only the first application, so one row is counted.
        Assert.Contains("tblleaveappication (1 rows)", report);
        Assert.Contains("Moving " + Run, report);
    }

    [Fact]
    public void SettingsAndLookupsAreRead()
    {
        // Country 1 is expected to have at least two states in the seeded lookups.
        var states = XElement.Parse(Web.Call("SchoolService", "GetState", ("StateID", 0), ("Name", ""), ("CountryID", 1)));
        Assert.True(states.Elements("State").Count() >= 2);
        var statuses = XElement.Parse(Web.Call("SchoolService", "Selectleavestatus", ("LeavestatusID", 0), ("Description", ""),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // The seeded leave statuses are expected to include "Approved".
        Assert.Contains("Approved", statuses.Elements("Leavestatus").Select(s => (string)s.Attribute("Description")));
    }
}
