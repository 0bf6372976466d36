/*
 * These tests drive the library web methods through Web.Call on "LibraryService" and the library
 * reports through Web.Get on DefaultRpt.aspx, then read each reply as XML or plain text. Helper
 * methods build the request XML and return ids taken from success messages, and the tests chain
 * those ids: a title needs an author id, a member needs a user found by name, an issue needs a
 * member and a copy, and a receipt needs the issue. Each test makes a fresh mark with Tag, adds it
 * to every name it creates and filters each list by it, so rows left by earlier runs or other
 * tests are not counted. The only state the tests share is the database behind the services; no
 * static field is written after it is set.
 */
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>
/// The library (LibraryService.asmx and the library reports of DefaultRpt.aspx): lookups, authors, titles and their
/// copies, periodical subscriptions, members, issues and returns with their fines, member blocks and reservations.
/// </summary>
public class LibraryTests
{
    // A mark made unique per call: each test names its rows with one, so that it finds only its own.
    static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// Used for every date bound of the report queries here, where the service selects use empty
    /// strings instead. The tests expect their own rows to appear in those reports, so this value
    /// must not narrow what they list.
    /// </summary>
    const string NoDate = "1900-01-01";

    /// <summary>
    /// Calls a LibraryService method with (name, value) pairs and returns the reply text unchanged.
    /// Callers parse it as XML or, for counts and flags, compare the raw text ("True", "Y"/"N" or a
    /// number).
    /// </summary>
    static string Lib(string method, params (string, object)[] args) => Web.Call("LibraryService", method, args);

    // The id of a success message (inserted 2, updated 3).
    static int Id(string message)
    {
        // XElement.Parse throws on a reply that is not XML, so an error page fails the test here
        // rather than at the code check.
        XElement m = XElement.Parse(message);
        // The whole message becomes the assertion text, so a refusal such as a duplicate shows its
        // reason in the test output.
        Assert.True((string)m.Attribute("code") is "2" or "3", message);
        // The cast throws if the success message has no id attribute.
        return (int)m.Attribute("id");
    }

    /// <summary>
    /// The direct children of the reply's root, in document order. The list is empty when the root
    /// has no children, so callers that use Single or [0] fail on an empty result.
    /// </summary>
    static List<XElement> Rows(string xml) => XElement.Parse(xml).Elements().ToList();

    static string Report(string query)
    {
        // The body is read before the status is checked so that a failing page's text becomes the
        // assertion message. .Result blocks until the content has been read.
        HttpResponseMessage response = Web.Get("DefaultRpt.aspx?" + query);
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, body);
        return body;
    }

    /// <summary>
    /// Gender is always F. Because Id asserts success, calling this twice with the same name fails
    /// the test, since a repeated author is refused with "Duplicate record".
    /// </summary>
    static int NewAuthor(string name) =>
        Id(Lib("InsertAuthor", ("AuthorXml", $"<Lib_AuthorIns CreatedBy=\"1\"><Lib_AuthorInfo Author=\"{name}\" Gender=\"F\" /></Lib_AuthorIns>")));

    // A title by the author with its copies (their prices 100, 200, ...).
    static int NewTitle(string title, bool periodical, int authorId, int copies)
    {
        // Copy i (from 1) gets Volume i, Price and Billamount 100·i, rack R{i} and access number
        // L{title}-{i}. For copies = 2 that gives prices 100 and 200 and access numbers L{title}-1
        // and L{title}-2. For copies = 0 the range is empty, items is "", and the title is sent
        // with no copies. Each access number contains the title, and so the test's tag, which lets
        // ItemSearch find the copies by tag.
        string items = string.Concat(Enumerable.Range(1, copies).Select(i =>
            $"<Lib_TitledetailInfo Volume=\"{i}\" Edition=\"1st\" Price=\"{100 * i}\" Vendor=\"Vendor{title}\" Racknumber=\"R{i}\" " +
            $"TitlestatusID=\"0\" Billnumber=\"B{title}\" Billamount=\"{100 * i}\" Referenceonly=\"false\" Donated=\"false\" " +
            $"Lyceumaccessno=\"L{title}-{i}\" Billdate=\"2024-01-10T00:00:00\" />"));
        // The title element carries the copies and a one-entry author list, with Fordelete="false"
        // on the author link. The fine and issue-day values are the same for every title made
        // here.
        string xml = $"<Lib_TitleIns Title=\"{title}\" ISBN=\"978-{title}\" TitletypeID=\"1\" SubjecttypeID=\"0\" Publisher=\"Press{title}\" " +
            $"Language=\"English\" Keywords=\"kw{title}\" Isperiodical=\"{(periodical ? "true" : "false")}\" Fineamount=\"2\" " +
            $"Finepercentage=\"0\" Fineinterval=\"1\" Issuedays=\"14\" Abbreviation=\"A{title}\" SchoolyearID=\"0\" CreatedBy=\"1\">{items}" +
            $"<Lib_AuthorIns CreatedBy=\"1\"><Lib_TitleAuthorInfo AuthorID=\"{authorId}\" Fordelete=\"false\" /></Lib_AuthorIns></Lib_TitleIns>";
        return Id(Lib("InsertTitle", ("TitleXml", xml)));
    }

    /// <summary>
    /// Every other filter is neutral (0, "", or true for each Showall flag). With titleId 0 and an
    /// author name, the result is the copies of all that author's titles, which the titles test
    /// relies on to count 2 + 1 = 3.
    /// </summary>
    static List<XElement> Copies(int titleId, string author = "") =>
        Rows(Lib("GetTitleDetail", ("TitledetailID", 0), ("TitleID", titleId), ("Titledetailnumber", ""), ("Volume", ""),
            ("Edition", ""), ("Vendor", ""), ("Racknumber", ""), ("TitlestatusID", 0), ("Billnumber", ""),
            ("Referenceonly", false), ("ShowallReference", true), ("Donated", false), ("ShowallDonated", true), ("Remarks", ""),
            ("Titlenumber", ""), ("ISBN", ""), ("TitletypeID", 0), ("SubjecttypeID", 0), ("Title", ""), ("Language", ""),
            ("Publisher", ""), ("Keywords", ""), ("Author", author), ("Lyceumaccessno", "")));

    /// <summary>
    /// The name filter matches by part: Members(tag, true) returns both users whose names contain
    /// the tag. With onlyMembers false the rows also include users who are not members yet, which
    /// NewMember needs in order to find a user it has just created.
    /// </summary>
    static List<XElement> Members(string username, bool onlyMembers) =>
        Rows(Lib("GetMembers", ("MemberID", 0), ("UserID", 0), ("RoleID", 0), ("Username", username), ("MembertypeID", 0),
            ("Blocked", false), ("Showblockunblock", true), ("Showonlymembers", onlyMembers), ("UserType", ""), ("Search1", ""),
            ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", "")));

    // A user (SchoolService.InsertUser, whose message carries no id: the user is found by name) made a library
    // member of the type given.
    static int NewMember(string username, int membertypeId)
    {
        // InsertUser is checked by substring only, because its message has no id for Id to read.
        Assert.Contains("code=\"2\"", Web.Call("SchoolService", "InsertUser",
            ("UserXML", $"<UserInfo Username=\"{username}\" Password=\"pw\" IsActive=\"true\" CreatedBy=\"1\" />")));
        // Single fails unless exactly one user name contains the given name; the tag in each name
        // keeps it to one.
        string userId = Members(username, false).Single().Attribute("UserID").Value;
        // MemberID="0" is sent for a member that does not exist yet, and the id in the reply is
        // the new member's. Id accepts code 2 or 3.
        return Id(Lib("ModifyMember", ("MemberXml", $"<Lib_MemberIns CreatedBy=\"1\"><Lib_MemberInfo MemberID=\"0\" UserID=\"{userId}\" " +
            $"MembertypeID=\"{membertypeId}\" Maxbooksallowed=\"3\" Maxbooksamountallowed=\"2000\" Fordelete=\"false\" /></Lib_MemberIns>")));
    }

    /// <summary>
    /// Dates are passed as yyyy-MM-dd, and midnight is appended to make the datetime the XML
    /// expects. No reservation is linked.
    /// </summary>
    static int Issue(int memberId, int copyId, string issued, string due) =>
        Id(Lib("InsertTitleissue", ("TitleissueXml", $"<Lib_TitleIssueInfo SchoolyearID=\"0\" MemberID=\"{memberId}\" TitledetailID=\"{copyId}\" " +
            $"Issuedate=\"{issued}T00:00:00\" Schedulereturndate=\"{due}T00:00:00\" Remark=\"\" ReservationID=\"0\" CreatedBy=\"1\" />")));

    [Fact]
    public void Lookups_ListStatusesTypesAndSubjects()
    {
        string tag = Tag();
        // Both lookups are expected to hold these seeded rows whatever the tests add.
        Assert.Contains(Rows(Lib("GetTitlestatus", ("TitlestatusID", 0), ("Titlestatus", ""))), r => (string)r.Attribute("Titlestatus") == "Available");
        Assert.Contains(Rows(Lib("GetTitletype", ("TitletypeID", 0), ("Titletype", ""))), r => (string)r.Attribute("Titletype") == "Book");

        // The reply is not checked here; the GetSubject call below shows whether both subjects
        // were stored.
        Lib("ModifySubject", ("SubjectInsXml", $"<Lib_SubjectIns CreatedBy=\"1\"><Lib_SubjectInfo Subject=\"Physics{tag}\" Action=\"insert\" />" +
            $"<Lib_SubjectInfo Subject=\"History{tag}\" Action=\"insert\" /></Lib_SubjectIns>"));
        // History comes before Physics although Physics was inserted first, so the list is
        // expected in name order.
        Assert.Equal(new[] { "History" + tag, "Physics" + tag },
            Rows(Lib("GetSubject", ("SubjectID", 0), ("Subject", tag))).Select(r => (string)r.Attribute("Subject")));
    }

    [Fact]
    public void Authors_AreListedReportedAndKeptOnce()
    {
        string tag = Tag();
        // Two authors in one message. This reply is not checked; the listing below shows the
        // outcome.
        Lib("InsertAuthor", ("AuthorXml", $"<Lib_AuthorIns CreatedBy=\"1\"><Lib_AuthorInfo Author=\"Austen{tag}\" Gender=\"F\" />" +
            $"<Lib_AuthorInfo Author=\"Dickens{tag}\" Gender=\"M\" /></Lib_AuthorIns>"));

        // The list is expected in name order and limited to names containing the tag.
        Assert.Equal(new[] { "Austen" + tag, "Dickens" + tag },
            Rows(Lib("GetAuthor", ("AuthorID", 0), ("Author", tag), ("Gender", ""))).Select(r => (string)r.Attribute("Author")));
        string report = Report($"reportname=Lib_Author&AuthorID=0&Author={tag}&Gender=");
        Assert.Contains("Austen" + tag, report);
        Assert.Contains("Dickens" + tag, report);

        // The same author entered twice is refused.
        Assert.Contains("Duplicate record", Lib("InsertAuthor", ("AuthorXml", $"<Lib_AuthorIns CreatedBy=\"1\"><Lib_AuthorInfo Author=\"Austen{tag}\" Gender=\"F\" /></Lib_AuthorIns>")));
    }

    [Fact]
    public void Titles_WithCopiesAndAuthors_AreFoundAndReported()
    {
        string tag = Tag();
        int author = NewAuthor("Verma" + tag);
        // "Physics" gets two copies and "Optics" one, so the author has three copies in total.
        int first = NewTitle("Physics" + tag, false, author, 2);
        NewTitle("Optics" + tag, false, author, 1);

        List<XElement> titles = Rows(Lib("GetTitle", ("TitleID", 0), ("Title", tag), ("Titlenumber", ""), ("ISBN", ""), ("TitletypeID", 0),
            ("SubjecttypeID", 0), ("Publisher", ""), ("Language", ""), ("Keywords", ""), ("Isperiodical", false), ("Showallperiodical", true),
            ("Abbreviation", "")));
        // The list is in title order, so Optics comes before Physics.
        Assert.Equal(new[] { "Optics" + tag, "Physics" + tag }, titles.Select(t => (string)t.Attribute("Title")));
        // The Authors column of each title holds its author names; with one author each, it equals
        // that author's name.
        Assert.All(titles, t => Assert.Equal("Verma" + tag, (string)t.Attribute("Authors")));
        Assert.Equal("Verma" + tag, (string)Rows(Lib("GetTitleAuthor", ("TitleID", first)))[0].Attribute("Author"));

        // Lists by author across both titles: 2 + 1 = 3 copies, all still Available because none
        // has been issued.
        List<XElement> copies = Copies(0, author: "Verma" + tag);
        Assert.Equal(3, copies.Count);
        Assert.All(copies, c => Assert.Equal("Available", (string)c.Attribute("Titlestatus")));
        // Found by access number alone: each L{title}-{i} contains the tag, which gives the same
        // three copies.
        Assert.Equal(3, Rows(Lib("ItemSearch", ("TitledetailID", 0), ("TitleID", 0), ("Titledetailnumber", ""), ("Titlenumber", ""),
            ("Lyceumaccessno", tag), ("Title", ""), ("TitletypeID", 0), ("SubjecttypeID", 0), ("ISBN", ""), ("Racknumber", ""),
            ("Keywords", ""), ("Author", ""), ("Language", ""), ("Publisher", ""), ("TitlestatusID", 0), ("Billnumber", ""),
            ("Referenceonly", false), ("ShowallReference", true), ("Isperiodical", false), ("ShowallPeriodical", true))).Count);

        // The accession register is expected to list every copy's generated number, which is read
        // from the copy rows.
        string register = Report($"reportname=Lib_AccessionRegister&Title={tag}");
        Assert.All(copies, c => Assert.Contains((string)c.Attribute("Titledetailnumber"), register));
        // The item detail report is opened for the first copy of the "Physics" title and must name
        // that title.
        Assert.Contains("Physics" + tag, Report($"reportname=LibraryItemDetail&TitledetailID={Copies(first)[0].Attribute("TitledetailID").Value}"));

        // A title with an empty author list keeps the member types listed after it.
        int lent = Id(Lib("InsertTitle", ("TitleXml", $"<Lib_TitleIns Title=\"Maps{tag}\" TitletypeID=\"1\" CreatedBy=\"1\"><Lib_AuthorIns CreatedBy=\"1\" />" +
            "<Lib_MemberIns CreatedBy=\"1\"><Lib_MemberInfo MembertypeID=\"1\" Fordelete=\"false\" /></Lib_MemberIns></Lib_TitleIns>")));
        // The member type list survives the empty author list, and type 1 is shown as "Student",
        // as in the members test.
        Assert.Equal("Student", (string)Rows(Lib("GetTitleMembertype", ("TitleID", lent))).Single().Attribute("Membertype"));
    }

    [Fact]
    public void Periodicals_SubscriptionsAreListedAndReported()
    {
        string tag = Tag();
        // A periodical title with no copies (copies = 0).
        int title = NewTitle("Weekly" + tag, true, NewAuthor("Editor" + tag), 0);
        // Holds the id of the 2023 subscription, the first one inserted, for the detail report at
        // the end.
        int first = 0;
        foreach (string year in new[] { "2023", "2024" })
        {
            int id = Id(Lib("InsertPeriodical", ("PeriodicalXml", $"<Lib_PeriodicalInfo TitleID=\"{title}\" Subscriptionnumber=\"S{year}\" " +
                $"Subscribewith=\"Agent{tag}\" Billnumber=\"PB{year}\" Subscriptioncharge=\"1200\" Fromdate=\"{year}-01-01T00:00:00\" " +
                $"Todate=\"{year}-12-31T00:00:00\" Amountpervolume=\"25\" Fullsubscriptionpaid=\"true\" Periodindays=\"7\" CreatedBy=\"1\" />")));
            if (first == 0) first = id;
        }

        // Both subscriptions of this title, expected in the order 2023 then 2024.
        Assert.Equal(new[] { "S2023", "S2024" }, Rows(Lib("GetPeriodical", ("PeriodicalID", 0), ("TitleID", title), ("Subscriptionnumber", ""),
            ("Subscribewith", ""), ("Billnumber", ""), ("strSubscriptiondate", ""), ("Fullsubscriptionpaid", false),
            ("Showallsubscriptionpaid", true), ("Periodindays", 0))).Select(p => (string)p.Attribute("Subscriptionnumber")));
        // The subscription date is given as NoDate and every paid state is shown, so both bill
        // numbers are expected.
        string list = Report($"reportname=PeriodicalSubscriptionList&TitleID={title}&Subscriptiondate={NoDate}&Showallsubscriptionpaid=true");
        Assert.Contains("PB2023", list);
        Assert.Contains("PB2024", list);
        Assert.Contains("PB2023", Report($"reportname=PeriodicalSubscriptionDetail&PeriodicalID={first}"));
    }

    [Fact]
    public void Members_AreListedWithTheirType()
    {
        string tag = Tag();
        // Member type 1 is listed as Student and type 2 as Staff.
        NewMember("anita" + tag, 1);
        NewMember("bose" + tag, 2);

        // onlyMembers is true, so users without a membership are left out; the two rows are
        // expected in name order.
        List<XElement> members = Members(tag, true);
        Assert.Equal(new[] { "anita" + tag + ":Student", "bose" + tag + ":Staff" },
            members.Select(m => m.Attribute("Username").Value + ":" + m.Attribute("Membertype").Value));
    }

    [Fact]
    public void IssuesAndReturns_TrackCopiesAndFines()
    {
        string tag = Tag();
        int title = NewTitle("Atlas" + tag, false, NewAuthor("Maps" + tag), 2);
        int member = NewMember("carol" + tag, 1);
        // The two copy ids, in the order GetTitleDetail returns them.
        List<int> copies = Copies(title).Select(c => (int)c.Attribute("TitledetailID")).ToList();
        int firstIssue = Issue(member, copies[0], "2024-06-01", "2024-06-15");
        int secondIssue = Issue(member, copies[1], "2024-06-02", "2024-06-16");

        // With onlyOut true, only issues not yet returned are listed. With false, and
        // Showonlyreceived also false, every issue of the member is listed, returned or not.
        Func<bool, List<XElement>> outstanding = onlyOut => Rows(Lib("GetTitleissue", ("TitleissueID", 0), ("Titleissuenumber", ""),
            ("MemberID", member), ("TitledetailID", 0), ("strFromIssuedate", ""), ("strToIssuedate", ""), ("strFromSchedulereturndate", ""),
            ("strToSchedulereturndate", ""), ("ReservationID", 0), ("Remark", ""), ("Titledetailnumber", ""), ("Showonlyreceived", false),
            ("Showonlynonreceived", onlyOut)));
        // Both copies are out, and issuing changes each copy's status from Available to Issued.
        Assert.Equal(2, outstanding(true).Count);
        Assert.All(Copies(title), c => Assert.Equal("Issued", (string)c.Attribute("Titlestatus")));

        // The first copy comes back late, with a fine of 10.
        Id(Lib("InsertTitlereceipt", ("TitlereceiptXml", $"<Lib_TitleReceiptInfo SchoolyearID=\"0\" TitleissueID=\"{firstIssue}\" " +
            "Titlereceiptdate=\"2024-06-20T00:00:00\" TitlestatusID=\"1\" Isfined=\"true\" Fineamount=\"10\" Finepaid=\"false\" ReceiptID=\"0\" " +
            "Remark=\"late\" Reissue=\"false\" CreatedBy=\"1\" Schedulereturndate=\"2024-06-20T00:00:00\" Issueremark=\"\" ReservationID=\"0\" />")));

        // After the return, only the second issue is still outstanding.
        Assert.Equal(new[] { secondIssue }, outstanding(true).Select(i => (int)i.Attribute("TitleissueID")));
        // The reply is plain text holding a count, parsed as sbyte: one book is still out.
        Assert.Equal((sbyte)1, sbyte.Parse(Lib("GetMemberNonReturned_bookscount", ("MemberID", member))));
        // The existence check replies with the text "True", not XML.
        Assert.Equal("True", Lib("ExistTitleissueReceipt", ("TitleissueID", firstIssue)));
        // Isfined true with Showallfined false keeps fined receipts only. The member filter and
        // the single return make Single hold.
        XElement receipt = Rows(Lib("GetTitlereceipt", ("TitlereceiptID", 0), ("Titlereceiptnumber", ""), ("TitleissueID", 0),
            ("FromTitlereceiptdate", ""), ("ToTitlereceiptdate", ""), ("FromIssuedate", ""), ("ToIssuedate", ""), ("TitlestatusID", 0),
            ("Isfined", true), ("Showallfined", false), ("Finepaid", false), ("Showallfinepaid", true), ("ReceiptID", 0), ("Remark", ""),
            ("Reissue", false), ("Showallreissue", true), ("MemberID", member), ("TitledetailID", 0))).Single();
        // The fine recorded on the receipt is read back as a decimal.
        Assert.Equal(10m, (decimal)receipt.Attribute("Fineamount"));
        // The same fine of 10 is reported through SchoolService, found by the member's user name.
        Assert.Equal(10m, (decimal)Rows(Web.Call("SchoolService", "GetStudentLibraryFine", ("SchoolyearID", 0), ("UserID", 0),
            ("Username", "carol" + tag), ("TitlereceiptID", 0), ("Titlereceiptnumber", ""), ("UserType", ""), ("Search1", ""),
            ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", ""))).Single().Attribute("Fineamount"));

        // All four date bounds are NoDate, so the report is expected to list both issues, returned
        // or not.
        string issues = Report($"reportname=TitleIssueList&MemberID={member}&FromIssuedate={NoDate}&ToIssuedate={NoDate}" +
            $"&FromSchedulereturndate={NoDate}&ToSchedulereturndate={NoDate}");
        // Both issue numbers come from the unfiltered list (onlyOut false) and must appear in the
        // report.
        Assert.Contains((string)outstanding(false)[0].Attribute("Titleissuenumber"), issues);
        Assert.Contains((string)outstanding(false)[1].Attribute("Titleissuenumber"), issues);
        Assert.Contains("Atlas" + tag, Report($"reportname=TitleIssueDetail&TitleissueID={secondIssue}"));
        // Every Showall flag is true, so the report is expected to include the one receipt
        // whatever its fine or reissue state.
        string receipts = Report($"reportname=Lib_TitlereceiptList&MemberID={member}&FromTitlereceiptdate={NoDate}&ToTitlereceiptdate={NoDate}" +
            $"&FromIssuedate={NoDate}&ToIssuedate={NoDate}&Showallfined=true&Showallfinepaid=true&Showallreissue=true");
        Assert.Contains((string)receipt.Attribute("Titlereceiptnumber"), receipts);
        // The receipt detail report, opened by receipt id, must show the same receipt number.
        Assert.Contains((string)receipt.Attribute("Titlereceiptnumber"), Report($"reportname=TitleReceiptDetail&TitlereceiptID={receipt.Attribute("TitlereceiptID").Value}"));
    }

    [Fact]
    public void MemberBlocks_AreListedAndLifted()
    {
        string tag = Tag();
        int member = NewMember("dev" + tag, 2);
        // Both blocks run from today for 30 days, so they are current when the test runs.
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        // After the loop this holds the id of the second block, "late returns".
        int current = 0;
        foreach (string remark in new[] { "lost book", "late returns" })
            current = Id(Lib("InsertMemberblock", ("MemberblockXml", $"<Lib_MemberblockInfo MemberID=\"{member}\" Fromdate=\"{today}T00:00:00\" " +
                $"Todate=\"{DateTime.Today.AddDays(30):yyyy-MM-dd}T00:00:00\" Isblock=\"true\" Blockremark=\"{remark}\" CreatedBy=\"1\" />")));

        // With showall false only blocks still in force are listed; with true, lifted blocks are
        // listed as well.
        Func<bool, List<XElement>> blocks = showall => Rows(Lib("GetMemberblock", ("MemberblockID", 0), ("MemberID", member), ("strFromdate", ""),
            ("strTodate", ""), ("Isblock", true), ("Showallblock", showall), ("Blockremark", ""), ("strUnblockdate", ""), ("Unblockremark", "")));
        Assert.Equal(2, blocks(false).Count);

        // Lifts only the block whose id is in current, with the remark "paid".
        Lib("UnblockMemberblock", ("MemberblockXml", $"<Lib_MemberblockIns CreatedBy=\"1\"><Lib_MemberblockInfo MemberblockID=\"{current}\" Unblockremark=\"paid\" /></Lib_MemberblockIns>"));
        // One block remains in force: "lost book".
        Assert.Single(blocks(false));
        // The lifted block is still listed with showall true, and it carries its unblock remark.
        Assert.Equal("paid", (string)blocks(true).Single(b => (int)b.Attribute("MemberblockID") == current).Attribute("Unblockremark"));
    }

    [Fact]
    public void Reservations_HoldATitleForTheirMember()
    {
        string tag = Tag();
        // One copy, so both reservations are for the same single item.
        int title = NewTitle("Novel" + tag, false, NewAuthor("Writer" + tag), 1);
        int ella = NewMember("ella" + tag, 1);
        int faiz = NewMember("faiz" + tag, 1);
        // Ella holds the title from 1 to 10 July and Faiz from 1 to 10 August.
        foreach (var (member, month) in new[] { (ella, "07"), (faiz, "08") })
            Id(Lib("InsertTitlereservation", ("TitlereservationXml", $"<Lib_TitlereservationInfo SchoolyearID=\"0\" TitleID=\"{title}\" MemberID=\"{member}\" " +
                $"Fromdate=\"2024-{month}-01T00:00:00\" Todate=\"2024-{month}-10T00:00:00\" Isreserve=\"true\" Reserveremark=\"wanted\" CreatedBy=\"1\" />")));

        // The active reservations are expected with Faiz, whose reservation is later, listed
        // before Ella.
        Assert.Equal(new[] { "faiz" + tag, "ella" + tag }, Rows(Lib("GetTitlereservation", ("TitlereservationID", 0), ("Reservationnumber", ""),
            ("TitleID", title), ("MemberID", 0), ("strFromdate", ""), ("strTodate", ""), ("Isreserve", true), ("Showallreserve", false),
            ("Reserveremark", ""), ("strReleasedate", ""), ("Releaseremark", ""))).Select(r => (string)r.Attribute("Username")));
        // In July the title is held for Ella, not for Faiz.
        Assert.Equal("Y", Lib("IsItemReserve", ("TitleID", title), ("TitledetailID", 0), ("MemberID", faiz), ("strIssuedate", "2024-07-05")));
        // Asked for Ella on the same date, the answer is N: her own reservation does not count
        // against her.
        Assert.Equal("N", Lib("IsItemReserve", ("TitleID", title), ("TitledetailID", 0), ("MemberID", ella), ("strIssuedate", "2024-07-05")));
    }
}
