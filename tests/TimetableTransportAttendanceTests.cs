/*
 * Builds one shared campus through a fixture and tests timetable, transport and attendance data
 * against it. The Campus fixture chains SchoolService, TimeTableService and AttendanceService
 * calls, feeding each id it reads back into the next insert, to build a school year, a board, a
 * class with two divisions, subjects, students, a teacher and the timetable masters. Each test
 * then adds its own rows, labelled with the fixture's Run suffix, and reads them back through the
 * Get methods or through the DefaultRpt.aspx and Marksheet.aspx pages. Static helpers wrap
 * Web.Call per service, check success messages with Id, and turn XML answers into ordered lists
 * with Rows and Values. TransportSetupTests reuses the static transport helpers through the using
 * static directive, under its own Run suffix.
 */
using System.Net;
using System.Xml.Linq;
using Xunit;
using static School.Tests.TimetableTransportAttendanceTests;

namespace School.Tests;

/// <summary>
/// Timetable (TimeTableService), transport (SchoolService) and attendance (AttendanceService, SchoolService): data
/// entered through the insert methods and read back through the selects and the reports of DefaultRpt and Marksheet.
/// </summary>
public class TimetableTransportAttendanceTests : IClassFixture<TimetableTransportAttendanceTests.Campus>
{
    /// <summary>
    /// xUnit builds one Campus for this class and passes that same instance to every test. Tests
    /// read its ids and add their rows on top of what it created.
    /// </summary>
    readonly Campus c;
    public TimetableTransportAttendanceTests(Campus campus) { c = campus; }

    /// <summary>
    /// The three wrappers differ only in the service name given to Web.Call. Each argument is a
    /// name/value pair for one parameter of the web method.
    /// </summary>
    internal static string Sc(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);
    internal static string Tt(string method, params (string, object)[] args) => Web.Call("TimeTableService", method, args);
    internal static string At(string method, params (string, object)[] args) => Web.Call("AttendanceService", method, args);

    /// <summary>
    /// Many select methods take a UserType and five SearchN parameters, and NoSearch supplies all
    /// six empty. Search appends them after the caller's own pairs, so a call such as
    /// Search(("SchoolID", 5)) carries seven parameters.
    /// </summary>
    static readonly (string, object)[] NoSearch =
        { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };
    internal static (string, object)[] Search(params (string, object)[] args) => args.Concat(NoSearch).ToArray();

    // The id of a success message (inserted 2, updated 3).
    internal static long Id(string message)
    {
        XElement m = XElement.Parse(message);
        // Any other code fails here and shows the whole answer. A refused insert therefore stops
        // the test at the insert itself, not at a later lookup that finds nothing.
        Assert.True((string)m.Attribute("code") is "2" or "3", message);
        // The explicit long cast throws if the message has no id attribute, so a success without
        // an id also fails.
        return (long)m.Attribute("id");
    }

    /// <summary>
    /// Rows keeps the child elements of the answer's root in document order, so assertions compare
    /// lists in the order the service returned them. In Values, the string cast of a missing
    /// attribute gives null; the generated-timetable test relies on this to see an unfilled period.
    /// </summary>
    internal static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();
    internal static List<string> Values(IEnumerable<XElement> rows, string name) => rows.Select(r => (string)r.Attribute(name)).ToList();

    /// <summary>
    /// The query string is appended as given, so callers must pass it already joined with '&amp;'.
    /// </summary>
    internal static string Page(string page, string query)
    {
        HttpResponseMessage response = Web.Get(page + "?" + query);
        string body = response.Content.ReadAsStringAsync().Result;
        // A non-200 answer fails with the page body as the message, so a server error shows its
        // text in the test output.
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        return body;
    }

    /// <summary>
    /// A class of a school year with divisions A and B, English and Maths taught in A, two students in A and one in
    /// B, a teacher; two slots of a day, two venues and an activity type, and English and Maths as activities of A
    /// taught on Mondays and Tuesdays (English three times a week, once a day; Maths once a week).
    /// </summary>
    public class Campus
    {
        /// <summary>
        /// Six hex characters of a fresh Guid go into every name the fixture and tests create. Name
        /// filters can then find this run's rows among rows that other runs leave in the same
        /// service.
        /// </summary>
        public readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 6);
        public long SchoolYear, YearBoard, Board, BoardClass, DivisionA, DivisionB, BcdA, BcdB, DsEnglish, DsMaths;
        /// <summary>
        /// These are the AdmissionIDs returned by InsertStudent; the teacher is admitted the same
        /// way. AshaStudent and VikramStudent are the separate StudentIDs read back from class
        /// attendance, and the transport stop entries use those.
        /// </summary>
        public long Asha, Vikram, Meera, Teacher;         // admissions
        public long AshaStudent, VikramStudent;           // students
        public long SlotType, Slot1, Slot2, VenueType, Room, Lab, Lecture, English, Maths;

        public Campus()
        {
            // The four-character code keeps the school and academic-year codes short and unique
            // per run, prefixed with T.
            string code = Run.Substring(0, 4);
            // The school and academic year are inserted separately and then joined by
            // InsertSchoolYear. That insert's answer is only checked with Id, so the school-year
            // key is read back from GetSchoolYear.
            long schoolId = Id(Sc("InsertSchool", ("SchoolInfoXml",
                $"<SchoolInfo Schoolname='TTA School {Run}' Schoolcode='T{code}' Address='1 Road' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            long year = Id(Sc("InsertAcademicYear", ("AcademicYearInfoXml",
                $"<AcademicYearInfo AcademicYearCode='T{code}' FromDate='2025-06-01' ToDate='2026-05-31' FinancialYearFromDate='2025-04-01' FinancialYearToDate='2026-03-31' IsCurrent='false' CreatedBy='1' />")));
            Id(Sc("InsertSchoolYear", ("InsertSchoolYearXML",
                $"<SchoolInfo SchoolID='{schoolId}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' IsActive='true' Mapped='false' /></SchoolInfo>")));
            // Element takes the first AcademicYear row. The new school has only this one year
            // mapped, so that row is the one just created.
            SchoolYear = (long)XElement.Parse(Sc("GetSchoolYear", Search(("SchoolID", schoolId), ("Mapped", true))))
                .Element("AcademicYear").Attribute("SchoolyearID");
            // Board, class and division follow the same pattern as the year. Each master row is
            // inserted, mapped under its parent key, and the mapping key is read back with
            // Mapped=true for use in the next mapping.
            Board = Id(Sc("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='TTA Board {Run}' CreatedBy='1' />")));
            Id(Sc("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML",
                $"<AcademicYearInfo SchoolyearID='{SchoolYear}' CreatedBy='1'><BoardInfo BoardID='{Board}' Mapped='false' /></AcademicYearInfo>")));
            YearBoard = (long)XElement.Parse(Sc("GetSchoolYearBoard", Search(("SchoolyearID", SchoolYear), ("Mapped", true))))
                .Element("Board").Attribute("SchoolyearboardID");
            long cls = Id(Sc("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Six {Run}' CreatedBy='1' />")));
            Id(Sc("InsertBoardClass", ("InsertBoardClassXML",
                $"<BoardInfo SchoolyearboardID='{YearBoard}' CreatedBy='1'><ClassInfo ClassID='{cls}' Mapped='false' /></BoardInfo>")));
            BoardClass = (long)XElement.Parse(Sc("GetBoardClass", Search(("SchoolyearboardID", YearBoard), ("Mapped", true))))
                .Element("Class").Attribute("BoardclassID");
            DivisionA = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='TA{Run}' CreatedBy='1' />")));
            DivisionB = Id(Sc("InsertDivision", ("DivisionInfoXml", $"<DivisionInfo Divisionname='TB{Run}' CreatedBy='1' />")));
            // The answer of this mapping is not checked with Id. The two division rows are looked
            // up afterwards instead.
            Sc("InsertBoardClassDivision", ("InsertBoardClassDivisionXML", $"<ClassInfo BoardclassID='{BoardClass}' CreatedBy='1'>" +
                $"<DivisionInfo DivisionID='{DivisionA}' Seats='40' Mapped='false' /><DivisionInfo DivisionID='{DivisionB}' Seats='40' Mapped='false' /></ClassInfo>"));
            // Both divisions come back in one list, so each is picked out by its DivisionID to get
            // its BoardclassdivisionID; Single fails if a division is missing or listed twice.
            List<XElement> divisions = Rows(Sc("GetBoardClassDivision", Search(("BoardclassID", BoardClass), ("Mapped", true))));
            BcdA = (long)divisions.Single(d => (long)d.Attribute("DivisionID") == DivisionA).Attribute("BoardclassdivisionID");
            BcdB = (long)divisions.Single(d => (long)d.Attribute("DivisionID") == DivisionB).Attribute("BoardclassdivisionID");

            // Both subjects share one new subject type and are mapped only to division A, English
            // with sequence 1 and Maths with 2. Division B has no subjects.
            long formal = Id(Sc("InsertSubjectType", ("SubjectTypeInfoXml", $"<SubjectTypeInfo SubjectTypename='TTA {Run}' CreatedBy='1' />")));
            long english = NewSubject("English T" + Run, formal), maths = NewSubject("Maths T" + Run, formal);
            Id(Sc("InsertDivisionSubjects", ("DivisionSubjectXml", $"<DivisionSubjectIns BoardclassdivisionID='{BcdA}' CreatedBy='1'>" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{english}' SequenceNo='1' Term='' IsOptional='false' IsMapped='true' />" +
                $"<DivisionSubjectInfo DivisionsubjectID='0' SubjectID='{maths}' SequenceNo='2' Term='' IsOptional='false' IsMapped='true' /></DivisionSubjectIns>")));
            // GetmappedSubjectsList with Admission_ID 0 lists the subjects mapped to division A.
            // The DivisionsubjectID keys it gives are what activities and staff subjects refer to.
            List<XElement> mapped = Rows(Sc("GetmappedSubjectsList", Search(("BoardclassdivisionID", BcdA), ("Admission_ID", 0))));
            DsEnglish = (long)mapped.Single(m => (long)m.Attribute("SubjectID") == english).Attribute("DivisionsubjectID");
            DsMaths = (long)mapped.Single(m => (long)m.Attribute("SubjectID") == maths).Attribute("DivisionsubjectID");

            Asha = NewStudent("Asha", BcdA, DivisionA);
            Vikram = NewStudent("Vikram", BcdA, DivisionA);
            Meera = NewStudent("Meera", BcdB, DivisionB);
            // The teacher goes through the same student insert with 0 for both division keys. The
            // role, staff division and driver entries later use this AdmissionID.
            Teacher = NewStudent("Tara", 0, 0);
            // Class attendance for any date lists the division's students with both keys. 1 July
            // is simply a date inside the school year, used here only to map admissions to
            // StudentIDs.
            List<XElement> classA = Rows(At("GetClassAttendance", Search(("BoardclassdivisionID", BcdA), ("CurrentDate", "2025-07-01"), ("DivisionID", 0))));
            AshaStudent = (long)classA.Single(s => (long)s.Attribute("AdmissionID") == Asha).Attribute("StudentID");
            VikramStudent = (long)classA.Single(s => (long)s.Attribute("AdmissionID") == Vikram).Attribute("StudentID");

            // The insert answers for slot types and slots are not parsed. The rows are found again
            // by their unique names, and by the slot type for the slots.
            Tt("InsertSlotTypes", ("InfoXml", $"<TT_SlotTypeIns><TT_SlotTypeInfo Duration='40' Slottype='Lecture {Run}' IsActive='true' /></TT_SlotTypeIns>"));
            SlotType = (long)Rows(Tt("GetSlotTypes", ("SlottypeID", 0), ("Duration", 0), ("Slottype", "Lecture " + Run), ("IsActive", true), ("ShowAllActive", false)))
                .Single().Attribute("SlottypeID");
            // Only the time of day matters in these slot times, so they all sit on 1900-01-01. The
            // first slot runs 08:00 to 08:40 and the second 08:40 to 09:20, forty minutes each to
            // match the slot type's Duration.
            Tt("InsertSlots", ("InfoXml", $"<TT_SlotIns><TT_SlotInfo SlottypeID='{SlotType}' SlotName='First {Run}' StartTime='1900-01-01T08:00:00' EndTime='1900-01-01T08:40:00' Sequence='1' IsActive='true' />" +
                $"<TT_SlotInfo SlottypeID='{SlotType}' SlotName='Second {Run}' StartTime='1900-01-01T08:40:00' EndTime='1900-01-01T09:20:00' Sequence='2' IsActive='true' /></TT_SlotIns>"));
            List<XElement> slots = Rows(Tt("GetSlots", ("SlotID", 0), ("SlottypeID", SlotType), ("SlotName", ""), ("IsActive", true), ("ShowAllActive", false)));
            // The two slots are taken by position, so the first row is expected to be the Sequence
            // 1 slot.
            Slot1 = (long)slots[0].Attribute("SlotID"); Slot2 = (long)slots[1].Attribute("SlotID");
            VenueType = Id(Tt("InsertVenueTypes", ("InfoXml", $"<TT_VenueTypeIns><TT_VenueTypeInfo VenueType='Classroom {Run}' IsActive='true' /></TT_VenueTypeIns>")));
            Room = Id(Tt("InsertVenues", ("InfoXml", $"<TT_VenueIns><TT_VenueInfo VenueTypeID='{VenueType}' VenueName='Room {Run}' IsActive='true' /></TT_VenueIns>")));
            Lab = Id(Tt("InsertVenues", ("InfoXml", $"<TT_VenueIns><TT_VenueInfo VenueTypeID='{VenueType}' VenueName='Lab {Run}' IsActive='true' /></TT_VenueIns>")));
            Lecture = Id(Tt("InsertActivityTypes", ("InfoXml", $"<TT_ActivityTypeIns><TT_ActivityTypeInfo ActivityType='Lecture {Run}' IsActive='true' /></TT_ActivityTypeIns>")));
            // English is to be taught three times a week at most once a day, with sequence 1.
            // Maths is taught once a week with no daily cap, given as 0, and sequence 2. The
            // generated-timetable tests depend on these numbers.
            English = NewActivity("English lecture", DsEnglish, 3, 1, 1);
            Maths = NewActivity("Maths lecture", DsMaths, 1, 0, 2);
            // SelectMany crosses days 2 and 3 with both slots, giving four periods for division A:
            // (2, Slot1), (2, Slot2), (3, Slot1), (3, Slot2). PeriodsOfADivision expects exactly
            // these four for A.
            Tt("InsertDivisionPeriods", ("InfoXml", "<TT_PeriodIns>" + string.Concat(new[] { 2, 3 }.SelectMany(day => new[] { Slot1, Slot2 }.Select(slot =>
                $"<TT_PeriodInfo PeriodID='0' BoardclassID='{BoardClass}' DivisionID='{DivisionA}' DayID='{day}' SlotID='{slot}' IsActive='true' />"))) + "</TT_PeriodIns>"));
            // Room is tied to division A on day 2 in the first slot. The generated timetable is
            // expected to place its first Monday period there.
            Tt("InsertVenueBGD", ("InfoXml", $"<TT_VenueMappingsIns><TT_VenueMappingsInfo VenueBGDID='0' BoardclassID='{BoardClass}' DivisionID='{DivisionA}' VenueID='{Room}' DayID='2' SlotID='{Slot1}' IsActive='true' /></TT_VenueMappingsIns>"));
        }

        static long NewSubject(string name, long type) =>
            Id(Sc("InsertSubject", ("SubjectInfoXml", $"<SubjectInfo Subjectname='{name}' ParentSubjectID='0' SubjectTypeID='{type}' BoardID='' ClassID='' " +
                "BoardclassdivisionID='' Allowaccesment='true' CreatedBy='1' Tag5='0' />")));

        // A student (or the teacher, in no division) of the class; InsertStudent's Output gives the admission first.
        long NewStudent(string name, long bcd, long division) =>
            long.Parse(((string)XElement.Parse(Sc("InsertStudent", ("StudentInfoXml", $"<StudentInfo SchoolyearID='{SchoolYear}' Firstname='{name}' Lastname='T{Run}' Gender='F' " +
                $"Birthdate='2013-01-01T00:00:00' BoardclassID='{BoardClass}' BoardclassdivisionID='{bcd}' DivisionID='{division}' " +
                $"AdmissionstatusID='2' Applicationdate='2025-05-01T00:00:00' Admissiondate='2025-05-02T00:00:00' Joiningdate='2025-06-01T00:00:00' " +
                $"Admissionstatusdate='2025-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />"))).Attribute("Output")).Split(',')[0]);

        /// <summary>
        /// InsertActivity's answer is not parsed. The new activity's ID is found again through its
        /// unique name, which includes Run.
        /// </summary>
        long NewActivity(string name, long divisionsubject, int weekly, int perDay, int sequence)
        {
            Tt("InsertActivity", ("InfoXml", $"<TT_ActivityIns><TT_ActivityInfo ActivityName='{name} {Run}' DivisionsubjectID='{divisionsubject}' ActivityTypeID='{Lecture}' " +
                $"StartDate='2025-06-01T00:00:00' EndDate='2026-03-31T00:00:00' SlottypeID='{SlotType}' RequiredSlots='0' FrequencyTypeID='2' FrequencyCount='{weekly}' " +
                $"Sequence='{sequence}' MaxSlotPerDay='{perDay}' IsContinuous='false' MaxContinuosSlots='0' /></TT_ActivityIns>"));
            return (long)Rows(Activities(("ActivityName", $"{name} {Run}"))).Single().Attribute("ActivityID");
        }
    }

    /// <summary>
    /// GetActivity needs all twelve parameters, so this starts from defaults (0 or empty) and swaps
    /// in the named ones. For example, ("ActivityName", "Maths lecture abc123") replaces the second
    /// entry. A name that is not in the list makes FindIndex return -1, and the indexer then
    /// throws.
    /// </summary>
    static string Activities(params (string Name, object Value)[] set)
    {
        var args = new List<(string Name, object Value)> { ("ActivityID", 0), ("ActivityName", ""), ("BoardclassdivisionID", 0), ("DivisionsubjectID", 0),
            ("ActivityTypeID", 0), ("strStartDate", ""), ("strEndDate", ""), ("SlottypeID", 0), ("RequiredSlots", 0), ("FrequencyTypeID", 0),
            ("FrequencyCount", 0), ("Sequence", 0) };
        foreach (var s in set) args[args.FindIndex(a => a.Name == s.Name)] = s;
        return Tt("GetActivity", args.Select(a => (a.Name, a.Value)).ToArray());
    }

    /// <summary>
    /// DayID and SlotID are passed as 0 and rows of every day are expected back. For division A
    /// that gives the fixture's four periods.
    /// </summary>
    List<XElement> Periods(long division) =>
        Rows(Tt("GetDivisionPeriods", ("PeriodID", 0), ("BoardclassID", c.BoardClass), ("DivisionID", division), ("DayID", 0), ("SlotID", 0)));

    /// <summary>
    /// Active details of one timetable, optionally narrowed to a board class. Tests index the
    /// result by period position, so the service's order counts.
    /// </summary>
    static List<XElement> Details(long timetable, long boardclass = 0) =>
        Rows(Tt("GetTimeTableDetail", ("TimeTableDetailID", 0), ("TimeTableID", timetable), ("ActivityID", 0), ("StaffAdmissionID", 0), ("VenueID", 0),
            ("PeriodID", 0), ("BoardclassID", boardclass), ("DivisionID", 0), ("strFromDate", ""), ("strToDate", ""), ("IsActive", true), ("ShowAllActive", false)));

    // Timetable setup ------------------------------------------------------------------------------------------

    [Fact]
    public void SlotTypesAndSlots_AreListedAndChanged()
    {
        // Both new slot types go in one insert and share one success answer.
        Assert.StartsWith("<message code=\"2\"", Tt("InsertSlotTypes", ("InfoXml", $"<TT_SlotTypeIns><TT_SlotTypeInfo Duration='20' Slottype='Break {c.Run}' IsActive='true' />" +
            $"<TT_SlotTypeInfo Duration='80' Slottype='Double {c.Run}' IsActive='true' /></TT_SlotTypeIns>")));
        // The filter is just the run suffix, and it is expected to match all three types of this
        // run, including the fixture's Lecture type, in name order.
        List<XElement> types = Rows(Tt("GetSlotTypes", ("SlottypeID", 0), ("Duration", 0), ("Slottype", c.Run), ("IsActive", true), ("ShowAllActive", false)));
        Assert.Equal(new[] { "Break " + c.Run, "Double " + c.Run, "Lecture " + c.Run }, Values(types, "Slottype"));

        // UpdateSlots takes a single slot element under the XML parameter. It moves the second
        // slot five minutes later, to 08:45 to 09:25.
        Assert.Contains("code=\"3\"", Tt("UpdateSlots", ("XML", $"<TT_SlotInfo SlotID='{c.Slot2}' SlottypeID='{c.SlotType}' SlotName='Second {c.Run}' " +
            "StartTime='1900-01-01T08:45:00' EndTime='1900-01-01T09:25:00' Sequence='2' IsActive='true' />")));
        List<XElement> slots = Rows(Tt("GetSlots", ("SlotID", 0), ("SlottypeID", c.SlotType), ("SlotName", ""), ("IsActive", true), ("ShowAllActive", false)));
        // The first slot is unchanged, so only the second start time shows the update.
        Assert.Equal(new[] { "1900-01-01T08:00:00", "1900-01-01T08:45:00" }, Values(slots, "StartTime"));
    }

    [Fact]
    public void VenueTypesAndVenues_AreListed()
    {
        Assert.Equal(new[] { "Classroom " + c.Run }, Values(Rows(Tt("GetVenueTypes", ("VenueTypeID", 0), ("VenueType", c.Run), ("IsActive", true), ("ShowAllActive", false))), "VenueType"));
        // The two venues are expected in name order, Lab before Room, not in the order the fixture
        // inserted them.
        Assert.Equal(new[] { "Lab " + c.Run, "Room " + c.Run },
            Values(Rows(Tt("GetVenues", ("VenueID", 0), ("VenueTypeID", c.VenueType), ("VenueName", ""), ("IsActive", true), ("ShowAllActive", false))), "VenueName"));
    }

    [Fact]
    public void AVenueNamedTwice_IsRefused()
    {
        // The answer is parsed directly rather than through Id, because a refused insert carries
        // neither code 2 nor 3 and Id would fail the test.
        XElement again = XElement.Parse(Tt("InsertVenues", ("InfoXml", $"<TT_VenueIns><TT_VenueInfo VenueTypeID='{c.VenueType}' VenueName='Room {c.Run}' IsActive='true' /></TT_VenueIns>")));
        Assert.Equal("2627", (string)again.Attribute("code"));
        Assert.Equal("Duplicate record", (string)again.Attribute("msg"));
    }

    [Fact]
    public void ActivityTypes_AreLinkedToVenueTypes()
    {
        long practical = Id(Tt("InsertActivityTypes", ("InfoXml", $"<TT_ActivityTypeIns><TT_ActivityTypeInfo ActivityType='Practical {c.Run}' IsActive='true' /></TT_ActivityTypeIns>")));
        long lab = Id(Tt("InsertVenueTypes", ("InfoXml", $"<TT_VenueTypeIns><TT_VenueTypeInfo VenueType='Laboratory {c.Run}' IsActive='true' /></TT_VenueTypeIns>")));
        // The new Practical type is linked to both the new Laboratory venue type and the fixture's
        // Classroom type in one insert.
        Tt("InsertActivitytypeVenuetype", ("InfoXml", "<TT_ActivityTypeVenueTypeIns>" +
            $"<TT_ActivityTypeVenueTypeInfo ActivitytypeVenuetypeID='0' ActivityTypeID='{practical}' VenueTypeID='{lab}' IsActive='true' />" +
            $"<TT_ActivityTypeVenueTypeInfo ActivitytypeVenuetypeID='0' ActivityTypeID='{practical}' VenueTypeID='{c.VenueType}' IsActive='true' /></TT_ActivityTypeVenueTypeIns>"));
        // Listing by the activity type alone returns both links, expected with venue types in name
        // order.
        Assert.Equal(new[] { "Classroom " + c.Run, "Laboratory " + c.Run },
            Values(Rows(Tt("GetActivitytypeVenuetype", ("ActivitytypeVenuetypeID", 0), ("ActivityTypeID", practical), ("VenueTypeID", 0))), "VenueType"));
    }

    [Fact]
    public void PeriodsOfADivision_AreListed()
    {
        // Division B has no periods from the fixture. These two periods, both on day 7, are all it
        // gets here.
        Tt("InsertDivisionPeriods", ("InfoXml", "<TT_PeriodIns>" +
            $"<TT_PeriodInfo PeriodID='0' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' DayID='7' SlotID='{c.Slot1}' IsActive='true' />" +
            $"<TT_PeriodInfo PeriodID='0' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' DayID='7' SlotID='{c.Slot2}' IsActive='true' /></TT_PeriodIns>"));
        Assert.Equal(new[] { "First " + c.Run, "Second " + c.Run }, Values(Periods(c.DivisionB), "SlotName"));
        // Division A still has exactly the fixture's four periods, so rows entered for B do not
        // show up in A's list.
        Assert.Equal(4, Periods(c.DivisionA).Count);
    }

    [Fact]
    public void VenueDates_AreListed()
    {
        Tt("InsertVenueDates", ("InfoXml", "<TT_VenueMappingsIns>" +
            $"<TT_VenueMappingsInfo VenueDateSlotID='0' VenueID='{c.Lab}' SlotID='{c.Slot1}' Date='2025-07-09T00:00:00' IsActive='true' />" +
            $"<TT_VenueMappingsInfo VenueDateSlotID='0' VenueID='{c.Lab}' SlotID='{c.Slot2}' Date='2025-07-09T00:00:00' IsActive='true' /></TT_VenueMappingsIns>"));
        // Only a from-date is given, with an empty to-date. Both Lab bookings on 9 July are
        // expected back, ordered by slot.
        List<XElement> dates = Rows(Tt("GetVenueDates", ("VenueDateSlotID", 0), ("VenueID", c.Lab), ("SlotID", 0), ("strFromdate", "2025-07-01"), ("strTodate", ""),
            ("IsActive", true), ("ShowAllActive", false)));
        Assert.Equal(new[] { "First " + c.Run, "Second " + c.Run }, Values(dates, "SlotName"));
    }

    [Fact]
    public void VenuesOfADivisionByWeekday_AreListed()
    {
        Tt("InsertVenueBGD", ("InfoXml", "<TT_VenueMappingsIns>" +
            $"<TT_VenueMappingsInfo VenueBGDID='0' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' VenueID='{c.Lab}' DayID='7' SlotID='{c.Slot1}' IsActive='true' />" +
            $"<TT_VenueMappingsInfo VenueBGDID='0' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' VenueID='{c.Room}' DayID='7' SlotID='{c.Slot2}' IsActive='true' /></TT_VenueMappingsIns>"));
        // The weekday mappings of division B are listed by board class and division alone, with
        // every other key left at 0.
        List<XElement> venues = Rows(Tt("GetVenueBGD", ("VenueBGDID", 0), ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionB), ("VenueID", 0), ("DayID", 0), ("SlotID", 0)));
        Assert.Equal(new[] { "Lab " + c.Run, "Room " + c.Run }, Values(venues, "VenueName"));
    }

    [Fact]
    public void VenuesOfADivisionByDate_AreListed()
    {
        Tt("InsertVenueBGDDate", ("InfoXml", "<TT_VenueMappingsIns>" +
            $"<TT_VenueMappingsInfo VenueBGDDateSlotID='0' VenueID='{c.Room}' SlotID='{c.Slot1}' Date='2025-07-12T00:00:00' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' IsActive='true' />" +
            $"<TT_VenueMappingsInfo VenueBGDDateSlotID='0' VenueID='{c.Lab}' SlotID='{c.Slot2}' Date='2025-07-12T00:00:00' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionB}' IsActive='true' /></TT_VenueMappingsIns>"));
        List<XElement> venues = Rows(Tt("GetVenueBGDDate", ("VenueBGDDateSlotID", 0), ("VenueID", 0), ("SlotID", 0), ("strFromdate", ""), ("strTodate", ""),
            ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionB), ("IsActive", true), ("ShowAllActive", false)));
        // Here the expected order follows the slots, Room in the first before Lab in the second,
        // not the venue names.
        Assert.Equal(new[] { "Room " + c.Run, "Lab " + c.Run }, Values(venues, "VenueName"));
    }

    [Fact]
    public void StaffDates_AreListed()
    {
        // The teacher is booked for the first slot on 15 July and the second slot on 16 July.
        // Listing by the teacher alone returns both dates in date order.
        Tt("InsertStaffDates", ("InfoXml", "<TT_StaffDateIns>" +
            $"<TT_StaffDateInfo StaffDateID='0' AdmissionID='{c.Teacher}' SlotID='{c.Slot1}' Date='2025-07-15T00:00:00' IsActive='true' />" +
            $"<TT_StaffDateInfo StaffDateID='0' AdmissionID='{c.Teacher}' SlotID='{c.Slot2}' Date='2025-07-16T00:00:00' IsActive='true' /></TT_StaffDateIns>"));
        List<XElement> dates = Rows(Tt("GetStaffDates", ("StaffDateID", 0), ("AdmissionID", c.Teacher), ("SlotID", 0), ("strFromdate", ""), ("strTodate", ""),
            ("IsActive", true), ("ShowAllActive", false)));
        Assert.Equal(new[] { "2025-07-15T00:00:00", "2025-07-16T00:00:00" }, Values(dates, "Date"));
    }

    [Fact]
    public void ActivitiesAndTheirPreferredSlots_AreListed()
    {
        // Filtering by division A's board-class-division returns both fixture activities. The
        // frequency types are expected to be exactly three, in this order.
        Assert.Equal(new[] { "English lecture " + c.Run, "Maths lecture " + c.Run }, Values(Rows(Activities(("BoardclassdivisionID", c.BcdA))), "ActivityName"));
        Assert.Equal(new[] { "Daily", "Weekly", "Monthly" }, Values(Rows(Tt("GetFrequencytypes", ("FrequencyTypeID", 0), ("FrequencyType", ""))), "FrequencyType"));

        // Maths prefers the second slot on day 2 and the first slot on day 4. Its listing is
        // expected to return the days in ascending order.
        Tt("InsertActivityPreferredSlots", ("InfoXml", "<TT_ActivityprefSlotIns>" +
            $"<TT_ActivityprefSlotInfo ActivitypreferredDaySlotID='0' ActivityID='{c.Maths}' SlotID='{c.Slot2}' DayID='2' IsActive='true' />" +
            $"<TT_ActivityprefSlotInfo ActivitypreferredDaySlotID='0' ActivityID='{c.Maths}' SlotID='{c.Slot1}' DayID='4' IsActive='true' /></TT_ActivityprefSlotIns>"));
        List<XElement> preferred = Rows(Tt("GetActivityPreferredSlots", ("ActivitypreferredDaySlotID", 0), ("ActivityID", c.Maths), ("BoardclassdivisionID", 0), ("DayID", 0), ("SlotID", 0)));
        Assert.Equal(new[] { "2", "4" }, Values(preferred, "DayID"));
    }

    // Timetables -----------------------------------------------------------------------------------------------

    [Fact]
    public void ATimetableEnteredByHand_IsReadBack()
    {
        // InsertTimeTable's answer is not parsed. The new timetable's ID is found again by its
        // unique name.
        Tt("InsertTimeTable", ("InfoXml", $"<TT_TimeTableIns><TT_TimeTableInfo TimeTable='Manual {c.Run}' FromDate='2025-07-14T00:00:00' ToDate='2025-07-18T00:00:00' IsActive='true' /></TT_TimeTableIns>"));
        long timetable = (long)Rows(Tt("GetTimeTable", ("TimeTableID", 0), ("TimeTable", "Manual " + c.Run), ("strStartDate", ""), ("strEndDate", ""),
            ("IsActive", true), ("ShowAllActive", false))).Single().Attribute("TimeTableID");
        // Day 2 is the Monday of the fixture's periods, so this leaves division A's two Monday
        // periods, one per slot. Each gets an English detail with the teacher in Room.
        List<XElement> monday = Periods(c.DivisionA).Where(p => (string)p.Attribute("DayID") == "2").ToList();
        Tt("InsertTimeTableDetail", ("InfoXml", "<TT_TimeTableDetailIns>" + string.Concat(monday.Select(p =>
            $"<TT_TimeTableDetailInfo TimeTableDetail_NAID='0' TimeTableDetailID='0' TimeTableID='{timetable}' ActivityID='{c.English}' StaffAdmissionID='{c.Teacher}' " +
            $"VenueID='{c.Room}' PeriodID='{p.Attribute("PeriodID").Value}' Date='2025-07-14T00:00:00' IsActive='true' IsConflict='false' />")) + "</TT_TimeTableDetailIns>"));
        // The second detail, the Monday second-slot period, is rewritten with its own
        // TimeTableDetailID to Maths in Lab. The update must answer code 3.
        XElement second = Details(timetable)[1];
        Assert.Contains("code=\"3\"", Tt("UpdateTimeTableDetail", ("XML", $"<TT_TimeTableDetailInfo TimeTableDetail_NAID='0' TimeTableDetailID='{second.Attribute("TimeTableDetailID").Value}' " +
            $"TimeTableID='{timetable}' ActivityID='{c.Maths}' StaffAdmissionID='{c.Teacher}' VenueID='{c.Lab}' PeriodID='{second.Attribute("PeriodID").Value}' " +
            "Date='2025-07-14T00:00:00' IsActive='true' IsConflict='false' />")));

        // Read back, the details keep their period order: English in Room first, then the updated
        // Maths in Lab, both with the teacher.
        List<XElement> details = Details(timetable);
        Assert.Equal(new[] { "English lecture " + c.Run, "Maths lecture " + c.Run }, Values(details, "ActivityName"));
        Assert.Equal(new[] { "Tara T" + c.Run, "Tara T" + c.Run }, Values(details, "StaffName"));
        Assert.Equal(new[] { "Room " + c.Run, "Lab " + c.Run }, Values(details, "VenueName"));
    }

    [Fact]
    public void ADraftTimetable_IsReadBackAsTheDraftDetails()
    {
        // The Tmp methods store a draft timetable and draft details apart from the timetables made
        // with InsertTimeTable. Their insert answers an id like the others.
        long draft = Id(Tt("InsertTimeTableTmp", ("InfoXml", $"<TT_TimeTableIns><TT_TimeTableInfo TimeTable='Draft {c.Run}' FromDate='2025-07-21T00:00:00' ToDate='2025-07-25T00:00:00' IsActive='true' /></TT_TimeTableIns>")));
        List<XElement> tuesday = Periods(c.DivisionA).Where(p => (string)p.Attribute("DayID") == "3").ToList();
        // Day 3 is Tuesday. The index puts English in the first Tuesday period and Maths in the
        // second, with no staff or venue.
        Tt("InsertTimeTableDetailTmp", ("InfoXml", "<TT_TimeTableDetailIns>" + string.Concat(tuesday.Select((p, i) =>
            $"<TT_TimeTableDetailInfo TimeTableDetail_NAID='0' TimeTableDetailID='0' TimeTableID='{draft}' ActivityID='{(i == 0 ? c.English : c.Maths)}' StaffAdmissionID='0' " +
            $"VenueID='0' PeriodID='{p.Attribute("PeriodID").Value}' Date='2025-07-22T00:00:00' IsActive='true' IsConflict='false' />")) + "</TT_TimeTableDetailIns>"));

        // The lookup uses no timetable ID, only the board class, division A and the single date 22
        // July. No other test enters details on that date, so only the draft's two rows should
        // match.
        List<XElement> details = Rows(Tt("GetTimeTableDetail", ("TimeTableDetailID", 0), ("TimeTableID", 0), ("ActivityID", 0), ("StaffAdmissionID", 0), ("VenueID", 0),
            ("PeriodID", 0), ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionA), ("strFromDate", "2025-07-22"), ("strToDate", "2025-07-22"), ("IsActive", true), ("ShowAllActive", false)));
        Assert.Equal(new[] { "English lecture " + c.Run, "Maths lecture " + c.Run }, Values(details, "ActivityName"));
        // Every row carrying the draft's id shows that this general detail select also returns
        // draft details.
        Assert.All(details, d => Assert.Equal(draft.ToString(), (string)d.Attribute("TimeTableID")));
    }

    [Fact]
    public void DraftTimetables_AreListedAndChanged()
    {
        // Two drafts are inserted in one call, and Id takes the one id of the answer. The test
        // treats that id as Plan B's, the second row.
        long second = Id(Tt("InsertTimeTableTmp", ("InfoXml", "<TT_TimeTableIns>" +
            $"<TT_TimeTableInfo TimeTable='Plan {c.Run} A' FromDate='2025-08-04T00:00:00' ToDate='2025-08-08T00:00:00' IsActive='true' />" +
            $"<TT_TimeTableInfo TimeTable='Plan {c.Run} B' FromDate='2025-08-11T00:00:00' ToDate='2025-08-15T00:00:00' IsActive='true' /></TT_TimeTableIns>")));
        // Plan B is updated to end on 22 August instead of 15 August and is switched off. The
        // update must answer code 3.
        Assert.Contains("code=\"3\"", Tt("UpdateTimeTableTmp", ("XML", $"<TT_TimeTableInfo TimeTableID='{second}' TimeTable='Plan {c.Run} B' " +
            "FromDate='2025-08-11T00:00:00' ToDate='2025-08-22T00:00:00' IsActive='false' />")));

        // ShowAllActive true keeps the now inactive Plan B in the list, so both drafts come back.
        // IsActive is read as 1 or 0.
        List<XElement> drafts = Rows(Tt("GetTimeTableTmp", ("TimeTableIDtmp", 0), ("TimeTable", "Plan " + c.Run), ("strStartDate", ""), ("strEndDate", ""),
            ("IsActive", true), ("ShowAllActive", true)));
        Assert.Equal(new[] { $"Plan {c.Run} A", $"Plan {c.Run} B" }, Values(drafts, "TimeTable"));
        Assert.Equal(new[] { "2025-08-08T00:00:00", "2025-08-22T00:00:00" }, Values(drafts, "ToDate"));
        Assert.Equal(new[] { "1", "0" }, Values(drafts, "IsActive"));
    }

    // Mon 7 and Tue 8 July 2025: English (once a day) first, Maths (once a week) next; Tuesday's second period stays
    // unfilled, and is filled by hand afterwards.
    [Fact]
    public void AGeneratedTimetable_IsReadBackTestedAndReported()
    {
        // TestTimeTable works out a timetable for 7 and 8 July without saving it. Over the four
        // periods, English (once a day, sequence 1) takes the first slot of each day and Maths
        // (once a week) takes Monday's second slot. Tuesday's second period is left without an
        // activity, so its ActivityName is missing and Values gives null.
        List<XElement> trial = Rows(Tt("TestTimeTable", ("strStartDate", "2025-07-07"), ("strEndDate", "2025-07-08"), ("BoardclassID", c.BoardClass), ("BoardclassdivisionID", c.BcdA)));
        Assert.Equal(new[] { "English lecture " + c.Run, "Maths lecture " + c.Run, "English lecture " + c.Run, null }, Values(trial, "ActivityName"));

        // CreateTimeTable runs the same generation for the whole board class and saves it,
        // answering with the new timetable's id.
        long timetable = Id(Tt("CreateTimeTable", ("TimeTable", "Generated " + c.Run), ("strStartDate", "2025-07-07"), ("strEndDate", "2025-07-08"), ("BoardclassID", c.BoardClass)));
        List<XElement> details = Details(timetable);
        Assert.Equal(new[] { "English lecture " + c.Run, "Maths lecture " + c.Run, "English lecture " + c.Run, null }, Values(details, "ActivityName"));
        // The first detail, Monday's first slot, gets Room from the fixture's weekday venue
        // mapping for division A.
        Assert.Equal("Room " + c.Run, (string)details[0].Attribute("VenueName"));

        // TestTTAvailable lists periods still without an activity. Exactly one is expected, dated
        // 8 July, which is Tuesday's second slot.
        List<XElement> blank = Rows(Tt("TestTTAvailable", ("TimeTableID", timetable), ("strStartDate", "2025-07-07"), ("strEndDate", "2025-07-08"),
            ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionA), ("BoardclassdivisionID", 0), ("SlotID", 0)));
        Assert.Equal("2025-07-08T00:00:00", (string)blank.Single().Attribute("Date"));
        // The venue-with-timetable lookup for Room in the first slot on 7 July returns the English
        // period placed there.
        XElement venue = Rows(Tt("GetVenuesWithTT", ("TimeTableID", timetable), ("VenueID", c.Room), ("SlotID", c.Slot1), ("strDate", "2025-07-07"))).Single();
        Assert.Equal("English lecture " + c.Run, (string)venue.Attribute("ActivityName"));

        // The fourth detail is the unfilled Tuesday period. Its TimeTableDetail_NAID is passed
        // with TimeTableDetailID 0, and the period's fourth position afterwards shows Maths, so
        // the insert fills that blank row.
        XElement unfilled = details[3];
        Tt("InsertTimeTableDetail", ("InfoXml", $"<TT_TimeTableDetailIns><TT_TimeTableDetailInfo TimeTableDetail_NAID='{unfilled.Attribute("TimeTableDetail_NAID").Value}' " +
            $"TimeTableDetailID='0' TimeTableID='{timetable}' ActivityID='{c.Maths}' StaffAdmissionID='{c.Teacher}' VenueID='{c.Lab}' " +
            $"PeriodID='{unfilled.Attribute("PeriodID").Value}' Date='2025-07-08T00:00:00' IsActive='true' IsConflict='false' /></TT_TimeTableDetailIns>"));
        Assert.Equal("Maths lecture " + c.Run, (string)Details(timetable)[3].Attribute("ActivityName"));

        // The TT_Time_Date report takes every filter in the query. Only the timetable ID and the 7
        // to 8 July range are set, so the report is expected to list the four periods, with the
        // teacher's name in at least one cell.
        string report = Page("DefaultRpt.aspx", $"reportname=TT_Time_Date&TimeTableDetailID=0&TimeTableID={timetable}&ActivityID=0&StaffAdmissionID=0&VenueID=0" +
            "&PeriodID=0&BoardclassID=0&DivisionID=0&FromDate=2025-07-07&ToDate=2025-07-08&IsActive=true&ShowAllActive=false&ReportType=");
        Assert.Contains("tbl_timetable (4 rows)", report);
        Assert.Contains("<td>Tara T" + c.Run + "</td>", report);
    }

    // Mon 28 and Tue 29 July 2025, generated as above: Tuesday's blank second period, filled by hand with the teacher
    // (given a staff role) in the lab, books both in that slot, and Tuesday is no longer blank.
    [Fact]
    public void APeriodFilledByHand_BooksItsStaffAndVenue()
    {
        // The teacher is given a new role before the timetable is made. Its answer, like the role
        // insert's, only has to pass Id.
        long role = Id(Sc("InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Teacher {c.Run}' Active='true' /></RoleIns>")));
        Id(Sc("InsertStaffrole", ("AdmissionDivisionHouseInfoXml", $"<XMLRootClass CreatedBy='1'><AdmissionDivisionHouseInfo AdmissionID='{c.Teacher}' RoleID='{role}' " +
            "Fromdate='2025-06-01T00:00:00' Todate='1900-01-01T00:00:00' IsActive='true' CreatedBy='1' CreateDate='2025-06-01T00:00:00' " +
            "RecordInsert='true' RecordUpdate='false' RoleUserID='0' /></XMLRootClass>")));
        // 28 and 29 July are used by no other timetable here, so the bookings checked below come
        // only from this timetable.
        long timetable = Id(Tt("CreateTimeTable", ("TimeTable", "Filled " + c.Run), ("strStartDate", "2025-07-28"), ("strEndDate", "2025-07-29"), ("BoardclassID", c.BoardClass)));
        // As in the generated case, the fourth detail is Tuesday's unfilled second period. It is
        // filled with Maths, the teacher and Lab for 29 July.
        XElement unfilled = Details(timetable)[3];
        Tt("InsertTimeTableDetail", ("InfoXml", $"<TT_TimeTableDetailIns><TT_TimeTableDetailInfo TimeTableDetail_NAID='{unfilled.Attribute("TimeTableDetail_NAID").Value}' " +
            $"TimeTableDetailID='0' TimeTableID='{timetable}' ActivityID='{c.Maths}' StaffAdmissionID='{c.Teacher}' VenueID='{c.Lab}' " +
            $"PeriodID='{unfilled.Attribute("PeriodID").Value}' Date='2025-07-29T00:00:00' IsActive='true' IsConflict='false' /></TT_TimeTableDetailIns>"));

        // The staff and venue lookups each return one row for the second slot on 29 July. Both
        // must show the Maths period with Booked equal to 1.
        XElement staff = Rows(Tt("GetStaffWithTT", ("TimeTableID", timetable), ("StaffAdmissionID", c.Teacher), ("SlotID", c.Slot2), ("strDate", "2025-07-29"))).Single();
        XElement venue = Rows(Tt("GetVenuesWithTT", ("TimeTableID", timetable), ("VenueID", c.Lab), ("SlotID", c.Slot2), ("strDate", "2025-07-29"))).Single();
        foreach (XElement booked in new[] { staff, venue })
            Assert.Equal(("Maths lecture " + c.Run, "1"), ((string)booked.Attribute("ActivityName"), (string)booked.Attribute("Booked")));
        // Once the blank period is filled, no periods without an activity are left in the two
        // days.
        Assert.Empty(Rows(Tt("TestTTAvailable", ("TimeTableID", timetable), ("strStartDate", "2025-07-28"), ("strEndDate", "2025-07-29"),
            ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionA), ("BoardclassdivisionID", 0), ("SlotID", 0))));
    }

    // Staff of the timetable ------------------------------------------------------------------------------------

    // The teacher takes divisions of the class (SchoolService's staff mapping).
    void MapTeacher(params long[] divisions) =>
        Id(Sc("InsertStaffdivision", ("AdmissionDivisionHouseInfoXml", "<XMLRootClass CreatedBy='1'>" + string.Concat(divisions.Select(d =>
            $"<AdmissionDivisionHouseInfo StaffBGDID='0' AdmissionID='{c.Teacher}' BoardclassID='{c.BoardClass}' DivisionID='{d}' Fromdate='2025-06-01T00:00:00' " +
            "Todate='1900-01-01T00:00:00' IsActive='true' CreatedBy='1' CreateDate='2025-06-01T00:00:00' RecordInsert='true' RecordUpdate='false' />")) + "</XMLRootClass>")));

    [Fact]
    public void StaffOfAClassDivision_AreListed()
    {
        // The teacher is mapped to both divisions of the class in one insert.
        MapTeacher(c.DivisionA, c.DivisionB);
        Assert.Equal(new[] { "Tara T" + c.Run }, Values(Rows(Tt("GetBGD_staff", ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionB))), "Staffname"));
        // With division 0, one row per mapped division is expected, and the division names come
        // back in name order.
        Assert.Equal(new[] { "TA" + c.Run, "TB" + c.Run }, Values(Rows(Tt("GetBGD_staff", ("BoardclassID", c.BoardClass), ("DivisionID", 0))), "Divisionname"));
    }

    // The teacher teaches English and Maths in A: English as lectures and tutorials, Maths as lectures; tutorials
    // are then stopped.
    [Fact]
    public void ActivityTypesOfStaffSubjects_AreEnteredChangedAndListed()
    {
        // The teacher must be mapped to division A before the staff subjects of A are entered for
        // that admission.
        MapTeacher(c.DivisionA);
        Id(Sc("InsertstaffSubjects", ("StaffSubjectsXML", $"<DivisionSubjectIns BoardclassdivisionID='{c.BcdA}' CreatedBy='1'>" + string.Concat(new[] { c.DsEnglish, c.DsMaths }.Select(ds =>
            $"<DivisionSubjectInfo DivisionsubjectID='{ds}' SequenceNo='1'><StudentSubjectInfo StaffSubjectID='0' StaffBGDID='0' AdmissionID='{c.Teacher}' IsCurrent='true' " +
            "AppliedDate='2025-06-01T00:00:00' /></DivisionSubjectInfo>")) + "</DivisionSubjectIns>")));
        // GetSubject_staff lists the staff of one division subject. The teacher is expected to be
        // the only one, and their StaffSubjectID links subjects to activity types.
        long StaffSubject(long ds) => (long)Rows(Tt("GetSubject_staff", ("DivisionsubjectID", ds), ("strDate", ""), ("SlotID", 0), ("DivisionID", 0), ("ActivityTypeID", 0)))
            .Single().Attribute("StaffSubjectID");
        long english = StaffSubject(c.DsEnglish), maths = StaffSubject(c.DsMaths);
        long tutorial = Id(Tt("InsertActivityTypes", ("InfoXml", $"<TT_ActivityTypeIns><TT_ActivityTypeInfo ActivityType='Tutorial {c.Run}' IsActive='true' /></TT_ActivityTypeIns>")));

        // Pair builds one staff-subject and activity-type element. An id of 0 asks for a new pair,
        // and IsActive is written in lower case as XML expects.
        string Pair(long id, long staffSubject, long type, bool active) =>
            $"<TT_StaffSubjectActivityTypeInfo StaffSubjectActivityTypeID='{id}' StaffSubjectID='{staffSubject}' ActivityTypeID='{type}' IsActive='{active.ToString().ToLower()}' />";
        // Three pairs go in one insert. The one id of the answer is taken as the English–Tutorial
        // pair's, the last element.
        long englishTutorial = Id(Tt("InsertStaff_Sub_ActivityType", ("InfoXml",
            $"<TT_StaffSubjectActivityTypeIns>{Pair(0, english, c.Lecture, true)}{Pair(0, maths, c.Lecture, true)}{Pair(0, english, tutorial, true)}</TT_StaffSubjectActivityTypeIns>")));
        // Sent again through the same insert method with that id, the pair is switched off, and
        // the answer is expected to be code 3 (updated).
        Assert.Contains("code=\"3\"", Tt("InsertStaff_Sub_ActivityType", ("InfoXml",
            $"<TT_StaffSubjectActivityTypeIns>{Pair(englishTutorial, english, tutorial, false)}</TT_StaffSubjectActivityTypeIns>")));

        List<XElement> pairs = Rows(Tt("GetStaff_Sub_ActivityType", ("StaffSubjectID", 0), ("ActivityTypeID", 0), ("DivisionsubjectID", 0), ("AdmissionID", c.Teacher),
            ("BoardclassID", c.BoardClass), ("DivisionID", c.DivisionA)));
        // The list is expected sorted by subject, then by activity type, with the stopped tutorial
        // still listed as inactive.
        Assert.Equal(new[] { $"English T{c.Run}/Lecture {c.Run}/1", $"English T{c.Run}/Tutorial {c.Run}/0", $"Maths T{c.Run}/Lecture {c.Run}/1" },
            pairs.Select(p => $"{p.Attribute("Subjectname").Value}/{p.Attribute("ActivityType").Value}/{p.Attribute("IsActive").Value}"));
    }

    // Transport ------------------------------------------------------------------------------------------------

    internal const string NoDates = "&FromStartDate=1900-01-01&ToStartDate=1900-01-01&FromEndDate=1900-01-01&ToEndDate=1900-01-01";

    /// <summary>
    /// Each vehicle gets a number made unique by the caller. Capacity is the only other value the
    /// tests vary.
    /// </summary>
    internal static long NewVehicle(string number, int capacity) =>
        Id(Sc("InsertUpdateVehicle", ("InsertUpdateXml", $"<VehicleIns CreatedBy='1' ModifyBy='1'><VehicleInfo VehicleID='0' VehicleNumber='{number}' VehicleType='Bus' " +
            $"VehicleName='Bus {number}' DisplayName='{number}' Description='' RegistrationDetail='Reg {number}' Vehiclecapacity='{capacity}' IsActive='true' SequenceNumber='1' " +
            "TagField1='' TagField2='' TagField3='' TagField4='' /></VehicleIns>")));

    /// <summary>
    /// The departure time is given as HH:mm and placed on 1900-01-01 with seconds added. For
    /// example, "06:30" becomes 1900-01-01T06:30:00. All schedules arrive at 09:00 and run on
    /// weekdays.
    /// </summary>
    internal static long NewSchedule(string name, int type, string departure) =>
        Id(Sc("InsertUpdateSchedule", ("InsertUpdateXml", $"<ScheduleIns CreatedBy='1' ModifyBy='1'><ScheduleInfo ScheduleID='0' ScheduleTypeID='{type}' ScheduleName='{name}' " +
            $"DisplayName='{name}' Remark='' StartDate='2025-06-01T00:00:00' EndDate='2026-04-30T00:00:00' Weekdays='Mon,Tue,Wed,Thu,Fri' DepartureTime='1900-01-01T{departure}:00' " +
            "ArrivalTime='1900-01-01T09:00:00' IsActive='true' SequenceNumber='1' TagField1='' TagField2='' TagField3='' TagField4='' /></ScheduleIns>")));

    // A route with its stops (entered with the route, by name); returns the route and its route-stop keys.
    internal static (long Route, List<long> Stops) NewRoute(string name, params string[] stops)
    {
        // The stops are sent inside the route with StopID 0 and their names. Stop i is given a
        // distance of 2 + 3·i km, so a two-stop route has stops at 2 and 5 km; the route report
        // test expects that 5. TagField1 'Up' is what RouteRpt's RouteDirection=Up filter matches.
        long route = Id(Sc("InsertUpdateRoute", ("InsertUpdateXml", $"<RouteInfo RouteID='0' RouteName='{name}' DisplayName='{name}' Remark='' IsActive='true' SequenceNumber='1' " +
            "TagField1='Up' TagField2='' TagField3='' TagField4='' CreatedBy='1' ModifyBy='1'>" + string.Concat(stops.Select((s, i) =>
            $"<RouteStopFeetemplateInfo RouteStopFeetemplateID='0' StopID='0' FeeTemplateID='0' DistanceInKmFromCenter='{2 + 3 * i}' TimeInHourFromCenter='0.25' Remark='' " +
            $"IsActive='true' SequenceNumber='{i + 1}' TagField1='' TagField2='' TagField3='' TagField4='' StopName='{s}' StopDisplayName='{s}' MoveNext='false' />")) + "</RouteInfo>")));
        // The route's stop keys are read back and sorted ascending. The riders test relies on the
        // first key being the first stop, W1.
        List<long> keys = Rows(Sc("GetRouteStopFeetemplate", Search(("RouteStopFeetemplateID", 0), ("RouteID", route), ("StopID", 0), ("FeeTemplateID", 0), ("Remark", ""),
            ("IsActive", true), ("Showall", false), ("FromDistanceInKmFromCenter", 0), ("ToDistanceInKmFromCenter", 0), ("FromTimeInHourFromCenter", 0),
            ("ToTimeInHourFromCenter", 0), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""),
            ("ModifyBy", 0), ("ShowUniqueFeeTemplate", false))))
            .Select(r => (long)r.Attribute("RouteStopFeetemplateID")).OrderBy(k => k).ToList();
        return (route, keys);
    }

    /// <summary>
    /// Run builds one vehicle–schedule–route–driver element for a plain run. The student and stop
    /// fields stay empty or 0, unlike the rider entries built in
    /// StudentsStops_AreListedAndReported.
    /// </summary>
    static string Run(long id, long route, long vehicle, long schedule, long driver) =>
        $"<VehicleScheduleRouteDriverInfo VehicleScheduleRouteDriverID='{id}' RouteID='{route}' VehicleID='{vehicle}' ScheduleID='{schedule}' DriverID='{driver}' " +
        "StartDate='2025-06-01T00:00:00' EndDate='2026-04-30T00:00:00' Remark='' IsActive='true' SequenceNumber='1' TagField1='' TagField2='' TagField3='' TagField4='' " +
        "StopName='' StopDisplayName='' StudentID='0' RouteStopFeetemplateID='0' StudentStopScheduleVehicleID='0' />";

    static List<XElement> Runs(long route) =>
        Rows(Sc("GetVehicleScheduleRouteDriver", Search(("VehicleScheduleRouteDriverID", 0), ("RouteID", route), ("VehicleID", 0), ("ScheduleID", 0), ("DriverID", 0),
            ("Remark", ""), ("IsActive", true), ("Showall", false), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("strFromStartDate", ""), ("strToStartDate", ""),
            ("strFromEndDate", ""), ("strToEndDate", ""), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0), ("ShowUniqueData", ""))));

    [Fact]
    public void RunsOfVehicles_AreListedWithRepeatsToldAndReported()
    {
        (long route, _) = NewRoute("East " + c.Run, "E1 " + c.Run);
        long bus = NewVehicle($"RUN-{c.Run}", 30);
        long morning = NewSchedule("Dawn " + c.Run, 1, "06:30"), evening = NewSchedule("Dusk " + c.Run, 2, "16:00");
        // The morning and evening runs of the same bus, route and driver go in one insert with one
        // success answer.
        Assert.StartsWith("<message code=\"2\"", Sc("InsertUpdateVehicleScheduleRouteDriver", ("InsertUpdateXml",
            $"<VehicleScheduleRouteDriverIns CreatedBy='1' ModifyBy='1'>{Run(0, route, bus, morning, c.Teacher)}{Run(0, route, bus, evening, c.Teacher)}</VehicleScheduleRouteDriverIns>")));
        // Entering the morning run a second time is refused with text that names the vehicle
        // number, schedule, route and driver of the combination already there.
        string again = Sc("InsertUpdateVehicleScheduleRouteDriver", ("InsertUpdateXml",
            $"<VehicleScheduleRouteDriverIns CreatedBy='1' ModifyBy='1'>{Run(0, route, bus, morning, c.Teacher)}</VehicleScheduleRouteDriverIns>"));
        Assert.Contains($"Following combinations are already exist : RUN-{c.Run} / Dawn {c.Run} / East {c.Run} / Tara T{c.Run}", again);

        List<XElement> runs = Runs(route);
        Assert.Equal(new[] { "Dawn " + c.Run, "Dusk " + c.Run }, Values(runs, "ScheduleName"));
        Assert.Equal(new[] { "Tara T" + c.Run, "Tara T" + c.Run }, Values(runs, "DriverName"));

        // The report is filtered by route only, with the four date bounds passed as 1900-01-01
        // through NoDates. Both runs should show as rows with the bus number.
        string report = Page("DefaultRpt.aspx", $"reportname=VehicleScheduleRouteDriverRpt&Route={route}&IsActive=true&Showall=false" + NoDates);
        Assert.Contains("tblstudentStopScheduleVehicle (2 rows)", report);
        Assert.Contains("<td>RUN-" + c.Run + "</td>", report);
    }

    [Fact]
    public void StudentsStops_AreListedAndReported()
    {
        (long route, List<long> stops) = NewRoute("West " + c.Run, "W1 " + c.Run, "W2 " + c.Run);
        long bus = NewVehicle($"STU-{c.Run}", 30);
        long schedule = NewSchedule("School run " + c.Run, 1, "07:15");
        Sc("InsertUpdateVehicleScheduleRouteDriver", ("InsertUpdateXml",
            $"<VehicleScheduleRouteDriverIns CreatedBy='1' ModifyBy='1'>{Run(0, route, bus, schedule, c.Teacher)}</VehicleScheduleRouteDriverIns>"));
        // The new route has exactly one run, and its key ties each rider to it.
        long run = (long)Runs(route).Single().Attribute("VehicleScheduleRouteDriverID");

        // Stop places a student on one route stop of that run. TagField1 carries the flight number
        // that the riders' report prints.
        string Stop(long student, long stop, string flight) =>
            $"<VehicleScheduleRouteDriverInfo VehicleScheduleRouteDriverID='{run}' RouteID='{route}' VehicleID='{bus}' ScheduleID='{schedule}' DriverID='0' " +
            $"StartDate='2025-06-01T00:00:00' EndDate='2026-04-30T00:00:00' Remark='' IsActive='true' SequenceNumber='1' TagField1='{flight}' TagField2='' TagField3='' TagField4='' " +
            $"StopName='' StopDisplayName='' StudentID='{student}' RouteStopFeetemplateID='{stop}' StudentStopScheduleVehicleID='0' />";
        // Asha rides to the first stop with no flight, and Vikram to the second with a flight
        // number.
        Id(Sc("InsertStudentStopScheduleVehicle", ("InsertUpdateXml",
            $"<VehicleScheduleRouteDriverIns CreatedBy='1' ModifyBy='1'>{Stop(c.AshaStudent, stops[0], "")}{Stop(c.VikramStudent, stops[1], "AI-" + c.Run)}</VehicleScheduleRouteDriverIns>")));

        List<XElement> riders = Rows(Sc("GetStudentStopScheduleVehicle", Search(("StudentStopScheduleVehicleID", 0), ("StudentID", 0), ("RouteStopFeetemplateID", 0),
            ("VehicleScheduleRouteDriverID", 0), ("RouteID", route), ("VehicleID", 0), ("ScheduleID", 0), ("DriverID", 0), ("FlightNo", ""), ("Remark", ""), ("IsActive", true),
            ("Showall", false), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("strFromStartDate", ""), ("strToStartDate", ""), ("strFromEndDate", ""), ("strToEndDate", ""),
            ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0), ("ShowUniqueStudents", false))));
        // Riders come back in the stop order that was entered, with each student's full name and
        // stop name.
        Assert.Equal(new[] { "Asha T" + c.Run, "Vikram T" + c.Run }, Values(riders, "FullName"));
        Assert.Equal(new[] { "W1 " + c.Run, "W2 " + c.Run }, Values(riders, "StopName"));

        string report = Page("DefaultRpt.aspx", $"reportname=StudentStopScheduleVehicleRpt&Route={route}&IsActive=true&Showall=false" + NoDates);
        Assert.Contains("tblstudentStopScheduleVehicle (2 rows)", report);
        Assert.Contains("<td>AI-" + c.Run + "</td>", report);
    }

    // Fees of a bus term attached to two students; what is still to pay as on a date, by collection schedule.
    [Fact]
    public void TheOutstandingFeesBySchedule_AreReported()
    {
        // The fee type, collection schedule and template are new for this run. The template has
        // one detail of 1200 for the bus term.
        long feetype = Id(Sc("InsertFeeType", ("FeeTypeInfoXml", $"<FeeTypeInfo Name='Bus fee {c.Run}' Optional='false' CostCenterCategory='' OH_CostCenter='' CreatedBy='1' />")));
        long schedule = Id(Sc("InsertCollectionSchedule", ("CollectionScheduleInfoXml", $"<CollectionScheduleInfo SchoolyearID='{c.SchoolYear}' Name='Bus term {c.Run}' " +
            "Schedulestartdate='2025-06-01' Scheduleenddate='2025-09-30' Collectionstartdate='2025-06-01' Collectionenddate='2025-06-30' CreatedBy='1' />")));
        long template = Id(Sc("InsertFeeTemplate", ("FeeTemplateInfoXml", $"<FeeTemplateInfo Code='B{c.Run}' Name='Bus {c.Run}' SchoolyearID='{c.SchoolYear}' Optional='false' CreatedBy='1'>" +
            $"<FeeTemplatedetailInfo Action='' FeetemplatedetailID='0' FeetypeID='{feetype}' CollectionscheduleID='{schedule}' StudenttypeID='0' Amount='1200' Newadmissionamount='0' " +
            "Fineable='false' Fineamount='0' Finepercentage='0' Fineinterval='0' Feegenerate='false' Feegeneratedebitaccount='' Feegeneratecreditaccount='' Collectiondebitaccount='' " +
            "Collectioncreditaccount='' CostCenterCategory='' OH_CostCenter='' /></FeeTemplateInfo>")));
        // The template is attached to Asha and Vikram as of 1 June, so both owe the full 1200 by 1
        // July.
        Sc("InsertFeeTemplateStudent", ("FeeTemplateStudentInfoXml", $"<FeeTemplateIns FeetemplateID='{template}' Attachmentdate='2025-06-01T00:00:00' CreatedBy='1'>" +
            $"<FeeTemplateStudentInfo FeetemplateID='{template}' AdmissionID='{c.Asha}' /><FeeTemplateStudentInfo FeetemplateID='{template}' AdmissionID='{c.Vikram}' /></FeeTemplateIns>"));

        // The report is filtered by the school year, board class and fee type, as on 1 July. Its
        // two rows show the schedule's name and the amount, printed with four decimals.
        string report = Page("DefaultRpt.aspx", $"reportname=StudentOSList_schedulewise&SchoolyearID={c.SchoolYear}&SchoolyearboardID=0&BoardclassID={c.BoardClass}" +
            $"&FeetypeID={feetype}&CollectionscheduleID=0&Asondate=2025-07-01&ShowOptionalRegular=true&ShowOptional=false");
        Assert.Contains("tblStudentos (2 rows)", report);
        Assert.Contains("<td>Bus term " + c.Run + "</td>", report);
        Assert.Contains("<td>1200.0000</td>", report);
    }

    // Attendance -----------------------------------------------------------------------------------------------

    string Day(long admission, int day, int month, bool present) =>
        $"<StudentAttendanceInfo AdmissionID='{admission}' Day='{day}' Month='{month}' Year='2025' Status='{present.ToString().ToLower()}' CreatedBy='1' />";

    [Fact]
    public void DaysOfAClass_AreTakenAndReadBack()
    {
        // InsertStudentAttendance answers with a bare number rather than a message, and -1 is the
        // value the test treats as failure. Asha is present on 7 July and absent on 8 July, and
        // Vikram is absent on 7 July.
        Assert.NotEqual(-1L, long.Parse(At("InsertStudentAttendance", ("AttendanceInfoXml",
            $"<StudentAttendanceIns>{Day(c.Asha, 7, 7, true)}{Day(c.Vikram, 7, 7, false)}{Day(c.Asha, 8, 7, false)}</StudentAttendanceIns>"))));

        List<XElement> day = Rows(At("GetClassAttendance", Search(("BoardclassdivisionID", c.BcdA), ("CurrentDate", "2025-07-07"), ("DivisionID", 0))));
        // Ordering by AdmissionID puts Asha, admitted first, before Vikram, so the statuses read
        // present then absent for 7 July.
        Assert.Equal(new[] { "1", "0" }, day.OrderBy(s => (long)s.Attribute("AdmissionID")).Select(s => (string)s.Attribute("Status")));
        // Asha's July attendance lists her two days in day order with their statuses.
        List<XElement> month = Rows(At("GetStudentAttendance", Search(("AdmissionID", c.Asha), ("Month", 7), ("SchoolyearID", c.SchoolYear))));
        Assert.Equal(new[] { "7", "8" }, Values(month, "Day"));
        Assert.Equal(new[] { "1", "0" }, Values(month, "Status"));
    }

    [Fact]
    public void MonthsOfAClass_AreEnteredAndReadBack()
    {
        // Month entry gives each student lists of absent and present days, plus 21 working days
        // for the division in August.
        Assert.NotEqual(-1L, long.Parse(At("InsertClassMonthAttendance", ("AttendanceInfoXml",
            $"<StudentAttendanceIns SchoolyearboardID='{c.YearBoard}' BoardclassID='{c.BoardClass}' DivisionID='{c.DivisionA}' Workingdays='21' Divisionlevel='Division' " +
            $"Month='8' Year='2025' CreatedBy='1' UserType='' UserID='1' Tagfield1='' Tagfield2='' Tagfield3='' Tagfield4='' Tagfield5='' AttendanceTypeID='0' " +
            "AttendanceEntityRecordID='0' CardTypeID='0' CardTag='' Tag4='' Tag5=''>" +
            $"<StudentAttendanceInfo AdmissionID='{c.Asha}' Absentdays='4,5' Presentdays='1,6' Month='8' Year='2025' CreatedBy='1' Tag1='' Tag2='' Tag3='' />" +
            $"<StudentAttendanceInfo AdmissionID='{c.Vikram}' Absentdays='6' Presentdays='1,4,5' Month='8' Year='2025' CreatedBy='1' Tag1='' Tag2='' Tag3='' />" +
            "</StudentAttendanceIns>"))));
        // The freeze date for division A in August is set to the 20th. It then shows on each
        // student's month row as Freezdate.
        Assert.NotEqual(-1, int.Parse(At("InsertAttendancefreezdate", ("AttendanceInfoXml",
            $"<StudentAttendanceIns BoardclassdivisionID='{c.BcdA}' DivisionID='{c.DivisionA}' Month='8' Day='20' CreatedBy='1' AttendanceTypeID='0' " +
            "AttendanceEntityRecordID='0' CardTypeID='0' CardTag='' Tag1='' Tag2='' Tag3='' Tag4='' Tag5='' />"))));

        // GetClassMonthAttendance also needs four attendance-type parameters, appended after the
        // usual search set.
        List<XElement> students = Rows(At("GetClassMonthAttendance", Search(("BoardclassdivisionID", c.BcdA), ("Month", 8), ("SchoolyearID", c.SchoolYear), ("DivisionID", 0))
            .Concat(new (string, object)[] { ("AttendanceTypeID", 0), ("AttendanceEntityRecordID", 0), ("CardTypeID", 0), ("CardTag", "") }).ToArray()))
            .OrderBy(s => (long)s.Attribute("AdmissionID")).ToList();
        Assert.Equal(new[] { "4,5", "6" }, Values(students, "Absentdays"));
        Assert.Equal(new[] { "1,6", "1,4,5" }, Values(students, "Presentdays"));
        Assert.Equal(new[] { "21", "21" }, Values(students, "Workingdays"));
        Assert.Equal(new[] { "20", "20" }, Values(students, "Freezdate"));
    }

    [Fact]
    public void DaysOfAStudentOverDates_AreReadBack()
    {
        // Meera is the only student of division B. She is present on 1 October and absent on 2
        // October.
        At("InsertStudentAttendance", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Day(c.Meera, 1, 10, true)}{Day(c.Meera, 2, 10, false)}</StudentAttendanceIns>"));
        // The date-range lookup for her admission across October returns the two days in order.
        List<XElement> days = Rows(At("GetStudentTerm_DateAttendance", Search(("AdmissionID", c.Meera), ("EnrollmentNo", ""), ("TermID", 0), ("Fromdate", "2025-10-01"),
            ("Todate", "2025-10-31"), ("SchoolyearID", c.SchoolYear)).Concat(new (string, object)[] { ("AttendanceTypeID", 0), ("AttendanceEntityRecordID", 0),
            ("CardTypeID", 0), ("CardTag", "") }).ToArray()));
        Assert.Equal(new[] { "1", "0" }, Values(days, "Status"));
    }

    [Fact]
    public void AttendanceTypesAndHeads_AreListed()
    {
        // The attendance types are expected to be exactly these three, in this order. For the
        // statuses, only the presence of "Late" is checked.
        Assert.Equal(new[] { "Class", "Vehicle", "Gate" },
            Values(Rows(At("GetAutoattendanceType", ("AttendanceTypeID", 0), ("AttendanceType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", ""))), "AttendanceType"));
        Assert.Contains("Late", Values(Rows(At("GetStudentAttendanceStatus", ("AttendanceHeadID", 0), ("AttendanceHead", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""),
            ("Search4", ""), ("Search5", ""))), "AttendanceHead"));
    }

    [Fact]
    public void InAndOutTimes_AreSavedAndReadBack()
    {
        // Time builds one timed entry for 9 July, with a card tag derived from the admission and a
        // 14:00 out time.
        string Time(long admission, string intime) =>
            $"<StudentAttendanceTimeInfo AttendanceId='0' AdmissionID='{admission}' AttendanceTypeID='2' AttendanceEntityRecordID='0' CardTypeID='1' CardTag='C{admission}' " +
            $"AttendanceDate='2025-07-09T00:00:00' InTime='2025-07-09T{intime}:00' OutTime='2025-07-09T14:00:00' ShiftID='0' HeadID='1' InTimeHeadID='1' OutTimeHeadID='1' " +
            "Description='' IsFreeze='false' DeviceType='RFID' Tagfield1='' Tagfield2='' Tagfield3='' Tagfield4='' Tagfield5='' IsActive='true' SequenceNo='1' />";
        Assert.StartsWith("<message code=\"2\"", At("InsertstudentattendanceTime", ("AttendanceTimeInfoXml",
            $"<StudentAttendanceTimeIns CreatedBy='1'>{Time(c.Asha, "07:55")}{Time(c.Vikram, "08:05")}</StudentAttendanceTimeIns>")));

        // Listing by division A and the date with attendance type 2 gives both entries. Ordered by
        // admission, their in-times are 07:55 and 08:05.
        List<XElement> times = Rows(At("GetStudentAttendanceTime", ("QueryType", ""), ("AdmissionID", 0), ("SchoolyearID", c.SchoolYear), ("BoardclassdivisionID", c.BcdA),
            ("DivisionID", 0), ("AttendanceDate", "2025-07-09"), ("UserType", ""), ("AttendanceTypeIDs", "2"), ("AttendanceEntityRecordIDs", ""), ("CardTypeID", 0),
            ("CardTag", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")))
            .OrderBy(s => (long)s.Attribute("AdmissionID")).ToList();
        Assert.Equal(new[] { "2025-07-09T07:55:00", "2025-07-09T08:05:00" }, Values(times, "InTime"));
    }

    [Fact]
    public void DaysOff_AreSavedChangedAndListed()
    {
        // Off days are keyed by a text of the form Board-BoardClass#, built from the fixture's two
        // ids. The same text is used in the lookup.
        string Offdays(long id, int month, string days) =>
            $"<StudentAttendanceInfo SchoolOffdaysID='{id}' Boardclass='{c.Board}-{c.BoardClass}#' RoleID='0' Role='' Year='2025' Month='{month}' Offdays='{days}' CreatedBy='1' Tagfield1='' Tagfield2='' />";
        // The 15 August entry is inserted once. The October entry is inserted with 2 October and
        // then rewritten with its own id to 2 and 20 October, which must answer code 3.
        Id(At("InsertSchooloffdays", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Offdays(0, 8, "15")}</StudentAttendanceIns>")));
        long october = Id(At("InsertSchooloffdays", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Offdays(0, 10, "2")}</StudentAttendanceIns>")));
        Assert.Contains("code=\"3\"", At("InsertSchooloffdays", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Offdays(october, 10, "2,20")}</StudentAttendanceIns>")));

        // Month 0 lists every month of 2025 for this key, so both entries come back in month
        // order.
        List<XElement> offdays = Rows(At("GetSchoolOffDays", ("SchoolOffdaysID", 0), ("Boardclass", $"{c.Board}-{c.BoardClass}#"), ("RoleID", 0), ("Role", ""), ("Year", 2025),
            ("Month", 0), ("Offdays", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        Assert.Equal(new[] { "15", "2,20" }, Values(offdays, "Offdays"));
    }

    // A report period of its own: Asha present on 3 November, absent on the 4th; Vikram not taken.
    [Fact]
    public void TheMonthAttendanceReport_ShowsEachDay()
    {
        // Two days in November are used by no other test. The report is expected to show Asha's P
        // and A and four rows in all.
        At("InsertStudentAttendance", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Day(c.Asha, 3, 11, true)}{Day(c.Asha, 4, 11, false)}</StudentAttendanceIns>"));
        string report = Page("DefaultRpt.aspx", $"reportname=StudentMonthAttendance&StudentID=0&SchoolyearID={c.SchoolYear}&AdmissionID=0&Fromdate=2025-11-03&Todate=2025-11-04" +
            $"&Birthdate=1900-01-01&BoardclassdivisionID={c.BcdA}&Showall_Gender=true&FromAdmissiondate=1900-01-01&ToAdmissiondate=1900-01-01&FromJoiningdate=1900-01-01" +
            "&ToJoiningdate=1900-01-01&Admissionstatus=&Division=&ShowActive=true&Showall_Active=false&ShowCanceled=false&Showall_Canceled=false&ReportType=");
        Assert.Contains("tblAttendance (4 rows)", report);
        Assert.Contains("<td>P</td>", report);
        Assert.Contains("<td>A</td>", report);
    }

    [Fact]
    public void TheMarksheetsAttendance_IsWorkedOutOverTheDates()
    {
        // Vikram is present on 1 and 2 December and absent on the 3rd, so his December attendance
        // is 2 of 3 days, or 66.67 per cent.
        At("InsertStudentAttendance", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Day(c.Vikram, 1, 12, true)}{Day(c.Vikram, 2, 12, true)}{Day(c.Vikram, 3, 12, false)}</StudentAttendanceIns>"));
        string report = Page("Marksheet.aspx", $"reportname=StudentTermReportWithFinalMarksheet&BoardclassID={c.BoardClass}&AdmissionID={c.Vikram}&DivisionID=0" +
            $"&BoardclassdivisionID=0&TermID=0&SchoolyearboardID={c.YearBoard}&ReqSubjectID=0&Fromdate=2025-12-01&Todate=2025-12-31");
        Assert.Contains("tblAttendance (1 rows)", report);
        Assert.Contains("<td>66.67</td>", report);
    }

    [Fact]
    public void TheAttendanceFile_IsWrittenForTheClass()
    {
        At("InsertStudentAttendance", ("AttendanceInfoXml", $"<StudentAttendanceIns>{Day(c.Asha, 1, 9, false)}{Day(c.Asha, 2, 9, true)}{Day(c.Vikram, 1, 9, false)}</StudentAttendanceIns>"));
        // GenerateFile writes an XML file for the board class, and the answer names the board
        // class under Success with no failures.
        string answer = Sc("GetStudentAttendanceXml", ("StudentAttendanceXml", $"<XMLRootClass><StudentOSXmlInfo BoardclassID='{c.BoardClass}' SchoolyearID='{c.SchoolYear}' " +
            "AdmissionID='0' EnrollmentNo='' TermID='0' Fromdate='2025-09-01T00:00:00' Todate='2025-09-30T00:00:00' GenerateFile='true' UploadFile='false' /></XMLRootClass>"));
        Assert.Equal($"<xml Success=\"{c.BoardClass}\" Fail=\"\" />", answer);
        // The file is named after the board class id and may also hold rows for other admissions,
        // so only Asha's and Vikram's rows are compared.
        XElement file = XElement.Load(Path.Combine(Web.RunDir, "files", "attendance", c.BoardClass + ".xml"));
        List<XElement> rows = file.Elements().Where(s => (long)s.Attribute("AdmissionID") == c.Asha || (long)s.Attribute("AdmissionID") == c.Vikram)
            .OrderBy(s => (long)s.Attribute("AdmissionID")).ToList();
        // In September, Asha has two days taken and is absent on one, while Vikram has one day
        // taken and is absent on it. This gives working days 2 and 1 and absent days 1 and 1.
        Assert.Equal(new[] { "2", "1" }, Values(rows, "WorkingDays"));
        Assert.Equal(new[] { "1", "1" }, Values(rows, "AbsentDays"));
    }
}

/// <summary>
/// The transport set-up that needs no students: vehicles, schedules, stops and routes (SchoolService), read back
/// through their selects and their DefaultRpt reports.
/// </summary>
public class TransportSetupTests
{
    /// <summary>
    /// This class has no fixture, so its own static suffix marks its rows and the helpers come from
    /// the class above.
    /// </summary>
    static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 6);

    [Fact]
    public void Vehicles_AreListedChangedAndReported()
    {
        // The van is inserted with capacity 12 and then updated through the same method with its
        // id, to 14 and sequence 2.
        long van = NewVehicle($"F{Run}-VAN", 12);
        NewVehicle($"F{Run}-BUS", 40);
        Assert.Contains("code=\"3\"", Sc("InsertUpdateVehicle", ("InsertUpdateXml", $"<VehicleIns CreatedBy='1' ModifyBy='1'><VehicleInfo VehicleID='{van}' VehicleNumber='F{Run}-VAN' " +
            "VehicleType='Van' VehicleName='Van' DisplayName='Van' Description='' RegistrationDetail='' Vehiclecapacity='14' IsActive='true' SequenceNumber='2' " +
            "TagField1='' TagField2='' TagField3='' TagField4='' /></VehicleIns>")));

        // The number filter "F" plus Run matches both vehicles of this run. They are expected bus
        // first, with the van's updated capacity.
        List<XElement> vehicles = Rows(Sc("GetVehicle", Search(("VehicleID", 0), ("VehicleNumber", "F" + Run), ("VehicleType", ""), ("VehicleName", ""), ("DisplayName", ""),
            ("Description", ""), ("RegistrationDetail", ""), ("FromVehiclecapacity", 0), ("ToVehiclecapacity", 0), ("IsActive", true), ("Showall", false),
            ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0))));
        Assert.Equal(new[] { $"F{Run}-BUS", $"F{Run}-VAN" }, Values(vehicles, "VehicleNumber"));
        Assert.Equal(new[] { "40", "14" }, Values(vehicles, "Vehiclecapacity"));

        // The vehicle report uses the same number filter and prints the bus's registration text.
        string report = Page("DefaultRpt.aspx", $"reportname=VehicleRpt&VehicleNumber=F{Run}&IsActive=true&Showall=false");
        Assert.Contains("tblVehicle (2 rows)", report);
        Assert.Contains($"<td>Reg F{Run}-BUS</td>", report);
    }

    [Fact]
    public void Schedules_AreListedAndReported()
    {
        // Exactly two schedule types are expected, pick-up first.
        Assert.Equal(new[] { "Pick-up", "Drop" }, Values(Rows(Sc("GetScheduleType", Search(("ScheduleTypeID", 0)))), "ScheduleType"));
        NewSchedule("Morning shift" + Run, 1, "07:00");
        NewSchedule("Evening shift" + Run, 2, "15:30");

        // The name filter "shift" plus Run matches both new schedules. The departure lower bound
        // of 06:00 keeps both the 07:00 and 15:30 departures, and the morning schedule is expected
        // first.
        List<XElement> schedules = Rows(Sc("GetSchedule", Search(("ScheduleID", 0), ("ScheduleTypeID", 0), ("ScheduleName", "shift" + Run), ("DisplayName", ""), ("Remark", ""),
            ("strFromStartDate", ""), ("strToStartDate", ""), ("strFromEndDate", ""), ("strToEndDate", ""), ("Weekdays", ""), ("strFromDepartureTime", "1900-01-01T06:00:00"),
            ("strToDepartureTime", ""), ("strFromArrivalTime", ""), ("strToArrivalTime", ""), ("IsActive", true), ("Showall", false), ("FromSequenceNumber", 0),
            ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0))));
        Assert.Equal(new[] { "Morning shift" + Run, "Evening shift" + Run }, Values(schedules, "ScheduleName"));

        string report = Page("DefaultRpt.aspx", $"reportname=ScheduleRpt&ScheduleName=shift{Run}&IsActive=true&Showall=false" + NoDates +
            "&FromDepartureTime=1900-01-01&ToDepartureTime=1900-01-01&FromArrivalTime=1900-01-01&ToArrivalTime=1900-01-01");
        Assert.Contains("tblSchedule (2 rows)", report);
        Assert.Contains("<td>Drop</td>", report);
    }

    [Fact]
    public void Stops_AreListedAndReported()
    {
        // Both stops go in one insert, Market at 4.5 km and Temple at 7.5 km from the center.
        Id(Sc("InsertUpdateStop", ("InsertUpdateXml", $"<StopIns CreatedBy='1' ModifyBy='1'>" +
            $"<StopInfo StopID='0' StopNumber='' StopType='' StopName='Market stop{Run}' DisplayName='Market' Remark='' DistanceInKmFromCenter='4.5' TimeInHourFromCenter='0.25' IsActive='true' SequenceNumber='1' TagField1='' TagField2='' TagField3='' TagField4='' />" +
            $"<StopInfo StopID='0' StopNumber='' StopType='' StopName='Temple stop{Run}' DisplayName='Temple' Remark='' DistanceInKmFromCenter='7.5' TimeInHourFromCenter='0.5' IsActive='true' SequenceNumber='2' TagField1='' TagField2='' TagField3='' TagField4='' /></StopIns>")));

        // A lower distance bound of 5 km leaves only Temple. The report below has no distance
        // filter and shows both stops.
        List<XElement> stops = Rows(Sc("GetStop", Search(("StopID", 0), ("StopName", "stop" + Run), ("DisplayName", ""), ("Remark", ""), ("IsActive", true), ("Showall", false),
            ("FromDistanceInKmFromCenter", 5), ("ToDistanceInKmFromCenter", 0), ("FromTimeInHourFromCenter", 0), ("ToTimeInHourFromCenter", 0), ("FromSequenceNumber", 0),
            ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0))));
        Assert.Equal(new[] { "Temple stop" + Run }, Values(stops, "StopName"));

        string report = Page("DefaultRpt.aspx", $"reportname=StopRpt&StopName=stop{Run}&IsActive=true&Showall=false");
        Assert.Contains("tblStop (2 rows)", report);
        Assert.Contains("<td>Market stop" + Run + "</td>", report);
    }

    [Fact]
    public void RoutesWithTheirStops_AreListedAndReported()
    {
        // Each route gets stops at 2 + 3·i km. North's second stop is therefore at 5 km, and
        // South's only stop is at 2 km.
        NewRoute("North line" + Run, "N1 " + Run, "N2 " + Run);
        NewRoute("South line" + Run, "S1 " + Run);

        // The name filter "line" plus Run matches both routes. They come back with their stop
        // counts, 2 and 1.
        List<XElement> routes = Rows(Sc("GetRoute", ("RouteID", 0), ("RouteName", "line" + Run), ("DisplayName", ""), ("Remark", ""), ("IsActive", true), ("Showall", false),
            ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("TagField1", ""), ("TagField2", ""), ("TagField3", ""), ("TagField4", ""), ("ModifyBy", 0)));
        Assert.Equal(new[] { "North line" + Run, "South line" + Run }, Values(routes, "RouteName"));
        Assert.Equal(new[] { "2", "1" }, Values(routes, "StopCount"));

        string report = Page("DefaultRpt.aspx", $"reportname=RouteRpt&RouteName=line{Run}&RouteDirection=Up&IsActive=true&Showall=false");
        Assert.Contains("tblRoute (2 rows)", report);
        Assert.Contains("<td>5.0000</td>", report);   // the North route reaches 5 km
    }
}
