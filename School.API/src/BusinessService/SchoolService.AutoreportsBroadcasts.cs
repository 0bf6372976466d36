/*
 * Routes school report, file, circular attachment, auto-report, mail list, message broadcast,
 * message user and database backup requests to scDalc. Query methods pass their filters through
 * unchanged and return scDalc's string or DataSet. Save methods take a batch and pick delete,
 * update or insert for each item from its key and Remove flag. They stop at the first call whose
 * success value (an out flag, an out key of -1, or a bool result) reports failure, and return that
 * call's message. Most batches run inside a TransactionScope, so that early return, or any
 * exception, disposes the scope without Complete and rolls back the earlier writes; InsertFile and
 * the single-call methods run without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using School.API.DataAccess;
using System.Data;
using School.API.BusinessEntity;
using System.Configuration;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        /// <summary>
        /// Forwards every filter, date, flag and Search value to scDalc unchanged and returns its
        /// DataSet; nothing is validated or defaulted here.
        /// </summary>
        public DataSet GetStudent_Fees_Customrpt(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, byte StudentTypeID, DateTime Asondate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, bool ShowSchedulewise, bool ShowOutstandingOnly, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Feetype, string Collectionschedule, string Columns, string Area, string Address, string ReportType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudent_Fees_Customrpt(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Asondate, FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular, ShowOnlyOptional, ShowSchedulewise, ShowOutstandingOnly, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Feetype, Collectionschedule, Columns, Area, Address, ReportType, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Board and class names reach scDalc exactly as given, with no trimming or case change,
        /// and its string result is returned as is.
        /// </summary>
        public string GetBoardClassInfo(string Boardname, string Classname)
        {
            return scDalc.GetBoardClassInfo(Boardname, Classname);
        }

        /// <summary>
        /// Mapped, ForClassTeacher, UserType and the five Search values pass straight through; the
        /// string from scDalc is returned untouched.
        /// </summary>
        public string GetClassTeacherBoardclass(int SchoolyearboardID, bool Mapped, bool ForClassTeacher, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetClassTeacherBoardclass(SchoolyearboardID, Mapped, ForClassTeacher, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// DataFor:GeneralFiles
        /// </summary>
        public string GetFile(int FileID, string Name, string Description, string TagField, string TagField1, string TagField2)
        {
            return scDalc.GetFile(FileID, Name, Description, TagField, TagField1, TagField2);
        }

        /// <summary>
        /// DataFor:GeneralFiles
        /// </summary>
        public string InsertFile(FileIns objFileIns)
        {
            // Stays empty for an empty Items list; otherwise it holds the message of the last
            // scDalc call made.
            string retMsg = "";
            int insPK = 1;
            // No transaction surrounds this loop, so files saved before a failing item stay saved
            // when the method returns early.
            foreach (FilesInfo obj in objFileIns.Items)
            {
                // Tag comparison is exact and case-sensitive, and a tag other than these three
                // keeps the FilePath the caller sent. The configured prefix is joined to Name with
                // no separator, so a name of notice.pdf yields the prefix followed directly by
                // notice.pdf, and a missing setting (null) leaves just the name.
                if (obj.TagField == "Circular")
                {
                    obj.FilePath = ConfigurationManager.AppSettings["CircularImageURL"] + obj.Name;
                }
                else if (obj.TagField == "Events")
                {
                    obj.FilePath = ConfigurationManager.AppSettings["EventImageURL"] + obj.Name;
                }
                else if (obj.TagField == "Attachments")
                {
                    obj.FilePath = ConfigurationManager.AppSettings["AttachmentsURL"] + obj.Name;
                }                
                retMsg = scDalc.InsertFile(obj.Name, obj.Description, obj.FilePath, obj.TagField, obj.TagField1, obj.TagField2, obj.Createdby, out insPK);
                // An out value of -1 is the only failure signal checked; the failing item's
                // message is returned and later items are not attempted.
                if (insPK == -1)
                    return retMsg;
            }
            return retMsg;
        }

        /// <summary>
        /// DataFor:GeneralFiles
        /// </summary>
        public string UpdateFile(FilesInfo objFilesInfo)
        {
            // Builds FilePath by the same tag rules as InsertFile, so both methods give the same
            // path for a given tag and name; other tags keep the supplied path.
            if (objFilesInfo.TagField == "Circular")
            {
                objFilesInfo.FilePath = ConfigurationManager.AppSettings["CircularImageURL"] + objFilesInfo.Name;
            }
            else if (objFilesInfo.TagField == "Events")
            {
                objFilesInfo.FilePath = ConfigurationManager.AppSettings["EventImageURL"] + objFilesInfo.Name;
            }
            else if (objFilesInfo.TagField == "Attachments")
            {
                objFilesInfo.FilePath = ConfigurationManager.AppSettings["AttachmentsURL"] + objFilesInfo.Name;
            }
            // A single call with no transaction; scDalc's message is returned unchanged.
            return scDalc.UpdateFile(objFilesInfo.FileID, objFilesInfo.Name, objFilesInfo.Description, objFilesInfo.FilePath, objFilesInfo.TagField, objFilesInfo.TagField1, objFilesInfo.TagField2, objFilesInfo.Createdby);
        }

        public DataSet GetStudent_Fees_Customrpt_New(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo, string Firstname, string Lastname, byte StudentTypeID, DateTime Asondate, DateTime FeeReceivedTillDate, bool ConsiderDueDate, bool ConsiderDeEnrollDate, bool ShowOnlyRegular, bool ShowOnlyOptional, bool ShowSchedulewise, bool ShowOutstandingOnly, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Feetype, string Collectionschedule, string Columns, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Same pass-through as GetStudent_Fees_Customrpt, with column, order, sort and group
            // names added and no ReportType; every value reaches scDalc unchanged.
            return scDalc.GetStudent_Fees_Customrpt_New(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo, Firstname, Lastname, StudentTypeID, Asondate, FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular, ShowOnlyOptional, ShowSchedulewise, ShowOutstandingOnly, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Feetype, Collectionschedule, Columns, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Area, Address, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #region CircularAttachment
        /// <summary>
        /// DataFor:Circular
        /// </summary>
        public string GetCircularAttachment(int CircularID, int AttachmentID)
        {
            return scDalc.GetCircularAttachment(CircularID, AttachmentID);
        }
        /// <summary>
        /// DataFor : CircularRpt
        /// </summary>
        public DataSet GetCircularAttachment_rpt(long CircularID, int AttachmentID)
        {
            return scDalc.GetCircularAttachment_rpt(CircularID, AttachmentID);
        }
        /// <summary>
        /// DataFor:Circular
        /// </summary>
        public String InsertCircularAttachment(CircularAttachmentIns objAttachmentIns)
        {
            // Returns empty for an empty batch; after a full run it holds the message of the last
            // delete or insert.
            string retMsg = "";
            int insPK = 1;
            // A default TransactionScope, so the default timeout applies, unlike the zero timeout
            // used by the batches below; returning before Complete disposes it and rolls back
            // every earlier delete and insert in the batch.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (CircularAttachmentInfo obj in objAttachmentIns.Items)
                {
                    // Items flagged Remove are deleted by CircularAttachmentID alone; other items
                    // add a CircularID and AttachmentID pair, and their CircularAttachmentID is
                    // not read.
                    if (obj.Remove)
                    {
                        retMsg = scDalc.DeleteCircularAttachment(obj.CircularAttachmentID, out insPK);
                        if (insPK == -1)
                            return retMsg;
                    }
                    else
                    {
                        retMsg = scDalc.InsertCircularAttachment(obj.CircularID, obj.AttachmentID, out insPK);
                        if (insPK == -1)
                            return retMsg;
                    }
                }
                // Reached only when every item succeeded, so all deletes and inserts commit
                // together.
                scope.Complete();
            }
            return retMsg;
        }

        /// <summary>
        /// This function is used for the deletion of Circular Attachment.
        /// </summary>
        public string DeleteCircularAttachment(int CircularAttachmentID)
        {
            // The out value is discarded, so a failed delete shows only in the returned message;
            // no transaction is opened.
            int insPK = 0;
            return scDalc.DeleteCircularAttachment(CircularAttachmentID, out insPK);
        }
        #endregion CircularAttachment

        #region Autoreport

        /// <summary>
        /// Saves report headers and their detail rows as one unit. A header with AutoReportID &gt;
        /// 0 is updated, or deleted when Remove is set. Any other header is inserted. Detail rows
        /// are processed after their header so they can take its key. A failed header insert,
        /// update or delete, or a failed detail call, returns early and rolls everything back.
        /// Detail rows of a removed header are skipped.
        /// </summary>
        public string InsertAutoreport(XMLRootClass objXMLRootClass)
        {
            string retMsg = "";
            string retMsg2 = "";
            bool insPK, insPKDetail;
            // RecPK starts at -1 and receives the key of the most recently inserted header; it
            // carries over between headers but is read only for a header whose ID is still 0.
            int RecPK = -1, RecPKDetail = -1;

            // A zero timeout, which System.Transactions treats as no scope timeout of its own (the
            // machine-wide maximum still applies), so the batch is not cut off by the default
            // scope timeout.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (AutoreportInfo obj in objXMLRootClass.Items)
                {
                    // Remove is read only for a positive key; a header with key 0 is inserted
                    // whatever its Remove value, and its detail rows are then processed.
                    if (obj.AutoReportID > 0)
                    {
                        if (obj.Remove)
                        {
                            retMsg = scDalc.DeleteAutoreport(obj.AutoReportID, out insPK);
                            if (!insPK)
                                return retMsg;
                            continue;
                        }
                        else
                        {
                            retMsg = scDalc.UpdateAutoreport(obj.AutoReportID, obj.Name, obj.Parameters, obj.URL, obj.FilePath, obj.Dispalyname, obj.IsActive, obj.SequenceNo, obj.Tagfield, obj.Tagfield1, obj.Tagfield2, obj.Tagfield3, obj.CreatedBy, out insPK);
                            if (!insPK)
                                return retMsg;
                        }
                    }
                    else
                    {
                        // Only the insert outputs a new key; RecPK receives it for the detail rows
                        // below.
                        retMsg = scDalc.InsertAutoreport(obj.Name, obj.Parameters, obj.URL, obj.FilePath, obj.Dispalyname, obj.IsActive, obj.SequenceNo, obj.Tagfield, obj.Tagfield1, obj.Tagfield2, obj.Tagfield3, obj.CreatedBy, out insPK, out  RecPK);
                        if (!insPK)
                            return retMsg;
                    }
                    foreach (AutoreportDetailInfo objDetail in obj.Items)
                    {
                        // Only a freshly inserted header still has ID 0 here; it takes RecPK, and
                        // the caller's object keeps that key after the call. A header inserted
                        // with no detail rows never reaches this line and keeps 0.
                        if (obj.AutoReportID == 0)
                        {
                            obj.AutoReportID = RecPK;
                        }
                        // Detail key 0 means insert under the header's current ID, overwriting any
                        // AutoReportID on the row; any other key updates the row with the
                        // AutoReportID it already carries.
                        if (objDetail.AutoReportdetailID == 0)
                        {
                            objDetail.AutoReportID = obj.AutoReportID;
                            // Detail calls take CreatedBy from the header, not from the row.
                            retMsg2 = scDalc.InsertAutoreportDetail(objDetail.AutoReportdetailID, objDetail.AutoReportID, objDetail.Field, objDetail.DefaultValue, objDetail.DefaultValue1, objDetail.FieldRangeID, objDetail.FieldRange, objDetail.Active, objDetail.LastValue, obj.CreatedBy, out insPKDetail, out RecPKDetail);
                        }
                        else
                        {
                            retMsg2 = scDalc.UpdateAutoreportDetail(objDetail.AutoReportdetailID, objDetail.AutoReportID, objDetail.Field, objDetail.DefaultValue, objDetail.DefaultValue1, objDetail.FieldRangeID, objDetail.FieldRange, objDetail.Active, objDetail.LastValue, obj.CreatedBy, out insPKDetail);
                        }
                        // Both detail branches set insPKDetail, so one check covers them; a
                        // failure returns the detail message instead of the header's.
                        if (!insPKDetail)
                            return retMsg2;
                    }                    
                }
                scope.Complete();
            }
            // On success this is the message of the last header call, not of any detail call.
            return retMsg;
        }

        public string GetAutoreport(int AutoReportID, string Name, string Dispalyname, bool IsActive, string Tagfield, string Tagfield1, int Tagfield2, int Tagfield3, bool Showall)
        {
            return scDalc.GetAutoreport(AutoReportID, Name, Dispalyname, IsActive, Tagfield, Tagfield1, Tagfield2, Tagfield3, Showall);
        }

        public string GetFieldRangeList(int FieldRangeID, string Name)
        {
            return scDalc.GetFieldRangeList(FieldRangeID, Name);
        }

        #endregion Autoreport

        /// <summary>
        /// Walks each user's modules: a positive UserModuleFavouriteID deletes when Remove is set
        /// and otherwise updates, and any other key inserts. RoleuserID and CreatedBy come from the
        /// user, not from the module. The first false success flag returns that call's message and,
        /// since Complete is skipped, rolls back the whole batch.
        /// </summary>
        public string InsertFavoriteModule(XMLRootClass objXMLRootClass)
        {
            string retMsg = "";
            bool insPK;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (UserInfo obj in objXMLRootClass.Items)
                {
                    foreach (ModuleInfo objModules in obj.Items)
                    {
                        if (objModules.UserModuleFavouriteID > 0)
                        {
                            if (objModules.Remove)
                            {
                                retMsg = scDalc.DeleteFavoriteModule(objModules.UserModuleFavouriteID, out insPK);
                            }
                            else
                            {
                                retMsg = scDalc.UpdateFavoriteModule(objModules.UserModuleFavouriteID, obj.RoleuserID, objModules.ModuleID, objModules.SequenceNo, objModules.Remark, objModules.Modulename, objModules.Tagfield, objModules.UMFtagfield1, obj.CreatedBy, out insPK);
                            }
                        }
                        else
                        {
                            retMsg = scDalc.InsertFavoriteModule(obj.RoleuserID, objModules.ModuleID, objModules.SequenceNo, objModules.Remark, objModules.Modulename, objModules.Tagfield, objModules.UMFtagfield1, obj.CreatedBy, out insPK);
                        }
                        // All three branches assign insPK, so this one check follows whichever
                        // ran; Remove is not read for a module with key 0.
                        if (!insPK)
                            return retMsg;
                    }                    
                }
                scope.Complete();
            }
            return retMsg;            
        }

        #region ReportMaillistTemplate

        /// <summary>
        /// Takes no input and opens no transaction; scDalc's message is returned as is.
        /// </summary>
        public string ExecuteJob()
        {
            return scDalc.ExecuteJob();
        }
        /// <summary>
        /// The mail time filter is a From and To pair; every value reaches scDalc unchanged.
        /// </summary>
        public string GetReportTemplate(int ReportMaillistTemplateID, string Name, string Dispalyname, bool IsActive, DateTime FromAutoReportMailTime, DateTime ToAutoReportMailTime, int ReportingTypeID, string Day, string Date, int Count, int SequenceNo, string Tagfield, string Tagfield1, int Tagfield2, bool Showall)
        {
            return scDalc.GetReportTemplate(ReportMaillistTemplateID, Name, Dispalyname, IsActive, FromAutoReportMailTime, ToAutoReportMailTime, ReportingTypeID, Day, Date, Count, SequenceNo, Tagfield, Tagfield1, Tagfield2, Showall);
        }
        #endregion ReportMaillistTemplate

        #region AutoReportMaillist

        /// <summary>
        /// Saves mail-list templates with their recipient rows in one transaction. Each template is
        /// deleted, updated or inserted by key and Remove flag, and its rows are then written
        /// against the template key that the update or insert returns in RecPK. The first failed
        /// call at either level returns its message and rolls back everything.
        /// </summary>
        public string InsertReportMailList(XMLRootClass objXMLRootClass)
        {
            string retMsg = "";
            string retMsg2 = "";
            bool insPK, insPKDetail;
            // Carries the key output by the last template update or insert and is shared by every
            // row of that template; the delete call does not set it.
            int RecPK =0;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (ReportMaillistTemplateInfo obj in objXMLRootClass.Items)
                {
                    if (obj.ReportMaillistTemplateID > 0)
                    {
                        if (obj.Remove)
                        {
                            retMsg = scDalc.DeleteReportMaillistTemplate(obj.ReportMaillistTemplateID, out insPK);
                        }
                        else
                        {
                            retMsg = scDalc.UpdateReportMaillistTemplate(obj.ReportMaillistTemplateID, obj.Name, obj.Dispalyname, obj.IsActive, obj.AutoReportMailTime, obj.ReportingTypeID, obj.Day, obj.Date, obj.Count, obj.SequenceNo, obj.Tagfield, obj.Tagfield1, obj.Tagfield2, obj.CreatedBy, out insPK, out RecPK);
                        }
                    }
                    else
                    {
                        retMsg = scDalc.InsertReportMaillistTemplate(obj.Name, obj.Dispalyname, obj.IsActive, obj.AutoReportMailTime, obj.ReportingTypeID, obj.Day, obj.Date, obj.Count, obj.SequenceNo, obj.Tagfield, obj.Tagfield1, obj.Tagfield2, obj.CreatedBy, out insPK, out RecPK);
                    }
                    // Checked after all three branches, so a failed delete also stops the batch.
                    if (!insPK)
                        return retMsg;
                    // Rows are skipped whenever Remove is set, including for a template with key 0
                    // that was just inserted.
                    if (!obj.Remove)
                    {
                        foreach (AutoreportMaillistInfo objDetail in obj.Items)
                        {                            
                            // Rows follow the same rule as templates: a positive key with Remove
                            // deletes, a positive key without it updates, and any other key
                            // inserts.
                            if (objDetail.AutoReportMailID > 0)
                            {
                                if (objDetail.Remove)
                                {
                                    retMsg2 = scDalc.DeleteReportMailList(objDetail.AutoReportMailID, out insPKDetail);
                                }
                                else
                                {
                                    // Rows take the template key from RecPK, not from the row; a
                                    // template inserted with new key 42, for example, has all its
                                    // updated and inserted rows written with 42.
                                    retMsg2 = scDalc.UpdateReportMailList(objDetail.AutoReportMailID, objDetail.AutoReportUserID, RecPK, objDetail.AutoReportID, objDetail.AutoReportMailTime, objDetail.ReportingTypeID, objDetail.Day, objDetail.Date, objDetail.Count, objDetail.EmailAddress, objDetail.IsActive, objDetail.SequenceNo, objDetail.Tagfield, objDetail.Tagfield1, obj.CreatedBy, out insPKDetail);
                                }
                            }
                            else
                            {
                                retMsg2 = scDalc.InsertReportMailList(objDetail.AutoReportUserID, RecPK, objDetail.AutoReportID, objDetail.AutoReportMailTime, objDetail.ReportingTypeID, objDetail.Day, objDetail.Date, objDetail.Count, objDetail.EmailAddress, objDetail.IsActive, objDetail.SequenceNo, objDetail.Tagfield, objDetail.Tagfield1, obj.CreatedBy, out insPKDetail);
                            }
                            // A row failure returns the row's message; on full success the
                            // template's message is returned instead.
                            if (!insPKDetail)
                                return retMsg2;
                        }
                    }
                }
                scope.Complete();
            }
            return retMsg;
        }
        public string GetAutoReportMaillist(long AutoReportMailID, long AutoReportUserID, int ReportMaillistTemplateID, string ReportMaillistTemplate, int AutoReportID, string AutoReport, DateTime FromAutoReportMailTime, DateTime ToAutoReportMailTime, int ReportingTypeID, string ReportingType, string Day, string Date, int Count, string EmailAddress, bool IsActive, int SequenceNo, string Tagfield, string Tagfield1, bool Showall, bool IsActiveAutoreport, string AutoreportName, string AutoreportDispalyname, bool ShowallAutoreport, bool IsActiveARTemp, string ARTempName, string ARTempDispalyname, bool ShowallARTemp, int UserID)
        {
            return scDalc.GetAutoReportMaillist(AutoReportMailID, AutoReportUserID, ReportMaillistTemplateID, ReportMaillistTemplate, AutoReportID, AutoReport, FromAutoReportMailTime, ToAutoReportMailTime, ReportingTypeID, ReportingType, Day, Date, Count, EmailAddress, IsActive, SequenceNo, Tagfield, Tagfield1, Showall, IsActiveAutoreport, AutoreportName, AutoreportDispalyname, ShowallAutoreport, IsActiveARTemp, ARTempName, ARTempDispalyname, ShowallARTemp, UserID);
        }

        #endregion AutoReportMaillist

        #region MessageBroadcast

        /// <summary>
        /// Saves broadcast messages one level deep: a positive MessageBroadCastID with Remove
        /// deletes, a positive one without Remove updates, any other key inserts, and the first
        /// false insPK returns that message and rolls back the batch. No child rows are written.
        /// </summary>
        public string InsertMessageBroadcast(XMLRootClass objXMLRootClass)
        {
            string retMsg = "";
            string retMsg2 = "";
            bool insPK;
            int RecPK = 0;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (MessageBroadcastInfo obj in objXMLRootClass.Items)
                {
                    if (obj.MessageBroadCastID > 0)
                    {
                        if (obj.Remove)
                        {
                            retMsg = scDalc.DeleteMessageBroadcast(obj.MessageBroadCastID, out insPK);
                        }
                        else
                        {
                            retMsg = scDalc.UpdateMessageBroadcast(obj.MessageBroadCastID, obj.Messagename, obj.Message, obj.Displayname, obj.IsActive, obj.SequenceNo, obj.Remark, obj.Tagfield, obj.Tagfield1, obj.CreatedBy, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, obj.Tagfield5, out insPK);
                        }
                    }
                    else
                    {
                        retMsg = scDalc.InsertMessageBroadcast(obj.Messagename, obj.Message, obj.Displayname, obj.IsActive, obj.SequenceNo, obj.Remark, obj.Tagfield, obj.Tagfield1, obj.CreatedBy, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, obj.Tagfield5, out insPK);
                    }
                    if (!insPK)
                        return retMsg;
                }
                scope.Complete();
            }
            return retMsg;
        }

        public string GetMessageBroadcast(int MessageBroadCastID, string Messagename, string Message, string Displayname, bool IsActive, string Remark, string Tagfield, int Tagfield1, bool Showall, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
        {
            return scDalc.GetMessageBroadcast(MessageBroadCastID, Messagename, Message, Displayname, IsActive, Remark, Tagfield, Tagfield1, Showall, Tagfield2, Tagfield3, Tagfield4, Tagfield5);
        }
        #endregion MessageBroadcast

        #region Movearchive
        /// <summary>
        /// Passes the database name, backup file, logical name and physical file path to scDalc
        /// unchanged; no transaction is opened and no path is checked here.
        /// </summary>
        public string RestoreDataBase(string DbName, string BckpFileWithFullPath, string LogicalFileName, string PhysicalFileWithFullPath)
        {
            return scDalc.RestoreDataBase(DbName, BckpFileWithFullPath, LogicalFileName, PhysicalFileWithFullPath);
        }
        /// <summary>
        /// The same pass-through for a backup into FolderPath.
        /// </summary>
        public string BackupDataBase(string DbName, string FolderPath)
        {
            return scDalc.BackupDataBase(DbName, FolderPath);
        }
        #endregion Movearchive

        #region MessageBoard
        /// <summary>
        /// Uses the same per-item rule as InsertMessageBroadcast, keyed on MessageBroadCastUserID;
        /// the parent MessageBroadCastID, sender, recipient, ForAll and the start and end times are
        /// passed on each update or insert.
        /// </summary>
        public string InsertMessageBroadcastuser(XMLRootClass objXMLRootClass)
        {
            string retMsg = "";
            string retMsg2 = "";
            bool insPK;
            int RecPK = 0;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (MessageBroadcastuserInfo obj in objXMLRootClass.Items)
                {
                    if (obj.MessageBroadCastUserID > 0)
                    {
                        if (obj.Remove)
                        {
                            retMsg = scDalc.DeleteMessageBroadcastuser(obj.MessageBroadCastUserID, out insPK);
                        }
                        else
                        {
                            retMsg = scDalc.UpdateMessageBroadcastuser(obj.MessageBroadCastUserID, obj.MessageBroadCastID, obj.Messagename, obj.Message, obj.Displayname, obj.FromUser, obj.ToID, obj.ForAll, obj.Startdatetime, obj.Enddatetime, obj.IsActive, obj.SequenceNo, obj.Remark, obj.Tagfield, obj.Tagfield1, obj.CreatedBy, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, obj.Tagfield5, out insPK);
                        }
                    }
                    else
                    {
                        retMsg = scDalc.InsertMessageBroadcastuser(obj.MessageBroadCastID, obj.Messagename, obj.Message, obj.Displayname, obj.FromUser, obj.ToID, obj.ForAll, obj.Startdatetime, obj.Enddatetime, obj.IsActive, obj.SequenceNo, obj.Remark, obj.Tagfield, obj.Tagfield1, obj.CreatedBy, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, obj.Tagfield5, out insPK);
                    }
                    if (!insPK)
                        return retMsg;
                }
                scope.Complete();
            }
            return retMsg;
        }

        /// <summary>
        /// Every filter, including the CurrentMSG switch and the five Search values, reaches scDalc
        /// unchanged.
        /// </summary>
        public string GetMessageBroadcastuser(int MessageBroadCastUserID, int MessageBroadCastID, string MessageBroadCast, string Messagename, string Message, string Displayname, bool IsActive, bool Showall, string Remark, string UserMessagename, string UserMessage, string UserDisplayname, string FromUser, long ToID, bool ForAll, bool ShowAllForAll, DateTime Startdatetime, DateTime Enddatetime, string UserRemark, string UserTagfield, int Tagfield1, bool IsActiveUserMessage, bool ShowallUserMessage, bool CurrentMSG, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetMessageBroadcastuser(MessageBroadCastUserID, MessageBroadCastID, MessageBroadCast, Messagename, Message, Displayname, IsActive, Showall, Remark, UserMessagename, UserMessage, UserDisplayname, FromUser, ToID, ForAll, ShowAllForAll, Startdatetime, Enddatetime, UserRemark, UserTagfield, Tagfield1, IsActiveUserMessage, ShowallUserMessage, CurrentMSG, Tagfield2, Tagfield3, Tagfield4, Tagfield5, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Deletes, updates or inserts message users by MessageUserID and Remove inside one
        /// transaction, returning early with the message of the first call whose insPK is false.
        /// </summary>
        public string ModifyMessageuser(MessageuserIns objMessageuserIns)
        {
            string retMsg = "";
            bool insPK = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (MessageuserInfo obj in objMessageuserIns.Items)
                {
                    if (obj.MessageUserID > 0)
                    {
                        if (obj.Remove)
                        {
                            retMsg = scDalc.DeleteMessageuser(obj.MessageUserID, out insPK);
                        }
                        else
                        {
                            retMsg = scDalc.UpdateMessageuser(obj.MessageUserID, obj.Firstname, obj.Lastname, obj.Fathername, obj.DisplayName, obj.Mobileno, obj.Email, obj.IsActive, obj.Remarks, obj.Createdby, obj.GroupID, obj.Search1, obj.Search2, obj.Search3, obj.Tag2, obj.Tag3, obj.Tag4, out insPK);
                        }
                    }
                    else
                    {
                        retMsg = scDalc.InsertMessageuser(obj.Firstname, obj.Lastname, obj.Fathername, obj.DisplayName, obj.Mobileno, obj.Email, obj.IsActive, obj.Remarks, obj.Createdby, obj.GroupID, obj.Search1, obj.Search2, obj.Search3, obj.Tag2, obj.Tag3, obj.Tag4, out insPK);
                    }
                    if (!insPK)
                        return retMsg;
                }
                // An empty batch skips the loop, completes an empty scope and returns an empty
                // string.
                scope.Complete();
            }
            return retMsg;
        }

        /// <summary>
        /// The DataSet comes back from scDalc unchanged.
        /// </summary>
        public System.Data.DataSet getReportMaillistData(DateTime Date, bool ShowAll, int ReportingTypeID, string ReportingType, long UserID)
        {
            return scDalc.getReportMaillistData(Date, ShowAll, ReportingTypeID, ReportingType, UserID);
        }
        #endregion MessageBoard

        #region TodaysMessageList
        /// <summary>
        /// The date, role, active and Search filters pass straight through to scDalc.
        /// </summary>
        public string GetTodaysMsgList(DateTime Date, bool Showall, int MessageBroadCastID, long MessageBroadCastUserID, long RoleUserID, int RoleID, bool IsActive, bool ShowAllMSG, bool IsUserActiveMSG, bool ShowAllUserMSG, string Tagfield, int Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetTodaysMsgList(Date, Showall, MessageBroadCastID, MessageBroadCastUserID, RoleUserID, RoleID, IsActive, ShowAllMSG, IsUserActiveMSG, ShowAllUserMSG, Tagfield, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion TodaysMessageList

        /// <summary>
        /// Writes mail-list rows from a DataTable back in one transaction. Each row must have the
        /// columns AutoReportMailID, MailSent, AutoReportMailTime, CurDatetime, AutoReportID,
        /// ReportingTypeID, Dayname, Dayno, EmailAddress and AutoReportUserID.
        /// </summary>
        public bool updateMailList(System.Data.DataTable dt, int UserID)
        {
            // Starts false, so an empty table returns false even though the scope completes;
            // otherwise it is the result of the last row.
            bool retMsg = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.FromDays(0)))
            {
                foreach (DataRow rw in dt.Rows)
                {
                    // Convert.ToInt64, ToInt32, ToBoolean and ToDateTime throw on DBNull, and a
                    // missing column throws from the row indexer; either exception leaves the
                    // scope uncompleted and rolls back earlier rows. Convert.ToString turns DBNull
                    // into an empty string. Two empty strings and two zeros are passed in fixed
                    // positions, and UserID is the same for every row.
                    retMsg = scDalc.updateMailList(Convert.ToInt64(rw["AutoReportMailID"]), Convert.ToBoolean(rw["MailSent"]), Convert.ToDateTime(rw["AutoReportMailTime"]), Convert.ToDateTime(rw["CurDatetime"]), Convert.ToInt32(rw["AutoReportID"]), Convert.ToInt32(rw["ReportingTypeID"]), Convert.ToString(rw["Dayname"]), Convert.ToString(rw["Dayno"]), Convert.ToString(rw["EmailAddress"]), "", "", Convert.ToInt32(rw["AutoReportUserID"]), 0, 0, UserID);
                    // The first false result returns false at once, before Complete, so the batch
                    // rolls back.
                    if (!retMsg)
                        return retMsg;
                }
                scope.Complete();
            }
            return retMsg;
        }
    }
}
