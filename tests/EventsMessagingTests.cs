/*
 * End-to-end tests drive the school's web services over HTTP through Web.Call. They insert
 * circulars, communications, files, message groups, recipients, mails, SMS, templates, board
 * messages, auto-reports and albums, then read them back through the matching select methods and
 * check the answers along with the files written under Web.RunDir. Every name carries the per-run
 * Run suffix and the selects filter on it, so rows left by other runs don't reach the assertions.
 * The Pupils fixture builds one school structure with two students once and hands it to the tests
 * through the constructor. Soap, NewEventTemplate and Report bypass Web.Call for raw SOAP
 * envelopes, direct psql inserts and DefaultRpt.aspx pages.
 */
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// Circulars and communications (CircularService.asmx) with their files and attachments, and SchoolService's
/// messaging: groups, recipients, mails, SMS, templates, the message board, auto-reports with their mail lists,
/// image albums; the event reports of DefaultRpt. Data goes in through the insert methods and is read back through the
/// selects.
/// </summary>
public class EventsMessagingTests : IClassFixture<EventsMessagingTests.Pupils>
{
    // Names of this run, so that the tests keep to their own rows in a database others write to as well.
    static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 6);

    /// <summary>
    /// Both helpers fix the service name, so each call reads as a method name plus named arguments.
    /// The answer comes back as an XML string that Id and Rows parse.
    /// </summary>
    static string Sch(string method, params (string, object)[] args) => Web.Call("SchoolService", method, args);
    static string Cir(string method, params (string, object)[] args) => Web.Call("CircularService", method, args);

    // The id of a success message (inserted 2, updated 3, deleted 4).
    static long Id(string message)
    {
        // An answer that is not XML throws here, before any assertion runs.
        XElement m = XElement.Parse(message);
        // The whole message is passed as the failure text, so a failed call shows the server's own
        // answer and code in the test output.
        Assert.True((string)m.Attribute("code") is "2" or "3" or "4", message);
        // The explicit long cast throws if the id attribute is absent, so a success message
        // without an id still fails the test.
        return (long)m.Attribute("id");
    }

    /// <summary>
    /// Each direct child of the root is one row. A select that finds nothing gives an empty list
    /// rather than an error, which Assert.Empty relies on further down.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();

    /// <summary>
    /// The string cast yields null for a row lacking the attribute, so a missing column shows up as
    /// a null in the compared sequence.
    /// </summary>
    static IEnumerable<string> Values(IEnumerable<XElement> rows, string attribute) => rows.Select(r => (string)r.Attribute(attribute));

    /// <summary>
    /// These six empty search arguments are appended with Concat to every select whose parameter
    /// list ends with UserType and Search1 to Search5.
    /// </summary>
    static readonly (string, object)[] NoSearch = { ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "") };

    // ----- Circulars -----

    record Circular(long Id, string No, string Name);

    /// <summary>
    /// The active flag sets both IsActive and Uploadpdf. Passing true from UpdateCircular is what
    /// makes the service print the PDF and place the online copy that the test of
    /// ActiveCircularsArePrintedAndUploaded checks.
    /// </summary>
    static string CircularXml(Circular c, bool active) =>
        $"<CircularInfo CircularID=\"{c.Id}\" CircularNo=\"{c.No}\" SchoolyearID=\"0\" CircularTemplateID=\"2\" Circularname=\"{c.Name}\" " +
        "Circulardate=\"2024-07-01T00:00:00\" FromDate=\"2024-07-01T00:00:00\" ToDate=\"2024-07-10T00:00:00\" IsAlert=\"false\" " +
        $"IsActive=\"{(active ? "true" : "false")}\" Uploadpdf=\"{(active ? "true" : "false")}\" SentCircularID=\"0\" ShowMultiple=\"false\" " +
        "Description=\"For parents\" CircularContent=\"Please note the dates.\" ContentImage=\"\" CreatedBy=\"1\" />";

    /// <summary>
    /// The circular is always inserted inactive, with id 0 and an empty number, so the server
    /// assigns both.
    /// </summary>
    static Circular NewCircular(string name)
    {
        // The record passed in is only a carrier for the name; its id and number are ignored on
        // insert.
        XElement m = XElement.Parse(Cir("InsertCircular", ("CircularInfoXml", CircularXml(new Circular(0, "", name), false))));
        // Only code 2, an insert, is accepted here, unlike Id, which also accepts the update and
        // delete codes.
        Assert.True((string)m.Attribute("code") == "2", m.ToString());
        // The Output attribute of the insert message carries the generated circular number, which
        // later calls reuse to address files and rows.
        return new Circular((long)m.Attribute("id"), (string)m.Attribute("Output"), name);
    }

    /// <summary>
    /// Every Showall flag is true and every id is zero, so only the name narrows the list.
    /// CircularsAreNumberedRenamedAndDeleted shows that a fragment such as "A" plus Run matches
    /// longer names containing it.
    /// </summary>
    static List<XElement> Circulars(string name) =>
        Rows(Cir("GetCircular", new (string, object)[] { ("CircularID", 0), ("Circularname", name), ("CircularNo", ""), ("CircularTemplateID", 0),
            ("SchoolyearID", 0), ("strCirculardate", ""), ("strFromDate", ""), ("strToDate", ""), ("IsAlert", false), ("ShowallAlert", true),
            ("IsActive", false), ("ShowallActive", true), ("IsAccepted", false), ("ShowallAccepted", true), ("Description", ""),
            ("ShowContent", false), ("ShowContentImage", false), ("ShowallContent", true), ("ShowallContentImage", true), ("Tagfield", ""),
            ("Tagfield1", ""), ("Tagfield2", ""), ("Tagfield3", false), ("Tagfield4", ""), ("Tagfield5", ""), ("Tagfield6", ""),
            ("ShowallUploaded", true) }.Concat(NoSearch).ToArray()));

    /// <summary>
    /// The test covers a numbered insert, a batched rename and a delete, checking that the number
    /// survives the rename.
    /// </summary>
    [Fact]
    public void CircularsAreNumberedRenamedAndDeleted()
    {
        // Two inserts in a row must get distinct numbers of the form CIR- followed by digits.
        Circular sports = NewCircular("Sports A" + Run), picnic = NewCircular("Picnic A" + Run);
        Assert.Matches("^CIR-[0-9]+$", sports.No);
        Assert.NotEqual(sports.No, picnic.No);

        // The with expressions copy Id and No and change only Name, so the batch updates the two
        // existing rows instead of inserting new ones. Id checks that the batch answered with a
        // success code.
        Id(Cir("UpdateCircularList", ("CircularInsXml",
            $"<CircularIns>{CircularXml(sports with { Name = "Sports day A" + Run }, false)}{CircularXml(picnic with { Name = "Picnic day A" + Run }, false)}</CircularIns>")));
        // Deleting the picnic leaves only the sports circular under the shared "A" plus Run
        // fragment.
        Id(Cir("DeleteCircular", ("CircularID", picnic.Id)));

        // Both renamed names contain "A" plus Run, so this one query sees whatever of the pair is
        // left.
        List<XElement> left = Circulars("A" + Run);
        Assert.Equal(new[] { "Sports day A" + Run }, Values(left, "Circularname"));
        // The number assigned at insert is unchanged by the rename.
        Assert.Equal(sports.No, (string)left[0].Attribute("CircularNo"));
        // CircularTemplateID 2 from CircularXml comes back under the template name "Notice".
        Assert.Equal("Notice", (string)left[0].Attribute("CircularTemplate"));
    }

    /// <summary>
    /// Making each circular active through UpdateCircular answers "Circular Sent" and leaves two
    /// PDF files per circular.
    /// </summary>
    [Fact]
    public void ActiveCircularsArePrintedAndUploaded()
    {
        Circular exam = NewCircular("Exam B" + Run), holiday = NewCircular("Holiday B" + Run);
        foreach (Circular c in new[] { exam, holiday })
        {
            // The same XML is resent with active set to true, keeping the server-assigned id and
            // number from NewCircular.
            Assert.Contains("Circular Sent", Cir("UpdateCircular", ("CircularInfoXml", CircularXml(c, true))));
            // The file is named by the circular number plus "_0" and is read as text only to check
            // the "%PDF" header at its start.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Web.RunDir, "files", "circulars", c.No + "_0.pdf")));
            // The online copy only has to exist; its content is not checked.
            Assert.True(File.Exists(Path.Combine(Web.RunDir, "files", "circulars-online", c.No + "_0.pdf")));
        }

        // With ShowAll true and ShowLast false the service lists uploads of every circular, so the
        // rows are cut down to the two ids of this test.
        var uploads = Rows(Cir("GetCircularLastUpload", ("ShowLast", false), ("ShowAll", true)))
            .Where(u => (long)u.Attribute("CircularID") == exam.Id || (long)u.Attribute("CircularID") == holiday.Id).ToList();
        Assert.Equal(2, uploads.Count);
        // Each upload's PDFURL must end with its own circular number plus "_0.pdf", matching the
        // file names checked above.
        Assert.All(uploads, u => Assert.EndsWith((string)u.Attribute("CircularNo") + "_0.pdf", (string)u.Attribute("PDFURL")));
        // After upload both circulars of this run read back with Tagfield3 set to "1".
        Assert.All(Circulars("B" + Run), c => Assert.Equal("1", (string)c.Attribute("Tagfield3")));
    }

    /// <summary>
    /// The test applies one circular to a user and to a board class, then removes the class again.
    /// </summary>
    [Fact]
    public void CircularsReachTheUsersAndClassesTheyAreAppliedTo()
    {
        Circular trip = NewCircular("Trip " + Run);
        // The ids are random numbers in a million-wide range; they only need to differ from other
        // runs' ids, not to exist as rows.
        long user = Random.Shared.Next(1_000_000, 2_000_000), boardclass = Random.Shared.Next(1_000_000, 2_000_000);
        // Each call builds one CircularInfo with a single apply row. Apply false on a row already
        // applied removes it, as the second ApplyCircular below shows.
        string Apply(int level, long id, bool apply) =>
            $"<CircularInfo CircularID=\"{trip.Id}\" CircularlevelID=\"{level}\" CreatedBy=\"1\"><CircularApplyInfo CircularApplyID=\"0\" ID=\"{id}\" Apply=\"{(apply ? "true" : "false")}\" /></CircularInfo>";
        // Level 6 is given the user id and level 3 the board-class id, in one batch.
        Id(Cir("ApplyCircular", ("CircularInsXml", $"<CircularIns>{Apply(6, user, true)}{Apply(3, boardclass, true)}</CircularIns>")));

        List<XElement> Applied() => Rows(Cir("GetApplyCircular", new (string, object)[] { ("CircularApplyID", 0), ("CircularID", trip.Id),
            ("CircularlevelID", 0), ("ID", 0) }.Concat(NoSearch).ToArray()));
        // The applied list names the levels, expected as "Class" then "User".
        Assert.Equal(new[] { "Class", "User" }, Values(Applied(), "Circularlevel"));

        // Reaching looks up circulars by user id or by board-class id, with zero meaning no filter
        // on the other.
        List<XElement> Reaching(long userId, long boardclassId) => Rows(Cir("GetCircularsApplied", new (string, object)[] { ("UserID", userId),
            ("SchoolID", 0), ("SchoolyearID", 0), ("SchoolyearboardID", 0), ("BoardclassID", boardclassId), ("AdmissionID", 0),
            ("strFromdate", ""), ("strTodate", ""), ("IsAlert", false), ("ShowOnlyActive", false), ("CircularID", 0), ("CircularFor", ""),
            ("ShowallCircularEvents", true), ("ShowlastSentCircular", false), ("SentCircularSeqNo", 0), ("Tagfield3", false),
            ("ShowallUploaded", true) }.Concat(NoSearch).ToArray()));
        // The user alone reaches the circular, and the board class alone does too, each seeing
        // exactly the trip's number.
        Assert.Equal(new[] { trip.No }, Values(Reaching(user, 0), "CircularNo"));
        Assert.Equal(new[] { trip.No }, Values(Reaching(0, boardclass), "CircularNo"));

        // The answer is not checked with Id here; the effect is checked through the two listings
        // that follow.
        Cir("ApplyCircular", ("CircularInsXml", $"<CircularIns>{Apply(3, boardclass, false)}</CircularIns>"));
        Assert.Equal(new[] { "User" }, Values(Applied(), "Circularlevel"));
        // Once the class row is removed, nothing reaches the board class, while the user row
        // stays.
        Assert.Empty(Reaching(0, boardclass));
    }

    [Fact]
    public void TemplatesOfCircularsAndCommunicationsAreListed()
    {
        // Id 0 with an empty description lists every template, so the names seeded with the
        // database must be present.
        Assert.Contains("Notice", Values(Rows(Cir("GetCirculartemplate", ("CircularTemplateID", 0), ("Description", ""))), "Description"));
        Assert.Contains("Letter", Values(Rows(Cir("GetCommunicationtemplate", ("CommunicationTemplateID", 0), ("Description", ""))), "Description"));
    }

    // Two students of one class (the school structure through the masters' insert methods, the students through
    // InsertStudent, whose message carries the StudentID and whose Output starts with the AdmissionID).
    public class Pupils
    {
        /// <summary>
        /// The fields are filled once by the constructor and read by the tests through the injected
        /// instance.
        /// </summary>
        public long BoardClass;
        /// <summary>
        /// Both arrays hold two entries in student order, so index 0 is the first student and index
        /// 1 the second.
        /// </summary>
        public long[] StudentIDs, AdmissionIDs;

        /// <summary>
        /// xUnit builds this fixture once for the test class and shares it, so the whole school
        /// chain below runs a single time per run.
        /// </summary>
        public Pupils()
        {
            // Four characters of Run make the school and year codes unique per run while keeping
            // them short.
            string code = Run.Substring(0, 4);
            long school = Id(Sch("InsertSchool", ("SchoolInfoXml",
                $"<SchoolInfo Schoolname='Circular School {Run}' Schoolcode='C{code}' Address='1 Road' EstablishDate='2001-06-01' Website='' CreatedBy='1' />")));
            long year = Id(Sch("InsertAcademicYear", ("AcademicYearInfoXml",
                $"<AcademicYearInfo AcademicYearCode='C{code}' FromDate='2024-06-01' ToDate='2025-05-31' FinancialYearFromDate='2024-04-01' FinancialYearToDate='2025-03-31' IsCurrent='false' CreatedBy='1' />")));
            // Mapping the year to the school answers only a success message, so the SchoolyearID
            // has to be read back through GetSchoolYear.
            Id(Sch("InsertSchoolYear", ("InsertSchoolYearXML",
                $"<SchoolInfo SchoolID='{school}' CreatedBy='1'><AcademicYearInfo AcademicYearID='{year}' IsActive='true' Mapped='false' /></SchoolInfo>")));
            // Element takes the first AcademicYear row; the school is new, so the year mapped just
            // above is the only one.
            long schoolyear = (long)XElement.Parse(Sch("GetSchoolYear", new (string, object)[] { ("SchoolID", school), ("Mapped", true) }.Concat(NoSearch).ToArray()))
                .Element("AcademicYear").Attribute("SchoolyearID");
            long board = Id(Sch("InsertBoard", ("BoardInfoXml", $"<BoardInfo Boardname='Circular Board {Run}' CreatedBy='1' />")));
            // The same read-back pattern repeats at each level: map with Mapped false, then select
            // with Mapped true to get the new mapping id.
            Id(Sch("InsertSchoolYearBoard", ("InsertSchoolYearBoardXML",
                $"<AcademicYearInfo SchoolyearID='{schoolyear}' CreatedBy='1'><BoardInfo BoardID='{board}' Mapped='false' /></AcademicYearInfo>")));
            long yearboard = (long)XElement.Parse(Sch("GetSchoolYearBoard", new (string, object)[] { ("SchoolyearID", schoolyear), ("Mapped", true) }.Concat(NoSearch).ToArray()))
                .Element("Board").Attribute("SchoolyearboardID");
            long cls = Id(Sch("InsertClass", ("ClassInfoXml", $"<ClassInfo Classname='Circular Six {Run}' CreatedBy='1' />")));
            Id(Sch("InsertBoardClass", ("InsertBoardClassXML",
                $"<BoardInfo SchoolyearboardID='{yearboard}' CreatedBy='1'><ClassInfo ClassID='{cls}' Mapped='false' /></BoardInfo>")));
            // BoardClass is the id the tests later apply circulars to; both students are placed in
            // it.
            BoardClass = (long)XElement.Parse(Sch("GetBoardClass", new (string, object)[] { ("SchoolyearboardID", yearboard), ("Mapped", true) }.Concat(NoSearch).ToArray()))
                .Element("Class").Attribute("BoardclassID");

            // The two answers are parsed but not passed to Id, so a failed insert surfaces as a
            // cast error on the lines below.
            var students = new[] { "Asha", "Ravi" }.Select(name => XElement.Parse(Sch("InsertStudent", ("StudentInfoXml",
                $"<StudentInfo SchoolyearID='{schoolyear}' Firstname='{name}' Lastname='C{Run}' Gender='F' Birthdate='2013-01-01T00:00:00' " +
                $"BoardclassID='{BoardClass}' AdmissionstatusID='2' Applicationdate='2024-05-01T00:00:00' Admissiondate='2024-05-02T00:00:00' " +
                "Joiningdate='2024-06-01T00:00:00' Admissionstatusdate='2024-05-02T00:00:00' NewAdmission='true' IsActive='true' CreatedBy='1' />")))).ToList();
            // The message's id attribute is the StudentID.
            StudentIDs = students.Select(m => (long)m.Attribute("id")).ToArray();
            // Output holds comma-separated values; only its first part, the AdmissionID, is kept.
            AdmissionIDs = students.Select(m => long.Parse(((string)m.Attribute("Output")).Split(',')[0])).ToArray();
        }
    }

    /// <summary>
    /// The shared fixture is kept for the tests that need the students or their class.
    /// </summary>
    readonly Pupils pupils;
    /// <summary>
    /// xUnit passes the single Pupils instance it created for this class through this constructor.
    /// </summary>
    public EventsMessagingTests(Pupils pupils) => this.pupils = pupils;

    /// <summary>
    /// The circular is applied to the class, and only the first student's copy is marked accepted.
    /// </summary>
    [Fact]
    public void StudentsAcceptTheirCopiesOfTheCirculars()
    {
        Circular picnic = NewCircular("Picnic C" + Run);
        // Level 3 applies the circular to the fixture's board class, so both students receive it.
        Id(Cir("ApplyCircular", ("CircularInsXml", $"<CircularIns><CircularInfo CircularID=\"{picnic.Id}\" CircularlevelID=\"3\" CreatedBy=\"1\">" +
            $"<CircularApplyInfo CircularApplyID=\"0\" ID=\"{pupils.BoardClass}\" Apply=\"true\" /></CircularInfo></CircularIns>")));
        // Only the first student's AdmissionID gets an accepted copy; the second student is left
        // untouched.
        Id(Cir("InsertstudentCircular", ("CircularInsXml",
            $"<CircularIns><CircularInfo CircularID=\"{picnic.Id}\" SentCircularID=\"0\" ID=\"{pupils.AdmissionIDs[0]}\" IsAccepted=\"true\" CreatedBy=\"1\" /></CircularIns>")));

        // Filtering by admission and circular id must give exactly one row per student, which
        // Single enforces. The circular id is passed as an int.
        string Accepted(long admission) => (string)Rows(Cir("GetCircularsApplied", new (string, object)[] { ("UserID", 0), ("SchoolID", 0),
            ("SchoolyearID", 0), ("SchoolyearboardID", 0), ("BoardclassID", 0), ("AdmissionID", admission), ("strFromdate", ""), ("strTodate", ""),
            ("IsAlert", false), ("ShowOnlyActive", false), ("CircularID", (int)picnic.Id), ("CircularFor", ""), ("ShowallCircularEvents", true),
            ("ShowlastSentCircular", false), ("SentCircularSeqNo", 0), ("Tagfield3", false), ("ShowallUploaded", true) }.Concat(NoSearch).ToArray()))
            .Single().Attribute("IsAccepted");
        // The expected "1" and "0" follow AdmissionIDs order: the first student accepted, the
        // second did not.
        Assert.Equal(new[] { "1", "0" }, pupils.AdmissionIDs.Select(Accepted));
        // The circular list shows "1" as well, once one of its copies has been accepted.
        Assert.Equal("1", (string)Circulars("Picnic C" + Run).Single().Attribute("IsAccepted"));
    }

    /// <summary>
    /// Two addresses of different information types are stored for one student, then one type is
    /// deleted.
    /// </summary>
    [Fact]
    public void StudentsKeepTheirMailAddresses()
    {
        // The second fixture student is used, so this test doesn't touch rows the acceptance test
        // reads for the first.
        long student = pupils.StudentIDs[1];
        Id(Sch("InsertStudentMail", ("StudentMailInfoXml", $"<StudentInformationIns StudentID='{student}' CreatedBy='1'>" +
            "<StudentMailInfo InformationtypeID='1' Email='ravi.home@school.example' Preferred='true' />" +
            "<StudentMailInfo InformationtypeID='2' Email='ravi.office@school.example' Preferred='false' /></StudentInformationIns>")));
        List<XElement> Mails() => Rows(Sch("GetStudentMail", new (string, object)[] { ("StudentID", student), ("InformationtypeID", 0), ("Email", ""),
            ("Preferred", false), ("Showall", true) }.Concat(NoSearch).ToArray()));
        // Both addresses come back in insert order, type 1 before type 2.
        Assert.Equal(new[] { "ravi.home@school.example", "ravi.office@school.example" }, Values(Mails(), "Email"));

        // Code "4" is the delete success code from Id. The delete names the information type and
        // student, so only the type 2 address goes.
        Assert.Equal("4", (string)XElement.Parse(Sch("DeleteStudentMail", ("InformationtypeID", 2), ("StudentID", student))).Attribute("code"));
        Assert.Equal(new[] { "ravi.home@school.example" }, Values(Mails(), "Email"));
    }

    // ----- Files and attachments -----

    static List<XElement> Files(string name) =>
        Rows(Sch("GetFile", ("FileID", 0), ("Name", name), ("Description", ""), ("TagField", ""), ("TagField1", ""), ("TagField2", "")));

    /// <summary>
    /// All names go in one FileIns batch, then each id is found by exact name with Single. Run
    /// keeps names unique, and ids return in the order of names.
    /// </summary>
    static List<long> NewFiles(string tag, params string[] names)
    {
        Id(Sch("InsertFile", ("Filexml", "<FileIns>" + string.Concat(names.Select(n =>
            $"<FilesInfo FileID=\"0\" Name=\"{n}\" Description=\"Scan of {n}\" FilePath=\"\" TagField=\"{tag}\" TagField1=\"\" TagField2=\"\" Createdby=\"1\" />")) + "</FileIns>")));
        return names.Select(n => (long)Files(n).Single().Attribute("FileID")).ToList();
    }

    [Fact]
    public void FilesAreAttachedToCirculars()
    {
        // The tag "Circular" decides the storage folder: FilePath was sent empty yet reads back
        // ending in the circulars folder plus the file name.
        List<long> files = NewFiles("Circular", $"map{Run}.png", $"form{Run}.pdf");
        Assert.EndsWith($"/files/circulars/map{Run}.png", (string)Files($"map{Run}.png")[0].Attribute("FilePath"));
        // The update's answer is not checked; the description read back on the next line is.
        Sch("UpdateFile", ("Filexml", $"<FilesInfo FileID=\"{files[1]}\" Name=\"form{Run}.pdf\" Description=\"Consent form\" FilePath=\"\" TagField=\"Circular\" TagField1=\"\" TagField2=\"\" Createdby=\"1\" />"));
        Assert.Equal("Consent form", (string)Files($"form{Run}.pdf")[0].Attribute("Description"));

        Circular trip = NewCircular("Outing " + Run);
        // Both files are attached in one batch; Remove false adds the rows.
        Id(Sch("InsertCircularAttachment", ("Attachmentxml", "<CircularAttachmentIns>" + string.Concat(files.Select(f =>
            $"<CircularAttachmentInfo CircularAttachmentID=\"0\" CircularID=\"{trip.Id}\" AttachmentID=\"{f}\" Remove=\"false\" />")) + "</CircularAttachmentIns>")));
        List<XElement> Attached() => Rows(Sch("GetCircularAttachment", ("CircularID", trip.Id), ("AttachmentID", 0)));
        // Attachments come back by file name in the order they were attached.
        Assert.Equal(new[] { $"map{Run}.png", $"form{Run}.pdf" }, Values(Attached(), "Name"));

        // Removing the first attachment row by its own CircularAttachmentID leaves the other in
        // place.
        Sch("DeleteCircularAttachment", ("CircularAttachmentID", (long)Attached()[0].Attribute("CircularAttachmentID")));
        Assert.Equal(new[] { $"form{Run}.pdf" }, Values(Attached(), "Name"));
    }

    // ----- Communications -----

    static string CommunicationXml(long id, string no, string name, bool active) =>
        $"<CommunicationInfo CommunicationID=\"{id}\" CommunicationNo=\"{no}\" SchoolyearID=\"0\" CommunicationTemplateID=\"2\" CommunicationName=\"{name}\" " +
        "Header=\"Dear Sir/Madam,\" CommunicationContent=\"The school reopens on Monday.\" Footer=\"Principal\" ContentImage=\"\" Description=\"Notice\" " +
        $"Date=\"2024-06-10T00:00:00\" CommunicationURL=\"\" IsActive=\"{(active ? "true" : "false")}\" ShowContent=\"true\" ShowContentImage=\"false\" " +
        "Tagfield=\"\" Tagfield1=\"\" Tagfield2=\"\" Tagfield3=\"\" CreatedBy=\"1\" />";

    /// <summary>
    /// Ids are zero, strings empty and the Showall flags true, so only the name fragment filters
    /// the communications.
    /// </summary>
    static List<XElement> Communications(string name) =>
        Rows(Cir("GetCommunication", ("CommunicationID", 0), ("CommunicationName", name), ("CommunicationNo", ""), ("CommunicationTemplateID", 0),
            ("SchoolyearID", 0), ("strDate", ""), ("IsActive", false), ("ShowallActive", true), ("ShowContent", false), ("ShowContentImage", false),
            ("ShowallContent", true), ("ShowallContentImage", true), ("Tagfield", ""), ("Tagfield1", ""), ("Tagfield2", ""), ("Tagfield3", "")));

    /// <summary>
    /// An active communication gets a PDF when inserted, while an inactive draft is later renamed
    /// by update.
    /// </summary>
    [Fact]
    public void CommunicationsArePrintedWhenActive()
    {
        // Active set to true on insert is enough to produce the PDF checked below.
        Id(Cir("InsertCommunication", ("CommunicationInfoXml", CommunicationXml(0, "", "Reopening A" + Run, true))));
        // The draft's insert message is kept whole, because its id and Output number are needed
        // for the update.
        XElement draft = XElement.Parse(Cir("InsertCommunication", ("CommunicationInfoXml", CommunicationXml(0, "", "Draft A" + Run, false))));

        XElement reopening = Communications("Reopening A" + Run).Single();
        string no = (string)reopening.Attribute("CommunicationNo");
        // Communications are numbered COM- followed by digits.
        Assert.Matches("^COM-[0-9]+$", no);
        // Tagfield carries the PDF's URL, named by the number and the CommunicationID joined with
        // an underscore.
        Assert.EndsWith($"/files/circulars/{no}_{(long)reopening.Attribute("CommunicationID")}.pdf", (string)reopening.Attribute("Tagfield"));
        Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Web.RunDir, "files", "circulars", $"{no}_{(long)reopening.Attribute("CommunicationID")}.pdf")));

        // Resending the draft with its own id and number updates that row rather than inserting a
        // new one.
        Id(Cir("UpdateCommunication", ("CommunicationInfoXml",
            CommunicationXml((long)draft.Attribute("id"), (string)draft.Attribute("Output"), "Draft final A" + Run, false))));
        // The names are sorted before comparing, so the test does not depend on the order the
        // service returns.
        Assert.Equal(new[] { "Draft final A" + Run, "Reopening A" + Run }, Values(Communications("A" + Run), "CommunicationName").OrderBy(n => n));
    }

    /// <summary>
    /// A communication gets two attachments and is applied to two users, then found through the
    /// second user.
    /// </summary>
    [Fact]
    public void CommunicationsCarryAttachmentsAndReachTheirUsers()
    {
        long communication = Id(Cir("InsertCommunication", ("CommunicationInfoXml", CommunicationXml(0, "", "Uniform " + Run, false))));
        List<long> files = NewFiles("Attachments", $"list{Run}.pdf", $"sizes{Run}.pdf");
        Id(Cir("InsertCommunicationAttachment", ("Attachmentxml", "<CommunicationAttachmentIns>" + string.Concat(files.Select(f =>
            $"<CommunicationAttachmentInfo CommAttachmentID=\"0\" CommunicationID=\"{communication}\" AttachmentID=\"{f}\" Tagfield=\"\" Tagfield1=\"\" Tagfield2=\"\" Tagfield3=\"\" Tagfield4=\"0\" Remove=\"false\" />")) +
            "</CommunicationAttachmentIns>")));
        Assert.Equal(new[] { $"list{Run}.pdf", $"sizes{Run}.pdf" },
            Values(Rows(Cir("GetCommunicationAttachment", ("CommunicationID", communication), ("AttachmentID", 0))), "Name"));

        // The two random ranges don't overlap, so the users always differ.
        long[] users = { Random.Shared.Next(2_000_000, 3_000_000), Random.Shared.Next(3_000_000, 4_000_000) };
        // Level 6 with two apply rows in one CommunicationInfo sends the communication to both
        // users at once.
        Id(Cir("ApplyCommunication", ("CommunicationInsXml", $"<CommunicationIns><CommunicationInfo CommunicationID=\"{communication}\" CommunicationLevelID=\"6\" CreatedBy=\"1\">" +
            string.Concat(users.Select(u => $"<CommunicationApplyInfo CommApplyID=\"0\" ID=\"{u}\" Apply=\"true\" />")) + "</CommunicationInfo></CommunicationIns>")));
        // The applied ids read back as strings in the order the users were sent.
        Assert.Equal(users.Select(u => u.ToString()), Values(Rows(Cir("GetApplyCommunication", new (string, object)[] { ("CommApplyID", 0),
            ("CommunicationID", communication), ("CommunicationlevelID", 0), ("ID", 0) }.Concat(NoSearch).ToArray())), "ID"));
        // The lookup by the second user returns exactly this communication's name.
        Assert.Equal(new[] { "Uniform " + Run }, Values(Rows(Cir("GetCommunicationsApplied", new (string, object)[] { ("UserID", users[1]),
            ("strFromdate", ""), ("strTodate", ""), ("CommunicationID", 0), ("IsActive", false), ("ShowallActive", true) }.Concat(NoSearch).ToArray())),
            "CommunicationName"));
    }

    // ----- Groups, recipients, mails, SMS and templates -----

    static List<XElement> Groups(string name) =>
        Rows(Sch("GetMessageGroup", ("MessageGroupID", 0), ("GroupName", name), ("Description", ""), ("IsActive", true), ("Tag1", ""), ("Showall", true)));

    /// <summary>
    /// The group is created with id 0 through ModifyGroup, then its id is read back by name, since
    /// the answer is only checked.
    /// </summary>
    static long NewGroup(string name)
    {
        Id(Sch("ModifyGroup", ("MessageGroupInsXml", $"<MessageGroupIns><MessageGroupInfo MessageGroupID=\"0\" GroupName=\"{name}\" Description=\"Parents of {name}\" IsActive=\"true\" CreatedBy=\"1\" Tag1=\"\" /></MessageGroupIns>")));
        return (long)Groups(name).Single().Attribute("MessageGroupID");
    }

    /// <summary>
    /// GroupID is sent as text, so callers pass the group id's string form.
    /// </summary>
    static List<XElement> Recipients(string groups, string firstname = "") =>
        Rows(Sch("GetMessageuser", ("MessageUserID", 0), ("Firstname", firstname), ("Lastname", ""), ("Fathername", ""), ("DisplayName", ""),
            ("Mobileno", ""), ("Email", ""), ("IsActive", true), ("Remarks", ""), ("Createdby", 0), ("GroupID", groups), ("Search1", ""),
            ("Search2", ""), ("Search3", ""), ("Tag2", 0), ("Tag3", ""), ("Tag4", ""), ("Showall", false), ("UserID", 0)));

    /// <summary>
    /// Groups are created, then a second insert under an existing name is refused.
    /// </summary>
    [Fact]
    public void GroupsAreKeptOnceByName()
    {
        NewGroup("Class I A" + Run);
        NewGroup("Class II A" + Run);
        // "Class I A" plus Run does not occur inside "Class II A" plus Run, so the later single
        // lookup by name stays exact.
        Assert.Equal(new[] { "Class I A" + Run, "Class II A" + Run }, Values(Groups("A" + Run), "GroupName"));

        string again = Sch("ModifyGroup", ("MessageGroupInsXml", $"<MessageGroupIns><MessageGroupInfo MessageGroupID=\"0\" GroupName=\"Class I A{Run}\" Description=\"\" IsActive=\"true\" CreatedBy=\"1\" Tag1=\"\" /></MessageGroupIns>"));
        // The repeated name must answer with code 2627, not a success code.
        Assert.Equal("2627", (string)XElement.Parse(again).Attribute("code"));
        // Only one row with that name remains after the refused insert.
        Assert.Single(Groups("Class I A" + Run));
    }

    [Fact]
    public void RecipientsAreKeptInTheirGroups()
    {
        // Two recipients are added to one new group in a single ModifyMessageuser batch.
        long group = NewGroup("Bus " + Run);
        Id(Sch("ModifyMessageuser", ("MessageuserInsXml", "<MessageuserIns>" +
            $"<MessageuserInfo MessageUserID=\"0\" Firstname=\"Asha{Run}\" Lastname=\"Rao\" Fathername=\"\" DisplayName=\"Asha Rao\" Mobileno=\"9800000011\" Email=\"asha@school.example\" IsActive=\"true\" Remarks=\"\" Createdby=\"1\" GroupID=\"{group}\" Tag2=\"0\" />" +
            $"<MessageuserInfo MessageUserID=\"0\" Firstname=\"Ravi{Run}\" Lastname=\"Shah\" Fathername=\"\" DisplayName=\"Ravi Shah\" Mobileno=\"9800000012\" Email=\"ravi@school.example\" IsActive=\"true\" Remarks=\"\" Createdby=\"1\" GroupID=\"{group}\" Tag2=\"0\" />" +
            "</MessageuserIns>")));
        List<XElement> inGroup = Recipients(group.ToString());
        // The recipients come back in insert order, told apart by mobile number.
        Assert.Equal(new[] { "9800000011", "9800000012" }, Values(inGroup, "Mobileno"));
        // Each row carries the name of the group it was added to.
        Assert.All(inGroup, r => Assert.Equal("Bus " + Run, (string)r.Attribute("GroupName")));
    }

    [Fact]
    public void RecipientsAreImportedFromADataFile()
    {
        // The CSV goes into the sync folder under the run directory, and its full path is passed
        // to the import.
        string file = Path.Combine(Web.RunDir, "files", "sync", $"contacts{Run}.csv");
        // The second row leaves Email empty, and both rows leave DisplayName empty while naming a
        // group the import has to create.
        File.WriteAllText(file, "Firstname,Lastname,Fathername,DisplayName,Mobileno,Email,GroupName\n" +
            $"Mina{Run},Das,,,9800000021,mina@school.example,Choir {Run}\nJoel{Run},Roy,,,9800000022,,Choir {Run}\n");
        Id(Sch("ImportUserdata_ForSMSEmail", ("ExcelVersion", "2007"), ("MasterFileName", ""), ("FileName", file), ("LogFileName", ""),
            ("DataType", "SMS"), ("Createdby", 1)));
        // The group named in the file now exists once, so Single finds its id.
        long group = (long)Groups("Choir " + Run).Single().Attribute("MessageGroupID");
        // Display names are built from first and last name, and the two recipients are expected
        // Joel first, then Mina.
        Assert.Equal(new[] { $"Joel{Run} Roy", $"Mina{Run} Das" }, Values(Recipients(group.ToString()), "DisplayName"));
    }

    /// <summary>
    /// A missing data file fails that import alone: PostgreSQL's error breaks the stand-in's connection, which the
    /// next calls on the same pooled connection must not inherit.
    /// </summary>
    [Fact]
    public void MissingDataFileFailsOnlyItsOwnImport()
    {
        string name = "Missing " + Run;
        NewGroup(name);
        // Three rounds make each failed import followed by another call more than once.
        for (int i = 0; i < 3; i++)
        {
            string answer = Sch("ImportUserdata_ForSMSEmail", ("ExcelVersion", "2007"), ("MasterFileName", ""),
                ("FileName", Path.Combine(Web.RunDir, "files", "sync", $"none{Run}.csv")), ("LogFileName", ""), ("DataType", "SMS"), ("Createdby", 1));
            // Every attempt must answer code 50000.
            Assert.Equal("50000", (string)XElement.Parse(answer).Attribute("code"));
            // The group lookup right after each failure still finds the group made before the
            // loop.
            Assert.Equal(name, (string)Groups(name).Single().Attribute("GroupName"));
        }
    }

    [Fact]
    public void MailsSentAreKept()
    {
        // The two ranges don't overlap, so the two message users always differ.
        long[] to = { Random.Shared.Next(5_000_000, 6_000_000), Random.Shared.Next(6_000_000, 7_000_000) };
        // One mail is sent per user; the answers are not checked here, only the rows and mail
        // files they leave.
        foreach (long user in to)
            Sch("ModifyMessage", ("MessageInsXml", $"<MessageIns><MessageInfo MessageID=\"0\" MessageUserID=\"{user}\" Emailid=\"parent@school.example\" " +
                $"Name=\"Fees {Run}\" Message=\"Fees for term 2 are due.\" Attachment=\"\" Signature=\"Office\" IsActive=\"true\" Remark=\"\" " +
                "CreatedBy=\"1\" Tag1=\"0\" Tag2=\"\" Tag3=\"\" SCc=\"\" SBcc=\"\" User=\"news@school.example\" Psw=\"\" /></MessageIns>"));

        // MessageUserID takes a comma-joined list, so one select returns the mails of both users.
        List<XElement> mails = Rows(Sch("GetMessages", ("MessageID", ""), ("MessageUserID", string.Join(",", to)), ("Message", ""), ("Name", ""),
            ("Emailid", ""), ("Attachment", ""), ("Signature", ""), ("IsActive", true), ("Remark", ""), ("Modifyby", 0), ("Tag1", 0), ("Tag2", ""),
            ("Tag3", ""), ("Showall", true), ("UserID", 0), ("Groups", ""), ("strFDate", ""), ("strTDate", ""), ("Search1", ""), ("Search2", ""),
            ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // The rows come back newest first, hence the reversed user order.
        Assert.Equal(to.Reverse().Select(u => u.ToString()), Values(mails, "MessageUserID"));
        Assert.All(mails, m => Assert.Equal("Fees " + Run, (string)m.Attribute("Name")));
        // Sent mails are read as files from the mail/new folder under the run directory, and only
        // this run's subject is kept.
        string[] sent = Directory.GetFiles(Path.Combine(Web.RunDir, "mail", "new")).Select(File.ReadAllText).Where(m => m.Contains("Subject: Fees " + Run)).ToArray();
        Assert.Equal(2, sent.Length);
        // The From header takes its display name from Signature and its address from the User
        // attribute of the message.
        Assert.All(sent, m => Assert.Contains("From: \"Office\" <news@school.example>", m));
    }

    [Fact]
    public void SmsSentAreKept()
    {
        // Each number is a two-digit prefix followed by eight random digits, so it is ten digits
        // long.
        string[] numbers = { "97" + Random.Shared.Next(10_000_000, 99_999_999), "96" + Random.Shared.Next(10_000_000, 99_999_999) };
        // Both SMS go in one batch with no MessageUserID, addressed only by number; the answer
        // must carry code 1.
        Assert.Contains("code=\"1\"", Sch("ModifyMessageSMS", ("MessageInsXml", "<MessageIns>" + string.Concat(numbers.Select(number =>
            $"<MessageInfo MessageID=\"0\" MessageUserID=\"\" Mobilenos=\"{number}\" Message=\"Sports day {Run}\" IsActive=\"true\" CreatedBy=\"1\" Tag1=\"0\" />")) + "</MessageIns>")));

        List<XElement> Sent(string number) => Rows(Sch("GetMessagesSMS", ("MessageID", ""), ("MessageUserID", ""), ("Message", "Sports day " + Run),
            ("Name", ""), ("Mobilenos", number), ("Attachment", ""), ("Signature", ""), ("IsActive", true), ("Remark", ""), ("Modifyby", 0),
            ("Tag1", 0), ("Tag2", ""), ("Tag3", ""), ("Showall", true), ("UserID", 0), ("Groups", ""), ("strFDate", ""), ("strTDate", ""),
            ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        // An empty number filter with this run's message text lists both SMS.
        Assert.Equal(2, Sent("").Count);
        // Filtering by the second number gives one row, whose Remark must report success.
        Assert.Contains("Success", (string)Sent(numbers[1]).Single().Attribute("Remark"));
    }

    [Fact]
    public void MessageTemplatesAreKept()
    {
        // Two SMS templates are saved in one batch.
        Id(Sch("ModifyMessageTemplate", ("MessageTemplateInsXml", "<MessageTemplateIns>" +
            $"<MessageTemplateInfo MessageTemplateID=\"0\" Message=\"School closed tomorrow.\" TemplateName=\"Closed {Run}\" TemplateType=\"SMS\" Description=\"\" IsActive=\"true\" CreatedBy=\"1\" Tag1=\"\" />" +
            $"<MessageTemplateInfo MessageTemplateID=\"0\" Message=\"Fees are due.\" TemplateName=\"Fees {Run}\" TemplateType=\"SMS\" Description=\"\" IsActive=\"true\" CreatedBy=\"1\" Tag1=\"\" />" +
            "</MessageTemplateIns>")));
        // TemplateName is matched by the Run fragment, and ShowAll is false.
        List<XElement> templates = Rows(Sch("GetMessageTemplate", ("MessageTemplateID", 0), ("Message", ""), ("TemplateName", Run), ("TemplateType", "SMS"),
            ("Description", ""), ("IsActive", true), ("ModifyBy", 0), ("Tag1", 0), ("Showall", false), ("UserID", 0)));
        // The templates come back in insert order.
        Assert.Equal(new[] { "School closed tomorrow.", "Fees are due." }, Values(templates, "Message"));
    }

    // ----- The message board -----

    [Fact]
    public void BoardMessagesReachTheirRoleUsers()
    {
        // Two board messages go in one batch, with sequence numbers 1 and 2.
        Id(Sch("InsertMessageBroadcast", ("XMLRootClassXml", "<XMLRootClass>" +
            $"<MessageBroadcastInfo MessageBroadCastID=\"0\" Messagename=\"Rain {Run}\" Message=\"School closed for rain.\" Displayname=\"Rain\" IsActive=\"true\" SequenceNo=\"1\" Remark=\"\" Tagfield=\"\" Tagfield1=\"0\" CreatedBy=\"1\" MoveNext=\"true\"></MessageBroadcastInfo>" +
            $"<MessageBroadcastInfo MessageBroadCastID=\"0\" Messagename=\"Meeting {Run}\" Message=\"Parents meeting on Saturday.\" Displayname=\"Meeting\" IsActive=\"true\" SequenceNo=\"2\" Remark=\"\" Tagfield=\"\" Tagfield1=\"0\" CreatedBy=\"1\" MoveNext=\"true\"></MessageBroadcastInfo>" +
            "</XMLRootClass>")));
        List<XElement> kept = Rows(Sch("GetMessageBroadcast", ("MessageBroadCastID", 0), ("Messagename", Run), ("Message", ""), ("Displayname", ""),
            ("IsActive", true), ("Remark", ""), ("Tagfield", ""), ("Tagfield1", 0), ("Showall", false), ("Tagfield2", ""), ("Tagfield3", ""),
            ("Tagfield4", ""), ("Tagfield5", "")));
        // The expected order, Rain then Meeting, matches the sequence numbers given.
        Assert.Equal(new[] { "Rain " + Run, "Meeting " + Run }, Values(kept, "Messagename"));

        // A random role user receives both posts; only the one whose window covers the current
        // time counts as today's.
        long roleuser = Random.Shared.Next(1_000_000, 2_000_000);
        // The times are formatted without a zone, so they use the machine's local clock.
        string now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), tomorrow = DateTime.Now.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss");
        // A post copies the id, name and text from a message row read back above, so it points at
        // the saved message.
        string Post(XElement from, long to, string start, string end) =>
            $"<MessageBroadcastuserInfo MessageBroadCastUserID=\"0\" MessageBroadCastID=\"{(string)from.Attribute("MessageBroadCastID")}\" Messagename=\"{(string)from.Attribute("Messagename")}\" " +
            $"Message=\"{(string)from.Attribute("Message")}\" Displayname=\"\" FromUser=\"Office\" ToID=\"{to}\" ForAll=\"false\" Startdatetime=\"{start}\" Enddatetime=\"{end}\" " +
            "IsActive=\"true\" SequenceNo=\"0\" Remark=\"\" Tagfield=\"\" Tagfield1=\"0\" CreatedBy=\"1\" MoveNext=\"true\" />";
        // The first post runs from now until tomorrow, and the second lies wholly in the past.
        Id(Sch("InsertMessageBroadcastuser", ("XMLRootClassXml",
            $"<XMLRootClass>{Post(kept[0], roleuser, now, tomorrow)}{Post(kept[1], roleuser, "2020-01-01T00:00:00", "2020-01-02T00:00:00")}</XMLRootClass>")));

        // Filtering by ToID with every Showall flag true lists both posts, whatever their time
        // windows.
        List<XElement> posted = Rows(Sch("GetMessageBroadcastuser", ("MessageBroadCastUserID", 0), ("MessageBroadCastID", 0), ("MessageBroadCast", ""),
            ("Messagename", ""), ("Message", ""), ("Displayname", ""), ("IsActive", true), ("Showall", true), ("Remark", ""), ("UserMessagename", ""),
            ("UserMessage", ""), ("UserDisplayname", ""), ("FromUser", ""), ("ToID", roleuser), ("ForAll", false), ("ShowAllForAll", true),
            ("strStartdatetime", ""), ("strEnddatetime", ""), ("UserRemark", ""), ("UserTagfield", ""), ("Tagfield1", 0), ("IsActiveUserMessage", true),
            ("ShowallUserMessage", true), ("CurrentMSG", false), ("Tagfield2", ""), ("Tagfield3", ""), ("Tagfield4", ""), ("Tagfield5", ""),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        Assert.Equal(new[] { "Rain " + Run, "Meeting " + Run }, Values(posted, "MessageBroadCast"));

        // RoleUserID picks this user's posts, and the list keeps only posts whose window includes
        // the current time.
        List<XElement> today = Rows(Sch("GetTodaysMsgList", ("strDate", ""), ("Showall", false), ("MessageBroadCastID", 0), ("MessageBroadCastUserID", 0),
            ("RoleUserID", roleuser), ("RoleID", 0), ("IsActive", true), ("ShowAllMSG", false), ("IsUserActiveMSG", true), ("ShowAllUserMSG", false),
            ("Tagfield", ""), ("Tagfield1", 0), ("Tagfield2", ""), ("Tagfield3", ""), ("Tagfield4", ""), ("Tagfield5", ""),
            ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));
        Assert.Contains("Rain " + Run, Values(today, "Messagename"));
        // The meeting post, whose window has already ended, must not appear.
        Assert.DoesNotContain("Meeting " + Run, Values(today, "Messagename"));

        // A message carrying an item, its element named by the short class name as WriteXml writes it, is read and saved.
        Id(Sch("InsertMessageBroadcast", ("XMLRootClassXml", "<XMLRootClass>" +
            $"<MessageBroadcastInfo MessageBroadCastID=\"0\" Messagename=\"Sports {Run}\" Message=\"Sports day on Friday.\" Displayname=\"Sports\" IsActive=\"true\" SequenceNo=\"3\" Remark=\"\" Tagfield=\"\" Tagfield1=\"0\" CreatedBy=\"1\" MoveNext=\"true\">" +
            $"<MessageBroadcastuserInfo MessageBroadCastUserID=\"0\" MessageBroadCastID=\"0\" ToID=\"{roleuser}\" ForAll=\"false\" IsActive=\"true\" /></MessageBroadcastInfo>" +
            "</XMLRootClass>")));
        // The message carrying a nested post item is saved once under its name, which Single
        // checks.
        Assert.Single(Rows(Sch("GetMessageBroadcast", ("MessageBroadCastID", 0), ("Messagename", "Sports " + Run), ("Message", ""), ("Displayname", ""),
            ("IsActive", true), ("Remark", ""), ("Tagfield", ""), ("Tagfield1", 0), ("Showall", false), ("Tagfield2", ""), ("Tagfield3", ""),
            ("Tagfield4", ""), ("Tagfield5", ""))));
    }

    // ----- Auto-reports and their mail lists -----

    static long NewAutoreports(params string[] names)
    {
        // Every report carries one detail row with FieldRangeID 5 and an empty FieldRange.
        // SequenceNo follows its position in names, starting at 1. The batch's message id is
        // returned.
        return Id(Sch("InsertAutoreport", ("XMLRootClassXml", "<XMLRootClass>" + string.Concat(names.Select((n, i) =>
            $"<AutoreportInfo AutoReportID=\"0\" Name=\"{n}\" Parameters=\"SchoolyearID=1\" URL=\"DefaultRpt.aspx?reportname=FeeRpt\" FilePath=\"\" Dispalyname=\"{n} report\" " +
            $"IsActive=\"true\" SequenceNo=\"{i + 1}\" Tagfield=\"\" Tagfield1=\"\" Tagfield2=\"0\" Tagfield3=\"0\" CreatedBy=\"1\">" +
            "<AutoreportDetailInfo AutoReportdetailID=\"0\" Field=\"Fromdate\" DefaultValue=\"2024-04-01T00:00:00\" DefaultValue1=\"\" FieldRangeID=\"5\" FieldRange=\"\" Active=\"true\" LastValue=\"\" />" +
            "</AutoreportInfo>")) + "</XMLRootClass>")));
    }

    /// <summary>
    /// Name is matched as a fragment with Showall false.
    /// </summary>
    static List<XElement> Autoreports(string name) =>
        Rows(Sch("GetAutoreport", ("AutoReportID", 0), ("Name", name), ("Dispalyname", ""), ("IsActive", true), ("Tagfield", ""), ("Tagfield1", ""),
            ("Tagfield2", 0), ("Tagfield3", 0), ("Showall", false)));

    [Fact]
    public void AutoReportsKeepTheirFields()
    {
        // Two reports go in one batch, then both are found by the "T" plus Run fragment.
        NewAutoreports($"T{Run} dues", $"T{Run} collection");
        List<XElement> reports = Autoreports("T" + Run);
        Assert.Equal(new[] { $"T{Run} dues", $"T{Run} collection" }, Values(reports, "Name"));
        // FieldRange was sent empty, yet each report's detail reads back "This month", so the
        // service fills it from FieldRangeID.
        Assert.All(reports, r => Assert.Equal("This month", (string)r.Element("AutoreportDetail").Attribute("FieldRange")));
    }

    // A web method answering a DataSet or taking a DataTable, called over SOAP with the XML as it stands.
    static XElement Soap(string method, string body)
    {
        // The WSDL is fetched only to learn the service's target namespace, which both the body
        // element and the SOAPAction header need.
        string wsdl = Web.Get("SchoolService.asmx?WSDL").Content.ReadAsStringAsync().Result;
        string ns = (string)XElement.Parse(wsdl).Attribute("targetNamespace");
        // The SOAP 1.1 envelope puts the method element in that namespace. The body is inserted as
        // given, so callers pass ready XML.
        string envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            $"<{method} xmlns=\"{ns}\">{body}</{method}></soap:Body></soap:Envelope>";
        // A new client per call is disposed at the end of the method. Blocking on Result keeps the
        // helper synchronous like the rest of the tests.
        using var client = new HttpClient { BaseAddress = new Uri(Web.BaseUrl) };
        var request = new HttpRequestMessage(HttpMethod.Post, "SchoolService.asmx") { Content = new StringContent(envelope, Encoding.UTF8, "text/xml") };
        // The SOAPAction value is the namespace followed by the method name, wrapped in quotes.
        request.Headers.Add("SOAPAction", $"\"{ns}{method}\"");
        HttpResponseMessage response = client.SendAsync(request).Result;
        string answer = response.Content.ReadAsStringAsync().Result;
        // The answer is passed as the failure text, so a SOAP fault shows its content.
        Assert.True(response.IsSuccessStatusCode, answer);
        // Exactly one result element, named after the method plus "Result" in the service
        // namespace, must exist. It is returned with the DataSet or value inside it.
        return XElement.Parse(answer).Descendants(XName.Get(method + "Result", ns)).Single();
    }

    [Fact]
    public void MailListsGiveTheDaysMailsUntilSent()
    {
        // A daily mail list gives two mails for one user until the first is marked sent.
        NewAutoreports($"D{Run} dues", $"D{Run} collection");
        List<XElement> reports = Autoreports("D" + Run);
        // The random user isolates this run's mail rows from any others.
        long user = Random.Shared.Next(1_000_000, 2_000_000);
        // Only the time of day in AutoReportMailTime matters for the daily list; the due query
        // below gives the rows a different day.
        string Mail(XElement report, string to, string time) =>
            $"<AutoreportMaillistInfo AutoReportMailID=\"0\" AutoReportUserID=\"{user}\" AutoReportID=\"{(string)report.Attribute("AutoReportID")}\" AutoReportMailTime=\"2024-01-01T{time}\" " +
            $"ReportingTypeID=\"0\" Day=\"\" Date=\"\" Count=\"0\" EmailAddress=\"{to}\" IsActive=\"true\" SequenceNo=\"0\" Tagfield=\"\" Tagfield1=\"0\" />";
        // One template with ReportingTypeID 1 carries two mails, one for each report, at seven and
        // nine o'clock.
        Id(Sch("InsertReportMailList", ("XMLRootClassXml", "<XMLRootClass>" +
            $"<ReportMaillistTemplateInfo ReportMaillistTemplateID=\"0\" Name=\"Office {Run}\" Dispalyname=\"Office\" IsActive=\"true\" AutoReportMailTime=\"2024-01-01T08:00:00\" " +
            "ReportingTypeID=\"1\" Day=\"\" Date=\"\" Count=\"0\" SequenceNo=\"0\" Tagfield=\"\" Tagfield1=\"\" Tagfield2=\"0\" CreatedBy=\"1\">" +
            Mail(reports.Single(r => (string)r.Attribute("Name") == $"D{Run} dues"), "accounts@school.example", "07:00:00") +
            Mail(reports.Single(r => (string)r.Attribute("Name") == $"D{Run} collection"), "head@school.example", "09:00:00") +
            "</ReportMaillistTemplateInfo></XMLRootClass>")));

        XElement list = Rows(Sch("GetReportTemplate", ("ReportMaillistTemplateID", 0), ("Name", "Office " + Run), ("Dispalyname", ""), ("IsActive", true),
            ("strFromAutoReportMailTime", ""), ("strToAutoReportMailTime", ""), ("ReportingTypeID", 0), ("Day", ""), ("Date", ""), ("Count", 0),
            ("SequenceNo", 0), ("Tagfield", ""), ("Tagfield1", ""), ("Tagfield2", 0), ("Showall", false))).Single();
        // ReportingTypeID 1 reads back as "Daily".
        Assert.Equal("Daily", (string)list.Attribute("ReportingType"));
        // Both addresses are listed for the user, in the order of their mail times.
        Assert.Equal(new[] { "accounts@school.example", "head@school.example" }, Values(Rows(Sch("GetAutoReportMaillist", ("AutoReportMailID", 0),
            ("AutoReportUserID", user), ("ReportMaillistTemplateID", 0), ("ReportMaillistTemplate", ""), ("AutoReportID", 0), ("AutoReport", ""),
            ("strFromAutoReportMailTime", ""), ("strToAutoReportMailTime", ""), ("ReportingTypeID", 0), ("ReportingType", ""), ("Day", ""), ("Date", ""),
            ("Count", 0), ("EmailAddress", ""), ("IsActive", true), ("SequenceNo", 0), ("Tagfield", ""), ("Tagfield1", ""), ("Showall", false),
            ("IsActiveAutoreport", true), ("AutoreportName", ""), ("AutoreportDispalyname", ""), ("ShowallAutoreport", true), ("IsActiveARTemp", true),
            ("ARTempName", ""), ("ARTempDispalyname", ""), ("ShowallARTemp", true), ("UserID", 0))), "EmailAddress"));

        // Due asks for one day's due mails of this user with ShowAll false, so mails already sent
        // drop out.
        XElement Due() => Soap("getReportMaillistData", $"<strDate>2024-07-01</strDate><ShowAll>false</ShowAll><ReportingTypeID>0</ReportingTypeID><ReportingType></ReportingType><UserID>{user}</UserID>");
        XElement due = Due();
        // Both mails are due before anything is sent.
        Assert.Equal(new[] { "accounts@school.example", "head@school.example" }, due.Descendants("EmailAddress").Select(e => e.Value));
        // The first row's time is the queried day with the earliest mail time. Only 19 characters
        // are compared, dropping any fractions or zone suffix.
        Assert.Equal("2024-07-01T07:00:00", due.Descendants("AutoReportMailTime").First().Value.Substring(0, 19));

        // The scheduler hands the day's table back (a DataTable: its schema names the table) with the first mail sent.
        XNamespace msdata = "urn:schemas-microsoft-com:xml-msdata";
        // The schema element flagged IsDataSet gets MainDataTable, so the service reads the posted
        // table under the tblReportMaillist name.
        due.Descendants().First(e => (string)e.Attribute(msdata + "IsDataSet") == "true").SetAttributeValue(msdata + "MainDataTable", "tblReportMaillist");
        // The first row, the earlier accounts mail, is the one marked sent.
        due.Descendants("MailSent").First().Value = "true";
        // The result's nodes, schema and data, are posted unchanged inside dt, and the service
        // answers "true".
        Assert.Equal("true", Soap("updateMailList", "<dt>" + string.Concat(due.Nodes()) + $"</dt><UserID>1</UserID>").Value);

        // Only the unsent head mail remains due after the update.
        Assert.Equal(new[] { "head@school.example" }, Due().Descendants("EmailAddress").Select(e => e.Value));
    }

    // ----- Image albums -----

    [Fact]
    public void AlbumsAreSavedWithTheirFolders()
    {
        // Each album is shown to all grades, active, unlocked and free, with its sequence number
        // as given.
        string Album(string name, int sequence) =>
            $"<Img_AlbumInfo AlbumID=\"0\" Album=\"{name}\" DisplayName=\"{name} photos\" Description=\"\" AlbumDate=\"2024-08-15T00:00:00\" ShowToAllGrades=\"true\" " +
            $"IsActive=\"true\" IsLocked=\"false\" SequenceNumber=\"{sequence}\" AlbumPrice=\"0\" AlbumXML=\"\" Tag=\"\" Tag1=\"\" Tag2=\"\" Tag3=\"\" Tag4=\"\" />";
        // CreatedBy and ModifyBy sit on the wrapping element, not on each album.
        Id(Sch("InsertUpdateImgAlbum", ("InsertUpdateXml", $"<Img_AlbumIns CreatedBy=\"1\" ModifyBy=\"1\">{Album("Sports" + Run, 1)}{Album("Annual" + Run, 2)}</Img_AlbumIns>")));

        // Album is matched by the Run fragment. IsActive_All false keeps the IsActive filter,
        // while the other _All flags switch their filters off.
        List<XElement> albums = Rows(Sch("GetImgAlbum", ("AlbumID", 0), ("Album", Run), ("DisplayName", ""), ("Description", ""), ("strFromAlbumDate", ""),
            ("strToAlbumDate", ""), ("ShowToAllGrades", true), ("ShowToAllGrades_All", true), ("IsActive", true), ("IsActive_All", false), ("IsLocked", false),
            ("IsLocked_All", true), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("FromAlbumPrice", 0), ("ToAlbumPrice", 0), ("AlbumXML", ""),
            ("Tag", ""), ("Tag1", ""), ("Tag2", ""), ("Tag3", ""), ("Tag4", ""), ("CreatedBy", 0), ("ModifyBy", 0), ("strFromCreateDate", ""),
            ("strToCreateDate", ""), ("strFromModifyDate", ""), ("strToModifyDate", "")));
        // The albums come back in sequence order.
        Assert.Equal(new[] { "Sports" + Run, "Annual" + Run }, Values(albums, "Album"));
        // Saving an album creates a folder named after it under files/albums, with thumbnails and
        // albums subfolders.
        Assert.True(Directory.Exists(Path.Combine(Web.RunDir, "files", "albums", "Sports" + Run, "thumbnails")));
        Assert.True(Directory.Exists(Path.Combine(Web.RunDir, "files", "albums", "Annual" + Run, "albums")));

        // Every filter is off except the album id, so the list holds every image of the new album.
        string images = Sch("GetImgAlbumDetail", ("ImageID", 0), ("AlbumID", (long)albums[0].Attribute("AlbumID")), ("ImageName", ""), ("DisplayName", ""),
            ("ImagePath", ""), ("IsThumbnail", false), ("IsThumbnail_All", true), ("IsActive", true), ("IsActive_All", true), ("IsLocked", false),
            ("IsLocked_All", true), ("FromSequenceNumber", 0), ("ToSequenceNumber", 0), ("FromImagePrice", 0), ("ToImagePrice", 0), ("Tag", ""),
            ("Tag1", ""), ("Tag2", ""), ("Tag3", ""), ("Tag4", ""), ("CreatedBy", 0), ("ModifyBy", 0), ("strFromCreateDate", ""),
            ("strToCreateDate", ""), ("strFromModifyDate", ""), ("strToModifyDate", ""));
        // A new album has no images yet.
        Assert.Empty(Rows(images));
    }

    // ----- Events and their reports -----

    // No web method writes events: a template with its events of one type, the events mapped to the role given (none:
    // 0), is made in the database as the data layer's inserts keep them. Returns the template's id.
    static long NewEventTemplate(string name, long role, params (string Description, string Day)[] events)
    {
        // Each event becomes a row of the VALUES list with its day cast to timestamp. Descriptions
        // and days go into the SQL text as they are, so they must not contain quotes.
        string values = string.Join(", ", events.Select(e => $"('{e.Description}', '{e.Day}'::timestamp)"));
        // A single psql command runs one statement whose common table expressions insert the type,
        // the template, one detail per event and the role mappings. The -tAq options make it print
        // the bare template id.
        var start = new System.Diagnostics.ProcessStartInfo("psql", $"-h 127.0.0.1 -p {new Uri(Web.BaseUrl).Port + 3} -U postgres -d school -tAqc \"" +
            $"WITH y AS (INSERT INTO eventtype (name) VALUES ('Type {name}') RETURNING eventtypeid), " +
            $"t AS (INSERT INTO eventtemplate (name) VALUES ('{name}') RETURNING eventtemplateid), " +
            "d AS (INSERT INTO eventtemplatedetail (eventtemplateid, eventtypeid, description, fromdate, todate) " +
            $"SELECT t.eventtemplateid, y.eventtypeid, v.d, v.day, v.day FROM t, y, (VALUES {values}) v(d, day) RETURNING eventtemplatedetailid, eventtypeid), " +
            $"m AS (INSERT INTO prl_staffevent (eventtemplatedetailid, eventtypeid, roleid) SELECT d.eventtemplatedetailid, d.eventtypeid, {role} FROM d WHERE {role} <> 0) " +
            "SELECT eventtemplateid FROM t\"") { RedirectStandardOutput = true };
        // The process is disposed when the method ends.
        using var psql = System.Diagnostics.Process.Start(start);
        // Standard output is read to its end before waiting, so a full pipe cannot hold psql back
        // from exiting.
        string id = psql.StandardOutput.ReadToEnd();
        psql.WaitForExit();
        // A nonzero exit code means the insert failed, and the test stops here.
        Assert.Equal(0, psql.ExitCode);
        // long.Parse accepts the trailing newline psql prints after the id.
        return long.Parse(id);
    }

    static string Report(string query)
    {
        // The report page is fetched with the query string as given, so callers build and encode
        // it themselves.
        HttpResponseMessage response = Web.Get("DefaultRpt.aspx?" + query);
        string body = response.Content.ReadAsStringAsync().Result;
        // A failing status shows the page body as the failure text.
        Assert.True(response.IsSuccessStatusCode, body);
        return body;
    }

    [Fact]
    public void EventsMappedToARoleAreReported()
    {
        // Two roles are created, and each gets its own event template mapped to it.
        long coach = Id(Sch("InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Coach {Run}' Active='true' /></RoleIns>")));
        long other = Id(Sch("InsertRole", ("RoleXML", $"<RoleIns CreatedBy='1'><RoleInfo Rolename='Driver {Run}' Active='true' /></RoleIns>")));
        NewEventTemplate("Sports " + Run, coach, ("Sports day " + Run, "2024-12-02"));
        NewEventTemplate("Trips " + Run, other, ("Picnic " + Run, "2024-12-03"));

        // Role is the coach's id and Name the Run fragment, so only this run's templates mapped to
        // the coach qualify.
        string report = Report($"reportname=EventRpt&EventTemplateID=0&Name={Run}&Description=&IsActive=true&Tagfield=&Tagfield1=&Tagfield2=0&Showall=true" +
            $"&EventTemplatedetailID=0&strEventtypeID=&EventDescription=&DetailActive=true&DetailShowall=true&Role={coach}&StaffID=0&Fname=&Lname=&Mname=" +
            "&UserID=1&ForRole=false&AsonDate=false&Fromdate=1900-01-01&Todate=1900-01-01");
        // The role table in the report holds one row, the coach; the driver's event is left out.
        Assert.Contains("prl_Role (1 rows)", report);
        Assert.Contains($"<td>Sports day {Run}</td>", report);
        Assert.Contains($"<td>Coach {Run}</td>", report);
    }

    [Fact]
    public void EventTemplatesAreReportedWithTheirEvents()
    {
        // The exams template gets two events, and the holidays template one, which the report must
        // leave out.
        long exams = NewEventTemplate("Exams " + Run, 0, ("Maths paper " + Run, "2024-12-09"), ("English paper " + Run, "2024-12-10"));
        NewEventTemplate("Holidays " + Run, 0, ("Winter break " + Run, "2024-12-24"));

        // strEventTemplateID picks only the exams template by its id.
        string report = Report($"reportname=EventTemplate&strEventTemplatedetailID=&strEventTemplateID={exams}&strEventtypeID=&Description=&Tagfield=&Tagfield1=" +
            "&Tagfield2=&StartFromdate=1900-01-01&EndFromdate=1900-01-01&StartTodate=1900-01-01&EndTodate=1900-01-01&Eventstarttime=1900-01-01" +
            "&Eventendtime=1900-01-01&Tagfield3=0&Tagfield4=0&Showall=true&IsActive=true&UserID=1");
        // The detail table holds exactly the two exam events.
        Assert.Contains("tblEventTemplate (2 rows)", report);
        Assert.Contains($"<td>Maths paper {Run}</td>", report);
        Assert.Contains($"<td>English paper {Run}</td>", report);
    }
}
