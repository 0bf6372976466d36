/*
 * Exposes library operations as SOAP web methods that exchange XML strings: titles, copies,
 * periodicals, issues, receipts, reservations, member blocks and member records. Each method
 * forwards to one call on a business-layer object held in a field. Read methods pass their filters
 * straight through; when that call yields null, they return an empty element named for the result
 * set, so the caller still gets parseable XML. Write methods reject the empty string with a fixed
 * message, deserialize the XML into an entity type and forward that entity. Date filters arrive as
 * strings, are given a fixed default date when empty, and are converted to DateTime before the
 * call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.Services;
using School.API.BusinessService;
using School.API.BusinessEntity;
using School.API.Framework;

/// <summary>
/// The namespace qualifies every SOAP message and the generated WSDL, so changing it changes the
/// contract that existing clients were built against. The binding attribute declares conformance to
/// WS-I Basic Profile 1.1.
/// </summary>
[WebService(Namespace = "http://library.example/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class LibraryService : System.Web.Services.WebService
{
    /// <summary>
    /// The type name is fully qualified because, inside this class, the bare name LibraryService
    /// resolves to this web service class itself and not to the business-layer type. Every web
    /// method below reaches the data only through this one field.
    /// </summary>
    School.API.BusinessService.LibraryService LibService;

    /// <summary>
    /// Returned in place of a business result when deserialization yields no entity of the expected
    /// type. It shares the string return type with real results, so callers can tell it apart only
    /// by its content, here code -1 and id 0.
    /// </summary>
    string xmlParsingMsg = "<message code=\"-1\" msg=\"XML parsing error\" id=\"0\" />";
    /// <summary>
    /// Returned only when the XML argument is exactly the empty string. A null argument fails the
    /// == "" test and goes on to deserialization instead.
    /// </summary>
    string xmlEmptyMsg = "<message code=\"-1\" msg=\"XML is empty\" id=\"0\" />";
    /// <summary>
    /// Creates the business object once for each instance of this class, so it exists before any
    /// web method of that instance runs.
    /// </summary>
    public LibraryService()
    {
        LibService = new School.API.BusinessService.LibraryService();
    }

    #region Titlestatus
    [WebMethod]
    public string GetTitlestatus(byte TitlestatusID, string Titlestatus)
    {
        // The ID and the text filter reach the business call unchanged. A non-null result is
        // returned as is, and null becomes an empty Titlestatuses element; the query methods below
        // repeat this null-to-empty pattern, each with its own root name.
        string xmlSchedule = LibService.GetTitlestatus(TitlestatusID, Titlestatus);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titlestatuses></Titlestatuses>";
    }
    #endregion Titlestatus

    #region Titletype
    [WebMethod]
    public string GetTitletype(byte TitletypeID, string Titletype)
    {
        // The fallback root here is Titletypes. A caller parsing an empty result should expect
        // that element name rather than the one used by the status list.
        string xmlSchedule = LibService.GetTitletype(TitletypeID, Titletype);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titletypes></Titletypes>";
    }
    #endregion Titletype

    #region Subject
    [WebMethod]
    public string GetSubject(int SubjectID, string Subject)
    {
        // Unlike the status and type lookups, which take a byte ID, the subject ID is an int. Both
        // filters are forwarded without any check.
        string xmlSchedule = LibService.GetSubject(SubjectID, Subject);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Subjects></Subjects>";
    }
    #endregion Subject

    #region Author
    [WebMethod]
    public string GetAuthor(int AuthorID, string Author,string Gender)
    {
        // Gender is forwarded as a plain string beside the ID and name filters; nothing here
        // limits its value.
        string xmlSchedule = LibService.GetAuthor(AuthorID, Author,Gender);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Authors></Authors>";
    }
    [WebMethod]
    public string ModifyAuthor(string AuthorXml)
    {
        // All four author write methods share the same steps: the empty check, deserialization
        // into Lib_AuthorIns, then forwarding. They differ only in which business method receives
        // the entity, so the difference between Modify, Insert and Update is decided there.
        if (AuthorXml == "")
            return xmlEmptyMsg;

        // The as cast gives null both when Deserialize returns null and when it returns an object
        // of another type. Either case produces the parsing message instead of an exception from
        // this line.
        Lib_AuthorIns authorIns = SerializationUtil.Instance.Deserialize(AuthorXml, typeof(Lib_AuthorIns)) as Lib_AuthorIns;
        if (authorIns == null)
            return xmlParsingMsg;

        // The business result string is returned unchanged; no message element is wrapped around
        // it here.
        return LibService.ModifyAuthor(authorIns);
    }
    [WebMethod]
    public string InsertAuthor(string AuthorXml)
    {
        if (AuthorXml == "")
            return xmlEmptyMsg;

        Lib_AuthorIns authorIns = SerializationUtil.Instance.Deserialize(AuthorXml, typeof(Lib_AuthorIns)) as Lib_AuthorIns;
        if (authorIns == null)
            return xmlParsingMsg;

        return LibService.InsertAuthor(authorIns);
    }
    [WebMethod]
    public string UpdateAuthor(string AuthorXml)
    {
        if (AuthorXml == "")
            return xmlEmptyMsg;

        Lib_AuthorIns authorIns = SerializationUtil.Instance.Deserialize(AuthorXml, typeof(Lib_AuthorIns)) as Lib_AuthorIns;
        if (authorIns == null)
            return xmlParsingMsg;

        return LibService.UpdateAuthor(authorIns);
    }
    [WebMethod]
    public string DeleteAuthor(string AuthorXml)
    {
        if (AuthorXml == "")
            return xmlEmptyMsg;

        // Deleting an author takes a whole XML document that must deserialize to Lib_AuthorIns,
        // whereas DeleteTitle below takes just an integer ID.
        Lib_AuthorIns authorIns = SerializationUtil.Instance.Deserialize(AuthorXml, typeof(Lib_AuthorIns)) as Lib_AuthorIns;
        if (authorIns == null)
            return xmlParsingMsg;

        return LibService.DeleteAuthor(authorIns);
    }
    #endregion Author

    #region Title
    [WebMethod]
    public string GetTitle(int TitleID, string Title, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID, string Publisher, string Language, string Keywords, bool Isperiodical, bool Showallperiodical,string Abbreviation)
    {
        // All twelve filters are forwarded by position. Several string filters sit side by side,
        // so reordering the business signature could swap them without any compile error.
        string xmlSchedule = LibService.GetTitle(TitleID, Title, Titlenumber, ISBN, TitletypeID, SubjecttypeID, Publisher, Language, Keywords, Isperiodical, Showallperiodical,Abbreviation);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titles></Titles>";
    }
    [WebMethod]
    public string GetLastTitle()
    {
        // Takes no filter and falls back to the same Titles root element as GetTitle, so callers
        // can parse both results the same way.
        string xmlSchedule = LibService.GetLastTitle();
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titles></Titles>";
    }
    [WebMethod]
    public string InsertTitle(string TitleXml)
    {
        if (TitleXml == "")
            return xmlEmptyMsg;

        // InsertTitle and UpdateTitle both read Lib_TitleIns; they differ only in the business
        // method that receives the entity.
        Lib_TitleIns titleIns = SerializationUtil.Instance.Deserialize(TitleXml, typeof(Lib_TitleIns)) as Lib_TitleIns;
        if (titleIns == null)
            return xmlParsingMsg;

        return LibService.InsertTitle(titleIns);
    }
    [WebMethod]
    public string UpdateTitle(string TitleXml)
    {
        if (TitleXml == "")
            return xmlEmptyMsg;

        Lib_TitleIns titleIns = SerializationUtil.Instance.Deserialize(TitleXml, typeof(Lib_TitleIns)) as Lib_TitleIns;
        if (titleIns == null)
            return xmlParsingMsg;

        return LibService.UpdateTitle(titleIns);
    }
    [WebMethod]
    public string DeleteTitle(int TitleID)
    {
        // No check on the ID happens here. Zero or negative values are passed on, and the business
        // layer's string is returned as is.
        return LibService.DeleteTitle(TitleID);
    }
    #endregion Title

    #region Titleauthor
    [WebMethod]
    public string GetTitleAuthor(int TitleID)
    {
        // Only TitleID is used as a filter. The fallback root is Titleauthors.
        string xmlSchedule = LibService.GetTitleAuthor(TitleID);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titleauthors></Titleauthors>";
    }
    #endregion Titleauthor

    #region Titlemembertype
    [WebMethod]
    public string GetTitleMembertype(int TitleID)
    {
        // Same shape as GetTitleAuthor, keyed by TitleID, with a Titlemembertypes fallback root.
        string xmlSchedule = LibService.GetTitleMembertype(TitleID);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titlemembertypes></Titlemembertypes>";
    }
    #endregion Titlemembertype

    #region Titledetail
    [WebMethod]
    public string GetTitleDetail(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition, string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference, bool Donated, bool ShowallDonated, string Remarks, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID, string Title, string Language, string Publisher, string Keywords, string Author,string Lyceumaccessno)
    {
        // All twenty-four filters are forwarded by position. The boolean pairs, such as
        // Referenceonly with ShowallReference and Donated with ShowallDonated, travel together and
        // are interpreted only in the business layer.
        string xmlSchedule = LibService.GetTitleDetail(TitledetailID, TitleID, Titledetailnumber, Volume, Edition, Vendor, Racknumber, TitlestatusID, Billnumber, Referenceonly, ShowallReference, Donated, ShowallDonated, Remarks, Titlenumber, ISBN, TitletypeID, SubjecttypeID, Title, Language, Publisher, Keywords, Author,Lyceumaccessno);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titledetails></Titledetails>";
    }
    [WebMethod]
    public string InsertTitleDetail(string TitleXml)
    {
        if (TitleXml == "")
            return xmlEmptyMsg;

        // Copy records are deserialized into Lib_TitleIns, the same type InsertTitle uses. One XML
        // shape therefore serves both title and copy writes, and only the business method called
        // differs.
        Lib_TitleIns titleIns = SerializationUtil.Instance.Deserialize(TitleXml, typeof(Lib_TitleIns)) as Lib_TitleIns;
        if (titleIns == null)
            return xmlParsingMsg;

        return LibService.InsertTitleDetail(titleIns);
    }
    [WebMethod]
    public string UpdateTitleDetail(string TitleXml)
    {
        if (TitleXml == "")
            return xmlEmptyMsg;

        Lib_TitleIns titleIns = SerializationUtil.Instance.Deserialize(TitleXml, typeof(Lib_TitleIns)) as Lib_TitleIns;
        if (titleIns == null)
            return xmlParsingMsg;

        return LibService.UpdateTitleDetail(titleIns);
    }
    [WebMethod]
    public string DeleteTitleDetail(int TitledetailID, int TitleID)
    {
        // Deleting a copy needs both its own ID and its title ID, forwarded exactly as given.
        return LibService.DeleteTitleDetail(TitledetailID, TitleID);
    }
    #endregion Titledetail

    #region Periodical
    [WebMethod]
    public string GetPeriodical(int PeriodicalID, int TitleID, string Subscriptionnumber, string Subscribewith, string Billnumber, string strSubscriptiondate, bool Fullsubscriptionpaid, bool Showallsubscriptionpaid, short Periodindays)
    {
        // An empty string is replaced by the fixed default so Convert.ToDateTime has text to
        // parse. Other text must parse under the server's current culture, or a FormatException
        // leaves the web method; a value such as "abc" throws. A null string skips this test, and
        // Convert.ToDateTime turns null into DateTime.MinValue.
        if (strSubscriptiondate == "")
            strSubscriptiondate = "1900-01-01";
        DateTime Subscriptiondate = Convert.ToDateTime(strSubscriptiondate);

        // Periodindays is a short and is passed through unchanged, as are the two
        // subscription-paid flags.
        string xmlSchedule = LibService.GetPeriodical(PeriodicalID, TitleID, Subscriptionnumber, Subscribewith, Billnumber, Subscriptiondate, Fullsubscriptionpaid, Showallsubscriptionpaid, Periodindays);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Periodicals></Periodicals>";
    }
    [WebMethod]
    public string InsertPeriodical(string PeriodicalXml)
    {
        if (PeriodicalXml == "")
            return xmlEmptyMsg;

        // Periodical writes read Lib_PeriodicalInfo, so the client XML must match that type or the
        // parsing message comes back.
        Lib_PeriodicalInfo periodicalIns = SerializationUtil.Instance.Deserialize(PeriodicalXml, typeof(Lib_PeriodicalInfo)) as Lib_PeriodicalInfo;
        if (periodicalIns == null)
            return xmlParsingMsg;

        return LibService.InsertPeriodical(periodicalIns);
    }
    [WebMethod]
    public string UpdatePeriodical(string PeriodicalXml)
    {
        if (PeriodicalXml == "")
            return xmlEmptyMsg;

        Lib_PeriodicalInfo periodicalIns = SerializationUtil.Instance.Deserialize(PeriodicalXml, typeof(Lib_PeriodicalInfo)) as Lib_PeriodicalInfo;
        if (periodicalIns == null)
            return xmlParsingMsg;

        return LibService.UpdatePeriodical(periodicalIns);
    }
    [WebMethod]
    public string DeletePeriodical(int PeriodicalID,int TitleID)
    {
        // Like copy deletion, this needs the periodical ID together with its title ID.
        return LibService.DeletePeriodical(PeriodicalID, TitleID);
    }
    #endregion Periodical

    #region Titleissue
    [WebMethod]
    public string GetTitleissue(int TitleissueID, string Titleissuenumber, int MemberID, int TitledetailID, string strFromIssuedate, string strToIssuedate, string strFromSchedulereturndate, string strToSchedulereturndate, int ReservationID, string Remark, string Titledetailnumber, bool Showonlyreceived, bool Showonlynonreceived)
    {
        // Each of the four range bounds gets its default independently, so a caller may send only
        // one end of a range. Every omitted bound reaches the business layer as the same fixed
        // date, and what that date means as a filter is decided there.
        if (strFromIssuedate == "") strFromIssuedate = "1900-01-01";
        if (strToIssuedate == "") strToIssuedate = "1900-01-01";
        if (strFromSchedulereturndate == "") strFromSchedulereturndate = "1900-01-01";
        if (strToSchedulereturndate == "") strToSchedulereturndate = "1900-01-01";

        // All defaults are applied before any conversion, so an empty bound never reaches
        // Convert.ToDateTime. A malformed bound still throws, before the business call runs.
        DateTime FromIssuedate = Convert.ToDateTime(strFromIssuedate);
        DateTime ToIssuedate = Convert.ToDateTime(strToIssuedate);
        DateTime FromSchedulereturndate = Convert.ToDateTime(strFromSchedulereturndate);
        DateTime ToSchedulereturndate = Convert.ToDateTime(strToSchedulereturndate);

        // Thirteen values are forwarded by position. The four converted DateTime locals replace
        // their string counterparts in the same slots.
        string xmlSchedule = LibService.GetTitleissue(TitleissueID, Titleissuenumber, MemberID, TitledetailID, FromIssuedate, ToIssuedate, FromSchedulereturndate, ToSchedulereturndate, ReservationID, Remark, Titledetailnumber, Showonlyreceived, Showonlynonreceived);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titleissues></Titleissues>";
    }
    [WebMethod]
    public string InsertTitleissue(string TitleissueXml)
    {
        if (TitleissueXml == "")
            return xmlEmptyMsg;

        // Issue writes read Lib_TitleIssueInfo; insert and update differ only in the business
        // method called.
        Lib_TitleIssueInfo titleissueIns = SerializationUtil.Instance.Deserialize(TitleissueXml, typeof(Lib_TitleIssueInfo)) as Lib_TitleIssueInfo;
        if (titleissueIns == null)
            return xmlParsingMsg;

        return LibService.InsertTitleissue(titleissueIns);
    }
    [WebMethod]
    public string UpdateTitleissue(string TitleissueXml)
    {
        if (TitleissueXml == "")
            return xmlEmptyMsg;

        Lib_TitleIssueInfo titleissueIns = SerializationUtil.Instance.Deserialize(TitleissueXml, typeof(Lib_TitleIssueInfo)) as Lib_TitleIssueInfo;
        if (titleissueIns == null)
            return xmlParsingMsg;

        return LibService.UpdateTitleissue(titleissueIns);
    }
    [WebMethod]
    public string DeleteTitleissue(int TitleissueID)
    {
        // Delete and Cancel take the same single issue ID but go to different business methods, so
        // a client cannot use one in place of the other.
        return LibService.DeleteTitleissue(TitleissueID);
    }
    [WebMethod]
    public string CancelTitleissue(int TitleissueID)
    {
        return LibService.CancelTitleissue(TitleissueID);
    }
    #endregion Titleissue

    #region Titlereceipt
    [WebMethod]
    public string GetTitlereceipt(int TitlereceiptID, string Titlereceiptnumber, int TitleissueID, string FromTitlereceiptdate, string ToTitlereceiptdate, string FromIssuedate, string ToIssuedate, byte TitlestatusID, bool Isfined, bool Showallfined, bool Finepaid, bool Showallfinepaid, int ReceiptID, string Remark, bool Reissue, bool Showallreissue, int MemberID, int TitledetailID)
    {
        // The string parameters here lack the str prefix. The converted locals differ from them
        // only by the case of the first letter, so FromIssuedate is the text and fromIssuedate the
        // DateTime. Passing the wrong one would not compile, because their types differ.
        if (FromTitlereceiptdate == "") FromTitlereceiptdate = "1900-01-01";
        if (ToTitlereceiptdate == "") ToTitlereceiptdate = "1900-01-01";
        if (FromIssuedate == "") FromIssuedate = "1900-01-01";
        if (ToIssuedate == "") ToIssuedate = "1900-01-01";

        DateTime fromTitlereceiptdate = Convert.ToDateTime(FromTitlereceiptdate);
        DateTime toTitlereceiptdate = Convert.ToDateTime(ToTitlereceiptdate);
        DateTime fromIssuedate = Convert.ToDateTime(FromIssuedate);
        DateTime toIssuedate = Convert.ToDateTime(ToIssuedate);

        // Eighteen values are forwarded by position, with the four converted dates in slots four
        // to seven.
        string xmlSchedule = LibService.GetTitlereceipt(TitlereceiptID, Titlereceiptnumber, TitleissueID, fromTitlereceiptdate, toTitlereceiptdate, fromIssuedate, toIssuedate, TitlestatusID, Isfined, Showallfined, Finepaid, Showallfinepaid, ReceiptID, Remark, Reissue, Showallreissue, MemberID, TitledetailID);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titlereceipts></Titlereceipts>";
    }
    [WebMethod]
    public string InsertTitlereceipt(string TitlereceiptXml)
    {
        if (TitlereceiptXml == "")
            return xmlEmptyMsg;

        // The local is named titleissueIns, but it holds a Lib_TitleReceiptInfo, which is the type
        // the receipt XML must match.
        Lib_TitleReceiptInfo titleissueIns = SerializationUtil.Instance.Deserialize(TitlereceiptXml, typeof(Lib_TitleReceiptInfo)) as Lib_TitleReceiptInfo;
        if (titleissueIns == null)
            return xmlParsingMsg;

        return LibService.InsertTitlereceipt(titleissueIns);
    }
    [WebMethod]
    public string UpdateTitlereceipt(string TitlereceiptXml)
    {
        if (TitlereceiptXml == "")
            return xmlEmptyMsg;

        Lib_TitleReceiptInfo titleissueIns = SerializationUtil.Instance.Deserialize(TitlereceiptXml, typeof(Lib_TitleReceiptInfo)) as Lib_TitleReceiptInfo;
        if (titleissueIns == null)
            return xmlParsingMsg;

        return LibService.UpdateTitlereceipt(titleissueIns);
    }
    [WebMethod]
    public string DeleteTitlereceipt(int TitlereceiptID)
    {
        return LibService.DeleteTitlereceipt(TitlereceiptID);
    }
    [WebMethod]
    public string CancelTitlereceipt(int TitlereceiptID)
    {
        // As with issues, cancelling and deleting a receipt are separate business calls taking the
        // same ID.
        return LibService.CancelTitlereceipt(TitlereceiptID);
    }
    #endregion Titlereceipt

    #region Memberblock
    [WebMethod]
    public string GetMemberblock(int MemberblockID, int MemberID, string strFromdate, string strTodate, bool Isblock, bool Showallblock, string Blockremark, string strUnblockdate, string Unblockremark)
    {
        // The unblock date is defaulted alongside the from and to dates, so all three can be
        // omitted independently before conversion.
        if (strFromdate == "")
            strFromdate = "1900-01-01";

        if (strTodate == "")
            strTodate = "1900-01-01";

        if (strUnblockdate == "")
            strUnblockdate = "1900-01-01";

        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        DateTime Unblockdate = Convert.ToDateTime(strUnblockdate);

        string xmlSchedule = LibService.GetMemberblock(MemberblockID, MemberID, Fromdate, Todate, Isblock, Showallblock, Blockremark, Unblockdate, Unblockremark);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Memberblocks></Memberblocks>";
    }
    [WebMethod]
    public string InsertMemberblock(string MemberblockXml)
    {
        if (MemberblockXml == "")
            return xmlEmptyMsg;

        // Insert and update of a block read Lib_MemberblockInfo.
        Lib_MemberblockInfo memberblockIns = SerializationUtil.Instance.Deserialize(MemberblockXml, typeof(Lib_MemberblockInfo)) as Lib_MemberblockInfo;
        if (memberblockIns == null)
            return xmlParsingMsg;

        return LibService.InsertMemberblock(memberblockIns);
    }
    [WebMethod]
    public string UpdateMemberblock(string MemberblockXml)
    {
        if (MemberblockXml == "")
            return xmlEmptyMsg;

        Lib_MemberblockInfo memberblockIns = SerializationUtil.Instance.Deserialize(MemberblockXml, typeof(Lib_MemberblockInfo)) as Lib_MemberblockInfo;
        if (memberblockIns == null)
            return xmlParsingMsg;

        return LibService.UpdateMemberblock(memberblockIns);
    }
    [WebMethod]
    public string DeleteMemberblock(int MemberblockID)
    {
        return LibService.DeleteMemberblock(MemberblockID);
    }
    [WebMethod]
    public string UnblockMemberblock(string MemberblockXml)
    {
        if (MemberblockXml == "")
            return xmlEmptyMsg;

        // Unblocking reads Lib_MemberblockIns, not the Lib_MemberblockInfo used by insert and
        // update. XML shaped for those methods may therefore fail the cast here and return the
        // parsing message.
        Lib_MemberblockIns memberblockIns = SerializationUtil.Instance.Deserialize(MemberblockXml, typeof(Lib_MemberblockIns)) as Lib_MemberblockIns;
        if (memberblockIns == null)
            return xmlParsingMsg;

        return LibService.UnblockMemberblock(memberblockIns);
    }
    #endregion Memberblock

    #region Titlereservation
    [WebMethod]
    public string GetTitlereservation(int TitlereservationID, string Reservationnumber, int TitleID, int MemberID, string strFromdate, string strTodate, bool Isreserve, bool Showallreserve, string Reserveremark, string strReleasedate, string Releaseremark)
    {
        // The same three-date defaulting as member blocks, applied to the from, to and release
        // dates.
        if (strFromdate == "")
            strFromdate = "1900-01-01";

        if (strTodate == "")
            strTodate = "1900-01-01";

        if (strReleasedate == "")
            strReleasedate = "1900-01-01";

        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);
        DateTime Releasedate = Convert.ToDateTime(strReleasedate);

        string xmlSchedule = LibService.GetTitlereservation(TitlereservationID, Reservationnumber, TitleID, MemberID, Fromdate, Todate, Isreserve, Showallreserve, Reserveremark, Releasedate, Releaseremark);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Titlereservations></Titlereservations>";
    }
    [WebMethod]
    public string InsertTitlereservation(string TitlereservationXml)
    {
        if (TitlereservationXml == "")
            return xmlEmptyMsg;

        // Reservation insert and update read Lib_TitlereservationInfo.
        Lib_TitlereservationInfo titlereservationIns = SerializationUtil.Instance.Deserialize(TitlereservationXml, typeof(Lib_TitlereservationInfo)) as Lib_TitlereservationInfo;
        if (titlereservationIns == null)
            return xmlParsingMsg;

        return LibService.InsertTitlereservation(titlereservationIns);
    }
    [WebMethod]
    public string UpdateTitlereservation(string TitlereservationXml)
    {
        if (TitlereservationXml == "")
            return xmlEmptyMsg;

        Lib_TitlereservationInfo titlereservationIns = SerializationUtil.Instance.Deserialize(TitlereservationXml, typeof(Lib_TitlereservationInfo)) as Lib_TitlereservationInfo;
        if (titlereservationIns == null)
            return xmlParsingMsg;

        return LibService.UpdateTitlereservation(titlereservationIns);
    }
    [WebMethod]
    public string DeleteTitlereservation(int TitlereservationID)
    {
        return LibService.DeleteTitlereservation(TitlereservationID);
    }
    [WebMethod]
    public string ReleaseTitlereservation(string TitlereservationXml)
    {
        if (TitlereservationXml == "")
            return xmlEmptyMsg;

        // Release reads Lib_TitlereservationIns rather than the Info type used by insert and
        // update. The local is named memberblockIns, but it holds this reservation entity.
        Lib_TitlereservationIns memberblockIns = SerializationUtil.Instance.Deserialize(TitlereservationXml, typeof(Lib_TitlereservationIns)) as Lib_TitlereservationIns;
        if (memberblockIns == null)
            return xmlParsingMsg;

        return LibService.ReleaseTitlereservation(memberblockIns);
    }
    #endregion Titlereservation

    #region Members
    [WebMethod]
    public string GetMembers(int MemberID, long UserID, int RoleID, string Username, byte MembertypeID, bool Blocked, bool Showblockunblock, bool Showonlymembers, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Calls the same business method as GetMembers_BoardClassDiv but puts zero in the first
        // and in the tenth to thirteenth arguments. Those are the slots that the other method
        // fills with SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID and
        // DivisionID.
        string xmlSchedule = LibService.GetMembers(0, MemberID, UserID, RoleID, Username, MembertypeID, Blocked, Showblockunblock, Showonlymembers, 0, 0, 0, 0, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Members></Members>";
    }
    [WebMethod]
    public string GetMembers_BoardClassDiv(int SchoolyearID, int MemberID, long UserID, int RoleID, string Username, byte MembertypeID, bool Blocked, bool Showblockunblock, bool Showonlymembers, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Every parameter is forwarded in its declared order. UserID is a long, while the other
        // IDs are int or byte.
        string xmlSchedule = LibService.GetMembers(SchoolyearID, MemberID, UserID, RoleID, Username, MembertypeID, Blocked, Showblockunblock, Showonlymembers, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Members></Members>";
    }
    [WebMethod]
    public string ModifyMember(string MemberXml)
    {
        if (MemberXml == "")
            return xmlEmptyMsg;

        // The local is named staffIns but holds a Lib_MemberIns. Members have only this modify
        // method here, with no separate insert or delete.
        Lib_MemberIns staffIns = SerializationUtil.Instance.Deserialize(MemberXml, typeof(Lib_MemberIns)) as Lib_MemberIns;
        if (staffIns == null)
            return xmlParsingMsg;

        return LibService.ModifyMember(staffIns);
    }
    #endregion

    #region Titleissue
    [WebMethod]
    public string ExistTitleissueReceipt(int TitleissueID)
    {
        // The result is returned as is. When it is null, the fallback is an empty
        // TitleissueReceipt element.
        string xmlSchedule = LibService.ExistTitleissueReceipt(TitleissueID);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<TitleissueReceipt></TitleissueReceipt>";
    }
    #endregion

    #region TitlereceiptIssue
    [WebMethod]
    public string ExistTitleReceiptIssue(int TitlereceiptID)
    {
        // The mirror of the check above, keyed by receipt ID, with a TitlereceiptIssue fallback
        // root.
        string xmlSchedule = LibService.ExistTitleReceiptIssue(TitlereceiptID);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<TitlereceiptIssue></TitlereceiptIssue>";
    }
    #endregion

    #region Itemsearch
    [WebMethod]
    public string ItemSearch(int TitledetailID, int TitleID, string Titledetailnumber, string Titlenumber, string Lyceumaccessno, string Title, byte TitletypeID, int SubjecttypeID, string ISBN, string Racknumber, string Keywords, string Author, string Language, string Publisher, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference, bool Isperiodical, bool ShowallPeriodical)
    {
        // Twenty filters are forwarded by position. Their order differs from GetTitleDetail; for
        // example, Lyceumaccessno is fifth here but last there, so argument lists cannot be copied
        // between the two calls.
        string xmlSchedule = LibService.ItemSearch(TitledetailID, TitleID, Titledetailnumber, Titlenumber, Lyceumaccessno, Title, TitletypeID, SubjecttypeID, ISBN, Racknumber, Keywords, Author, Language, Publisher, TitlestatusID, Billnumber, Referenceonly, ShowallReference, Isperiodical, ShowallPeriodical);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Bookssearch></Bookssearch>";
    }
    #endregion
    [WebMethod]
    public string GetRackNumber()
    {
        // The rack, publisher and vendor lists take no filter and differ only in the business call
        // and the fallback root.
        string xmlSchedule = LibService.GetRackNumber();
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Racks></Racks>";
    }
    [WebMethod]
    public string GetPublisher()
    {
        string xmlSchedule = LibService.GetPublisher();
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Publishers></Publishers>";
    }
    [WebMethod]
    public string GetVendor()
    {
        string xmlSchedule = LibService.GetVendor();
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Vendors></Vendors>";
    }
    [WebMethod]
    public string GetKeywords(string keywords, bool showall)
    {
        // The fallback root here is the singular Keyword, unlike the plural roots most other
        // queries use.
        string xmlSchedule = LibService.GetKeywords(keywords, showall);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Keyword></Keyword>";
    }
    [WebMethod]
    public string GetLanguages(string language, bool showall)
    {
        // Like keywords, this uses a singular fallback root, Language, and forwards the showall
        // flag unchanged.
        string xmlSchedule = LibService.GetLanguages(language, showall);
        if (xmlSchedule != null)
            return xmlSchedule;
        return "<Language></Language>";
    }
    [WebMethod]
    public string IsItemReserve(int TitleID, int TitledetailID, int MemberID, string strIssuedate)
    {
        // The default is written with slashes rather than the dash form used elsewhere. Because
        // its day and month are both 1, it parses to the same value whichever order the culture
        // reads.
        if (strIssuedate == "")
            strIssuedate = "01/01/1900";
        DateTime Issuedate = Convert.ToDateTime(strIssuedate);
     
        // The business string is returned without the null-to-empty substitution that the query
        // methods apply.
        return LibService.IsItemReserve(TitleID, TitledetailID, MemberID, Issuedate);
    }
    [WebMethod]
    public SByte GetMemberNonReturned_bookscount(int MemberID)
    {
        // The count comes back as an SByte straight from the business layer, so its range is -128
        // to 127. No fallback is applied.
        return LibService.GetMemberNonReturned_bookscount(MemberID);
    }
    [WebMethod]
    public string ModifySubject(string SubjectInsXml)
    {
        if (SubjectInsXml == "")
            return xmlEmptyMsg;

        // Subjects follow the same empty-check and deserialize steps, reading Lib_SubjectIns
        // before forwarding to ModifySubject.
        Lib_SubjectIns subjectIns = SerializationUtil.Instance.Deserialize(SubjectInsXml, typeof(Lib_SubjectIns)) as Lib_SubjectIns;
        if (subjectIns == null)
            return xmlParsingMsg;

        return LibService.ModifySubject(subjectIns);
    }
}
