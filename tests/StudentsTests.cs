/*
 * Exercises the student and admissions side of SchoolService end to end. Each test writes records
 * through the service's insert, update or process methods, then reads them back through its select
 * methods or the DefaultRpt.aspx reports and asserts on the XML or HTML that comes back. xUnit
 * builds one School fixture for the class and passes the same instance to every test, so the tests
 * share its school year, board, classes, divisions and house. Each test tells its own rows apart
 * by the Run suffix it puts into names. Helpers turn a few named arguments into a full service
 * call with every other filter at its neutral value, and Id, Rows and Values unpack the replies.
 */
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Students, admissions and year end: student types, houses, divisions, inquiries, students and their records,
/// division and house allocation, de-enrolment, re-enrolment, promotion, the student lists and reports of DefaultRpt
/// and the year-end process; entered through SchoolService's insert methods and read back through its selects and
/// DefaultRpt.
/// </summary>
public class StudentsTests : IClassFixture<StudentsTests.School>
{
    /// <summary>
    /// The shared fixture. Rows created by one test stay visible to the others, so assertions
    /// filter by Run, by ids or by the test's own name prefix.
    /// </summary>
    readonly School school;
    /// <summary>
    /// xUnit supplies the fixture through this constructor because the class implements
    /// IClassFixture&lt;School&gt;.
    /// </summary>
    public StudentsTests(School school) { this.school = school; }

    /// <summary>
    /// Used as the open-ended Todate or Enrolldate in division, house and de-enrolment XML, meaning
    /// the period has no end yet.
    /// </summary>
    const string NoDate = "1900-01-01T00:00:00";

    /// <summary>
    /// Every service call in these tests goes through this helper with the service name fixed to
    /// SchoolService. The arguments are passed as (name, value) pairs in the order given.
    /// </summary>
    static string Sc(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);

    /// <summary>
    /// The six trailing arguments that the select methods take after their own filters, all left
    /// empty.
    /// </summary>
    static readonly (string, object)[] NoSearch =
        { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };
    /// <summary>
    /// Puts a method's own filters first and the six empty trailing arguments after them, so the
    /// trailing ones keep the same position in every call.
    /// </summary>
    static (string, object)[] Search(params (string, object)[] args) => args.Concat(NoSearch).ToArray();

    // The id of a success message (inserted 2, updated 3).
    static long Id(string message)
    {
        // A success message is a single XML element whose code and id attributes are read here.
        XElement m = XElement.Parse(message);
        // Only codes 2 and 3 pass. Any other code fails the test, and the whole message is used as
        // the failure text so the reply is visible.
        Assert.True((string)m.Attribute("code") is "2" or "3", message);
        // The explicit cast throws if the message has no id attribute.
        return (long)m.Attribute("id");
    }

    /// <summary>
    /// A select reply is a root element with one child per row, and each row keeps its columns as
    /// attributes.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();
    /// <summary>
    /// A column missing from a row yields null rather than an exception. Tests use this to check
    /// that a column is absent.
    /// </summary>
    static IEnumerable<string> Values(IEnumerable<XElement> rows, string name) => rows.Select(r => (string)r.Attribute(name));

    /// <summary>
    /// Fetches a report page and returns its HTML. Tests then look for table captions such as "name
    /// (N rows)" and for cell values inside it.
    /// </summary>
    static string Report(string query)
    {
        // The query string is used as given and is not encoded here, so callers encode characters
        // such as '#' themselves.
        HttpResponseMessage response = Web.Get("DefaultRpt.aspx?" + query);
        // Blocks on the read with .Result because the test methods are synchronous.
        string body = response.Content.ReadAsStringAsync().Result;
        // The body is read before the status check so a failing report shows its page in the
        // assertion message.
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    /// <summary>A school year with one board, the classes One and Two (divisions A and B in One), and a house.</summary>
    public class School
    {
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no dashes. Its first six characters go into
        /// every name this run creates, so reruns against the same database do not collide on
        /// unique names.
        /// </summary>
        public readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Ids filled in by the constructor. BcdA and BcdB are the mappings of divisions A and B
        /// into class One, and YearBoard, One and Two are the year-specific board and class
        /// mappings that student calls take.
        /// </summary>
        public long SchoolId, SchoolYear, Board, ClassOne, ClassTwo, YearBoard, One, Two, DivisionA, DivisionB, BcdA, BcdB, House;

        /// <summary>
        /// The order of steps matters. The school year must exist before its board, the board
        /// before its classes, and class One before divisions can be mapped into it. The mapping
        /// ids can only be read back after each mapping insert.
        /// </summary>
        public School()
        {
            (SchoolId, SchoolYear) = NewSchoolYear("S" + Run.Substring(0, 4), "Student School " + Run, "2024-06-01", "2025-05-31", 0, true);
            // Board and classes are master records. Classes then maps them into the school year.
            Board = Id(Sc("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {Run}' CreatedBy='1' />")));
            ClassOne = Id(Sc("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='One {Run}' CreatedBy='1' />")));
            ClassTwo = Id(Sc("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Two {Run}' CreatedBy='1' />")));
            (YearBoard, One, Two) = Classes(SchoolYear);
            // Division names are just the letter plus Run with no space, so a filter on Run finds
            // both.
            DivisionA = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='A{Run}' CreatedBy='1' />")));
            DivisionB = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='B{Run}' CreatedBy='1' />")));
            // One call maps both divisions into class One with their seat counts. Its reply is not
            // checked here; the read-back below fails if the mapping did not happen.
            Sc("InsertBoardClassDivision", ("InsertBoardClassDivisionXML", $"<ClassInfo BoardclassID='{One}' CreatedBy='1'>" +
                $"<DivisionInfo DivisionID='{DivisionA}' Seats='40' Mapped='false' /><DivisionInfo DivisionID='{DivisionB}' Seats='30' Mapped='false' /></ClassInfo>"));
            // Mapped=true lists only the divisions now attached to class One.
            List<XElement> mapped = Rows(Sc("GetBoardClassDivision", Search(("BoardclassID", (int)One), ("Mapped", true))));
            // Single throws unless exactly one mapped row carries this division. That would catch
            // a duplicated or missing mapping.
            BcdA = (long)mapped.Single(d => (long)d.Attribute("DivisionID") == DivisionA).Attribute("BoardclassdivisionID");
            BcdB = (long)mapped.Single(d => (long)d.Attribute("DivisionID") == DivisionB).Attribute("BoardclassdivisionID");
            House = Id(Sc("InsertHouse", ("HouseInfoXml", $"<HouseInfo Housename='Red {Run}' CreatedBy='1' />")));
        }

        /// <summary>
        /// Creates a school unless schoolId is given, creates an academic year from the given
        /// dates, maps that year to the school as a school year and returns both ids. previous
        /// links the new school year to an earlier one, and 0 means there is none.
        /// </summary>
        public (long School, long SchoolYear) NewSchoolYear(string code, string name, string from, string to, long previous, bool active, long schoolId = 0)
        {
            // With schoolId 0 a new school is inserted and name is used. When an existing school
            // is passed, name is ignored, which is why the year-end test can pass "".
            if (schoolId == 0)
                schoolId = Id(Sc("InsertSchool", ("SchoolInfoXml", $"<SchoolInfo Schoolname='{name}' Schoolcode='{code}' Address='' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            // The year code is the first four characters of code plus the fourth character of the
            // from date. For example, "Y1a2b" and "2025-06-01" give "Y1a25", and the same code
            // with "2024-06-01" gives "Y1a24". Two years of one school therefore get different
            // codes.
            long year = Id(Sc("InsertAcademicYear", ("AcademicYearInfoXml", $"<AcademicYearInfo AcademicYearCode='{code.Substring(0, 4)}{from[3]}' FromDate='{from}' " +
                $"ToDate='{to}' FinancialYearFromDate='{from}' FinancialYearToDate='{to}' IsCurrent='false' CreatedBy='1' />")));
            // IsActive is written as the lowercase literal true or false.
            Id(Sc("InsertSchoolYear", ("InsertSchoolYearXML", $"<SchoolInfo SchoolID='{schoolId}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' " +
                $"PreviousschoolyearID='{previous}' IsActive='{(active ? "true" : "false")}' Mapped='false' /></SchoolInfo>")));
            // The mapping insert's reply carries no school-year id that is read here. The new
            // school year is taken as the largest SchoolyearID mapped to the school, which relies
            // on newer rows getting larger ids.
            long schoolYear = Rows(Sc("GetSchoolYear", Search(("SchoolID", (int)schoolId), ("Mapped", true))))
                .Select(y => (long)y.Attribute("SchoolyearID")).Max();
            return (schoolId, schoolYear);
        }

        // The board with the classes One and Two (One made first, so it comes first) in a school year.
        public (long YearBoard, long One, long Two) Classes(long schoolYear)
        {
            // Maps the fixture's board into the given school year. It runs once per school year,
            // so the fixture's own year and the two year-end years each get their own year-board.
            Id(Sc("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML", $"<AcademicYearInfo SchoolyearID='{schoolYear}' CreatedBy='1'>" +
                $"<BoardInfo BoardID='{Board}' Mapped='false' /></AcademicYearInfo>")));
            // Element takes the first Board child of the reply. Only one board is mapped into
            // these years.
            long yearBoard = (long)XElement.Parse(Sc("GetSchoolYearBoard", Search(("SchoolyearID", (int)schoolYear), ("Mapped", true))))
                .Element("Board").Attribute("SchoolyearboardID");
            // Both classes are mapped in one call, so their BoardclassIDs are found afterwards by
            // ClassID rather than by position.
            Id(Sc("InsertBoardClass", ("InsertBoardClassXML", $"<BoardInfo SchoolyearboardID='{yearBoard}' CreatedBy='1'>" +
                $"<ClassInfo ClassID='{ClassOne}' Mapped='false' /><ClassInfo ClassID='{ClassTwo}' Mapped='false' /></BoardInfo>")));
            List<XElement> classes = Rows(Sc("GetBoardClass", Search(("SchoolyearboardID", (int)yearBoard), ("Mapped", true))));
            // The local function looks up the year-specific mapping id for a master class id. It
            // throws if the class is not mapped exactly once.
            long bc(long cls) => (long)classes.Single(c => (long)c.Attribute("ClassID") == cls).Attribute("BoardclassID");
            return (yearBoard, bc(ClassOne), bc(ClassTwo));
        }

        // InsertStudent: the message's Output is "AdmissionID,ApplicationNo[,EnrollmentNo]"; returns (StudentID, AdmissionID).
        public (long Student, long Admission) NewStudent(string firstname, long schoolYear, long boardClass, long bcd, int status = 1)
        {
            // Most optional student columns are left out. The names are built from firstname and
            // Run, so a test can find its student by Lastname = Run or by its own first name.
            string message = Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{schoolYear}' Firstname='{firstname}' Lastname='{Run}' " +
                $"Fathername='Father {firstname}' Gender='F' Birthdate='2017-01-01T00:00:00' BoardclassID='{boardClass}' BoardclassdivisionID='{bcd}' " +
                $"AdmissionstatusID='{status}' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
                $"Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"));
            // The reply can carry more text after the message element. Only the text up to and
            // including the first "/>" is parsed, which assumes the message is a self-closing
            // element.
            XElement m = XElement.Parse(message.Substring(0, message.IndexOf("/>") + 2));
            // Unlike Id, only code 2 (inserted) is accepted here.
            Assert.Equal("2", (string)m.Attribute("code"));
            // Takes the first comma-separated part of Output. For example, Output "5012,AP17,EN9"
            // gives AdmissionID 5012.
            return ((long)m.Attribute("id"), long.Parse(((string)m.Attribute("Output")).Split(',')[0]));
        }
    }

    // GetStudent with every filter at its "no filter" value but those given.
    static List<XElement> Students(params (string Name, object Value)[] given)
    {
        // The full GetStudent argument list in the order the method takes it. Zero, empty strings
        // and false act as "no filter". Each Showall_* flag set to true makes its paired Show*
        // flag ignored.
        var args = new List<(string Name, object Value)>
        {
            ("StudentID", 0), ("SchoolyearID", 0), ("AdmissionID", 0), ("AdmissionschoolyearID", 0), ("Firstname", ""), ("Lastname", ""),
            ("Fathername", ""), ("Mothername", ""), ("Guardiansfullname", ""), ("strBirthdate", ""), ("NationalityID", 0), ("ReligionID", 0),
            ("Caste", ""), ("Subcaste", ""), ("Homelanguage", ""), ("StudentTypeID", 0), ("HouseID", 0), ("SchoolyearboardID", 0),
            ("BoardclassID", 0), ("BoardclassdivisionID", 0), ("InquiryNo", ""), ("Gender", ""), ("Showall_Gender", true), ("Referencenumber", ""),
            ("GRnumber", ""), ("EnrollmentNo", ""), ("OldEnrollmentNo", ""), ("ApplicationNo", ""), ("strFromApplicationdate", ""),
            ("strToApplicationdate", ""), ("strFromAdmissiondate", ""), ("strToAdmissiondate", ""), ("strFromJoiningdate", ""),
            ("strToJoiningdate", ""), ("BoardID", 0), ("ClassID", 0), ("AdmissionstatusID", 0), ("ShowActive", false), ("Showall_Active", true),
            ("ShowCanceled", false), ("Showall_Canceled", true), ("ShowNewAdmission", false), ("Showall_NewAdmission", true), ("OldGRnumber", ""),
            ("DivisionID", 0), ("BloodGroup", ""), ("Tag1", ""), ("Tag2", ""), ("strAdmissionstatusdate", ""), ("Tag3", ""), ("Tag4", ""),
            ("Tag5", ""), ("ShowStudentsWithLastYearOS", false), ("ShowStudentsWithLastYearOS_All", true), ("ShowStudentsWithLastYearExcess", false),
            ("ShowStudentsWithLastYearExcess_All", true), ("CustomTag", ""), ("ShowStudentsWithCustomAmount", false),
            ("ShowStudentsWithCustomAmount_All", true), ("RoleID", 0), ("StaffInquiryID", 0), ("MaritalStatusID", 0), ("OldStaffID", ""),
            ("StaffTag1", ""), ("StaffTag2", ""), ("StaffTag3", ""), ("StaffTag4", ""), ("ShowNewNonSyncRecord", false),
            ("ShowNewNonSyncRecord_All", true), ("ShowUpdatedNonSyncRecord", false), ("ShowUpdatedNonSyncRecord_All", true)
        };
        // Replaces a default with the given value in the same position, so the order of the given
        // pairs does not matter. A name missing from the list makes FindIndex return -1, and the
        // indexer then throws.
        foreach (var g in given)
            args[args.FindIndex(a => a.Name == g.Name)] = g;
        // Unlike Search, the six trailing arguments are appended to the whole filled list.
        return Rows(Sc("GetStudent", args.Concat(NoSearch).ToArray()));
    }

    [Fact]
    public void StudentTypes_AreListed_AndADuplicateNameIsRefused()
    {
        // The two names differ only in their prefix and share Run, so the name filter below
        // matches both.
        Id(Sc("InsertStudentType", ("StudentTypeInfoXml", $"<StudentTypeInfo Name='Day {school.Run}' CreatedBy='1' />")));
        Id(Sc("InsertStudentType", ("StudentTypeInfoXml", $"<StudentTypeInfo Name='Boarder {school.Run}' CreatedBy='1' />")));
        // A repeated name is refused with code 2627 in the message. Id is not used here because it
        // would fail the test on any non-success code.
        Assert.Contains("code=\"2627\"", Sc("InsertStudentType", ("StudentTypeInfoXml", $"<StudentTypeInfo Name='Day {school.Run}' CreatedBy='1' />")));

        List<XElement> types = Rows(Sc("GetStudentType", Search(("StudenttypeID", 0), ("Name", school.Run))));
        // The types were inserted Day first, but Boarder is expected first, so the list is
        // expected in name order rather than in insertion order.
        Assert.Equal(new[] { "Boarder " + school.Run, "Day " + school.Run }, Values(types, "Name"));
    }

    [Fact]
    public void Houses_AreRenamedAndDeleted()
    {
        long blue = Id(Sc("InsertHouse", ("HouseInfoXml", $"<HouseInfo Housename='Blue {school.Run}' CreatedBy='1' />")));
        long green = Id(Sc("InsertHouse", ("HouseInfoXml", $"<HouseInfo Housename='Green {school.Run}' CreatedBy='1' />")));
        // An update is acknowledged with code 3 and a delete with code 4. Both are read straight
        // from the message because Id accepts only 2 and 3.
        Assert.Equal("3", (string)XElement.Parse(Sc("UpdateHouse", ("HouseInfoXml", $"<HouseInfo HouseID='{green}' Housename='Jade {school.Run}' CreatedBy='1' />"))).Attribute("code"));
        Assert.Equal("4", (string)XElement.Parse(Sc("DeleteHouse", ("HouseID", (int)blue))).Attribute("code"));

        // Red comes from the fixture and is still listed. Blue is gone, and Green now reads Jade.
        // The expected order is by name.
        Assert.Equal(new[] { "Jade " + school.Run, "Red " + school.Run }, Values(Rows(Sc("GetHouse", ("HouseID", 0), ("Housename", school.Run))), "Housename"));
    }

    [Fact]
    public void Divisions_AreListedAndMappedToTheClass()
    {
        // The name filter Run matches both fixture divisions.
        Assert.Equal(new[] { "A" + school.Run, "B" + school.Run },
            Values(Rows(Sc("GetDivision", ("DivisionID", 0), ("Divisionname", school.Run), ("Tag1", ""))), "Divisionname"));
        // Mapped=false lists the divisions with their seats for class One. Rows are narrowed to
        // names ending in Run before the seat counts are compared.
        List<XElement> all = Rows(Sc("GetBoardClassDivision", Search(("BoardclassID", (int)school.One), ("Mapped", false))));
        // Seats follow the order of A then B: 40 and 30 as mapped in the fixture.
        Assert.Equal(new[] { "40", "30" }, Values(all.Where(d => ((string)d.Attribute("Divisionname")).EndsWith(school.Run)), "Seats"));
        // Class Two was never given divisions, so it has no mapped rows.
        Assert.Empty(Rows(Sc("GetBoardClassDivision", Search(("BoardclassID", (int)school.Two), ("Mapped", true)))));
    }

    [Fact]
    public void BoardClassDivisions_FillTheDataSource()
    {
        // FillDataSource is fetched as plain XML over HTTP rather than through Sc. Rows of
        // tblBoardclassdivision are found by local name anywhere in the reply.
        XElement data = XElement.Parse(Web.Get("SchoolService.asmx/FillDataSource").Content.ReadAsStringAsync().Result);
        // Child elements are looked up in the row's own namespace, so the match works whether or
        // not the reply puts its tables in a namespace.
        List<XElement> rows = data.Descendants().Where(e => e.Name.LocalName == "tblBoardclassdivision"
            && (string)e.Element(e.Name.Namespace + "BoardclassID") == school.One.ToString()).ToList();
        Assert.Equal(new[] { "A" + school.Run, "B" + school.Run }, rows.Select(r => (string)r.Element(r.Name.Namespace + "Divisionname")));
        Assert.All(rows, r => Assert.Equal("One " + school.Run, (string)r.Element(r.Name.Namespace + "Classname")));
        // The same seat counts as the service select gives, now read from the data source rows of
        // class One.
        Assert.Equal(new[] { "40", "30" }, rows.Select(r => (string)r.Element(r.Name.Namespace + "Seats")));
    }

    [Fact]
    public void Lookups_ListStatusesSourcesAndPromotionTypes()
    {
        // Status id 1 is expected to read "Admitted". NewStudent's default status relies on this
        // id.
        Assert.Equal("Admitted", (string)Rows(Sc("GetAdmissionstatusList", Search(("AdmissionstatusID", 1), ("Admissionstatus", ""))))
            .Single().Attribute("Admissionstatus"));
        Assert.Contains("Website", Values(Rows(Sc("GetInquirysource", ("InquirysourceID", 0), ("Sourcename", ""))), "Sourcename"));
        // The promote/demote types come back in this order. Ids 1 and 2 are passed later for
        // promote and demote.
        Assert.Equal(new[] { "Promote", "Demote" }, Values(Rows(Sc("GetPromoteDemotetype")), "Promotedemotetype"));
    }

    /// <summary>
    /// The GetInquiry argument list with only the school year and first name set. Showall true and
    /// the zero, empty or false values leave the other filters off.
    /// </summary>
    static (string, object)[] InquiryFilter(long schoolYear, string firstname) => new (string, object)[]
    {
        ("InquiryID", 0), ("SchoolyearID", (int)schoolYear), ("InquiryNo", ""), ("Referencenumber", ""), ("Firstname", firstname), ("Lastname", ""),
        ("SchoolID", 0), ("AcademicYearID", 0), ("BoardID", 0), ("ClassID", 0), ("Showall", true), ("Kitnumber", ""), ("FromDateofbirth", ""),
        ("ToDateofbirth", ""), ("Area", ""), ("Pincode", ""), ("Residenceno", ""), ("Mobileno", ""), ("Email", ""), ("Attendedstartdate", ""),
        ("Attendedenddate", ""), ("AdmissionStatusID", 0), ("InquirywithKit", false), ("InquirywithoutKit", false), ("InquirysourceID", 0),
        ("InquiryForAcademicYear", ""), ("InqForSchId", 0), ("InqForId", 0), ("ContactModeId", 0), ("Tagfield", ""), ("Tagfield1", "")
    };

    /// <summary>
    /// Builds one inquiry. inquiryId 0 inserts a new inquiry and an existing id updates it.
    /// children is placed inside the element and carries the source, sibling and contact-mode rows.
    /// </summary>
    static string InquiryXml(long schoolYear, string firstname, long inquiryId, string children) =>
        $"<InquiryInfo InquiryID='{inquiryId}' SchoolyearID='{schoolYear}' Referencenumber='R1' Firstname='{firstname}' Lastname='K' Fathername='F' " +
        "Mothername='M' Dateofbirth='2018-01-02' Address='12 Road, Pune' Residenceno='' Mobileno='98' Email='' CurrentSchool='Little' CurrentBoardID='0' " +
        "CurrentClassID='0' SchoolID='0' AcademicYearID='0' BoardID='0' ClassID='0' AttendedDay='2024-04-01' AdmissionStatus='false' InquirysourceID='0' " +
        $"Kittaken='true' Kitnumber='K1' CreatedBy='1' InquiryForAcademicYear='' Tagfield='' Tagfield1='' InqForSchId='0' InqForId='0'>{children}</InquiryInfo>";

    [Fact]
    public void Inquiries_KeepTheirSourcesAndSiblings()
    {
        // A shared prefix with a/b/c suffixes lets one first-name filter find all of this test's
        // inquiries.
        string first = "Iq" + school.Run;
        // Asha gets one source, one sibling and one contact mode in a single insert.
        long asha = Id(Sc("InsertInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, first + "a", 0,
            "<InquirySourceInfo InquirysourceID='2' Fordelete='false' />" +
            "<InquirySiblingInfo StudentsiblingID='0' Siblingname='Ravi' Gender='M' SiblingboardID='0' SiblingclassID='0' Remarks='elder' CreatedBy='1' />" +
            "<ContactModeInfo MOdeofContactDetailID='0' ContactModeId='2' IsActive='true' CreatedBy='1' />"))));
        long bina = Id(Sc("InsertInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, first + "b", 0, "<InquirySourceInfo InquirysourceID='1' Fordelete='false' />"))));
        // The update sends source 1 with Fordelete='true' to drop it and source 3 as new. Bina
        // should end with only source 3.
        Id(Sc("UpdateInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, first + "b", bina,
            "<InquirySourceInfo InquirysourceID='1' Fordelete='true' /><InquirySourceInfo InquirysourceID='3' Fordelete='false' />"))));

        List<XElement> inquiries = Rows(Sc("GetInquiry", InquiryFilter(school.SchoolYear, first)));
        // The first-name filter matches both names, so it works as a partial match, and the
        // expected order is a then b.
        Assert.Equal(new[] { first + "a", first + "b" }, Values(inquiries, "Firstname"));
        // Each inquiry is expected to be given its own InquiryNo.
        Assert.Equal(2, Values(inquiries, "InquiryNo").Distinct().Count());
        // Only the source added by the update remains, and it reads back by name.
        Assert.Equal(new[] { "Hoarding" }, Values(Rows(Sc("GetInquirySourcemap", ("InquiryID", bina))), "Sourcename"));
        Assert.Equal(new[] { "Ravi" }, Values(Rows(Sc("GetSiblingDetails", ("InquiryID", asha))), "Siblingname"));
        Assert.Equal(new[] { "2" }, Values(Rows(Sc("GetContactModeDetails", ("InquiryID", asha))), "ContactModeId"));

        // A contact mode that cannot be written (its row is gone) fails the insert and the update.
        string gone = "<ContactModeInfo MOdeofContactDetailID='2147483000' ContactModeId='1' IsActive='true' CreatedBy='1' />";
        // The failed insert returns code -1 in a message rather than an exception, so it is read
        // directly.
        Assert.Equal("-1", (string)XElement.Parse(Sc("InsertInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, first + "c", 0, gone)))).Attribute("code"));
        Assert.Equal("-1", (string)XElement.Parse(Sc("UpdateInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, first + "b", bina, gone)))).Attribute("code"));
    }

    [Fact]
    public void Students_AreAdmittedListedAndUpdated()
    {
        // Asha is admitted (status 1) into division A. Her admission id is kept because the later
        // reads go by admission.
        var (asha, ashaAdmission) = school.NewStudent("Asha" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Bina is entered with status 2 into division B.
        var (bina, _) = school.NewStudent("Bina" + school.Run, school.SchoolYear, school.One, school.BcdB, status: 2);
        // Other tests also add students with Lastname Run in class One, so the division check
        // below is narrowed to these two ids.
        List<XElement> students = Students(("SchoolyearID", (int)school.SchoolYear), ("Lastname", school.Run), ("BoardclassID", (int)school.One));
        // The expected order, A then B, also expects Asha's row before Bina's in the reply.
        Assert.Equal(new[] { "A" + school.Run, "B" + school.Run }, Values(students.Where(s => (long)s.Attribute("StudentID") == asha || (long)s.Attribute("StudentID") == bina), "Divisionname"));
        // Admitted (status 1) students get their enrollment number; applications have theirs.
        Assert.NotNull(students.Single(s => (long)s.Attribute("StudentID") == asha).Attribute("EnrollmentNo"));
        Assert.Null(students.Single(s => (long)s.Attribute("StudentID") == bina).Attribute("EnrollmentNo"));

        // The update resends the main fields and adds a GR number and the fixture's house.
        string updated = Sc("UpdateStudent", ("StudentInfoXml", $"<StudentInfo StudentID='{asha}' SchoolyearID='{school.SchoolYear}' Firstname='Asha{school.Run}' " +
            $"Lastname='{school.Run}' Gender='F' Birthdate='2017-01-01T00:00:00' BoardclassID='{school.One}' BoardclassdivisionID='{school.BcdA}' " +
            "AdmissionstatusID='1' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
            $"Admissionstatusdate='2024-05-02T00:00:00' GRnumber='GR{school.Run}' HouseID='{school.House}' NewAdmission='true' CreatedBy='1' />"));
        // The whole reply must begin with a code 3 message, a stricter check than Id.
        Assert.StartsWith($"<message code=\"3\"", updated);
        // Filtering by admission id returns exactly one row even though other students share the
        // class.
        XElement row = Students(("AdmissionID", ashaAdmission)).Single();
        Assert.Equal("GR" + school.Run, (string)row.Attribute("GRnumber"));
        // The house is returned by name through the student row, not only as an id.
        Assert.Equal("Red " + school.Run, (string)row.Attribute("Housename"));

        // Lists the students placed in division A of class One this year.
        List<XElement> classA = Rows(Sc("GetClassStudent", Search(("BoardclassdivisionID", (int)school.BcdA), ("AdmissionID", 0L), ("EnrollmentNo", ""),
            ("SchoolyearID", (int)school.SchoolYear), ("DivisionID", 0))));
        Assert.Contains(ashaAdmission, classA.Select(s => (long)s.Attribute("AdmissionID")));
        // Delete is acknowledged with code 4. Afterwards no row is returned for Bina's student id.
        Assert.Equal("4", (string)XElement.Parse(Sc("DeleteStudent", ("StudentID", bina))).Attribute("code"));
        Assert.Empty(Students(("StudentID", (int)bina)));
    }

    /// <summary>
    /// Wraps student detail rows in the root element the address, contact-number,
    /// other-information, previous-school and sibling inserts take.
    /// </summary>
    static string Ins(long student, string items) => $"<StudentInformationIns StudentID='{student}' CreatedBy='1'>{items}</StudentInformationIns>";

    [Fact]
    public void Addresses_OnePerType()
    {
        var (student, _) = school.NewStudent("Addr" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Two addresses with different information types go in one call, and only the first is
        // preferred.
        Id(Sc("InsertStudentAddress", ("StudentAddressInfoXml", Ins(student,
            "<StudentAddressInfo InformationtypeID='1' Address='1 Hill Road' Area='Kothrud' Pincode='411038' Preferred='true' />" +
            "<StudentAddressInfo InformationtypeID='2' Address='2 Lake Road' Area='Aundh' Pincode='411007' Preferred='false' />"))));
        // Showall true lists both addresses, so the Preferred filter is ignored.
        List<XElement> all = Rows(Sc("GetStudentAddress", Search(("StudentID", student), ("InformationtypeID", 0), ("Address", ""), ("Area", ""), ("Pincode", ""),
            ("Preferred", false), ("Showall", true))));
        Assert.Equal(new[] { "Kothrud", "Aundh" }, Values(all, "Area"));
        // The delete is keyed by information type and student, removing only the type 2 address.
        Assert.Equal("4", (string)XElement.Parse(Sc("DeleteStudentAddress", ("InformationtypeID", 2), ("StudentID", student))).Attribute("code"));
        Assert.Single(Rows(Sc("GetStudentAddress", Search(("StudentID", student), ("InformationtypeID", 0), ("Address", ""), ("Area", ""), ("Pincode", ""),
            ("Preferred", false), ("Showall", true)))));
    }

    [Fact]
    public void ContactNumbersAndOtherInformation_AreKept()
    {
        var (student, _) = school.NewStudent("Cont" + school.Run, school.SchoolYear, school.One, school.BcdA);
        Id(Sc("InsertStudentContactnumber", ("StudentContactnumberInfoXml", Ins(student,
            "<StudentContactnumberInfo InformationtypeID='1' Contactnumber='9811' Preferred='true' /><StudentContactnumberInfo InformationtypeID='2' Contactnumber='9822' Preferred='false' />"))));
        // Preferred true with Showall false returns only the preferred number.
        Assert.Equal(new[] { "9811" }, Values(Rows(Sc("GetStudentContactnumber", Search(("StudentID", student), ("InformationtypeID", 0), ("Contactnumber", ""),
            ("Preferred", true), ("Showall", false)))), "Contactnumber"));
        Id(Sc("InsertStudentOtherInformation", ("StudentOtherInformationInfoXml", Ins(student,
            "<StudentOtherInformationInfo InformationtypeID='1' OtherInformation='Asthma' /><StudentOtherInformationInfo InformationtypeID='2' OtherInformation='Chess' />"))));
        Assert.Equal(new[] { "Asthma", "Chess" }, Values(Rows(Sc("GetStudentOtherInformation", Search(("StudentID", student), ("InformationtypeID", 0),
            ("OtherInformation", "")))), "OtherInformation"));
        // The reply is not checked. The select below shows whether the type 1 entry was removed.
        Sc("DeleteStudentOtherInformation", ("InformationtypeID", 1), ("StudentID", student));
        Assert.Equal(new[] { "Chess" }, Values(Rows(Sc("GetStudentOtherInformation", Search(("StudentID", student), ("InformationtypeID", 0),
            ("OtherInformation", "")))), "OtherInformation"));
    }

    [Fact]
    public void Documents_AreMarkedSubmitted()
    {
        var (student, admission) = school.NewStudent("Doc" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Documents take an AdmissionInformationIns root that carries the admission id as well as
        // the student id.
        Sc("InsertStudentDocument", ("StudentDocumentInfoXml", $"<AdmissionInformationIns StudentID='{student}' AdmissionID='{admission}' CreatedBy='1'>" +
            "<StudentDocumentInfo DocumentID='1' Submitted='true' Notapplicable='false' Remark='copy' />" +
            "<StudentDocumentInfo DocumentID='2' Submitted='false' Notapplicable='true' Remark='' /></AdmissionInformationIns>"));
        List<XElement> documents = Rows(Sc("GetStudentDocument", Search(("StudentID", student), ("DocumentID", 0), ("Remark", ""), ("Submitted", false), ("Showall", true))));
        // Submitted reads back as "1" or "0", not as true or false. The not-applicable document
        // comes back unsubmitted.
        Assert.Equal(new[] { "1", "0" }, Values(documents, "Submitted"));
        // With Showall false the Submitted filter applies, leaving only the submitted document.
        Assert.Single(Rows(Sc("GetStudentDocument", Search(("StudentID", student), ("DocumentID", 0), ("Remark", ""), ("Submitted", true), ("Showall", false)))));
    }

    [Fact]
    public void Photos_AreAddedAndChanged()
    {
        var (student, _) = school.NewStudent("Pho" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Builds one photo row. An id of 0 inserts a new photo, and an existing id updates that
        // photo.
        string photo(long id, string title) => $"<StudentPhotoInfo StudentphotoID='{id}' StudentID='{student}' SchoolyearID='{school.SchoolYear}' Title='{title}' " +
            "Photo1='photos/a.jpg' Photo2='' Photo3='' Photo4='' Photo5='' Photo6='' IsActive='true' CreatedBy='1' />";
        long first = Id(Sc("InsertStudentPhoto", ("StudentPhotoInfoXml", photo(0, "Admission"))));
        Id(Sc("InsertStudentPhoto", ("StudentPhotoInfoXml", photo(0, "Sports day"))));
        // Renames the first photo. The listing should show its new title and keep it ahead of the
        // second photo.
        Id(Sc("UpdateStudentPhoto", ("StudentPhotoInfoXml", photo(first, "Admission day"))));
        Assert.Equal(new[] { "Admission day", "Sports day" }, Values(Rows(Sc("GetStudentPhoto", Search(("StudentID", student), ("SchoolyearID", (int)school.SchoolYear),
            ("Title", ""), ("IsActive", true), ("Showall", false)))), "Title"));
    }

    [Fact]
    public void PreviousSchoolsAndSiblings_AreSavedAndRemoved()
    {
        var (student, _) = school.NewStudent("Prev" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // StudentpreviousschoolID 0 and Remove='false' add each entry as a new row.
        Sc("InsertStudentPreviousSchool", ("StudentPreviousSchoolInfoXml", Ins(student,
            $"<StudentPreviousSchoolInfo StudentpreviousschoolID='0' SchoolID='' Previousschoolname='Little Stars' BoardID='0' ClassID='0' Joiningdate='2021-06-01T00:00:00' Leavingdate='2023-04-30T00:00:00' TCNo='T1' Concession='' Remove='false' />" +
            $"<StudentPreviousSchoolInfo StudentpreviousschoolID='0' SchoolID='' Previousschoolname='Bright Kids' BoardID='0' ClassID='0' Joiningdate='2023-06-01T00:00:00' Leavingdate='2024-04-30T00:00:00' TCNo='T2' Concession='' Remove='false' />")));
        Assert.Equal(new[] { "Little Stars", "Bright Kids" }, Values(Rows(Sc("GetStudentPreviousSchool", Search(("StudentID", student), ("Previousschoolname", ""),
            ("TCNo", ""), ("Concession", "")))), "Previousschoolname"));

        Sc("InsertStudentSibling", ("StudentSiblingInfoXml", Ins(student,
            "<StudentSiblingInfo StudentsiblingID='0' Siblingname='Ravi' Siblinggender='M' Siblingschool='Same' SiblingboardID='0' SiblingclassID='0' Remove='false' />" +
            "<StudentSiblingInfo StudentsiblingID='0' Siblingname='Meera' Siblinggender='F' Siblingschool='' SiblingboardID='0' SiblingclassID='0' Remove='false' />")));
        List<XElement> siblings = Rows(Sc("GetStudentSibling", Search(("StudentID", student), ("Siblingname", ""), ("Siblinggender", ""), ("Siblingschool", ""),
            ("SiblingboardID", 0), ("SiblingclassID", 0))));
        Assert.Equal(new[] { "Ravi", "Meera" }, Values(siblings, "Siblingname"));
        // Ravi's id is taken from the first row. The assertion above confirms the first row is
        // Ravi.
        long ravi = (long)siblings[0].Attribute("StudentsiblingID");
        // Removal goes through the same insert method: the existing id is sent with Remove='true'.
        Sc("InsertStudentSibling", ("StudentSiblingInfoXml", Ins(student, $"<StudentSiblingInfo StudentsiblingID='{ravi}' Siblingname='Ravi' Remove='true' />")));
        Assert.Equal(new[] { "Meera" }, Values(Rows(Sc("GetStudentSibling", Search(("StudentID", student), ("Siblingname", ""), ("Siblinggender", ""),
            ("Siblingschool", ""), ("SiblingboardID", 0), ("SiblingclassID", 0)))), "Siblingname"));
    }

    [Fact]
    public void DivisionsAndHouses_AreAllocated()
    {
        // Both students are created with division 0, so their divisions come only from the
        // allocation calls below.
        var (_, asha) = school.NewStudent("DivA" + school.Run, school.SchoolYear, school.One, 0);
        var (_, bina) = school.NewStudent("DivB" + school.Run, school.SchoolYear, school.One, 0);
        // Places Asha in division A with roll number 7, open-ended through NoDate.
        Id(Sc("InsertAdmissionDivision", ("AdmissionDivisionInfoXml", $"<AdmissionInformationIns CreatedBy='1'>" +
            $"<AdmissionDivisionInfo AdmissionID='{asha}' BoardclassdivisionID='{school.BcdA}' Fromdate='2024-06-01T00:00:00' Todate='{NoDate}' Rollnumber='7' IsActive='true' />" +
            $"</AdmissionInformationIns>")));
        // One call places Bina in division B with roll number 8 and attaches her to the house,
        // both from the same date.
        Sc("InsertAdmissionDivisionHouse", ("AdmissionDivisionHouseInfoXml", $"<XMLRootClass CreatedBy='1'><AdmissionDivisionHouseInfo AdmissionID='{bina}' " +
            $"BoardclassdivisionID='{school.BcdB}' Fromdate='2024-06-01T00:00:00' Todate='{NoDate}' Rollnumber='8' IsActive='true' HouseID='{school.House}' " +
            $"HouseFromdate='2024-06-01T00:00:00' HouseTodate='{NoDate}' IsHouseActive='true' CreatedBy='1' /></XMLRootClass>"));

        // IsActive true with Showall false lists only active placements.
        List<XElement> divisions = Rows(Sc("GetAdmissionDivision", Search(("AdmissiondivisionID", 0), ("AdmissionID", asha), ("BoardclassdivisionID", 0),
            ("SchoolyearboardID", 0), ("BoardclassID", 0), ("IsActive", true), ("Showall", false), ("DivisionID", 0))));
        Assert.Equal(new[] { "7" }, Values(divisions, "Rollnumber"));
        // This select has separate flags for division and house. Both Showall flags are true here,
        // so inactive rows are not filtered out.
        XElement binaRow = Rows(Sc("GetAdmissionDivisionHouse", Search(("AdmissiondivisionID", 0), ("AdmissionID", bina), ("BoardclassdivisionID", 0),
            ("SchoolyearboardID", 0), ("BoardclassID", 0), ("IsActive", false), ("Showall", true), ("AdmissionHouseID", 0), ("HouseID", 0),
            ("IsHouseActive", false), ("ShowallHouse", true), ("DivisionID", 0)))).Single();
        Assert.Equal("B" + school.Run, (string)binaRow.Attribute("Divisionname"));
        Assert.Equal("Red " + school.Run, (string)binaRow.Attribute("Housename"));

        // Everyone in division A moves to B.
        Sc("AdmissionDivision_Attachment_multi", ("Division_source", school.DivisionA.ToString()), ("Division_destination", school.DivisionB.ToString()),
            ("BoardclassID", (int)school.One));
        Assert.Equal("B" + school.Run, (string)Students(("AdmissionID", asha)).Single().Attribute("Divisionname"));
        // Attaches every student of class One to the house. The ids are passed as strings, and the
        // reply carries code 3.
        Assert.Contains("code=\"3\"", Sc("AdmissionHouse_Attachment_multi", ("Boardclass", school.One.ToString()), ("House", school.House.ToString())));
        // Asha had no house before, so the house on her row now comes from the class-wide
        // attachment.
        Assert.Equal("Red " + school.Run, (string)Students(("AdmissionID", asha)).Single().Attribute("Housename"));
    }

    [Fact]
    public void Admissions_AreSetInactive()
    {
        var (_, admission) = school.NewStudent("Inact" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Marks a single admission inactive. The reply is not checked; the two selects below show
        // the effect.
        Sc("Admission_SetActive", ("XMLRootClassXml", $"<XMLRootClass CreatedBy='1'><AdmissionInfo AdmissionID='{admission}' Active='false' /></XMLRootClass>"));
        // With ShowActive true and Showall_Active false, inactive admissions are left out.
        Assert.Empty(Students(("AdmissionID", admission), ("ShowActive", true), ("Showall_Active", false)));
        // Without the active filter the admission is still listed, with IsActive read back as "0".
        Assert.Equal("0", (string)Students(("AdmissionID", admission)).Single().Attribute("IsActive"));
    }

    [Fact]
    public void Students_LeaveAndAreReenrolled()
    {
        var (student, admission) = school.NewStudent("Leave" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // DeenrollID 0 records a new de-enrolment. Reenroll='true' keeps the student open for
        // re-enrolment, and Enrolled='false' marks them as not yet back.
        string left = Sc("ModifyDeenroll", ("DeenrollInfoXml", $"<XMLRootClass CreatedBy='1'><EnrollInfo DeenrollID='0' AdmissionID='{admission}' " +
            $"Deenrolldate='2024-09-30T00:00:00' Enrolldate='{NoDate}' Reenroll='true' Enrolled='false' Remark='moved town' OldEnrollmentNo='E{school.Run}' /></XMLRootClass>"));
        // The reply's Success attribute carries the OldEnrollmentNo sent in.
        Assert.Contains($"Success=\"E{school.Run}\"", left);
        // Enrolled false with ShowallEnrolled true lists the pending de-enrolment record and its
        // remark. Its DeenrollID is then used for re-enrolment.
        XElement leaving = Rows(Sc("GetReenrollStudent", Search(("SchoolyearID", (int)school.SchoolYear), ("AdmissionID", admission), ("SchoolyearboardID", 0),
            ("BoardclassID", 0), ("Enrolled", false), ("ShowallEnrolled", true)))).Single();
        Assert.Equal("moved town", (string)leaving.Attribute("Remark"));

        // Re-enrolment refers to the listed de-enrolment and the student, and makes a new
        // admission in division B with its own dates.
        string back = Sc("StudentReenroll", ("ReenrollInfoXml", $"<XMLRootClass CreatedBy='1'><EnrollInfo DeenrollID='{(long)leaving.Attribute("DeenrollID")}' " +
            $"SchoolyearID='{school.SchoolYear}' DeenrollStudentID='{student}' StudentTypeID='0' Admissiondate='2024-11-01T00:00:00' Applicationdate='2024-10-15T00:00:00' " +
            $"Joiningdate='2024-11-01T00:00:00' BoardclassID='{school.One}' BoardclassdivisionID='{school.BcdB}' DivisionID='0' IsActive='true' IsCanceled='false' " +
            $"NewAdmission='false' HouseID='0' Enrolldate='2024-11-01T00:00:00' Remark='back' OldEnrollmentNo='E{school.Run}' /></XMLRootClass>"));
        // Success starts with the old enrollment number followed by a '|' and further text.
        Assert.Contains($"Success=\"E{school.Run}|", back);
        // Enrolled true with ShowallEnrolled false finds the record now marked as re-enrolled.
        Assert.Single(Rows(Sc("GetReenrollStudent", Search(("SchoolyearID", (int)school.SchoolYear), ("AdmissionID", admission), ("SchoolyearboardID", 0),
            ("BoardclassID", 0), ("Enrolled", true), ("ShowallEnrolled", false)))));
        // The student now has two rows: the de-enrolled admission and the new one.
        Assert.Equal(2, Students(("StudentID", (int)student)).Count);
    }

    [Fact]
    public void Students_ArePromotedAndDemoted()
    {
        var (student, admission) = school.NewStudent("Prom" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Each move writes a new admission for the student in the target class, with no division,
        // house or student type. from is the admission being moved, and type 1 promotes while type
        // 2 demotes.
        string promote(long from, long to, int type) => Sc("InsertStudentPromoteDemote", ("StudentPromoteDemoteInfoXml", $"<StudentPromoteDemoteInfo SchoolyearID='{school.SchoolYear}' " +
            $"Promotedemotedate='2024-12-01T00:00:00' PromotedemoteAdmissionID='{from}' PromotedemotetypeID='{type}' Remark='mid year' PromotedemoteStudentID='{student}' " +
            $"PromotedemoteBoardclassID='{to}' PromotedemoteBoardclassdivisionID='0' PromotedemoteDivisionID='0' PromotedemoteHouseID='0' PromotedemoteStudenttypeID='0' " +
            $"PromotedemoteAdmissiondate='2024-12-01T00:00:00' PromotedemoteJoiningdate='2024-12-01T00:00:00' NewAdmission='false' CreatedBy='1' />"));
        // The promotion's own id is kept for the update below.
        long promotion = Id(promote(admission, school.Two, 1));
        // Single requires exactly one active admission after the promotion, and that one is the
        // class Two admission created by it. The demotion must start from it.
        long upper = (long)Students(("StudentID", (int)student), ("ShowActive", true), ("Showall_Active", false)).Single().Attribute("AdmissionID");
        Id(promote(upper, school.One, 2));
        // The update changes only date, type and remark, keyed by the promotion's id.
        Id(Sc("UpdateStudentPromoteDemote", ("StudentPromoteDemoteInfoXml", $"<StudentPromoteDemoteInfo PromotedemoteID='{promotion}' Promotedemotedate='2024-11-30T00:00:00' " +
            "PromotedemotetypeID='1' Remark='after test' CreatedBy='1' />")));

        List<XElement> moves = Rows(Sc("GetStudentPromoteDemotetype", Search(("PromotedemoteID", 0), ("SchoolyearID", (int)school.SchoolYear), ("StudentID", student),
            ("strFromPromotedemotedate", ""), ("strToPromotedemotedate", ""), ("PromotedemotetypeID", 0), ("SchoolyearboardID", 0), ("BoardclassID", 0),
            ("BoardclassdivisionID", 0), ("StudentTypeID", 0), ("HouseID", 0), ("Remark", ""), ("DivisionID", 0))));
        // Both moves are listed for the student, the promotion first.
        Assert.Equal(new[] { "Promote", "Demote" }, Values(moves, "Promotedemotetype"));
        // The first row shows the updated remark, so the update applied to the promotion row.
        Assert.Equal("after test", (string)moves[0].Attribute("Remark"));
    }

    [Fact]
    public void OldNumbersAndTags_AreKeptOnTheStudent()
    {
        var (student, admission) = school.NewStudent("Old" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Sets the old enrollment and GR numbers on the student.
        Sc("StudentUpdate_old_Enrollment_GR", ("EnrollInfoXml", $"<XMLRootClass CreatedBy='1'><EnrollInfo StudentID='{student}' OldEnrollmentNo='OE{school.Run}' " +
            $"OldGRnumber='OG{school.Run}' /></XMLRootClass>"));
        // Searching by the old enrollment number finds exactly this student, who also carries the
        // old GR number.
        XElement row = Students(("OldEnrollmentNo", "OE" + school.Run)).Single();
        Assert.Equal("OG" + school.Run, (string)row.Attribute("OldGRnumber"));
        // StudenttagID 0 with IsActive true adds new tags. The reply is only checked for the
        // enrollment number sent with them.
        string tagged = Sc("ModifyStudentTag", ("StudentTagInfoXml", $"<XMLRootClass CreatedBy='1'><StudentTagInfo StudenttagID='0' StudentID='{student}' " +
            $"AdmissionID='{admission}' Tag1='Scholarship' Tag2='50%' IsActive='true' EnrollmentNo='T{school.Run}' /></XMLRootClass>"));
        Assert.Contains($"T{school.Run}", tagged);
    }

    [Fact]
    public void ContactData_ListsTheParentsNumbers()
    {
        var (student, _) = school.NewStudent("Par" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Contact type 1 is stored as 9700 and type 2 as 9711.
        Id(Sc("InsertStudentContactnumber", ("StudentContactnumberInfoXml", Ins(student,
            "<StudentContactnumberInfo InformationtypeID='1' Contactnumber='9700' Preferred='true' /><StudentContactnumberInfo InformationtypeID='2' Contactnumber='9711' Preferred='false' />"))));
        // GetStudentcontactData takes its own argument list, with birth and de-enrolment date
        // ranges and report-shaping fields, so the Students helper cannot be used. AdmissionID and
        // UserID are passed as long values.
        var args = new List<(string, object)>
        {
            ("StudentID", student), ("SchoolyearID", (int)school.SchoolYear), ("AdmissionID", 0L), ("AdmissionschoolyearID", 0), ("Firstname", "Par" + school.Run),
            ("Lastname", ""), ("Fathername", ""), ("Mothername", ""), ("Guardiansfullname", ""), ("strFromBirthdate", ""), ("strToBirthdate", ""), ("NationalityID", 0),
            ("ReligionID", 0), ("Caste", ""), ("Subcaste", ""), ("Homelanguage", ""), ("StudentTypeID", 0), ("InquiryNo", ""), ("Gender", ""), ("Showall_Gender", true),
            ("Referencenumber", ""), ("GRnumber", ""), ("EnrollmentNo", ""), ("OldEnrollmentNo", ""), ("ApplicationNo", ""), ("strFromApplicationdate", ""),
            ("strToApplicationdate", ""), ("strFromAdmissiondate", ""), ("strToAdmissiondate", ""), ("strFromJoiningdate", ""), ("strToJoiningdate", ""),
            ("strFromDeenrolldate", ""), ("strToDeenrolldate", ""), ("BoardID", 0), ("ClassID", 0), ("ShowNewAdmission", false), ("Showall_NewAdmission", true),
            ("OldGRnumber", ""), ("BloodGroup", ""), ("UserID", 0L), ("Boardclass", ""), ("strDivision", ""), ("Admissionstatus", ""), ("House", ""), ("Columns", ""),
            ("strDataSet", ""), ("ColumnName", ""), ("OrderByColumnName", ""), ("SortByColumnName", ""), ("GroupByColumnName", ""), ("Area", ""), ("Address", ""),
            ("contact", "")
        };
        XElement row = Rows(Sc("GetStudentcontactData", args.Concat(NoSearch).ToArray())).Single();
        // Type 1's number is expected as FatherMobile and type 2's as MotherMobile.
        Assert.Equal("9700", (string)row.Attribute("FatherMobile"));
        Assert.Equal("9711", (string)row.Attribute("MotherMobile"));
    }

    [Fact]
    public void Reports_ListTheClassAndTheLeavingCertificate()
    {
        var (_, admission) = school.NewStudent("Rep" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // A second student in the same class and division. Its ids are not needed.
        school.NewStudent("Rep2" + school.Run, school.SchoolYear, school.One, school.BcdA);
        // Replace changes only "BoardID='0' ClassID='0'". "CurrentBoardID='0' CurrentClassID='0'"
        // does not contain that text because "Current" comes between the two fields, so the
        // inquiry asks for the fixture board and class Two.
        Id(Sc("InsertInquiry", ("InquiryInfoXml", InquiryXml(school.SchoolYear, "Fut" + school.Run, 0, "").Replace("BoardID='0' ClassID='0'",
            $"BoardID='{school.Board}' ClassID='{school.ClassTwo}'"))));

        // Dates of 1900-01-01 fill the date ranges. Boardclass is the board id, a dash, the class
        // ids separated by commas and a trailing '#', written as %23 because the query string is
        // not encoded elsewhere.
        string future = Report($"reportname=FutureDecisionBasedOnInquiry&FromApplicationdate=1900-01-01&ToApplicationdate=1900-01-01&FromAdmissiondate=1900-01-01" +
            $"&ToAdmissiondate=1900-01-01&FromJoiningdate=1900-01-01&ToJoiningdate=1900-01-01&FromDeenrolldate=1900-01-01&ToDeenrolldate=1900-01-01" +
            $"&FromInquirydate=1900-01-01&ToInquirydate=1900-01-01&Boardclass={school.Board}-{school.ClassOne},{school.ClassTwo}%23&Admissionstatus=&UserID=1" +
            "&ShowForNextYear=true&Showall=true&KidsDatabase=&ForYear=");
        // The report HTML captions each table with its name and row count, and this table is
        // expected to have two rows.
        Assert.Contains("tblFutureInquiryBoardGrade (2 rows)", future);

        // Reenroll='false' records a plain de-enrolment, which the certificate report lists with
        // ShowDeenrolled=true.
        Sc("ModifyDeenroll", ("DeenrollInfoXml", $"<XMLRootClass CreatedBy='1'><EnrollInfo DeenrollID='0' AdmissionID='{admission}' Deenrolldate='2025-03-31T00:00:00' " +
            $"Enrolldate='{NoDate}' Reenroll='false' Enrolled='false' Remark='' OldEnrollmentNo='' /></XMLRootClass>"));
        // The leave application's ApplicantID is the admission id, not the student id, and the
        // reason carries Run so the report row can be found.
        Id(Sc("Insertleaveapplication", ("LeaveapplicationXML", $"<LeaveapplicationIns SchoolyearID='0' CreatedBy='1' ModifyBy='1'><LeaveapplicationInfo " +
            $"ApplicantID='{admission}' LeaveTypeID='1' LeavestatusID='1' Applicationdate='2025-03-01' Fromdate='2025-03-01' Todate='2025-03-01' Progress='Good' " +
            $"Conduct='Good' Reason='Leaving town {school.Run}' Remarks='' /></LeaveapplicationIns>")));
        // ApplicantID narrows the certificate list to this admission.
        string certificate = Report($"reportname=LeavingCertificateList&LeaveapplicationID=0&Leaveapplicationno=&ApplicantID={admission}&RoleuserID=0&LeaveTypeID=0" +
            "&LeavestatusID=0&FromApplicationdate=1900-01-01&ToApplicationdate=1900-01-01&Progress=&Conduct=&Reason=&Remarks=&ShowPendingDeenrolled=false" +
            "&ShowDeenrolled=true&ConsiderDeenrolldate=false&AsonDate=1900-01-01&UserID=1&Boardclass=&strDivision=&Admissionstatus=");
        // The caption shows exactly one row.
        Assert.Contains("tblleaveappication (1 rows)", certificate);
        Assert.Contains("Leaving town " + school.Run, certificate);
    }

    // A term fee attached to two students of class Two; what each still has to pay as on a date.
    [Fact]
    public void OutstandingList_ShowsWhatIsStillToPay()
    {
        // Both students go into class Two with no division, so the outstanding report filtered by
        // class Two sees only this test's students.
        var (_, asha) = school.NewStudent("Os1" + school.Run, school.SchoolYear, school.Two, 0);
        var (_, bina) = school.NewStudent("Os2" + school.Run, school.SchoolYear, school.Two, 0);
        long feetype = Id(Sc("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='Term fee {school.Run}' Optional='false' CostCenterCategory='' OH_CostCenter='' CreatedBy='1' />")));
        // The collection window ends on 2024-06-30, before the report's as-on date of 2024-07-01.
        long schedule = Id(Sc("InsertCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo SchoolyearID='{school.SchoolYear}' Name='Term {school.Run}' " +
            "Schedulestartdate='2024-06-01' Scheduleenddate='2024-09-30' Collectionstartdate='2024-06-01' Collectionenddate='2024-06-30' CreatedBy='1' />")));
        // The template has one detail line: this fee type, this schedule and 900 for any student
        // type, with no fine.
        long template = Id(Sc("InsertFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateInfo Code='O{school.Run}' Name='Term {school.Run}' SchoolyearID='{school.SchoolYear}' " +
            $"Optional='false' CreatedBy='1'><FeeTemplatedetailInfo Action='' FeetemplatedetailID='0' FeetypeID='{feetype}' CollectionscheduleID='{schedule}' StudenttypeID='0' " +
            "Amount='900' Newadmissionamount='0' Fineable='false' Fineamount='0' Finepercentage='0' Fineinterval='0' Feegenerate='false' Feegeneratedebitaccount='' " +
            "Feegeneratecreditaccount='' Collectiondebitaccount='' Collectioncreditaccount='' CostCenterCategory='' OH_CostCenter='' /></FeeTemplateInfo>")));
        // Attaches the template to both admissions from 2024-06-01.
        Sc("InsertFeeTemplateStudent", ("FeeTemplateStudentInfoXml", $"<FeeTemplateIns FeetemplateID='{template}' Attachmentdate='2024-06-01T00:00:00' CreatedBy='1'>" +
            $"<FeeTemplateStudentInfo FeetemplateID='{template}' AdmissionID='{asha}' /><FeeTemplateStudentInfo FeetemplateID='{template}' AdmissionID='{bina}' /></FeeTemplateIns>"));

        // The report is filtered by school year and class Two. SchoolyearboardID 0 leaves the
        // board filter off.
        string report = Report($"reportname=StudentOSList&SchoolyearID={school.SchoolYear}&SchoolyearboardID=0&BoardclassID={school.Two}&Asondate=2024-07-01");
        Assert.Contains("tblStudentos (2 rows)", report);
        // Amounts appear with four decimal places, so 900 is shown as 900.0000.
        Assert.Contains("<td>900.0000</td>", report);
    }

    [Fact]
    public void YearEnd_CarriesTheStudentsIntoTheNextYear()
    {
        // A school of its own: 2024-25 ending, 2025-26 opening.
        var (schoolId, first) = school.NewSchoolYear("Y" + school.Run.Substring(0, 4), "Year End " + school.Run, "2024-06-01", "2025-05-31", 0, true);
        // The second year joins the same school, links back to the first year as its previous year
        // and is left inactive.
        var (_, next) = school.NewSchoolYear("Y" + school.Run.Substring(0, 4), "", "2025-06-01", "2026-05-31", first, false, schoolId);
        // Both years get their own board and class mappings. Year-end can only place students into
        // classes mapped in the next year.
        var (_, one, two) = school.Classes(first);
        var (_, nextOne, nextTwo) = school.Classes(next);
        // Created with division 0 in class One of the first year.
        var (goesUp, _) = school.NewStudent("Up" + school.Run, first, one, 0);
        var (leaves, leaving) = school.NewStudent("Gone" + school.Run, first, one, 0);
        // De-enrolled with Reenroll='false', this student is expected not to be carried forward.
        Sc("ModifyDeenroll", ("DeenrollInfoXml", $"<XMLRootClass CreatedBy='1'><EnrollInfo DeenrollID='0' AdmissionID='{leaving}' Deenrolldate='2025-03-31T00:00:00' " +
            $"Enrolldate='{NoDate}' Reenroll='false' Enrolled='false' Remark='' OldEnrollmentNo='' /></XMLRootClass>"));

        // Wraps the year-end process with every argument fixed except the step name. It passes
        // SchoolyearID 0 and the first year's end date, 2025-05-31.
        string process(string tag) => Sc("YE_Process", ("ServiceTag", tag), ("SchoolType", "VK"), ("PreviousYearDatabase", ""), ("KidsDatabase", ""), ("SchoolyearID", 0),
            ("strAsOnDate", "2025-05-31"), ("strFeeReceivedTillDate", ""), ("ConsiderDueDate", false), ("ConsiderDeEnrollDate", false), ("ShowOnlyRegular", false),
            ("ShowOnlyOptional", false), ("PY_OutstandingTemplateName", ""), ("UserID", 1L));
        // The transfer step replies with code 2.
        Assert.Contains("code=\"2\"", process("Student Data transfer"));
        XElement carried = Students(("SchoolyearID", (int)next), ("StudentID", (int)goesUp)).Single();
        // The carried student is now in the next year's class Two, the class after class One.
        Assert.Equal(nextTwo, (long)carried.Attribute("BoardclassID"));
        // The de-enrolled student is not carried.
        Assert.Empty(Students(("SchoolyearID", (int)next), ("StudentID", (int)leaves)));

        // Tagging replies with code 3, and updating the tagged students with code 2.
        Assert.Contains("code=\"3\"", process("Tag Student"));
        Assert.Contains("code=\"2\"", process("Update Tagged Student"));
        // No fees were attached to this student, so the carried outstanding amount is expected as
        // "0".
        Assert.Equal("0", (string)Students(("SchoolyearID", (int)next), ("StudentID", (int)goesUp)).Single().Attribute("LastYearOutstandingAmt"));

        // clearandreset replies with code 3, and the carried student no longer appears in the next
        // year.
        Assert.Contains("code=\"3\"", process("clearandreset"));
        Assert.Empty(Students(("SchoolyearID", (int)next), ("StudentID", (int)goesUp)));
        Assert.NotEqual(nextOne, nextTwo);
    }
}
