/*
 * Turns library requests into calls on a single LibraryDalc: lookups, authors, titles and their
 * copies, periodicals, issues, receipts, member blocks, reservations and members. It returns the
 * data layer's message strings, DataSets for reports, or, in one case, a count. A title is saved
 * in two stages. The title row is written first, and SaveTitleItems then reads its id from the
 * list entity to attach copies, author links and member-type links. New copies pass a growing
 * comma-separated list of copy numbers from one data-layer call to the next. Failure is read from
 * a -1 id in most places and from a Success flag for subjects.
 */
using System;
using System.Data;
using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Business layer over LibraryDalc. Read and report methods hand their filters through
    /// unchanged. Save methods unpack the entity the web service deserialised and call the data
    /// layer with its fields; list entities (…Ins) are saved item by item with the CreatedBy of
    /// the list, and stop at the first item whose id comes back -1. Nothing is rolled back: items
    /// saved before a failing one stay saved.
    /// </summary>
    public class LibraryService
    {
        /// <summary>
        /// Set once in the constructor and shared by every method. The service holds no other state
        /// between calls, so one instance can serve several requests in a row.
        /// </summary>
        LibraryDalc libDalc;

        public LibraryService()
        {
            libDalc = new LibraryDalc();
        }

        #region Lookups

        /// <summary>
        /// Title status and title type keys are byte-sized, so only keys from 0 to 255 can be asked
        /// for through these two lookups.
        /// </summary>
        public string GetTitlestatus(byte TitlestatusID, string Titlestatus)
        {
            return libDalc.GetTitlestatus(TitlestatusID, Titlestatus);
        }

        public string GetTitletype(byte TitletypeID, string Titletype)
        {
            return libDalc.GetTitletype(TitletypeID, Titletype);
        }

        public string GetSubject(int SubjectID, string Subject)
        {
            return libDalc.GetSubject(SubjectID, Subject);
        }

        /// <summary>
        /// Each subject item is inserted, updated or deleted as its Action says ("insert",
        /// "update" or "delete", compared exactly). Returns the last item's message, or the first
        /// failing one's.
        /// </summary>
        public string ModifySubject(Lib_SubjectIns objSubjectIns)
        {
            string result = "";
            // Starts true, so an item whose Action matches no branch is not taken for a failure.
            // Such an item leaves result and Success as the previous item set them, and an empty
            // list returns the empty string.
            bool Success = true;

            foreach (Lib_SubjectInfo objSubjectInfo in objSubjectIns.Items)
            {
                // The == comparison is case-sensitive, so an Action of "Insert" or "DELETE" falls
                // through all three branches and the item is silently skipped.
                if (objSubjectInfo.Action == "insert")
                    result = libDalc.InsertSubject(objSubjectInfo.Subject, objSubjectIns.CreatedBy, out Success);
                else if (objSubjectInfo.Action == "update")
                    result = libDalc.UpdateSubject(objSubjectInfo.SubjectID, objSubjectInfo.Subject, objSubjectIns.CreatedBy, out Success);
                else if (objSubjectInfo.Action == "delete")
                    result = libDalc.DeleteSubject(objSubjectInfo.SubjectID, out Success);

                // Subjects report failure through the Success flag, not through a -1 id as the
                // author, copy, block, reservation and member loops do.
                if (!Success)
                    return result;
            }

            // When every item succeeds, this is the message of the last item that matched a
            // branch, not of the last item in the list.
            return result;
        }

        /// <summary>
        /// Rack numbers, publishers and vendors are listed with no filter at all; keywords and
        /// languages take a text filter and a showall flag.
        /// </summary>
        public string GetRackNumber()
        {
            return libDalc.GetRackNumber();
        }

        public string GetPublisher()
        {
            return libDalc.GetPublisher();
        }

        public string GetVendor()
        {
            return libDalc.GetVendor();
        }

        public string GetKeywords(string keywords, bool showall)
        {
            return libDalc.GetKeywords(keywords, showall);
        }

        public string GetLanguages(string language, bool showall)
        {
            return libDalc.GetLanguages(language, showall);
        }

        #endregion

        #region Author

        public string GetAuthor(int AuthorID, string Author, string Gender)
        {
            return libDalc.GetAuthor(AuthorID, Author, Gender);
        }

        /// <summary>
        /// Each author item is inserted, updated or deleted as its Action says ("insert",
        /// "update" or "delete", compared exactly); an item with any other Action is skipped.
        /// </summary>
        public string ModifyAuthor(Lib_AuthorIns objAuthorIns)
        {
            string result = "";
            // Initialised to 0 because no branch may assign it, and the -1 test below needs a
            // definite value. On a later unmatched item it still holds the previous item's id,
            // which cannot be -1, since the loop would already have returned.
            int ResultID = 0;

            // Items are typed SerializableObject, so each entry has to be cast before its author
            // fields can be read.
            foreach (SerializableObject objItem in objAuthorIns.Items)
            {
                // The as-cast turns an entry that is not a Lib_AuthorInfo into null, which is
                // skipped instead of ending the loop.
                Lib_AuthorInfo objAuthorInfo = objItem as Lib_AuthorInfo;
                if (objAuthorInfo == null)
                    continue;

                if (objAuthorInfo.Action == "insert")
                    result = libDalc.InsertAuthor(objAuthorInfo.Author, objAuthorInfo.Gender, objAuthorIns.CreatedBy, out ResultID);
                else if (objAuthorInfo.Action == "update")
                    result = libDalc.UpdateAuthor(objAuthorInfo.AuthorID, objAuthorInfo.Author, objAuthorInfo.Gender, objAuthorIns.CreatedBy, out ResultID);
                else if (objAuthorInfo.Action == "delete")
                    result = libDalc.DeleteAuthor(objAuthorInfo.AuthorID, out ResultID);

                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// The failure test is the new AuthorID itself: -1 means that author was not inserted, and
        /// the loop ends there with its message. Authors inserted before it stay inserted.
        /// </summary>
        public string InsertAuthor(Lib_AuthorIns objAuthorIns)
        {
            string result = "";
            int AuthorID;

            foreach (SerializableObject objItem in objAuthorIns.Items)
            {
                Lib_AuthorInfo objAuthorInfo = objItem as Lib_AuthorInfo;
                if (objAuthorInfo == null)
                    continue;

                // Author and Gender come from the item, and the CreatedBy comes from the list, so
                // all authors of one call share it.
                result = libDalc.InsertAuthor(objAuthorInfo.Author, objAuthorInfo.Gender, objAuthorIns.CreatedBy, out AuthorID);
                if (AuthorID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Updates every author in the list by AuthorID whatever its Action says; ModifyAuthor is
        /// the variant that reads Action.
        /// </summary>
        public string UpdateAuthor(Lib_AuthorIns objAuthorIns)
        {
            string result = "";
            int ResultID;

            foreach (SerializableObject objItem in objAuthorIns.Items)
            {
                Lib_AuthorInfo objAuthorInfo = objItem as Lib_AuthorInfo;
                if (objAuthorInfo == null)
                    continue;

                result = libDalc.UpdateAuthor(objAuthorInfo.AuthorID, objAuthorInfo.Author, objAuthorInfo.Gender, objAuthorIns.CreatedBy, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Deletes every author in the list by AuthorID alone; the Author and Gender of the items
        /// are not read.
        /// </summary>
        public string DeleteAuthor(Lib_AuthorIns objAuthorIns)
        {
            string result = "";
            int ResultID;

            foreach (SerializableObject objItem in objAuthorIns.Items)
            {
                Lib_AuthorInfo objAuthorInfo = objItem as Lib_AuthorInfo;
                if (objAuthorInfo == null)
                    continue;

                result = libDalc.DeleteAuthor(objAuthorInfo.AuthorID, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        public string GetTitleAuthor(int TitleID)
        {
            return libDalc.GetTitleAuthor(TitleID);
        }

        /// <summary>
        /// Returns a DataSet for the author report, filtered on the same three values as GetAuthor.
        /// </summary>
        public DataSet Author_rpt(int AuthorID, string Author, string Gender)
        {
            return libDalc.Author_rpt(AuthorID, Author, Gender);
        }

        #endregion

        #region Title

        public string GetTitle(int TitleID, string Title, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID, string Publisher, string Language, string Keywords, bool Isperiodical, bool Showallperiodical, string Abbreviation)
        {
            return libDalc.GetTitle(TitleID, Title, Titlenumber, ISBN, TitletypeID, SubjecttypeID, Publisher, Language, Keywords, Isperiodical, Showallperiodical, Abbreviation);
        }

        public string GetLastTitle()
        {
            return libDalc.GetLastTitle();
        }

        /// <summary>
        /// Inserts the title, then the copies, author links and member-type links listed under
        /// it, all under the new TitleID. Returns the title's message (it carries the generated
        /// title number), or the first failing item's message.
        /// </summary>
        public string InsertTitle(Lib_TitleIns objTitleIns)
        {
            // Receives the new title's id, or -1 when the insert failed.
            int TitleID;
            // SchoolyearID is sent on insert only; UpdateTitle does not pass it.
            string result = libDalc.InsertTitle(objTitleIns.Title, objTitleIns.ISBN, objTitleIns.TitletypeID, objTitleIns.SubjecttypeID, objTitleIns.Publisher, objTitleIns.Language, objTitleIns.Keywords, objTitleIns.Isperiodical, objTitleIns.Fineamount, objTitleIns.Finepercentage, objTitleIns.Fineinterval, objTitleIns.Issuedays, objTitleIns.Abbreviation, objTitleIns.SchoolyearID, objTitleIns.CreatedBy, out TitleID);
            // On failure nothing listed under the title is saved, since there is no id to attach
            // it to.
            if (TitleID == -1)
                return result;

            // SaveTitleItems and the helpers it calls read TitleID from the list entity, so the
            // new id must be written there before they run. Any TitleID the caller sent is
            // overwritten.
            objTitleIns.TitleID = TitleID;
            // null means every item was saved. Otherwise the failing item's message is returned,
            // although the title row and the items before it are already stored.
            string itemResult = SaveTitleItems(objTitleIns);
            if (itemResult != null)
                return itemResult;

            // The title's own message is returned in preference to the items' messages, so the
            // caller receives the generated title number.
            return result;
        }

        /// <summary>
        /// Updates the title, then saves the copies (TitledetailID 0 inserts, any other updates),
        /// author links and member-type links listed under it.
        /// </summary>
        public string UpdateTitle(Lib_TitleIns objTitleIns)
        {
            // Here TitleID is taken from the caller as sent and is not replaced; a ResultID of -1
            // marks a failed update.
            int ResultID;
            string result = libDalc.UpdateTitle(objTitleIns.TitleID, objTitleIns.Title, objTitleIns.ISBN, objTitleIns.TitletypeID, objTitleIns.SubjecttypeID, objTitleIns.Publisher, objTitleIns.Language, objTitleIns.Keywords, objTitleIns.Isperiodical, objTitleIns.Fineamount, objTitleIns.Finepercentage, objTitleIns.Fineinterval, objTitleIns.Issuedays, objTitleIns.Abbreviation, objTitleIns.CreatedBy, out ResultID);
            // When the title update fails, its copies and links are left untouched.
            if (ResultID == -1)
                return result;

            string itemResult = SaveTitleItems(objTitleIns);
            if (itemResult != null)
                return itemResult;

            return result;
        }

        /// <summary>
        /// Saves the items of a title under its TitleID: copies, the Lib_TitleAuthorInfo links of
        /// a Lib_AuthorIns and the member types (MembertypeID) of a Lib_MemberIns's items, each
        /// link added, or removed when Fordelete is set. Returns the message of the first item that
        /// fails, or null when all are saved.
        /// </summary>
        private string SaveTitleItems(Lib_TitleIns objTitleIns)
        {
            // Assigned on every path that returns it, so it needs no initial value.
            string result;
            int ResultID;
            // Collects the numbers of copies inserted during this one call. Updated copies add
            // nothing to it, and it starts empty again on the next call.
            string Titledetailnumbers = "";

            foreach (SerializableObject objItem in objTitleIns.Items)
            {
                // The three type tests are exclusive; an item of any other type is passed over
                // without a message.
                if (objItem is Lib_TitledetailInfo)
                {
                    Lib_TitledetailInfo objTitledetailInfo = (Lib_TitledetailInfo)objItem;
                    if (objTitledetailInfo.TitledetailID == 0)
                    {
                        // The copy numbers generated so far are handed back in, comma-separated,
                        // and the new one is appended to them.
                        if (Titledetailnumbers != "")
                            Titledetailnumbers = Titledetailnumbers + ",";
                        // The same variable is passed in and received out: its current value, with
                        // the trailing comma, is copied into the call before the out overwrites
                        // it. For copies numbered N1 then N2, the second call gets "N1," and hands
                        // back "N1,N2".
                        result = InsertOneTitleDetail(objTitleIns, objTitledetailInfo, Titledetailnumbers, out ResultID, out Titledetailnumbers);
                    }
                    else
                    {
                        result = UpdateOneTitleDetail(objTitleIns, objTitledetailInfo, out ResultID);
                    }
                    // Inserted and updated copies share one failure test: a -1 from either helper
                    // ends the save, and the remaining items are not processed.
                    if (ResultID == -1)
                        return result;
                }
                else if (objItem is Lib_AuthorIns)
                {
                    // Inside a title, a Lib_AuthorIns carries title-author links; any plain
                    // Lib_AuthorInfo in it is skipped by the as-cast below.
                    foreach (SerializableObject objLink in ((Lib_AuthorIns)objItem).Items)
                    {
                        Lib_TitleAuthorInfo objTitleAuthorInfo = objLink as Lib_TitleAuthorInfo;
                        if (objTitleAuthorInfo == null)
                            continue;

                        // Each link is written with the title's TitleID and CreatedBy; only
                        // AuthorID and Fordelete come from the link item.
                        result = libDalc.ModifyTitleAuthor(objTitleIns.TitleID, objTitleAuthorInfo.AuthorID, objTitleIns.CreatedBy, objTitleAuthorInfo.Fordelete, out ResultID);
                        if (ResultID == -1)
                            return result;
                    }
                }
                else if (objItem is Lib_MemberIns)
                {
                    // Here a Lib_MemberIns only carries member types. From each Lib_MemberInfo
                    // just MembertypeID and Fordelete are read, not MemberID, UserID or the book
                    // limits.
                    foreach (SerializableObject objLink in ((Lib_MemberIns)objItem).Items)
                    {
                        Lib_MemberInfo objMemberInfo = objLink as Lib_MemberInfo;
                        if (objMemberInfo == null)
                            continue;

                        result = libDalc.ModifyTitleMembertype(objTitleIns.TitleID, objMemberInfo.MembertypeID, objTitleIns.CreatedBy, objMemberInfo.Fordelete, out ResultID);
                        if (ResultID == -1)
                            return result;
                    }
                }
            }

            // Returning null rather than "" lets callers tell "all saved" apart from any message.
            // A title with an empty Items list also gives null.
            return null;
        }

        /// <summary>
        /// Copy fields come from the item, and TitleID and CreatedBy come from the title list, so
        /// the list's TitleID must already be set. TitledetailID comes back -1 on failure, as both
        /// callers test.
        /// </summary>
        private string InsertOneTitleDetail(Lib_TitleIns objTitleIns, Lib_TitledetailInfo objTitledetailInfo, string Titledetailnumbers, out int TitledetailID, out string Titledetailnumber)
        {
            return libDalc.InsertTitleDetail(objTitleIns.TitleID, objTitledetailInfo.Volume, objTitledetailInfo.Edition, objTitledetailInfo.Price, objTitledetailInfo.Vendor, objTitledetailInfo.Racknumber, objTitledetailInfo.TitlestatusID, objTitledetailInfo.Billnumber, objTitledetailInfo.Billamount, objTitledetailInfo.Referenceonly, objTitledetailInfo.Donated, objTitledetailInfo.Remarks, objTitledetailInfo.Lyceumaccessno, objTitledetailInfo.Placeofpublication, objTitledetailInfo.Yearofpublication, objTitledetailInfo.Pagesduration, objTitledetailInfo.Series, objTitledetailInfo.Billdate, objTitleIns.CreatedBy, Titledetailnumbers, out TitledetailID, out Titledetailnumber);
        }

        /// <summary>
        /// The copy is named by TitledetailID alone; no TitleID is sent, so an update does not pass
        /// on which title the copy belongs to.
        /// </summary>
        private string UpdateOneTitleDetail(Lib_TitleIns objTitleIns, Lib_TitledetailInfo objTitledetailInfo, out int ResultID)
        {
            return libDalc.UpdateTitleDetail(objTitledetailInfo.TitledetailID, objTitledetailInfo.Volume, objTitledetailInfo.Edition, objTitledetailInfo.Price, objTitledetailInfo.Vendor, objTitledetailInfo.Racknumber, objTitledetailInfo.TitlestatusID, objTitledetailInfo.Billnumber, objTitledetailInfo.Billamount, objTitledetailInfo.Referenceonly, objTitledetailInfo.Donated, objTitledetailInfo.Remarks, objTitledetailInfo.Lyceumaccessno, objTitledetailInfo.Placeofpublication, objTitledetailInfo.Yearofpublication, objTitledetailInfo.Pagesduration, objTitledetailInfo.Series, objTitledetailInfo.Billdate, objTitleIns.CreatedBy, out ResultID);
        }

        public string DeleteTitle(int TitleID)
        {
            return libDalc.DeleteTitle(TitleID);
        }

        public string GetTitleMembertype(int TitleID)
        {
            return libDalc.GetTitleMembertype(TitleID);
        }

        #endregion

        #region Titledetail

        public string GetTitleDetail(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition, string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference, bool Donated, bool ShowallDonated, string Remarks, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID, string Title, string Language, string Publisher, string Keywords, string Author, string Lyceumaccessno)
        {
            return libDalc.GetTitleDetail(TitledetailID, TitleID, Titledetailnumber, Volume, Edition, Vendor, Racknumber, TitlestatusID, Billnumber, Referenceonly, ShowallReference, Donated, ShowallDonated, Remarks, Titlenumber, ISBN, TitletypeID, SubjecttypeID, Title, Language, Publisher, Keywords, Author, Lyceumaccessno);
        }

        /// <summary>
        /// Adds the copies listed under the title. The message returned last carries every copy
        /// number generated in this call, comma-separated.
        /// </summary>
        public string InsertTitleDetail(Lib_TitleIns objTitleIns)
        {
            string result = "";
            int TitledetailID;
            string Titledetailnumbers = "";

            // objTitleIns.TitleID must already name an existing title, because
            // InsertOneTitleDetail sends it with each copy.
            foreach (SerializableObject objItem in objTitleIns.Items)
            {
                // Unlike SaveTitleItems, every copy item is inserted whatever its TitledetailID,
                // and any author or member lists in Items are skipped.
                Lib_TitledetailInfo objTitledetailInfo = objItem as Lib_TitledetailInfo;
                if (objTitledetailInfo == null)
                    continue;

                // The comma is added only once a number has been collected. So the first copy is
                // sent "", the second "N1," and the third "N1,N2,".
                if (Titledetailnumbers != "")
                    Titledetailnumbers = Titledetailnumbers + ",";
                result = InsertOneTitleDetail(objTitleIns, objTitledetailInfo, Titledetailnumbers, out TitledetailID, out Titledetailnumbers);
                // A failed copy ends the loop, and its message takes the place of the list of
                // numbers gathered so far.
                if (TitledetailID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Every copy item is updated by its TitledetailID, including one whose TitledetailID is 0,
        /// which SaveTitleItems would insert instead.
        /// </summary>
        public string UpdateTitleDetail(Lib_TitleIns objTitleIns)
        {
            string result = "";
            int ResultID;

            foreach (SerializableObject objItem in objTitleIns.Items)
            {
                Lib_TitledetailInfo objTitledetailInfo = objItem as Lib_TitledetailInfo;
                if (objTitledetailInfo == null)
                    continue;

                result = UpdateOneTitleDetail(objTitleIns, objTitledetailInfo, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Takes both the copy id and its title id, unlike UpdateOneTitleDetail, which sends the
        /// copy id alone.
        /// </summary>
        public string DeleteTitleDetail(int TitledetailID, int TitleID)
        {
            return libDalc.DeleteTitleDetail(TitledetailID, TitleID);
        }

        public string ExistTitleReceiptIssue(int TitlereceiptID)
        {
            return libDalc.ExistTitleReceiptIssue(TitlereceiptID);
        }

        /// <summary>
        /// Uses the same filters as GetTitleDetail, returned as a DataSet for the list report;
        /// Titledetail_rpt_detail serves one copy by id.
        /// </summary>
        public DataSet Titledetail_rpt_list(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition, string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference, bool Donated, bool ShowallDonated, string Remarks, string Titlenumber, string ISBN, byte TitletypeID, int SubjecttypeID, string Title, string Language, string Publisher, string Keywords, string Author, string Lyceumaccessno)
        {
            return libDalc.Titledetail_rpt_list(TitledetailID, TitleID, Titledetailnumber, Volume, Edition, Vendor, Racknumber, TitlestatusID, Billnumber, Referenceonly, ShowallReference, Donated, ShowallDonated, Remarks, Titlenumber, ISBN, TitletypeID, SubjecttypeID, Title, Language, Publisher, Keywords, Author, Lyceumaccessno);
        }

        public DataSet Titledetail_rpt_detail(int TitledetailID)
        {
            return libDalc.Titledetail_rpt_detail(TitledetailID);
        }

        #endregion

        #region Periodical

        public string GetPeriodical(int PeriodicalID, int TitleID, string Subscriptionnumber, string Subscribewith, string Billnumber, DateTime Subscriptiondate, bool Fullsubscriptionpaid, bool Showallsubscriptionpaid, short Periodindays)
        {
            return libDalc.GetPeriodical(PeriodicalID, TitleID, Subscriptionnumber, Subscribewith, Billnumber, Subscriptiondate, Fullsubscriptionpaid, Showallsubscriptionpaid, Periodindays);
        }

        /// <summary>
        /// Returns the data layer's message as it is. No id comes back, so the caller reads success
        /// from the message.
        /// </summary>
        public string InsertPeriodical(Lib_PeriodicalInfo objPeriodicalInfo)
        {
            return libDalc.InsertPeriodical(objPeriodicalInfo.TitleID, objPeriodicalInfo.Subscriptionnumber, objPeriodicalInfo.Subscribewith, objPeriodicalInfo.Billnumber, objPeriodicalInfo.Subscriptioncharge, objPeriodicalInfo.Fromdate, objPeriodicalInfo.Todate, objPeriodicalInfo.Amountpervolume, objPeriodicalInfo.Fullsubscriptionpaid, objPeriodicalInfo.Periodindays, objPeriodicalInfo.CreatedBy);
        }

        /// <summary>
        /// The subscription is named by PeriodicalID; TitleID is sent on insert only.
        /// </summary>
        public string UpdatePeriodical(Lib_PeriodicalInfo objPeriodicalInfo)
        {
            return libDalc.UpdatePeriodical(objPeriodicalInfo.PeriodicalID, objPeriodicalInfo.Subscriptionnumber, objPeriodicalInfo.Subscribewith, objPeriodicalInfo.Billnumber, objPeriodicalInfo.Subscriptioncharge, objPeriodicalInfo.Fromdate, objPeriodicalInfo.Todate, objPeriodicalInfo.Amountpervolume, objPeriodicalInfo.Fullsubscriptionpaid, objPeriodicalInfo.Periodindays, objPeriodicalInfo.CreatedBy);
        }

        public string DeletePeriodical(int PeriodicalID, int TitleID)
        {
            return libDalc.DeletePeriodical(PeriodicalID, TitleID);
        }

        public DataSet Periodical_Subscription_rpt_list(int PeriodicalID, int TitleID, string Subscriptionnumber, string Subscribewith, string Billnumber, DateTime Subscriptiondate, bool Fullsubscriptionpaid, bool Showallsubscriptionpaid, short Periodindays)
        {
            return libDalc.Periodical_Subscription_rpt_list(PeriodicalID, TitleID, Subscriptionnumber, Subscribewith, Billnumber, Subscriptiondate, Fullsubscriptionpaid, Showallsubscriptionpaid, Periodindays);
        }

        public DataSet Periodical_Subscription_rpt_detail(int PeriodicalID)
        {
            return libDalc.Periodical_Subscription_rpt_detail(PeriodicalID);
        }

        #endregion

        #region Titleissue

        public string GetTitleissue(int TitleissueID, string Titleissuenumber, int MemberID, int TitledetailID, DateTime FromIssuedate, DateTime ToIssuedate, DateTime FromSchedulereturndate, DateTime ToSchedulereturndate, int ReservationID, string Remark, string Titledetailnumber, bool Showonlyreceived, bool Showonlynonreceived)
        {
            return libDalc.GetTitleissue(TitleissueID, Titleissuenumber, MemberID, TitledetailID, FromIssuedate, ToIssuedate, FromSchedulereturndate, ToSchedulereturndate, ReservationID, Remark, Titledetailnumber, Showonlyreceived, Showonlynonreceived);
        }

        /// <summary>
        /// SchoolyearID is sent on insert only; UpdateTitleissue does not pass it.
        /// </summary>
        public string InsertTitleissue(Lib_TitleIssueInfo objTitleIssueInfo)
        {
            return libDalc.InsertTitleissue(objTitleIssueInfo.SchoolyearID, objTitleIssueInfo.MemberID, objTitleIssueInfo.TitledetailID, objTitleIssueInfo.Issuedate, objTitleIssueInfo.Schedulereturndate, objTitleIssueInfo.Remark, objTitleIssueInfo.ReservationID, objTitleIssueInfo.CreatedBy);
        }

        public string UpdateTitleissue(Lib_TitleIssueInfo objTitleIssueInfo)
        {
            return libDalc.UpdateTitleissue(objTitleIssueInfo.TitleissueID, objTitleIssueInfo.MemberID, objTitleIssueInfo.TitledetailID, objTitleIssueInfo.Issuedate, objTitleIssueInfo.Schedulereturndate, objTitleIssueInfo.Remark, objTitleIssueInfo.ReservationID, objTitleIssueInfo.CreatedBy);
        }

        public string DeleteTitleissue(int TitleissueID)
        {
            return libDalc.DeleteTitleissue(TitleissueID);
        }

        public string CancelTitleissue(int TitleissueID)
        {
            return libDalc.CancelTitleissue(TitleissueID);
        }

        public string ExistTitleissueReceipt(int TitleissueID)
        {
            return libDalc.ExistTitleissueReceipt(TitleissueID);
        }

        /// <summary>
        /// The count comes back as an sbyte, so it ranges from -128 to 127.
        /// </summary>
        public sbyte GetMemberNonReturned_bookscount(int MemberID)
        {
            return libDalc.GetMemberNonReturned_bookscount(MemberID);
        }

        public DataSet Titleissue_rpt(int TitleissueID, string Titleissuenumber, int MemberID, int TitledetailID, DateTime FromIssuedate, DateTime ToIssuedate, DateTime FromSchedulereturndate, DateTime ToSchedulereturndate, int ReservationID, string Remark, string Titledetailnumber, bool Showonlyreceived, bool Showonlynonreceived)
        {
            return libDalc.Titleissue_rpt(TitleissueID, Titleissuenumber, MemberID, TitledetailID, FromIssuedate, ToIssuedate, FromSchedulereturndate, ToSchedulereturndate, ReservationID, Remark, Titledetailnumber, Showonlyreceived, Showonlynonreceived);
        }

        /// <summary>
        /// One issue by its id: every other filter is sent as its "no filter" value (0, "",
        /// 1900-01-01, neither only-received nor only-non-received).
        /// </summary>
        public DataSet Titleissue_rpt(int TitleissueID)
        {
            DateTime NoDate = new DateTime(1900, 1, 1);
            return libDalc.Titleissue_rpt(TitleissueID, "", 0, 0, NoDate, NoDate, NoDate, NoDate, 0, "", "", false, false);
        }

        #endregion

        #region Titlereceipt

        public string GetTitlereceipt(int TitlereceiptID, string Titlereceiptnumber, int TitleissueID, DateTime FromTitlereceiptdate, DateTime ToTitlereceiptdate, DateTime FromIssuedate, DateTime ToIssuedate, byte TitlestatusID, bool Isfined, bool Showallfined, bool Finepaid, bool Showallfinepaid, int ReceiptID, string Remark, bool Reissue, bool Showallreissue, int MemberID, int TitledetailID)
        {
            return libDalc.GetTitlereceipt(TitlereceiptID, Titlereceiptnumber, TitleissueID, FromTitlereceiptdate, ToTitlereceiptdate, FromIssuedate, ToIssuedate, TitlestatusID, Isfined, Showallfined, Finepaid, Showallfinepaid, ReceiptID, Remark, Reissue, Showallreissue, MemberID, TitledetailID);
        }

        /// <summary>
        /// Alongside the receipt fields, the insert also sends Schedulereturndate, Issueremark and
        /// ReservationID, which UpdateTitlereceipt does not pass.
        /// </summary>
        public string InsertTitlereceipt(Lib_TitleReceiptInfo objTitleReceiptInfo)
        {
            return libDalc.InsertTitlereceipt(objTitleReceiptInfo.SchoolyearID, objTitleReceiptInfo.TitleissueID, objTitleReceiptInfo.Titlereceiptdate, objTitleReceiptInfo.TitlestatusID, objTitleReceiptInfo.Isfined, objTitleReceiptInfo.Fineamount, objTitleReceiptInfo.Finepaid, objTitleReceiptInfo.ReceiptID, objTitleReceiptInfo.Remark, objTitleReceiptInfo.Reissue, objTitleReceiptInfo.CreatedBy, objTitleReceiptInfo.Schedulereturndate, objTitleReceiptInfo.Issueremark, objTitleReceiptInfo.ReservationID);
        }

        public string UpdateTitlereceipt(Lib_TitleReceiptInfo objTitleReceiptInfo)
        {
            return libDalc.UpdateTitlereceipt(objTitleReceiptInfo.TitlereceiptID, objTitleReceiptInfo.TitleissueID, objTitleReceiptInfo.Titlereceiptdate, objTitleReceiptInfo.TitlestatusID, objTitleReceiptInfo.Isfined, objTitleReceiptInfo.Fineamount, objTitleReceiptInfo.Finepaid, objTitleReceiptInfo.ReceiptID, objTitleReceiptInfo.Remark, objTitleReceiptInfo.Reissue, objTitleReceiptInfo.CreatedBy);
        }

        public string DeleteTitlereceipt(int TitlereceiptID)
        {
            return libDalc.DeleteTitlereceipt(TitlereceiptID);
        }

        public string CancelTitlereceipt(int TitlereceiptID)
        {
            return libDalc.CancelTitlereceipt(TitlereceiptID);
        }

        /// <summary>
        /// TitlestatusID is an int here, where GetTitlereceipt takes a byte; a byte converts to it
        /// implicitly, so one value can serve both.
        /// </summary>
        public DataSet Titlereceipt_rpt(int TitlereceiptID, string Titlereceiptnumber, int TitleissueID, DateTime FromTitlereceiptdate, DateTime ToTitlereceiptdate, DateTime FromIssuedate, DateTime ToIssuedate, int TitlestatusID, bool Isfined, bool Showallfined, bool Finepaid, bool Showallfinepaid, int ReceiptID, string Remark, bool Reissue, bool Showallreissue, int MemberID, int TitledetailID)
        {
            return libDalc.Titlereceipt_rpt(TitlereceiptID, Titlereceiptnumber, TitleissueID, FromTitlereceiptdate, ToTitlereceiptdate, FromIssuedate, ToIssuedate, TitlestatusID, Isfined, Showallfined, Finepaid, Showallfinepaid, ReceiptID, Remark, Reissue, Showallreissue, MemberID, TitledetailID);
        }

        /// <summary>
        /// One receipt by its id: every other filter is sent as its "no filter" value (0, "",
        /// 1900-01-01, the Showall flags set).
        /// </summary>
        public DataSet Titlereceipt_rpt(int TitlereceiptID)
        {
            DateTime NoDate = new DateTime(1900, 1, 1);
            // Each bool filter is paired with its Showall flag: Isfined false with Showallfined
            // true, Finepaid false with Showallfinepaid true, and Reissue false with
            // Showallreissue true.
            return libDalc.Titlereceipt_rpt(TitlereceiptID, "", 0, NoDate, NoDate, NoDate, NoDate, 0, false, true, false, true, 0, "", false, true, 0, 0);
        }

        #endregion

        #region Memberblock

        public string GetMemberblock(int MemberblockID, int MemberID, DateTime Fromdate, DateTime Todate, bool Isblock, bool Showallblock, string Blockremark, DateTime Unblockdate, string Unblockremark)
        {
            return libDalc.GetMemberblock(MemberblockID, MemberID, Fromdate, Todate, Isblock, Showallblock, Blockremark, Unblockdate, Unblockremark);
        }

        public string InsertMemberblock(Lib_MemberblockInfo objMemberblockInfo)
        {
            int MemberblockID;
            // The new MemberblockID is received and dropped, so only the message reaches the
            // caller.
            return libDalc.InsertMemberblock(objMemberblockInfo.MemberID, objMemberblockInfo.Fromdate, objMemberblockInfo.Todate, objMemberblockInfo.Isblock, objMemberblockInfo.Blockremark, objMemberblockInfo.CreatedBy, out MemberblockID);
        }

        public string UpdateMemberblock(Lib_MemberblockInfo objMemberblockInfo)
        {
            int ResultID;
            // ResultID is dropped as well, so a failed update shows only in the message.
            return libDalc.UpdateMemberblock(objMemberblockInfo.MemberblockID, objMemberblockInfo.MemberID, objMemberblockInfo.Fromdate, objMemberblockInfo.Todate, objMemberblockInfo.Isblock, objMemberblockInfo.Blockremark, objMemberblockInfo.CreatedBy, out ResultID);
        }

        public string DeleteMemberblock(int MemberblockID)
        {
            return libDalc.DeleteMemberblock(MemberblockID);
        }

        /// <summary>
        /// Each block is unblocked by MemberblockID with its own Unblockremark and the list's
        /// CreatedBy. The loop stops at the first item whose ResultID is -1.
        /// </summary>
        public string UnblockMemberblock(Lib_MemberblockIns objMemberblockIns)
        {
            string result = "";
            int ResultID;

            foreach (Lib_MemberblockInfo objMemberblockInfo in objMemberblockIns.Items)
            {
                result = libDalc.UnblockMemberblock(objMemberblockInfo.MemberblockID, objMemberblockInfo.Unblockremark, objMemberblockIns.CreatedBy, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        #endregion

        #region Titlereservation

        public string GetTitlereservation(int TitlereservationID, string Reservationnumber, int TitleID, int MemberID, DateTime Fromdate, DateTime Todate, bool Isreserve, bool Showallreserve, string Reserveremark, DateTime Releasedate, string Releaseremark)
        {
            return libDalc.GetTitlereservation(TitlereservationID, Reservationnumber, TitleID, MemberID, Fromdate, Todate, Isreserve, Showallreserve, Reserveremark, Releasedate, Releaseremark);
        }

        public string InsertTitlereservation(Lib_TitlereservationInfo objTitlereservationInfo)
        {
            int TitlereservationID;
            // As with member blocks, the new reservation id is received and dropped.
            return libDalc.InsertTitlereservation(objTitlereservationInfo.SchoolyearID, objTitlereservationInfo.TitleID, objTitlereservationInfo.MemberID, objTitlereservationInfo.Fromdate, objTitlereservationInfo.Todate, objTitlereservationInfo.Isreserve, objTitlereservationInfo.Reserveremark, objTitlereservationInfo.CreatedBy, out TitlereservationID);
        }

        public string UpdateTitlereservation(Lib_TitlereservationInfo objTitlereservationInfo)
        {
            int ResultID;
            return libDalc.UpdateTitlereservation(objTitlereservationInfo.TitlereservationID, objTitlereservationInfo.TitleID, objTitlereservationInfo.MemberID, objTitlereservationInfo.Fromdate, objTitlereservationInfo.Todate, objTitlereservationInfo.Isreserve, objTitlereservationInfo.Reserveremark, objTitlereservationInfo.CreatedBy, out ResultID);
        }

        public string DeleteTitlereservation(int TitlereservationID)
        {
            return libDalc.DeleteTitlereservation(TitlereservationID);
        }

        /// <summary>
        /// Releases each reservation by id with its own Releaseremark and the list's CreatedBy,
        /// stopping at the first item that returns -1.
        /// </summary>
        public string ReleaseTitlereservation(Lib_TitlereservationIns objTitlereservationIns)
        {
            string result = "";
            int ResultID;

            foreach (Lib_TitlereservationInfo objTitlereservationInfo in objTitlereservationIns.Items)
            {
                result = libDalc.ReleaseTitlereservation(objTitlereservationInfo.TitlereservationID, objTitlereservationInfo.Releaseremark, objTitlereservationIns.CreatedBy, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Searches copies and their titles in one call, with Showall flags beside Referenceonly
        /// and Isperiodical, all passed on unchanged.
        /// </summary>
        public string ItemSearch(int TitledetailID, int TitleID, string Titledetailnumber, string Titlenumber, string Lyceumaccessno, string Title, byte TitletypeID, int SubjecttypeID, string ISBN, string Racknumber, string Keywords, string Author, string Language, string Publisher, byte TitlestatusID, string Billnumber, bool Referenceonly, bool ShowallReference, bool Isperiodical, bool ShowallPeriodical)
        {
            return libDalc.ItemSearch(TitledetailID, TitleID, Titledetailnumber, Titlenumber, Lyceumaccessno, Title, TitletypeID, SubjecttypeID, ISBN, Racknumber, Keywords, Author, Language, Publisher, TitlestatusID, Billnumber, Referenceonly, ShowallReference, Isperiodical, ShowallPeriodical);
        }

        /// <summary>
        /// The data layer's answer is returned as a string, not a bool.
        /// </summary>
        public string IsItemReserve(int TitleID, int TitledetailID, int MemberID, DateTime Issuedate)
        {
            return libDalc.IsItemReserve(TitleID, TitledetailID, MemberID, Issuedate);
        }

        #endregion

        #region Members

        public string GetMembers(int SchoolyearID, int MemberID, long UserID, int RoleID, string Username, byte MembertypeID, bool Blocked, bool Showblockunblock, bool Showonlymembers, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return libDalc.GetMembers(SchoolyearID, MemberID, UserID, RoleID, Username, MembertypeID, Blocked, Showblockunblock, Showonlymembers, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Each member item is added, changed, or removed when its Fordelete is set.
        /// </summary>
        public string ModifyMember(Lib_MemberIns objMemberIns)
        {
            string result = "";
            int ResultID;

            foreach (SerializableObject objItem in objMemberIns.Items)
            {
                Lib_MemberInfo objMemberInfo = objItem as Lib_MemberInfo;
                if (objMemberInfo == null)
                    continue;

                // MemberID and UserID go with each item, together with its MembertypeID,
                // book-count and book-amount limits and Fordelete. CreatedBy comes from the list.
                result = libDalc.ModifyMember(objMemberInfo.MemberID, objMemberInfo.UserID, objMemberInfo.MembertypeID, objMemberInfo.Maxbooksallowed, objMemberInfo.Maxbooksamountallowed, objMemberIns.CreatedBy, objMemberInfo.Fordelete, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            // When every item succeeds, this is the last member item's message; an empty list
            // gives "".
            return result;
        }

        #endregion
    }
}
