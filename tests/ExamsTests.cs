/*
 * Runs xUnit tests of the exam, marks and curriculum calls of SchoolService and StudentService,
 * all sharing one School fixture that xUnit builds once for the class and hands to the
 * constructor. The fixture creates a school, year, board, class, two divisions, three students,
 * two terms and three division subjects. Each test inserts rows by sending XML attributes to a
 * service, then reads them back through the matching Get or Select call. It asserts either on
 * attributes of the returned XML rows or on text in the DefaultRpt and Marksheet pages. Most names
 * carry the fixture's random Run text, so a search on Run only matches rows made by this run.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Exams, marks and curriculum: subjects and their mapping to divisions and students, terms, papers and paper groups,
/// grades, marks entry and recalculation, remarks, exam attendance, marksheets, curriculum plans with their topics,
/// users, trackers and feedback; entered through SchoolService and StudentService and read back through their
/// selects, the Marksheet page and the exam and curriculum reports of DefaultRpt.
/// </summary>
public class ExamsTests : IClassFixture<ExamsTests.School>
{
    /// <summary>
    /// The shared fixture. Its ids are read by every test, and no test writes to it. Tests add
    /// their own rows with distinct names or terms so their assertions do not see each other's
    /// data.
    /// </summary>
    readonly School school;
    public ExamsTests(School school) { this.school = school; }

    /// <summary>
    /// Sends a named SchoolService method and its named arguments to Web.Call and returns the raw
    /// answer text, which callers parse as XML or as a number.
    /// </summary>
    static string Sc(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);
    /// <summary>
    /// Same as Sc but for StudentService, which handles marks entry, marksheet lookups, remarks per
    /// student and exam attendance.
    /// </summary>
    static string St(string method, params (string, object)[] args) => Web.Call("StudentService", method, args);

    /// <summary>
    /// The blank UserType and Search1 to Search5 arguments that many select methods take besides
    /// their own filters.
    /// </summary>
    static readonly (string, object)[] NoSearch =
        { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };
    /// <summary>
    /// Puts the caller's arguments first and the blank search fields after them. For example,
    /// Search(("TermID", 0)) becomes seven pairs: TermID followed by UserType and Search1 to
    /// Search5.
    /// </summary>
    static (string, object)[] Search(params (string, object)[] args) => args.Concat(NoSearch).ToArray();

    // The id of a success message (inserted 2, updated 3).
    static long Id(string message)
    {
        // Parsing throws if the answer is not XML, so a failed call stops the test here instead of
        // at a later assertion.
        XElement m = XElement.Parse(message);
        // Only codes "2" and "3" pass. Passing the whole message as the failure text shows what
        // the service answered, for example the duplicate answer checked in
        // SubjectTypes_AreListed_AndANameIsKeptOnce.
        Assert.True((string)m.Attribute("code") is "2" or "3", message);
        // The explicit cast throws if the answer has no id attribute, so callers can rely on a
        // real number.
        return (long)m.Attribute("id");
    }

    /// <summary>
    /// Every child element of the answer's root is one row; an answer with an empty root gives an
    /// empty list.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();
    /// <summary>
    /// The cast to string gives null for a row that lacks the attribute.
    /// ExamAttendance_IsKeptPerStudentAndTerm relies on this to see a student with no saved
    /// attendance.
    /// </summary>
    static IEnumerable<string> Values(IEnumerable<XElement> rows, string name) => rows.Select(r => (string)r.Attribute(name));

    static string Page(string page, string query)
    {
        // Fetches the page with the query appended after "?". The query is passed exactly as
        // given, so callers must supply every parameter the report reads, including blank ones.
        HttpResponseMessage response = Web.Get(page + "?" + query);
        // Blocks on the async read so the helper stays synchronous like the rest of the tests.
        string body = response.Content.ReadAsStringAsync().Result;
        // A non-200 status fails with the page body as the message, which shows the server's error
        // text.
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    /// <summary>
    /// A class of one school year with two divisions, three students (two in division A), two terms and three
    /// subjects mapped to division A (English and Maths formal, Art non-formal), made once for these tests.
    /// </summary>
    public class School
    {
        /// <summary>
        /// The first six characters of a GUID in "N" form, which are hex digits. They are added to
        /// every name the fixture makes so that repeated runs against the same database do not
        /// collide.
        /// </summary>
        public readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// SchoolYear, YearBoard and BoardClass are the ids of the mapping rows, read back from the
        /// Get calls. DivisionA and DivisionB are division ids, BcdA and BcdB their
        /// board-class-division mappings, and Term1 and Term2 the two inserted terms.
        /// </summary>
        public long SchoolYear, YearBoard, BoardClass, DivisionA, DivisionB, BcdA, BcdB, Term1, Term2;
        /// <summary>
        /// English, Maths and Art are subject ids. DsEnglish, DsMaths and DsArt are the ids of the
        /// same subjects as mapped to division A, which papers, marks and remarks refer to.
        /// </summary>
        public long Formal, NonFormal, English, Maths, Art, DsEnglish, DsMaths, DsArt;
        /// <summary>
        /// Ordered as inserted: index 0 is Asha and index 1 is Vikram, both in division A, and
        /// index 2 is Meera in division B. Tests use the indexes directly.
        /// </summary>
        public long[] Students;   // AdmissionIDs: two in A, one in B

        public School()
        {
            // A shorter slice of Run used in the school and year codes.
            string code = Run.Substring(0, 4);
            // The setup is a chain in which each step needs the previous id: school, then academic
            // year, then their mapping, then board, year board, class, board class, divisions and
            // their mappings. Reordering the steps breaks the later inserts.
            long schoolId = Id(Sc("InsertSchool", ("SchoolInfoXml",
                $"<SchoolInfo Schoolname='Exam School {Run}' Schoolcode='X{code}' Address='1 Road' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            long year = Id(Sc("InsertAcademicYear", ("AcademicYearInfoXml",
                $"<AcademicYearInfo AcademicYearCode='X{code}' FromDate='2024-06-01' ToDate='2025-05-31' FinancialYearFromDate='2024-04-01' FinancialYearToDate='2025-03-31' IsCurrent='false' CreatedBy='1' />")));
            // Each mapping insert sends Mapped='false' for the item being added. The mapping's own
            // id is then read back from the matching Get filtered with Mapped true, rather than
            // taken from the insert's answer.
            Id(Sc("InsertSchoolYear", ("InsertSchoolYearXML",
                $"<SchoolInfo SchoolID='{schoolId}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' IsActive='true' Mapped='false' /></SchoolInfo>")));
            // Takes the first AcademicYear element. The school is new in this run, so its only
            // mapped year is the one just inserted.
            SchoolYear = (long)XElement.Parse(Sc("GetSchoolYear", Search(("SchoolID", schoolId), ("Mapped", true))))
                .Element("AcademicYear").Attribute("SchoolyearID");
            long board = Id(Sc("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Board {Run}' CreatedBy='1' />")));
            Id(Sc("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML",
                $"<AcademicYearInfo SchoolyearID='{SchoolYear}' CreatedBy='1'><BoardInfo BoardID='{board}' Mapped='false' /></AcademicYearInfo>")));
            YearBoard = (long)XElement.Parse(Sc("GetSchoolYearBoard", Search(("SchoolyearID", SchoolYear), ("Mapped", true))))
                .Element("Board").Attribute("SchoolyearboardID");
            long cls = Id(Sc("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Five {Run}' CreatedBy='1' />")));
            Id(Sc("InsertBoardClass", ("InsertBoardClassXML",
                $"<BoardInfo SchoolyearboardID='{YearBoard}' CreatedBy='1'><ClassInfo ClassID='{cls}' Mapped='false' /></BoardInfo>")));
            BoardClass = (long)XElement.Parse(Sc("GetBoardClass", Search(("SchoolyearboardID", YearBoard), ("Mapped", true))))
                .Element("Class").Attribute("BoardclassID");

            // Division names start with A or B followed by Run, so each run makes new divisions.
            DivisionA = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='A{Run}' CreatedBy='1' />")));
            DivisionB = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='B{Run}' CreatedBy='1' />")));
            // Maps both divisions to the board class in one call, each with 40 seats.
            Sc("InsertBoardClassDivision", ("InsertBoardClassDivisionXML", $"<ClassInfo BoardclassID='{BoardClass}' CreatedBy='1'>" +
                $"<DivisionInfo DivisionID='{DivisionA}' Seats='40' Mapped='false' /><DivisionInfo DivisionID='{DivisionB}' Seats='40' Mapped='false' /></ClassInfo>"));
            // Both divisions come back in one list. Each mapping id is picked by its DivisionID,
            // so the order of the rows does not matter.
            List<XElement> divisions = Rows(Sc("GetBoardClassDivision", Search(("BoardclassID", BoardClass), ("Mapped", true))));
            BcdA = (long)divisions.Single(d => (long)d.Attribute("DivisionID") == DivisionA).Attribute("BoardclassdivisionID");
            BcdB = (long)divisions.Single(d => (long)d.Attribute("DivisionID") == DivisionB).Attribute("BoardclassdivisionID");

            // The third argument is the roll number both times for A; Meera in B also gets 1.
            // NewStudent returns nothing, so admissions are looked up afterwards.
            NewStudent("Asha", DivisionA, BcdA, 1);
            NewStudent("Vikram", DivisionA, BcdA, 2);
            NewStudent("Meera", DivisionB, BcdB, 1);
            // Looks up each admission by first name within this run's board class. Ravi and Kiran,
            // added later by other tests, do not exist yet at this point.
            Students = new[] { "Asha", "Vikram", "Meera" }.Select(Admission).ToArray();

            // Term dates split the academic year. Sequenceno gives the order that
            // Terms_AreListedInOrder expects.
            Term1 = Id(Sc("InsertTerm", ("TermInfoXml", $"<TermInfo Termname='First {Run}' FromDate='2024-06-01' ToDate='2024-10-31' Sequenceno='1' CreatedBy='1' />")));
            Term2 = Id(Sc("InsertTerm", ("TermInfoXml", $"<TermInfo Termname='Second {Run}' FromDate='2024-11-01' ToDate='2025-03-31' Sequenceno='2' CreatedBy='1' />")));
            Formal = 1; NonFormal = 2;   // the marksheets' formal and non-formal subject types
            English = NewSubject("English " + Run, Formal);
            Maths = NewSubject("Maths " + Run, Formal);
            Art = NewSubject("Art " + Run, NonFormal);
            // Term is a comma list of term ids. English and Maths run in both terms, while Art is
            // optional and runs only in Term1. SequenceNo sets the order the mapped-subject tree
            // returns.
            Id(Sc("InsertDivisionSubjects", ("DivisionSubjectXml", $"<DivisionSubjectIns BoardclassdivisionID='{BcdA}' CreatedBy='1'>" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{English}' SequenceNo='1' Term='{Term1},{Term2}' IsOptional='false' IsMapped='true' />" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{Maths}' SequenceNo='2' Term='{Term1},{Term2}' IsOptional='false' IsMapped='true' />" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{Art}' SequenceNo='3' Term='{Term1}' IsOptional='true' IsMapped='true' /></DivisionSubjectIns>")));
            // Admission_ID 0 asks for the division's mapping with no student, giving one row per
            // mapped subject of division A.
            List<XElement> mapped = Rows(Sc("GetmappedSubjectsList", Search(("BoardclassdivisionID", BcdA), ("Admission_ID", 0))));
            // Single throws if a subject is missing or mapped twice, so a broken mapping fails the
            // fixture rather than a later test.
            long Ds(long subject) => (long)mapped.Single(m => (long)m.Attribute("SubjectID") == subject).Attribute("DivisionsubjectID");
            DsEnglish = Ds(English); DsMaths = Ds(Maths); DsArt = Ds(Art);
        }

        /// <summary>
        /// Inserts an active new admission with fixed dates inside the school year. The display
        /// name later matched by Admission starts with the first name.
        /// </summary>
        void NewStudent(string name, long division, long bcd, int roll) =>
            Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{SchoolYear}' Firstname='{name}' Lastname='{Run}' Gender='F' " +
                $"Birthdate='2014-01-01T00:00:00' BoardclassID='{BoardClass}' BoardclassdivisionID='{bcd}' DivisionID='{division}' " +
                $"AdmissionstatusID='2' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
                $"Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"));

        // A student's admission, found among the class's students (GetDivisionstudentsubjecttree).
        long Admission(string name) =>
            (long)XElement.Parse(Sc("GetDivisionstudentsubjecttree", Search(("BoardclassID", BoardClass), ("BoardclassdivisionID", 0),
                ("DivisionID", 0), ("AdmissionID", 0), ("SubjecttypeID", 0), ("DivisionsubjectID", 0), ("Mapped", true), ("ShowAll", true))))
            .Elements("Student").Single(s => ((string)s.Attribute("Student")).StartsWith(name + " ")).Attribute("AdmissionID");

        /// <summary>
        /// ParentSubjectID 0 and empty board and class fields create a top-level subject. The type
        /// argument decides whether subject-type filters such as Formal return it.
        /// </summary>
        static long NewSubject(string name, long type) =>
            Id(Sc("InsertSubject", ("SubjectInfoXml", $"<SubjectInfo Subjectname='{name}' ParentSubjectID='0' SubjectTypeID='{type}' BoardID='' ClassID='' " +
                "BoardclassdivisionID='' Allowaccesment='true' CreatedBy='1' Tag5='0' />")));
    }

    // A paper of a division subject in a term (InsertClasspapernew), found back by its name.
    long Paper(string name, long divisionsubject, long term, int total, long group = 0)
    {
        // Sends one ClasspaperInfo with a fixed three-hour slot. The pass mark is a third of the
        // total by integer division: 20 gives 6, 40 gives 13 and 50 gives 16. Convertto and
        // Weightage are 0, and the paper counts in averages.
        Sc("InsertClasspapernew", ("ClasspaperInfoXml", $"<ClasspaperIns Createdby='1'><ClasspaperInfo Classpaper='{name}' TermID='{term}' " +
            $"DivisionsubjectID='{divisionsubject}' ClasspaperGroupID='{group}' Fromtime='2024-09-01T09:00:00' Totime='2024-09-01T12:00:00' " +
            $"TotalMraks='{total}' PassingMraks='{total / 3}' Convertto='0' Weightage='0' IncludeinAvg='true' Grade='false' Tagfield1='' /></ClasspaperIns>"));
        // The insert's answer is not checked. The paper is found again by exact name within the
        // division subject, and Single requires that name to be unused there, so each test gives
        // its papers a name of its own.
        return (long)Rows(Sc("GetClasspapernew", Papers(("Classpaper", name), ("DivisionsubjectID", divisionsubject)))).Single().Attribute("ClasspaperID");
    }

    /// <summary>
    /// Builds the full argument list of GetClasspapernew with neutral defaults, overriding only the
    /// pairs named in set.
    /// </summary>
    static (string, object)[] Papers(params (string Name, object Value)[] set)
    {
        // The defaults are zeros, empty strings and false, except Showall, which is true.
        var args = new List<(string Name, object Value)> { ("ClasspaperID", 0), ("Classpaper", ""), ("TermID", 0), ("BoardID", 0),
            ("BoardClassID", 0), ("BoardclassdivisionID", 0), ("SubjectTypeID", 0), ("DivisionsubjectID", 0), ("ClasspaperGroupID", 0),
            ("strFromdate", ""), ("strTodate", ""), ("TotalMraks", 0), ("PassingMraks", 0), ("Convertto", 0), ("Weightage", 0),
            ("IncludeinAvg", false), ("Grade", false), ("Showall", true), ("Tagfield1", "") };
        // Replaces the default with the same name in place, keeping the argument order. A name not
        // in the defaults gives index -1 and the indexer throws. If a name is given twice, the
        // last one wins.
        foreach (var s in set) args[args.FindIndex(a => a.Name == s.Name)] = s;
        // The named tuples are turned back into plain pairs, then padded with the blank search
        // fields.
        return Search(args.Select(a => (a.Name, a.Value)).ToArray());
    }

    // Marks of the students in a paper (StudentService.UpdateStudentsPaperMarksnew).
    static void Marks(long paper, params (long Admission, double Marks)[] marks) =>
        Assert.NotEqual(-1L, long.Parse(St("UpdateStudentsPaperMarksnew", ("studentpaperMarksInfoXml", $"<StudentMarksheetIns ClasspaperID='{paper}'>" +
            string.Concat(marks.Select(m => $"<StudentMarksheetInfo ClasspapermarksID='0' AdmissionID='{m.Admission}' MarksObtained='{m.Marks}' CreatedBy='1' Tagfield1='' />")) +
            "</StudentMarksheetIns>"))));

    /// <summary>
    /// A new subject type name is listed once it is inserted, and inserting the same name a second
    /// time is refused.
    /// </summary>
    [Fact]
    public void SubjectTypes_AreListed_AndANameIsKeptOnce()
    {
        Id(Sc("InsertSubjectType", ("SubjectTypeInfoXml", $"<SubjectTypeInfo SubjectTypename='Oral {school.Run}' CreatedBy='1' />")));
        Id(Sc("InsertSubjectType", ("SubjectTypeInfoXml", $"<SubjectTypeInfo SubjectTypename='Practical {school.Run}' CreatedBy='1' />")));
        // Type id 0 lists every subject type, so the test looks for its own two names among all of
        // them.
        List<XElement> types = Rows(Sc("GetSubjectType", ("SubjectTypeID", 0)));
        Assert.Contains("Oral " + school.Run, Values(types, "SubjectTypename"));
        Assert.Contains("Practical " + school.Run, Values(types, "SubjectTypename"));

        // The second insert is parsed directly rather than through Id, because its answer carries
        // a code other than 2 or 3.
        XElement again = XElement.Parse(Sc("InsertSubjectType", ("SubjectTypeInfoXml", $"<SubjectTypeInfo SubjectTypename='Oral {school.Run}' CreatedBy='1' />")));
        Assert.Equal("2627", (string)again.Attribute("code"));
        Assert.Equal("Duplicate record", (string)again.Attribute("msg"));
    }

    /// <summary>
    /// Of the fixture's three subjects, only English and Maths are of the Formal type. A name
    /// search on Run with Exactsearch false therefore returns exactly those two, in this order, and
    /// leaves out Art.
    /// </summary>
    [Fact]
    public void Subjects_AreFoundByNameAndType()
    {
        List<XElement> found = Rows(Sc("GetSubject", ("SubjectID", 0), ("ParentSubjectID", 0), ("SubjectTypeID", (int)school.Formal), ("Subjectname", school.Run),
            ("Exactsearch", false), ("BoardID", ""), ("ClassID", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        Assert.Equal(new[] { "English " + school.Run, "Maths " + school.Run }, Values(found, "Subjectname"));
    }

    /// <summary>
    /// Only this run's terms contain Run. The expected order First then Second is checked as the
    /// select returns it.
    /// </summary>
    [Fact]
    public void Terms_AreListedInOrder()
    {
        List<XElement> terms = Rows(Sc("GetTerm", Search(("TermID", 0), ("Termname", school.Run))));
        Assert.Equal(new[] { "First " + school.Run, "Second " + school.Run }, Values(terms, "Termname"));
    }

    /// <summary>
    /// Checks that division A offers its three subjects, that division B can still take Art, and
    /// that an optional subject appears only for students who were given it.
    /// </summary>
    [Fact]
    public void DivisionSubjects_AreMappedAndOfferedToStudents()
    {
        XElement tree = XElement.Parse(Sc("GetmappedSubjectsTree", Search(("BoardclassdivisionID", (int)school.BcdA), ("Admission_ID", 0))));
        Assert.Equal(new[] { "English " + school.Run, "Maths " + school.Run, "Art " + school.Run }, Values(tree.Elements("Subject"), "Subjectname"));
        // Boardclassdivision_ID selects division B. Art has been mapped only to A, so it is still
        // among the subjects offered for mapping to B.
        List<XElement> unmapped = Rows(Sc("GetSubjectformappingList", Search(("BoardID", ""), ("ClassID", ""), ("BoardclassdivisionID", ""),
            ("Boardclassdivision_ID", (int)school.BcdB), ("SubjectID", 0))));
        Assert.Contains("Art " + school.Run, Values(unmapped, "Subjectname"));

        // Art is optional: Vikram takes it, Asha does not.
        Id(Sc("InsertStudentSubjects", ("StudentSubjectsXML", $"<DivisionSubjectIns BoardclassdivisionID='{school.BcdA}' CreatedBy='1'>" +
            $"<DivisionSubjectInfo DivisionsubjectID='{school.DsArt}' SubjectID='{school.Art}' SequenceNo='3' Term='{school.Term1}'>" +
            $"<StudentSubjectInfo AdmissionID='{school.Students[1]}' IsCurrent='true' AppliedDate='2024-06-10T00:00:00' /></DivisionSubjectInfo></DivisionSubjectIns>")));
        // Filtering by the NonFormal type leaves only Art under each student. ShowAll false is
        // passed alongside Mapped true.
        XElement students = XElement.Parse(Sc("GetDivisionstudentsubjecttree", Search(("BoardclassID", 0), ("BoardclassdivisionID", (int)school.BcdA),
            ("DivisionID", 0), ("AdmissionID", 0), ("SubjecttypeID", (int)school.NonFormal), ("DivisionsubjectID", 0), ("Mapped", true), ("ShowAll", false))));
        // One count per student in the order Asha, Vikram: Asha has no Art, and Vikram has the one
        // Art subject given to him above.
        Assert.Equal(new[] { 0, 1 }, students.Elements("Student").Select(s => s.Elements("Subject").Count()));
    }

    /// <summary>
    /// Papers made through InsertPaper are listed back by term and division subject through
    /// GetPaper.
    /// </summary>
    [Fact]
    public void PapersOfTheOlderScreen_AreListedByTerm()
    {
        // Both papers share the Maths subject, Term2, a total of 50 and a pass mark of 18; they
        // differ only in name.
        string paper(string name) => Sc("InsertPaper", ("PaperInfoXml", $"<PaperInfo Paper='{name}' PaperTermID='{school.Term2}' DivisionsubjectID='{school.DsMaths}' " +
            "Fromtime='2025-02-01T09:00:00' Totime='2025-02-01T11:00:00' TotalMraks='50' PassingMraks='18' IncludeinAvg='true' Grade='false' CreatedBy='1' />"));
        Id(paper("Algebra " + school.Run));
        Id(paper("Geometry " + school.Run));
        // GetPaper takes its filters directly, without the Search padding. It lists the two papers
        // in insertion order.
        List<XElement> papers = Rows(Sc("GetPaper", ("PaperID", 0), ("BoardID", 0), ("BoardClassID", 0), ("BoardclassdivisionID", (int)school.BcdA),
            ("SubjectTypeID", 0), ("DivisionsubjectID", school.DsMaths), ("Paper", ""), ("PaperTermID", (int)school.Term2), ("Fromdate", ""), ("Todate", ""),
            ("TotalMraks", 0), ("Grade", false), ("Showall", true)));
        Assert.Equal(new[] { "Algebra " + school.Run, "Geometry " + school.Run }, Values(papers, "Paper"));
    }

    /// <summary>
    /// Two paper groups are listed back by a description search on Run. One averages out of 20; the
    /// other takes the best one.
    /// </summary>
    [Fact]
    public void PaperGroups_AreListed()
    {
        Id(Sc("InsertClasspapergroup", ("ClasspapergroupInfoXml", $"<ClasspapergroupInfo Description='Unit tests {school.Run}' GrouptypeID='1' Average='true' Outof='20' Weightage='0' Bestof='0' Remark='' Tagfield1='' CreatedBy='1' />")));
        Id(Sc("InsertClasspapergroup", ("ClasspapergroupInfoXml", $"<ClasspapergroupInfo Description='Projects {school.Run}' GrouptypeID='1' Average='false' Outof='0' Weightage='0' Bestof='1' Remark='' Tagfield1='' CreatedBy='1' />")));
        // Average false and zero numeric filters are passed together with ShowAll true, and both
        // groups come back.
        List<XElement> groups = Rows(Sc("GetClasspapergroup", Search(("ClasspaperGroupID", 0), ("Description", school.Run), ("GrouptypeID", 0), ("Average", false),
            ("ShowAll", true), ("Outof", 0), ("Weightage", 0), ("Bestof", 0), ("Remark", ""), ("Tagfield1", ""))));
        Assert.Equal(new[] { "Unit tests " + school.Run, "Projects " + school.Run }, Values(groups, "Description"));
    }

    /// <summary>
    /// Grades are listed by name and type, and a grade mapped to the board class shows its
    /// overriding name.
    /// </summary>
    [Fact]
    public void Grades_AreListedAndMappedToTheClass()
    {
        // Only grade A's id is kept, because only A is mapped to the class below.
        long a = Id(Sc("Insertgrade", ("GradeInfoXml", $"<GradeInfo Lowerrange='80' Upperrange='100' Grade='A{school.Run}' Abbreviation='Very good' Sequenceno='1' SubjectTypeID='{school.Formal}' DisplayName='A' CreatedBy='1' />")));
        Id(Sc("Insertgrade", ("GradeInfoXml", $"<GradeInfo Lowerrange='0' Upperrange='79' Grade='B{school.Run}' Abbreviation='Good' Sequenceno='2' SubjectTypeID='{school.Formal}' DisplayName='B' CreatedBy='1' />")));
        List<XElement> grades = Rows(Sc("Getgrade", Search(("GradeID", 0), ("Lowerrange", 0), ("Upperrange", 0), ("Grade", school.Run), ("Abbreviation", ""),
            ("Sequenceno", 0), ("SubjectTypeID", (int)school.Formal), ("DisplayName", ""), ("Tagfield1", ""), ("Tagfield2", ""), ("Tagfield3", 0))));
        Assert.Equal(new[] { "A" + school.Run, "B" + school.Run }, Values(grades, "Grade"));

        // Overriden true with Grade 'A+' gives the class its own name for grade A.
        Id(Sc("Insertboardgrade", ("InsertboardgradeXML", $"<BoardInfo SchoolyearboardID='{school.YearBoard}' CreatedBy='1'>" +
            $"<GradeInfo GradeID='{a}' BoardclassID='{school.BoardClass}' Mapped='true' Overriden='true' Grade='A+' /></BoardInfo>")));
        // Only the mapped grade comes back, and it shows 'A+' rather than its inserted name.
        List<XElement> mapped = Rows(Sc("Getboardgrade", Search(("SchoolyearboardID", (int)school.YearBoard), ("Mapped", true), ("BoardclassID", (int)school.BoardClass))));
        Assert.Equal(new[] { "A+" }, Values(mapped, "Grade"));
    }

    /// <summary>
    /// Marks are entered for a paper, read back for the whole division, then re-entered for one
    /// student and read back for that student alone.
    /// </summary>
    [Fact]
    public void Marks_AreEnteredPerPaper_AndReadBackPerStudent()
    {
        long paper = Paper("Dictation " + school.Run, school.DsEnglish, school.Term1, 20);
        // Asha gets 17 and Vikram 12.5 out of 20. Meera is in division B and is not part of the
        // paper's subject.
        Marks(paper, (school.Students[0], 17), (school.Students[1], 12.5));
        List<XElement> sheet = Rows(St("GetStudentsPaperMarksnew", Search(("BoardclassdivisionID", (int)school.BcdA), ("DivisionID", 0),
            ("DivisionsubjectID", school.DsEnglish), ("PaperID", paper))));
        // Marks come back as text with four decimals, in the order Asha, Vikram, so 12.5 reads as
        // "12.5000".
        Assert.Equal(new[] { "17.0000", "12.5000" }, Values(sheet, "MarksObtained"));

        // Marks entered again change the same rows.
        Marks(paper, (school.Students[1], 14));
        // The per-student select is filtered by admission, term and paper. Single proves the
        // second entry replaced Vikram's row instead of adding another one.
        List<XElement> student = Rows(St("GetStudentswisesubjectPaperMarksnew", Search(("SchoolyearboardID", 0), ("BoardclassID", 0), ("BoardclassdivisionID", 0),
            ("DivisionID", 0), ("AdmissionID", school.Students[1]), ("SubjecttypeID", 0), ("TermID", (int)school.Term1), ("DivisionsubjectID", 0), ("ClasspaperID", paper))));
        Assert.Equal("14.0000", (string)student.Single().Attribute("MarksObtained"));
    }

    /// <summary>
    /// Marks of two Maths papers are recalculated into one percentage per student for the term.
    /// </summary>
    [Fact]
    public void FinalMarks_AreRecalculated_AndGiveEachSubjectItsPercentage()
    {
        // The two papers total 100 marks, 40 for the oral and 60 for the written paper.
        long oral = Paper("Oral " + school.Run, school.DsMaths, school.Term1, 40);
        long written = Paper("Written " + school.Run, school.DsMaths, school.Term1, 60);
        Marks(oral, (school.Students[0], 30), (school.Students[1], 20));
        Marks(written, (school.Students[0], 54), (school.Students[1], 30));
        // Rounding applies only at the final level. The call's numeric answer must not be -1.
        Assert.NotEqual(-1L, long.Parse(St("RecalculateFinalMarks", ("XMLRootClassXml", $"<XMLRootClass CreatedBy='1'><StudentOSXmlInfo BoardclassdivisionID='{school.BcdA}' " +
            $"TermID='{school.Term1}' DivisionsubjectID='{school.DsMaths}' RoundPaperlevel='false' RoundGrouplevel='false' RoundFinallevel='true' /></XMLRootClass>"))));
        List<XElement> percent = Rows(Sc("GetSubjectpercent", Search(("BoardclassID", 0), ("BoardclassdivisionID", (int)school.BcdA), ("DivisionID", 0),
            ("SchoolyearID", 0), ("TermID", (int)school.Term1), ("ClasspapergroupID", 0), ("DivisionsubjectID", (int)school.DsMaths), ("AdmissionID", 0), ("SubjectTypeID", 0))));
        // Asha scores 30 + 54 = 84 of 100, so 84.00, and Vikram scores 20 + 30 = 50 of 100, so
        // 50.00, in the order Asha, Vikram.
        Assert.Equal(new[] { "84.00", "50.00" }, Values(percent, "Percent"));
    }

    /// <summary>
    /// Remarks saved in one call are read back for the whole division and for a single student.
    /// </summary>
    [Fact]
    public void Remarks_AreListedForTheDivisionAndTheStudent()
    {
        // Asha's remark has DivisionsubjectID 0, while Vikram's is tied to Maths. Both are for
        // Term2.
        Id(Sc("InsertRemarks", ("StudentremarksXML", $"<StudentremarksIns TermID='{school.Term2}' CreatedBy='1'>" +
            $"<StudentremarksInfo RemarkID='0' AdmissionID='{school.Students[0]}' Remark='Reads widely' DivisionsubjectID='0' TeacherID='0' Tag1='0' />" +
            $"<StudentremarksInfo RemarkID='0' AdmissionID='{school.Students[1]}' Remark='Careless in sums' DivisionsubjectID='{school.DsMaths}' TeacherID='0' Tag1='0' /></StudentremarksIns>")));
        // Division A and Term2 select both remarks, in insertion order.
        List<XElement> remarks = Rows(Sc("SelectRemarks", Search(("BoardclassdivisionID", (int)school.BcdA), ("EnrollmentNo", ""), ("SchoolyearID", 0),
            ("RemarkID", 0), ("AdmissionID", 0), ("TermID", (int)school.Term2), ("DivisionID", 0))));
        Assert.Equal(new[] { "Reads widely", "Careless in sums" }, Values(remarks, "Remark"));
        // GetStudentRemarks takes only the admission, and Vikram's list holds only his own remark.
        Assert.Equal(new[] { "Careless in sums" }, Values(Rows(St("GetStudentRemarks", ("AdmissionID", school.Students[1]))), "Remark"));
    }

    /// <summary>
    /// Attendance is saved for Asha only, then read back for all of division A in Term2.
    /// </summary>
    [Fact]
    public void ExamAttendance_IsKeptPerStudentAndTerm()
    {
        // Summary id 0 in the row makes this an insert.
        Id(St("InsertUpdateStudentExaminationAttendaceSummary", ("StudentExaminationAttendanceSummaryInsXml", $"<StudentExaminationAttendanceSummaryIns CreatedBy='1'>" +
            $"<StudentExaminationAttendanceSummaryInfo StudentExaminationAttendaceSummaryID='0' AdmissionID='{school.Students[0]}' TermID='{school.Term2}' WorkingDays='90' DaysPresent='86' AuthorisedLeave='3' UnAuthorisedLeave='1' Late='2' CreatedBy='1' />" +
            "</StudentExaminationAttendanceSummaryIns>")));
        // This select takes its arguments directly. Division A and Term2 are the only filters set;
        // zeros and blank tags leave the rest open.
        List<XElement> rows = Rows(St("GetStudentExaminationAttendaceSummary", ("StudentExaminationAttendaceSummaryID", 0), ("BoardClassID", 0), ("DivisionID", (int)school.DivisionA),
            ("AdmissionID", 0), ("TermID", (int)school.Term2), ("WorkingDays", 0), ("DaysPresent", 0), ("AuthorisedLeave", 0), ("UnAuthorisedLeave", 0), ("Late", 0),
            ("Tag1", ""), ("Tag2", ""), ("Tag3", ""), ("Tag4", ""), ("Tag5", ""), ("Tag6", ""), ("Tag7", ""), ("Tag8", ""), ("Tag9", ""), ("Tag10", ""),
            ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // Division A still gives a row for Vikram, but his row has no DaysPresent attribute, so
        // Values yields null for it.
        Assert.Equal(new[] { "86.0000", null }, Values(rows, "DaysPresent"));
    }

    /// <summary>
    /// Two students' attendance rows are sent in one call for Term1. Term1 keeps these rows apart
    /// from the Term2 row of the previous test.
    /// </summary>
    [Fact]
    public void ExamAttendance_OfSeveralStudentsIsSavedInOneCall()
    {
        // Builds one attendance row with 90 working days and no leave or late days, differing only
        // by student and days present.
        string info(long admission, int present) => $"<StudentExaminationAttendanceSummaryInfo StudentExaminationAttendaceSummaryID='0' AdmissionID='{admission}' " +
            $"TermID='{school.Term1}' WorkingDays='90' DaysPresent='{present}' AuthorisedLeave='0' UnAuthorisedLeave='0' Late='0' CreatedBy='1' />";
        Id(St("InsertUpdateStudentExaminationAttendaceSummary", ("StudentExaminationAttendanceSummaryInsXml",
            $"<StudentExaminationAttendanceSummaryIns CreatedBy='1'>{info(school.Students[0], 88)}{info(school.Students[1], 80)}</StudentExaminationAttendanceSummaryIns>")));
        List<XElement> rows = Rows(St("GetStudentExaminationAttendaceSummary", ("StudentExaminationAttendaceSummaryID", 0), ("BoardClassID", 0), ("DivisionID", (int)school.DivisionA),
            ("AdmissionID", 0), ("TermID", (int)school.Term1), ("WorkingDays", 0), ("DaysPresent", 0), ("AuthorisedLeave", 0), ("UnAuthorisedLeave", 0), ("Late", 0),
            ("Tag1", ""), ("Tag2", ""), ("Tag3", ""), ("Tag4", ""), ("Tag5", ""), ("Tag6", ""), ("Tag7", ""), ("Tag8", ""), ("Tag9", ""), ("Tag10", ""),
            ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // Both rows come back in the order Asha, Vikram with four decimals.
        Assert.Equal(new[] { "88.0000", "80.0000" }, Values(rows, "DaysPresent"));
    }

    /// <summary>
    /// Marksheets are made through GenerateMarksheet2, written under the run directory, recorded
    /// per student, and listed by class and term.
    /// </summary>
    [Fact]
    public void Marksheets_AreGeneratedRecordedAndListedForThePortal()
    {
        // In one call, Asha's marksheet is made (FinalMarksheet3) and recorded; Vikram's file is only recorded.
        string student(long admission, bool generate, string file) => $"<StudentOSXmlInfo CreatedBy='1' BoardclassID='{school.BoardClass}'><Student " +
            $"BoardclassID='{school.BoardClass}' BoardclassdivisionID='{school.BcdA}' SchoolyearboardID='{school.YearBoard}' DivisionID='{school.DivisionA}' " +
            $"AdmissionID='{admission}' TermID='{school.Term1}' ReqSubjectID='0' ExaminationName='First term' ReportDate='2024-10-31T00:00:00' Description='Term 1' " +
            $"MarksheetURL='{file}' isAvailable='true' Tag1='' Tag2='' Tag3='' Tag4='' Tag5='false' Tag6='0' Tag7='0' Tag8='0' blupload='false' " +
            $"blgenerate='{(generate ? "true" : "false")}' ReportFormat='FinalMarksheet3' EnrollmentNo='M{school.Run}' AppSub='' RPTFID='T1' Term='1' UseRptType='1' " +
            "StudentID='0' Year='2024' OldIDs='' /></StudentOSXmlInfo>";
        // The answer must report Created for the one generated sheet.
        Assert.Contains("Message='Created'", Sc("GenerateMarksheet2", ("MarkSheetXml",
            $"<XMLRootClass>{student(school.Students[0], true, "")}{student(school.Students[1], false, "vikram.pdf")}</XMLRootClass>")));

        // The expected file name joins EnrollmentNo, RPTFID and Term with underscores: M{Run}, T1
        // and 1.
        string file = $"M{school.Run}_T1_1.pdf";
        // The file must exist and be non-empty; FileInfo.Length throws if it does not exist.
        Assert.True(new FileInfo(Path.Combine(Web.RunDir, "files", "marksheet", file)).Length > 0);
        // Asha's recorded MarksheetURL may carry a path, so only its file name is compared.
        Assert.Equal(file, Path.GetFileName((string)Rows(St("GetStudentMarksheet", ("AdmissionID", school.Students[0]), ("ExamID", 0))).Single().Attribute("MarksheetURL")));
        // CreateXmlfile false asks only for the listing. It lists both students' recorded files
        // for the board class and Term1.
        List<XElement> all = Rows(Sc("GetStudentMarksheetXml", ("StudentMarksheetXml", $"<XMLRootClass CreateXmlfile='false'><StudentOSXmlInfo BoardclassID='{school.BoardClass}' " +
            $"TermID='{school.Term1}' isAvailable='true' Showall='false' /></XMLRootClass>")));
        // Asha's generated file comes first, then Vikram's file name exactly as it was sent.
        Assert.Equal(new[] { file, "vikram.pdf" }, Values(all, "MarksheetURL"));

        // Report type 2 writes each student's pages to files of their own.
        string typeTwo(long admission, string enrollment) => student(admission, true, "").Replace("UseRptType='1'", "UseRptType='2'").Replace($"EnrollmentNo='M{school.Run}'", $"EnrollmentNo='{enrollment}'");
        // Each generated student adds one Created to the comma-separated message. The two
        // enrollment numbers keep the two students' files apart.
        Assert.Contains("Message='Created,Created'", Sc("GenerateMarksheet2", ("MarkSheetXml", $"<XMLRootClass>{typeTwo(school.Students[0], "A" + school.Run)}{typeTwo(school.Students[1], "B" + school.Run)}</XMLRootClass>")));
        // Type 2 file names carry an extra 0 between the enrollment number and RPTFID, for example
        // A{Run}_0_T1_1.pdf.
        Assert.All(new[] { "A", "B" }, s => Assert.True(File.Exists(Path.Combine(Web.RunDir, "files", "marksheet", $"{s}{school.Run}_0_T1_1.pdf"))));
    }

    /// <summary>
    /// A FinalMarksheet4 sheet is generated and uploaded, and the PDF's drawn text is checked for
    /// the first group's papers and Vikram's marks.
    /// </summary>
    [Fact]
    public void FinalMarksheet4_IsUploadedByFtpWithThePapersOfItsFirstGroup()
    {
        // Papers of a group tagged 13 (Tagfield2) make the first marks block of FinalMarksheet4.
        long group = Id(Sc("InsertClasspapergroup", ("ClasspapergroupInfoXml", $"<ClasspapergroupInfo Description='Finals {school.Run}' GrouptypeID='1' " +
            "Average='false' Outof='0' Weightage='0' Bestof='0' Remark='' Tagfield1='' Tagfield2='13' CreatedBy='1' />")));
        // Both finals go in the Term2 English subject under the new group, and only Vikram gets
        // marks: 17 of 20 here.
        Marks(Paper("Final oral " + school.Run, school.DsEnglish, school.Term2, 20, group), (school.Students[1], 17));
        Marks(Paper("Final written " + school.Run, school.DsEnglish, school.Term2, 80, group), (school.Students[1], 64));
        // blgenerate and blupload are both true, and FPapers true selects formal papers only. Term
        // is the Term2 id, which also ends the uploaded file name.
        string answer = Sc("GenerateMarksheet2", ("MarkSheetXml", $"<XMLRootClass><StudentOSXmlInfo CreatedBy='1' BoardclassID='{school.BoardClass}'><Student " +
            $"BoardclassID='{school.BoardClass}' BoardclassdivisionID='{school.BcdA}' SchoolyearboardID='{school.YearBoard}' DivisionID='{school.DivisionA}' " +
            $"AdmissionID='{school.Students[1]}' TermID='{school.Term2}' Term='{school.Term2}' SubjecttypeID='1' DivisionSubjectID='0' ReqSubjectID='0' " +
            "ClasspaperID='0' FPapers='true' NFPapers='false' EXPapers='false' ShowAll='false' Tagfield='' ExaminationName='Finals' txtauth1='' txtauth2='' " +
            "txtauth3='' ReportDate='2025-03-31T00:00:00' Description='Finals' MarksheetURL='' isAvailable='false' Tag1='' Tag2='' Tag3='' Tag4='' Tag5='false' " +
            $"Tag6='0' Tag7='0' Tag8='0' blupload='true' blgenerate='true' ReportFormat='FinalMarksheet4' EnrollmentNo='F{school.Run}' AppSub='' RPTFID='T2' " +
            "UseRptType='1' StudentID='0' Year='2025' OldIDs='' /></StudentOSXmlInfo></XMLRootClass>"));
        // Generating and uploading report in that order in the message.
        Assert.Contains("Message='Created,Uploaded'", answer);

        // The uploaded PDF's text: its content streams inflated (past the 2-byte zlib header), the strings drawn.
        byte[] pdf = File.ReadAllBytes(Path.Combine(Web.RunDir, "ftp", "Marksheet", $"F{school.Run}_T2_{school.Term2}.pdf"));
        // Each match marks the start of a PDF stream's data. The text of every stream is joined
        // into one string.
        string text = string.Concat(Regex.Matches(Encoding.Latin1.GetString(pdf), @">>\s*stream\r?\n").Select(m =>
        {
            // The stream is read from just past its header to the end of the file, and
            // DeflateStream stops at the end of the compressed data. A stream that is not deflate
            // data throws InvalidDataException and contributes nothing.
            try { return new StreamReader(new DeflateStream(new MemoryStream(pdf, m.Index + m.Length + 2, pdf.Length - m.Index - m.Length - 2), CompressionMode.Decompress), Encoding.Latin1).ReadToEnd(); }
            catch (InvalidDataException) { return ""; }
        }).SelectMany(content => Regex.Matches(content, @"\((.*?)\) Tj").Select(t => t.Groups[1].Value)));
        // Text drawn with Tj is a PDF literal string, in which parentheses are escaped with a
        // backslash, so the match includes "\(" and "\)". Two rows means both papers of the group.
        Assert.Contains("Subreport: FormalsubjectmarksAStudentPaper \\(2 rows\\)", text);
        Assert.Contains($"Final written {school.Run}", text);
        // Vikram's written mark printed against the paper total.
        Assert.Contains("64 / 80", text);
    }

    /// <summary>
    /// Curriculum plan topics get dates from a lecture schedule, appear in the CurriculumPlan
    /// report, and keep their tag fields through an update.
    /// </summary>
    [Fact]
    public void Curriculum_PlansWithTopics_AreLaidOutAndReported()
    {
        // The plan and its two topics are inserted in one call. The topic dates given here are
        // placeholders that the schedule below replaces.
        Id(Sc("InsertCurriculumPlan", ("CurriculumPlanInfoXml", $"<CurriculumPlanInfo DivisionSubjectID='{school.DsEnglish}' PlanName='Plan {school.Run}' Description='Year plan' IsActive='true' CreatedBy='1'>" +
            "<CurriculumTopicInfo TopicName='Nouns' SequenceNo='1' TopicLevel='1' IsActive='true' Type='2' Lectures='4' StartDate='2024-06-03T00:00:00' EndDate='2024-06-03T00:00:00' />" +
            "<CurriculumTopicInfo TopicName='Verbs' SequenceNo='2' TopicLevel='1' IsActive='true' Type='2' Lectures='6' StartDate='2024-06-03T00:00:00' EndDate='2024-06-03T00:00:00' /></CurriculumPlanInfo>")));
        // The plan is found again by its exact name. Showall false is passed with IsActive true.
        long plan = (long)Rows(Sc("GetCurriculumPlan", Search(("UserID", 0), ("CurriculumPlanID", 0), ("Boardclass", ""), ("Subject", ""), ("PlanName", "Plan " + school.Run),
            ("Description", ""), ("IsActive", true), ("CreatedBy", 0), ("ModifiedBy", 0), ("Showall", false)))).Single().Attribute("CurriculumPlanID");

        // Two lectures a day on Mondays, Wednesdays and Fridays from Monday 1 July 2024.
        List<XElement> topics = Rows(Sc("CurriculumTopic_dateupdate", ("UserID", 0), ("Boardclass", ""), ("Subject", ""), ("Planstr", plan.ToString()), ("CurriculumTopicID", 0),
            ("TopicName", ""), ("TopicLevel", 0), ("IsActive", true), ("Type", 0), ("Description", ""), ("ModifiedBy", 1), ("Showall", true), ("strFromStartDate", ""),
            ("strToStartDate", ""), ("FromSequenceNo", 0), ("ToSequenceNo", 0), ("Lectures", 0), ("Lecturesperweek", 0), ("Lecturesperday", 2), ("Workingdays", 0),
            ("Workingdaysfrom", ""), ("Workingdaysto", ""), ("strFromdate", "2024-07-01"), ("strTodate", ""), ("Lecturedays", "Mon,Wed,Fri"), ("PeriodTypeId", 0),
            ("Tagfield1", ""), ("Tagfield2", ""), ("Tagfield3", ""), ("Tagfield4", ""), ("Tagfield5", ""), ("AsonDate", false), ("SchoolyearID", 0)));
        // Nouns needs 4 lectures at 2 a day, so Monday 1 and Wednesday 3 July. Verbs needs 6, so
        // Friday 5, Monday 8 and Wednesday 10 July, starting the day after Nouns ends.
        Assert.Equal(new[] { "2024-07-01T00:00:00", "2024-07-05T00:00:00" }, Values(topics, "StartDate"));
        // The end dates are the last lecture days of those traces: 3 July for Nouns and 10 July
        // for Verbs.
        Assert.Equal(new[] { "2024-07-03T00:00:00", "2024-07-10T00:00:00" }, Values(topics, "EndDate"));

        // The report is filtered by the plan id alone, with the other filters blank.
        string report = Page("DefaultRpt.aspx", $"reportname=CurriculumPlan&UserID=0&CurriculumPlanID={plan}&Boardclass=&Subject=&PlanName=&Description=&IsActive=true&CreatedBy=0&ModifiedBy=0&Showall=true");
        Assert.Contains("tblPlan (1 rows)", report);
        Assert.Contains("Plan " + school.Run, report);

        // An update keeps every tag field it is given.
        long verbs = (long)topics[1].Attribute("CurriculumTopicID");
        // The update sends the dates computed above along with the two tags. The answer must carry
        // code 3.
        Assert.Contains("code=\"3\"", Sc("UpdateCurriculumTopic", ("CurriculumPlanInfoXml", $"<CurriculumPlanInfo><CurriculumTopicInfo CurriculumTopicID='{verbs}' CurriculumPlanID='{plan}' " +
            "TopicName='Verbs' SequenceNo='2' TopicLevel='1' IsActive='true' Type='2' Lectures='6' StartDate='2024-07-05T00:00:00' EndDate='2024-07-10T00:00:00' Tagfield3='Unit 2' Tagfield4='Grammar' /></CurriculumPlanInfo>")));
        // Topic name Verbs within this plan identifies a single topic.
        XElement updated = Rows(Sc("GetCurriculumTopic", Search(("CurriculumTopicID", 0), ("TopicName", "Verbs"), ("TopicLevel", 0), ("IsActive", true), ("Type", 0), ("Description", ""),
            ("ModifiedBy", 0), ("Showall", true), ("strFromStartDate", ""), ("strToStartDate", ""), ("FromSequenceNo", 0), ("ToSequenceNo", 0), ("UserID", 0), ("Boardclass", ""),
            ("Subject", ""), ("Planstr", plan.ToString())))).Single();
        Assert.Equal(new[] { "Unit 2", "Grammar" }, new[] { (string)updated.Attribute("Tagfield3"), (string)updated.Attribute("Tagfield4") });
    }

    /// <summary>
    /// Plan users, trackers, feedback types and values, and topic feedback are saved for one topic
    /// and division A, then read back and reported.
    /// </summary>
    [Fact]
    public void Curriculum_UsersTrackersAndFeedback_AreKeptPerTopicAndDivision()
    {
        Id(Sc("InsertCurriculumPlan", ("CurriculumPlanInfoXml", $"<CurriculumPlanInfo DivisionSubjectID='{school.DsMaths}' PlanName='Track {school.Run}' Description='' IsActive='true' CreatedBy='1'>" +
            "<CurriculumTopicInfo TopicName='Fractions' SequenceNo='1' TopicLevel='1' IsActive='true' Type='2' Lectures='3' StartDate='2024-06-03T00:00:00' EndDate='2024-06-05T00:00:00' /></CurriculumPlanInfo>")));
        long plan = (long)Rows(Sc("GetCurriculumPlan", Search(("UserID", 0), ("CurriculumPlanID", 0), ("Boardclass", ""), ("Subject", ""), ("PlanName", "Track " + school.Run),
            ("Description", ""), ("IsActive", true), ("CreatedBy", 0), ("ModifiedBy", 0), ("Showall", false)))).Single().Attribute("CurriculumPlanID");
        // The plan has one topic, so Single gives its id.
        long topic = (long)Rows(Sc("GetCurriculumTopic", Search(("CurriculumTopicID", 0), ("TopicName", ""), ("TopicLevel", 0), ("IsActive", true), ("Type", 0), ("Description", ""),
            ("ModifiedBy", 0), ("Showall", true), ("strFromStartDate", ""), ("strToStartDate", ""), ("FromSequenceNo", 0), ("ToSequenceNo", 0), ("UserID", 0), ("Boardclass", ""),
            ("Subject", ""), ("Planstr", plan.ToString())))).Single().Attribute("CurriculumTopicID");

        // The insert's answer is not parsed. The user is found again by the unique name, and
        // Showall true is passed with the name filter.
        Sc("InsertUser", ("UserXML", $"<UserInfo Username='principal{school.Run}' Password='pw' IsActive='true' CreatedBy='1' />"));
        long user = (long)Rows(Sc("SelectUser", ("UserID", 0), ("Username", "principal" + school.Run), ("Password", ""), ("IsActive", true), ("Showall", true)))
            .Single().Attribute("UserID");
        // The user is linked to the plan as principal only.
        Id(Sc("InsertCurriculumPlanUser", ("CurriculumPlanInfoXml", $"<CurriculumPlanInfo CurriculumPlanID='{plan}'>" +
            $"<CurriculumPlanUserInfo CurriculumPlanID='{plan}' UserID='{user}' IsPrincipal='true' IsCoordinator='false' IsTeacher='false' IsActive='true' /></CurriculumPlanInfo>")));
        // The plan has one user, so Single gives the plan-user id that trackers and feedback refer
        // to.
        long planuser = (long)Rows(Sc("GetCurriculumPlanUser", Search(("CurriculumPlanUserID", 0), ("CurriculumPlanID", (int)plan), ("UserID", 0), ("IsPrincipal", false),
            ("IsCoordinator", false), ("IsTeacher", false), ("IsActive", true), ("Showall", false), ("Showall3", true)))).Single().Attribute("CurriculumPlanUserID");

        // The tracker records the topic's planning dates and a remark for division A, under
        // tracker type 2.
        Sc("UpdateCurriculumPlanTracker", ("CurriculumPlanTrackerInfoXml", $"<CurriculumPlanTrackerInfo BoardClassID='{school.BoardClass}' DivisionID='{school.DivisionA}' CurriculumPlanUserID='{planuser}'>" +
            $"<CurriculumTopicTrackerInfo CurriculumTopicID='{topic}' PlanningStartDate='2024-07-01T00:00:00' PlanningEndDate='2024-07-04T00:00:00' Remarks='on plan' TrackerTypeID='2' Lectures='3' /></CurriculumPlanTrackerInfo>"));
        // Filtered by plan only, this returns the one tracker row.
        List<XElement> trackers = Rows(Sc("GetCurriculumPlanTracker", Search(("UserID", 0), ("CurriculumPlanID", (int)plan), ("CurriculumTopicID", 0), ("BoardClassID", 0),
            ("DivisionID", 0), ("strFromPlanningStartDate", ""), ("strToPlanningEndDate", ""), ("TrackerTypeID", 0), ("TopicName", ""))));
        Assert.Equal(new[] { "on plan" }, Values(trackers, "Remarks"));

        // One feedback type is inserted together with two values, in the order Full then Partial.
        Id(Sc("InsertCurriculumFeedbackType", ("CurriculumFeedbackTypeInfoXml", $"<CurriculumFeedbackTypeInfo TypeName='Coverage {school.Run}' Description='' IsActive='true' CreatedBy='1'>" +
            "<CurriculumFeedbackValueInfo ValueName='Full' IsActive='true' /><CurriculumFeedbackValueInfo ValueName='Partial' IsActive='true' /></CurriculumFeedbackTypeInfo>")));
        // Values of every type come back, so the rows are narrowed to this run's type name.
        List<XElement> values = Rows(Sc("GetCurriculumFeedbackValue", Search(("FeedbackValueID", 0), ("FeedbackTypeID", 0), ("ValueName", ""), ("IsActive", true), ("Showall", false))))
            .Where(v => (string)v.Attribute("TypeName") == "Coverage " + school.Run).ToList();
        Assert.Equal(new[] { "Full", "Partial" }, Values(values, "ValueName"));

        // The type id is read from the first value row and the value id from the second, so the
        // chosen value is Partial.
        Sc("UpdateCurriculumTopicFeedback", ("CurriculumTopicFeedbackInfoXml", $"<CurriculumTopicFeedbackInfo CurriculumPlanUserID='{planuser}' CurriculumTopicID='{topic}' CurriculumTopicURL='fractions.doc' " +
            $"BoardClassID='{school.BoardClass}' DivisionID='{school.DivisionA}' TrackerTypeID='2'><CurriculumTopicFeedbackValueInfo TrackerTypeID='2' " +
            $"FeedbackTypeID='{values[0].Attribute("FeedbackTypeID").Value}' FeedbackValueID='{values[1].Attribute("FeedbackValueID").Value}' /></CurriculumTopicFeedbackInfo>"));
        // The select may return rows for other feedback types, so the row of this run's type is
        // picked out.
        XElement chosen = Rows(Sc("GetCurriculumTopicFeedbackValue", Search(("CurriculumPlanUserID", (int)planuser), ("CurriculumTopicID", (int)topic),
            ("BoardClassID", (int)school.BoardClass), ("DivisionID", (int)school.DivisionA), ("TrackerTypeID", 2)))).Single(v => (string)v.Attribute("TypeName") == "Coverage " + school.Run);
        Assert.Equal("Partial", (string)chosen.Attribute("ValueName"));

        // The tracker report for the plan shows the topic name and the tracker's remark.
        string report = Page("DefaultRpt.aspx", $"reportname=Curriculumtracker&UserID=0&CurriculumPlanID={plan}&CurriculumTopicID=0&BoardClassID=0&DivisionID=0&TopicName=&FromPlanningStartDate=1900-01-01&ToPlanningEndDate=1900-01-01&TrackerTypeID=0");
        Assert.Contains("Fractions", report);
        Assert.Contains("on plan", report);
    }

    /// <summary>
    /// The Marksheet page shows a paper's marks for division A and Asha's progress report for
    /// Term2.
    /// </summary>
    [Fact]
    public void MarksheetPage_ShowsPaperMarksAndTheProgressReport()
    {
        long paper = Paper("Essay " + school.Run, school.DsEnglish, school.Term2, 50);
        Marks(paper, (school.Students[0], 45), (school.Students[1], 30));
        // StudentPaperMarks2 is filtered to the Essay paper with every paper kind included, giving
        // one row per student with marks.
        string marks = Page("Marksheet.aspx", $"reportname=StudentPaperMarks2&BoardclassID={school.BoardClass}&BoardclassdivisionID={school.BcdA}&DivisionID=0&AdmissionID=0" +
            $"&SubjecttypeID=0&TermID={school.Term2}&DivisionsubjectID={school.DsEnglish}&ClasspaperID={paper}&FPapers=true&NFPapers=true&EXPapers=true&ShowAll=true&Tagfield=&ExaminationName=Term2");
        // Two rows, one for Asha and one for Vikram.
        Assert.Contains("StudentPaper (2 rows)", marks);
        Assert.Contains("Essay " + school.Run, marks);

        // The progress report for Asha alone in Term2.
        string progress = Page("Marksheet.aspx", $"reportname=StudentProgressreport&BoardclassID={school.BoardClass}&BoardclassdivisionID={school.BcdA}&DivisionID=0" +
            $"&AdmissionID={school.Students[0]}&TermID={school.Term2}&SchoolyearboardID={school.YearBoard}&ReqSubjectID=0");
        // One row for Asha. English is the subject the report must name, since her Term2 marks
        // here are in English.
        Assert.Contains("tblStudentList_marks (1 rows)", progress);
        Assert.Contains("English " + school.Run, progress);
    }

    /// <summary>
    /// DefaultRpt lists a class paper by id and the subject-by-student verification table for
    /// division A.
    /// </summary>
    [Fact]
    public void DefaultRpt_ListsTheClassPapersAndWhoTakesWhichSubject()
    {
        // An Art paper for Term1. Art is mapped to division A for that term only.
        long paper = Paper("Map work " + school.Run, school.DsArt, school.Term1, 25);
        // Filtered by the paper id alone; the dates are sent as 1900-01-01 in the query.
        string papers = Page("DefaultRpt.aspx", $"reportname=Classpaper&ClasspaperID={paper}&Classpaper=&TermID=0&BoardID=0&BoardClassID=0&BoardclassdivisionID=0&SubjectTypeID=0" +
            "&DivisionsubjectID=0&ClasspaperGroupID=0&Fromdate=1900-01-01&Todate=1900-01-01&TotalMraks=0&PassingMraks=0&Convertto=0&Weightage=0&IncludeinAvg=false&Grade=false&Showall=true&Tagfield1=");
        Assert.Contains("tblclasspaper (1 rows)", papers);
        Assert.Contains("Map work " + school.Run, papers);

        // ClassSubjectVerify2 is filtered to this run's board class and division A, with the other
        // fields blank.
        string verify = Page("DefaultRpt.aspx", $"reportname=ClassSubjectVerify2&SchoolyearboardID=0&BoardclassID={school.BoardClass}&BoardclassdivisionID={school.BcdA}" +
            "&SubjecttypeID=0&TermID=0&DivisionsubjectID=0&Usedfor=&BoardClass=&HIghBoardClass=&KidsBoardClass=&CenterID=&Centers=&CenterSequenceNo=&CenterCode=&UserID=1");
        // The report must show six rows in this table.
        Assert.Contains("CentersStudentPaper (6 rows)", verify);
    }

    /// <summary>
    /// DefaultRpt lists a student's papers within their subject groups for a term.
    /// </summary>
    [Fact]
    public void DefaultRpt_ListsTheStudentsPapersInTheirSubjectGroups()
    {
        // A Maths paper in Term1, which Asha takes since Maths is not optional.
        Paper("Geometry " + school.Run, school.DsMaths, school.Term1, 40);
        string report = Page("DefaultRpt.aspx", $"reportname=StudentsSubjectGroupPaperList&BoardclassID={school.BoardClass}&BoardclassdivisionID={school.BcdA}" +
            $"&DivisionID=0&AdmissionID={school.Students[0]}&SubjecttypeID=0&TermID={school.Term1}");
        // Only the table's presence is checked, not its row count. The paper name must then appear
        // as a table cell.
        Assert.Contains("StudentPaper (", report);
        Assert.Contains("<td>Geometry " + school.Run + "</td>", report);
    }

    /// <summary>
    /// A discipline slip posted to a parent's role user reaches the slip file for the class and the
    /// Parent_Slip report.
    /// </summary>
    [Fact]
    public void DisciplineSlips_PostedToAStudent_GoToThePortalFileAndTheParentSlipReport()
    {
        // A parent role and user are created and linked, and the role-user id becomes the slip's
        // recipient.
        long role = Id(Sc("InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Parent {school.Run}' Active='true' /></RoleIns>")));
        Sc("InsertUser", ("UserXML", $"<UserInfo Username='parent{school.Run}' Password='pw' IsActive='true' CreatedBy='1' />"));
        long user = (long)Rows(Sc("SelectUser", ("UserID", 0), ("Username", "parent" + school.Run), ("Password", ""), ("IsActive", true), ("Showall", true)))
            .Single().Attribute("UserID");
        Id(Sc("InsertRoleUser", ("RoleUserXML", $"<RoleIns CreatedBy='1'><RoleInfo RoleID='{role}'><UserInfo UserID='{user}' Mapped='false' /></RoleInfo></RoleIns>")));
        long roleuser = (long)Rows(Sc("SelectRoleUser", ("RoleuserID", 0), ("RoleID", role), ("UserID", 0), ("Active", true), ("Showallrole", true),
            ("IsActive", true), ("Showalluser", true), ("Mapped", true))).Single().Attribute("RoleuserID");
        // Ravi is tied to the parent through UserID and placed in division B of this run's board
        // class.
        Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{school.SchoolYear}' Firstname='Ravi' Lastname='{school.Run}' Gender='M' UserID='{user}' " +
            $"Birthdate='2014-01-01T00:00:00' BoardclassID='{school.BoardClass}' BoardclassdivisionID='{school.BcdB}' DivisionID='{school.DivisionB}' " +
            "AdmissionstatusID='2' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
            "Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"));

        // The slip is shown only from today 00:00 to 23:00, so it is current when the file is
        // made.
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        // Tagfield1 17 and Tagfield2 DisciplineSlips mark the message. The report below filters on
        // the same values.
        Sc("InsertMessageBroadcastuser", ("XMLRootClassXml", $"<XMLRootClass><MessageBroadcastuserInfo MessageBroadCastUserID='0' MessageBroadCastID='0' " +
            $"Messagename='Late {school.Run}' Message='Came late three times' Displayname='Slip' FromUser='Principal' ToID='{roleuser}' ForAll='false' " +
            $"Startdatetime='{today}T00:00:00' Enddatetime='{today}T23:00:00' IsActive='true' SequenceNo='1' Remark='' Tagfield='' Tagfield1='17' CreatedBy='1' " +
            "Tagfield2='DisciplineSlips' Tagfield3='' Tagfield4='' Tagfield5='' Remove='false' /></XMLRootClass>"));

        // GenerateFile true writes the file, and the answer names the board class id as Success.
        Assert.Contains($"Success=\"{school.BoardClass}\"", Sc("GetDisciplinslipXml", ("DisciplinslipXml", $"<XMLRootClass><StudentOSXmlInfo BoardclassID='{school.BoardClass}' " +
            $"Date='{today}T00:00:00' Showall='false' IsActive='true' ShowAllMSG='true' IsUserActiveMSG='true' ShowAllUserMSG='false' GenerateFile='true' UploadFile='false' /></XMLRootClass>")));
        // The file is named after the board class id, and its only Disciplinslip element is
        // Ravi's.
        XElement file = XElement.Load(Path.Combine(Web.RunDir, "files", "disciplinslip", $"{school.BoardClass}.xml"));
        Assert.Equal("Ravi " + school.Run, (string)file.Elements("Disciplinslip").Single().Attribute("Student"));

        // The report is filtered by message name, recipient and the two tag fields. The dates are
        // sent as 1900-01-01 in the query.
        string report = Page("DefaultRpt.aspx", $"reportname=Parent_Slip&MessageBroadCastUserID=0&MessageBroadCastID=&MessageBroadCast=&Messagename=&Message=&Displayname=" +
            $"&IsActive=true&Showall=true&Remark=&UserMessagename=Late {school.Run}&UserMessage=&UserDisplayname=&FromUser=&ToID={roleuser}&ForAll=false&ShowAllForAll=true" +
            "&Startdatetime=1900-01-01&Enddatetime=1900-01-01&UserRemark=&UserTagfield=&Tagfield1=17&IsActiveUserMessage=true&ShowallUserMessage=false&CurrentMSG=true" +
            "&Tagfield2=DisciplineSlips&Tagfield3=&Tagfield4=&Tagfield5=&AttchedFromDate=1900-01-01&AttchedToDate=1900-01-01&Sentcount=0&UserID=1");
        // One slip row, carrying the slip's message text.
        Assert.Contains("tbl_diciplinslip (1 rows)", report);
        Assert.Contains("Came late three times", report);
    }

    /// <summary>
    /// House counts for division B of the class include a student placed in a house.
    /// </summary>
    [Fact]
    public void Houses_CountTheStudentsOfAClassAndDivision()
    {
        // Only the Red id is kept, because only Red gets a student.
        long red = Id(Sc("InsertHouse", ("HouseInfoXml", $"<HouseInfo Housename='Red {school.Run}' CreatedBy='1' />")));
        Id(Sc("InsertHouse", ("HouseInfoXml", $"<HouseInfo Housename='Blue {school.Run}' CreatedBy='1' />")));
        // Kiran joins division B in house Red. Meera, also in B, was made without a house.
        Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{school.SchoolYear}' Firstname='Kiran' Lastname='{school.Run}' Gender='M' HouseID='{red}' " +
            $"Birthdate='2014-01-01T00:00:00' BoardclassID='{school.BoardClass}' BoardclassdivisionID='{school.BcdB}' DivisionID='{school.DivisionB}' " +
            "AdmissionstatusID='2' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' Joiningdate='2024-06-01T00:00:00' " +
            "Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"));

        // Houses of every run are listed, so the rows are narrowed to names ending with this run's
        // Run.
        List<XElement> houses = Rows(Sc("SelectHouse_GradeDiv", ("BoardclassID", (int)school.BoardClass), ("DivisionID", (int)school.DivisionB)))
            .Where(h => ((string)h.Attribute("Housename")).EndsWith(school.Run)).ToList();
        Assert.Equal(new[] { "Blue " + school.Run, "Red " + school.Run }, Values(houses, "Housename"));
        // Counts in the same order as the names: Blue has no students and Red has Kiran.
        Assert.Equal(new[] { "0", "1" }, Values(houses, "Students"));
    }
}
