/*
 * Exposes the admission-division and fee setup operations of SchoolService as methods over scDalc,
 * most of them passing their arguments straight through and returning its result string unchanged.
 * The batch methods walk an Items collection, copy shared values such as the template ID, creator
 * or a date from the container onto each item, and call the matching scDalc method once per item.
 * Each batch stops at the first item whose out flag reports failure and returns that item's
 * result; otherwise it returns the last item's result. Several batches run inside a
 * TransactionScope and complete it only after every item succeeds, while the fee template header
 * methods open no scope of their own.
 */
using System;
using School.API.BusinessEntity;
using School.API.DataAccess;
using System.Transactions;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region "Admission Division"

        /// <summary>
        /// Saves each role row of the batch through scDalc inside one transaction scope and returns
        /// the last row's result, or the first failing row's result. With an empty Items collection
        /// no call is made, the scope completes with no work, and the empty initial string is
        /// returned.
        /// </summary>
        public String InsertStaffrole(XMLRootClass objXMLRootClass)
        {
            String ResultID = "";
            bool isSuccess;
            // TransactionScopeOption.Required joins a caller's ambient transaction if one exists
            // and otherwise starts a new one. System.Transactions treats the zero timeout as no
            // scope-level limit, leaving only the machine-wide maximum.
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (AdmissionDivisionHouseInfo item in objXMLRootClass.Items)
                {
                    ResultID = scDalc.InsertStaffrole(item.AdmissionID, item.RoleID, item.Fromdate, item.Todate, item.IsActive, item.CreatedBy, item.CreateDate, item.RecordInsert, item.RecordUpdate, item.RoleUserID, item.Tag1, item.Tag2, item.Tag3, item.Tag4, out isSuccess);
                    // isSuccess is an out flag set by each call; false ends the batch at once.
                    if (isSuccess == false)
                    {
                        // Returning here leaves the using block without Complete, so disposing the
                        // scope rolls back the ambient transaction and any earlier item's work
                        // enlisted in it. Example: with three items where the second fails, the
                        // second item's result string is returned and the first item's enlisted
                        // insert is undone with it.
                        return ResultID;
                    }
                }
                //On Sucess Commit the Transaction


                objTranScope.Complete();
            }

            // Reached only after Complete, so this holds the result of the last item processed.
            return ResultID;
        }

        /// <summary>
        /// Read-only lookup whose filters go to scDalc unchanged; no transaction scope is opened.
        /// </summary>
        public string GetStaffrole(int StaffRoleID, long AdmissionID, int BoardclassID, int RoleID, string Role, bool IsActive, bool Showall, long UserID)
        {
            return scDalc.GetStaffrole(StaffRoleID, AdmissionID, BoardclassID, RoleID, Role, IsActive, Showall, UserID);
        }

        /// <summary>
        /// Same batch pattern as InsertStaffrole, but saving division assignments, with each item
        /// supplying its own StaffBGDID, BoardclassID and DivisionID.
        /// </summary>
        public String InsertStaffdivision(XMLRootClass objXMLRootClass)
        {
            String ResultID = "";
            bool isSuccess;
            // Same Required scope and zero timeout as InsertStaffrole; the early return below
            // skips Complete and rolls the scope back.
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (AdmissionDivisionHouseInfo item in objXMLRootClass.Items)
                {
                    // Items is read as AdmissionDivisionHouseInfo here as well, so both staff
                    // batches take the same row type and simply read different fields from it.
                    ResultID = scDalc.InsertStaffdivision(item.StaffBGDID, item.AdmissionID, item.BoardclassID, item.DivisionID, item.Fromdate, item.Todate, item.IsActive, item.CreatedBy, item.CreateDate, item.RecordInsert, item.RecordUpdate, item.Tag1, item.Tag2, item.Tag3, item.Tag4, out isSuccess);
                    if (isSuccess == false)
                    {
                        return ResultID;
                    }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }

            // The last item's result after a committed batch, or the empty string when Items was
            // empty.
            return ResultID;
        }

        /// <summary>
        /// Forwards all nineteen filters in order to scDalc.GetStaffdivision. Many of them share a
        /// type (several bools, strings and IDs), so swapping two would still compile; the order
        /// here must match the scDalc call.
        /// </summary>
        public string GetStaffdivision(int BoardclassID, bool Mapped, long StaffBGDID, long AdmissionID, int DivisionID, DateTime Fromdate, DateTime Todate, bool IsActive, bool Showall, string Tag1, string Tag2, string Tag3, string Tag4, int NoOfDivisions, long UserID, string Role, int RoleID, bool ActiveDiv, bool ShowallDiv)
        {
            return scDalc.GetStaffdivision(BoardclassID, Mapped, StaffBGDID, AdmissionID, DivisionID, Fromdate, Todate, IsActive, Showall, Tag1, Tag2, Tag3, Tag4, NoOfDivisions, UserID, Role, RoleID, ActiveDiv, ShowallDiv);
        }

        /// <summary>
        /// Single delete keyed by the division record and the admission, with no scope of its own.
        /// </summary>
        public string DeleteAdmissionDivision(int AdmissiondivisionID, long AdmissionID)
        {
            return scDalc.DeleteAdmissionDivision(AdmissiondivisionID, AdmissionID);
        }

        #endregion

        #region "FeeTypeMaster"

        /// <summary>
        /// Fee type lookup; FeetypeID is an Int16 here and in DeleteFeeType, so callers narrow
        /// larger IDs before calling.
        /// </summary>
        public string GetFeeType(Int16 FeetypeID, string Name, bool Optional, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeType(FeetypeID, Name, Optional, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Unpacks FeeTypeInfo into scDalc's positional parameters; FeetypeID is not passed on
        /// insert, only on update.
        /// </summary>
        public string InsertFeeType(FeeTypeInfo objFeeTypeInfo)
        {
            return scDalc.InsertFeeType(objFeeTypeInfo.Name, objFeeTypeInfo.Optional, objFeeTypeInfo.CostCenterCategory, objFeeTypeInfo.OH_CostCenter, objFeeTypeInfo.CreatedBy, objFeeTypeInfo.Tagfield1, objFeeTypeInfo.Tagfield2, objFeeTypeInfo.Tagfield3, objFeeTypeInfo.Tagfield4, objFeeTypeInfo.Tagfield5);
        }

        /// <summary>
        /// Same fields as InsertFeeType plus FeetypeID, which selects the row to change.
        /// </summary>
        public string UpdateFeeType(FeeTypeInfo objFeeTypeInfo)
        {
            return scDalc.UpdateFeeType(objFeeTypeInfo.FeetypeID, objFeeTypeInfo.Name, objFeeTypeInfo.Optional, objFeeTypeInfo.CostCenterCategory, objFeeTypeInfo.OH_CostCenter, objFeeTypeInfo.CreatedBy, objFeeTypeInfo.Tagfield1, objFeeTypeInfo.Tagfield2, objFeeTypeInfo.Tagfield3, objFeeTypeInfo.Tagfield4, objFeeTypeInfo.Tagfield5);
        }

        public string DeleteFeeType(Int16 FeetypeID)
        {
            return scDalc.DeleteFeeType(FeetypeID);
        }

        #endregion

        #region "CollectionScheduleMaster"

        /// <summary>
        /// Collection schedule lookup by ID, school year, name and the schedule and collection date
        /// bounds, forwarded unchanged.
        /// </summary>
        public string GetCollectionSchedule(Int32 CollectionscheduleID, Int32 SchoolyearID, string Name, DateTime Schedulestartdate, DateTime Scheduleenddate, DateTime Collectionstartdate, DateTime Collectionenddate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCollectionSchedule(CollectionscheduleID, SchoolyearID, Name, Schedulestartdate, Scheduleenddate, Collectionstartdate, Collectionenddate, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// SchoolyearID is sent on insert but UpdateCollectionSchedule does not pass it, so an
        /// existing schedule's year cannot be changed through this class.
        /// </summary>
        public string InsertCollectionSchedule(CollectionScheduleInfo objCollectionScheduleInfo)
        {
            return scDalc.InsertCollectionSchedule(objCollectionScheduleInfo.Name, objCollectionScheduleInfo.SchoolyearID, objCollectionScheduleInfo.Schedulestartdate, objCollectionScheduleInfo.Scheduleenddate, objCollectionScheduleInfo.Collectionstartdate, objCollectionScheduleInfo.Collectionenddate, objCollectionScheduleInfo.CreatedBy);
        }

        public string UpdateCollectionSchedule(CollectionScheduleInfo objCollectionScheduleInfo)
        {
            return scDalc.UpdateCollectionSchedule(objCollectionScheduleInfo.CollectionscheduleID, objCollectionScheduleInfo.Name, objCollectionScheduleInfo.Schedulestartdate, objCollectionScheduleInfo.Scheduleenddate, objCollectionScheduleInfo.Collectionstartdate, objCollectionScheduleInfo.Collectionenddate, objCollectionScheduleInfo.CreatedBy);
        }

        /// <summary>
        /// Single delete forwarded without a scope.
        /// </summary>
        public string DeleteCollectionSchedule(Int32 CollectionscheduleID)
        {
            return scDalc.DeleteCollectionSchedule(CollectionscheduleID);
        }

        #endregion

        #region "FeeTemplateMaster"

        public string GetFeeTemplate(int FeetemplateID, string Code, string Name, int SchoolyearID, bool Optional, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeTemplate(FeetemplateID, Code, Name, SchoolyearID, Optional, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Writes the template header first, then one detail row per item under the header's new
        /// ID. No TransactionScope wraps these calls, so a failed detail returns after the header
        /// and earlier details have been written. Example: the header is saved as ID 12 with three
        /// details and the second reports -1; the second detail's result is returned and the third
        /// is never attempted.
        /// </summary>
        public string InsertFeeTemplate(FeeTemplateInfo objFeeTemplateInfo)
        {
            string Result = ""; string FeeTemplateDetailResult = "";
            Int32 FeetemplateID;
            int isSuccess;
            // The new header ID comes back through the out parameter, and -1 there is the header's
            // failure signal, with Result holding scDalc's returned string.
            Result = scDalc.InsertFeeTemplate(objFeeTemplateInfo.Code, objFeeTemplateInfo.Name, objFeeTemplateInfo.SchoolyearID, objFeeTemplateInfo.Optional, objFeeTemplateInfo.CreatedBy, out FeetemplateID, objFeeTemplateInfo.Tagfield1, objFeeTemplateInfo.Tagfield2, objFeeTemplateInfo.Tagfield3, objFeeTemplateInfo.Tagfield4, objFeeTemplateInfo.Tagfield5);
            if (FeetemplateID == -1)
            {
                return Result;
            }

            // An empty Items collection returns the header's result with only the header written.
            foreach (FeeTemplatedetailInfo ItemFeeTemplateDetail in objFeeTemplateInfo.Items)
            {
                // This changes the caller's detail objects, replacing any FeetemplateID and
                // CreatedBy they carried with the header's values.
                ItemFeeTemplateDetail.FeetemplateID = FeetemplateID;
                ItemFeeTemplateDetail.CreatedBy = objFeeTemplateInfo.CreatedBy;

                FeeTemplateDetailResult = scDalc.InsertFeeTemplateDetail(ItemFeeTemplateDetail.FeetemplateID, ItemFeeTemplateDetail.FeetypeID, ItemFeeTemplateDetail.CollectionscheduleID, ItemFeeTemplateDetail.StudenttypeID, ItemFeeTemplateDetail.Amount, ItemFeeTemplateDetail.Newadmissionamount, ItemFeeTemplateDetail.Fineable, ItemFeeTemplateDetail.Fineamount, ItemFeeTemplateDetail.Finepercentage, ItemFeeTemplateDetail.Fineinterval, ItemFeeTemplateDetail.Feegenerate, ItemFeeTemplateDetail.Feegeneratedebitaccount, ItemFeeTemplateDetail.Feegeneratecreditaccount, ItemFeeTemplateDetail.Collectiondebitaccount, ItemFeeTemplateDetail.Collectioncreditaccount, ItemFeeTemplateDetail.CreatedBy, ItemFeeTemplateDetail.CostCenterCategory, ItemFeeTemplateDetail.OH_CostCenter, out isSuccess);
                // Detail calls report through an int flag where -1 means failure, unlike the bool
                // flags of the staff batches.
                if (isSuccess == -1)
                {
                    return FeeTemplateDetailResult;
                }
            }

            // On success the header's result is returned, not any detail result.
            return Result;
        }

        /// <summary>
        /// Updates the header, then applies each detail by its Action: "insert" adds a row,
        /// "update" rewrites one by FeetemplatedetailID, and "cancel" cancels one. As in
        /// InsertFeeTemplate no scope is opened, so changes made before a failure stay written.
        /// </summary>
        public string UpdateFeeTemplate(FeeTemplateInfo objFeeTemplateInfo)
        {
            string Result = ""; string FeeTemplateDetailResult = "";
            // One isSuccess variable serves the header and every detail call, so its value carries
            // over from step to step.
            int isSuccess = 1;
            Result = scDalc.UpdateFeeTemplate(objFeeTemplateInfo.FeetemplateID,
                      objFeeTemplateInfo.Code, objFeeTemplateInfo.Name, objFeeTemplateInfo.Optional,
                      objFeeTemplateInfo.CreatedBy, out isSuccess, objFeeTemplateInfo.Tagfield1,
                      objFeeTemplateInfo.Tagfield2, objFeeTemplateInfo.Tagfield3,
                      objFeeTemplateInfo.Tagfield4, objFeeTemplateInfo.Tagfield5);
            // A header failure returns before any detail is touched.
            if (isSuccess == -1) { return Result; }

            foreach (FeeTemplatedetailInfo ItemFeeTemplateDetail in objFeeTemplateInfo.Items)
            {
                // Every detail is tied to the template being updated, whatever ID it carried.
                ItemFeeTemplateDetail.FeetemplateID = objFeeTemplateInfo.FeetemplateID;
                ItemFeeTemplateDetail.CreatedBy = objFeeTemplateInfo.CreatedBy;

                // The Action comparisons are exact and case-sensitive. An item with any other
                // value, including "Insert" or null, makes no call and leaves isSuccess from the
                // previous step, which cannot be -1 by then, so that item is passed over without
                // error.
                if (ItemFeeTemplateDetail.Action == "insert")
                {
                    FeeTemplateDetailResult = scDalc.InsertFeeTemplateDetail(ItemFeeTemplateDetail.FeetemplateID, ItemFeeTemplateDetail.FeetypeID, ItemFeeTemplateDetail.CollectionscheduleID, ItemFeeTemplateDetail.StudenttypeID, ItemFeeTemplateDetail.Amount, ItemFeeTemplateDetail.Newadmissionamount, ItemFeeTemplateDetail.Fineable, ItemFeeTemplateDetail.Fineamount, ItemFeeTemplateDetail.Finepercentage, ItemFeeTemplateDetail.Fineinterval, ItemFeeTemplateDetail.Feegenerate, ItemFeeTemplateDetail.Feegeneratedebitaccount, ItemFeeTemplateDetail.Feegeneratecreditaccount, ItemFeeTemplateDetail.Collectiondebitaccount, ItemFeeTemplateDetail.Collectioncreditaccount, ItemFeeTemplateDetail.CreatedBy, ItemFeeTemplateDetail.CostCenterCategory, ItemFeeTemplateDetail.OH_CostCenter, out isSuccess);
                }
                else if (ItemFeeTemplateDetail.Action == "update")
                {
                    FeeTemplateDetailResult = scDalc.UpdateFeeTemplateDetail(ItemFeeTemplateDetail.FeetemplatedetailID, ItemFeeTemplateDetail.FeetypeID, ItemFeeTemplateDetail.CollectionscheduleID, ItemFeeTemplateDetail.StudenttypeID, ItemFeeTemplateDetail.Amount, ItemFeeTemplateDetail.Newadmissionamount, ItemFeeTemplateDetail.Fineable, ItemFeeTemplateDetail.Fineamount, ItemFeeTemplateDetail.Finepercentage, ItemFeeTemplateDetail.Fineinterval, ItemFeeTemplateDetail.Feegenerate, ItemFeeTemplateDetail.Feegeneratedebitaccount, ItemFeeTemplateDetail.Feegeneratecreditaccount, ItemFeeTemplateDetail.Collectiondebitaccount, ItemFeeTemplateDetail.Collectioncreditaccount, ItemFeeTemplateDetail.CreatedBy, ItemFeeTemplateDetail.CostCenterCategory, ItemFeeTemplateDetail.OH_CostCenter, out isSuccess);
                }
                else if (ItemFeeTemplateDetail.Action == "cancel")
                {
                    // Cancel uses only the detail ID, template ID and user; the item's other
                    // fields are not sent for this action.
                    FeeTemplateDetailResult = scDalc.CancelFeeTemplateDetail(ItemFeeTemplateDetail.FeetemplatedetailID, ItemFeeTemplateDetail.FeetemplateID, out isSuccess, ItemFeeTemplateDetail.CreatedBy);
                }

                // One check covers all three actions because each writes the same out flag.
                if (isSuccess == -1)
                {
                    return FeeTemplateDetailResult;
                }
            }
            // After every detail succeeds the header's result is returned.
            return Result;
        }

        /// <summary>
        /// Updates only the header fields of several templates in turn, with no detail handling and
        /// no scope, so templates updated before a -1 stay updated.
        /// </summary>
        public string UpdateMultipleFeeTemplate(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = "";
            int isSuccess;
            foreach (FeeTemplateInfo item in objFeeTemplateIns.Items)
            {
                // Result is overwritten for each item, so success returns the last template's
                // result and an empty Items returns the empty string.
                Result = scDalc.UpdateFeeTemplate(item.FeetemplateID,
                          item.Code, item.Name, item.Optional,
                          item.CreatedBy, out isSuccess, item.Tagfield1,
                          item.Tagfield2, item.Tagfield3,
                          item.Tagfield4, item.Tagfield5);
                if (isSuccess == -1) { return Result; }
            }
            return Result;
        }

        /// <summary>
        /// Single template delete forwarded without a scope.
        /// </summary>
        public string DeleteFeeTemplate(int FeetemplateID)
        {
            return scDalc.DeleteFeeTemplate(FeetemplateID);
        }

        #endregion

        #region "FeeTemplateDetailMaster"

        /// <summary>
        /// Detail lookup with separate switches for cancelled entries, forwarded unchanged.
        /// </summary>
        public string GetFeeTemplateDetail(int FeetemplateID, Int16 FeetypeID, byte CollectionscheduleID, Int16 StudenttypeID, bool Fineable, bool Showall, bool Showcancelledentry, bool Showall_Cancelledentry, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeTemplateDetail(FeetemplateID, FeetypeID, CollectionscheduleID, StudenttypeID, Fineable, Showall, Showcancelledentry, Showall_Cancelledentry, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Adds detail rows to one existing template inside a single scope; each item gets the
        /// container's FeetemplateID and CreatedBy before its insert.
        /// </summary>
        public string InsertFeeTemplateDetail(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = "";
            Int32 isSuccess;

            // Required scope as in the staff batches; a -1 below returns without Complete and
            // rolls back enlisted inserts from earlier items.
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // foreach converts each element to FeeTemplatedetailInfo. Other batches read the
                // same Items property as other types, so callers fill it with the type the called
                // method expects; an element of another type makes the conversion throw
                // InvalidCastException.
                foreach (FeeTemplatedetailInfo item in objFeeTemplateIns.Items)
                {
                    item.FeetemplateID = objFeeTemplateIns.FeetemplateID;
                    item.CreatedBy = objFeeTemplateIns.CreatedBy;
                    Result = scDalc.InsertFeeTemplateDetail(item.FeetemplateID, item.FeetypeID, item.CollectionscheduleID, item.StudenttypeID, item.Amount, item.Newadmissionamount, item.Fineable, item.Fineamount, item.Finepercentage, item.Fineinterval, item.Feegenerate, item.Feegeneratedebitaccount, item.Feegeneratecreditaccount, item.Collectiondebitaccount, item.Collectioncreditaccount, item.CreatedBy, item.CostCenterCategory, item.OH_CostCenter, out isSuccess);
                    if (isSuccess == -1)
                    {
                        return Result;
                    }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }
            //Give back the Result to User Interface
            return Result;
        }

        /// <summary>
        /// Same transactional batch as InsertFeeTemplateDetail, but updating existing rows.
        /// </summary>
        public string UpdateFeeTemplateDetail(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = ""; int isSuccess;
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (FeeTemplatedetailInfo item in objFeeTemplateIns.Items)
                {
                    item.FeetemplateID = objFeeTemplateIns.FeetemplateID;
                    item.CreatedBy = objFeeTemplateIns.CreatedBy;
                    // The row to change is chosen by each item's FeetemplatedetailID.
                    Result = scDalc.UpdateFeeTemplateDetail(item.FeetemplatedetailID, item.FeetypeID, item.CollectionscheduleID, item.StudenttypeID, item.Amount, item.Newadmissionamount, item.Fineable, item.Fineamount, item.Finepercentage, item.Fineinterval, item.Feegenerate, item.Feegeneratedebitaccount, item.Feegeneratecreditaccount, item.Collectiondebitaccount, item.Collectioncreditaccount, item.CreatedBy, item.CostCenterCategory, item.OH_CostCenter, out isSuccess);
                    if (isSuccess == -1)
                    {
                        return Result;
                    }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }

            //Give back the Result to User Interface
            return Result;
        }

        /// <summary>
        /// Single detail delete keyed by detail and template ID.
        /// </summary>
        public string DeleteFeeTemplateDetail(int FeetemplatedetailID, int FeetemplateID)
        {
            return scDalc.DeleteFeeTemplateDetail(FeetemplatedetailID, FeetemplateID);
        }

        #endregion

        #region "FeeTemplateClassMaster"

        /// <summary>
        /// Template-to-class lookup forwarded unchanged.
        /// </summary>
        public string GetFeeTemplateClass(int FeetemplateclassID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeTemplateClass(FeetemplateclassID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Links one template to each listed board class inside a single scope; only BoardclassID
        /// is read from each item, while FeetemplateID and CreatedBy come from the container.
        /// </summary>
        public string InsertFeeTemplateClass(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = "";
            int isSuccess;

            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (FeeTemplateClassInfo item in objFeeTemplateIns.Items)
                {
                    item.FeetemplateID = objFeeTemplateIns.FeetemplateID;
                    item.CreatedBy = objFeeTemplateIns.CreatedBy;
                    // A -1 flag ends the batch and rolls back the links added for earlier items.
                    Result = scDalc.InsertFeeTemplateClass(item.FeetemplateID, item.BoardclassID, item.CreatedBy, out isSuccess);
                    if (isSuccess == -1)
                    {
                        return Result;
                    }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }
            //Give back the Result to User Interface
            return Result;
        }

        /// <summary>
        /// Single class link delete without a scope.
        /// </summary>
        public string DeleteFeeTemplateClass(int FeetemplateclassID)
        {
            return scDalc.DeleteFeeTemplateClass(FeetemplateclassID);
        }

        #endregion

        #region "StudentFeeTemplate"

        /// <summary>
        /// Student-side lookup of template attachments, forwarded unchanged.
        /// </summary>
        public string GetStudentFeeTemplate(long AdmissionID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentFeeTemplate(AdmissionID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same style of lookup with FeetemplatestudentID as an extra key.
        /// </summary>
        public string GetFeeTemplateStudent(int FeetemplatestudentID, int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, long AdmissionID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeTemplateStudent(FeetemplatestudentID, FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, BoardclassdivisionID, AdmissionID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Attaches students to templates inside one scope. Unlike the class batch, FeetemplateID
        /// comes from each item, while Attachmentdate and CreatedBy are copied from the container.
        /// </summary>
        public string InsertFeeTemplateStudent(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = "";
            int isSuccess;
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (FeeTemplateStudentInfo item in objFeeTemplateIns.Items)
                {
                    // This replaces each item's own date, so every student in one batch gets the
                    // same attachment date.
                    item.Attachmentdate = objFeeTemplateIns.Attachmentdate;
                    item.CreatedBy = objFeeTemplateIns.CreatedBy;
                    // The six trailing string arguments are always passed empty.
                    Result = scDalc.InsertFeeTemplateStudent(item.FeetemplateID, item.AdmissionID, item.Attachmentdate, item.CreatedBy, out isSuccess, "", "", "", "", "", "");
                    if (isSuccess == -1)
                    {
                        return Result;
                    }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }

            //Give back the Result to User Interface
            return Result;
        }

        /// <summary>
        /// Detaches attachments by FeetemplatestudentID inside one scope, giving each the
        /// container's Detachmentdate. Its flag is a bool, so false rather than -1 ends the batch.
        /// </summary>
        public string DetachFeeTemplateStudent(FeeTemplateIns objFeeTemplateIns)
        {
            string Result = "";
            bool isSuccess;
            using (TransactionScope objTranScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (FeeTemplateStudentInfo item in objFeeTemplateIns.Items)
                {
                    item.Detachmentdate = objFeeTemplateIns.Detachmentdate;
                    item.CreatedBy = objFeeTemplateIns.CreatedBy;
                    Result = scDalc.DetachFeeTemplateStudent(item.FeetemplatestudentID, item.Detachmentdate, out isSuccess);
                    if (isSuccess == false) { return Result; }
                }
                //On Sucess Commit the Transaction

                objTranScope.Complete();
            }

            //Give back the Result to User Interface
            return Result;
        }

        /// <summary>
        /// Takes a single attachment ID and opens no scope, unlike the batch detach above.
        /// </summary>
        public string DeleteFeeTemplateStudent(int FeetemplatestudentID)
        {
            return scDalc.DeleteFeeTemplateStudent(FeetemplatestudentID);
        }

        #endregion

        #region "StudentLedger"

        /// <summary>
        /// Ledger query forwarded unchanged; Asondate and the payment-only and receipt-only
        /// switches are left for scDalc to apply.
        /// </summary>
        public string GetStudentLedger(Int32 SchoolyearID, Int64 AdmissionID, Int64 StudentID, string EnrollmentNo, string ApplicationNo, bool ShowPaymentonly, bool ShowReceiptonly, DateTime Asondate, bool Cancelledentry, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentLedger(SchoolyearID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ShowPaymentonly, ShowReceiptonly, Asondate, Cancelledentry, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region StaffFeeInfo
        /// <summary>
        /// Same filters as GetStudentLedger plus Finecalculationdate, forwarded unchanged.
        /// </summary>
        public string GetStudentFeeInfo(int SchoolyearID, long AdmissionID, long StudentID, string EnrollmentNo, string ApplicationNo, bool ShowPaymentonly, bool ShowReceiptonly, DateTime Asondate, DateTime Finecalculationdate, bool Cancelledentry, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentFeeInfo(SchoolyearID, AdmissionID, StudentID, EnrollmentNo, ApplicationNo, ShowPaymentonly, ShowReceiptonly, Asondate, Finecalculationdate, Cancelledentry, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion

        #region "FeeReceipt"

        /// <summary>
        /// Receipt number lookup, forwarded unchanged.
        /// </summary>
        public string GetFeeReceiptNumber(int FeereceiptID, string Receiptnumber, long AdmissionID, int SchoolyearID, DateTime Asondate, bool CalculateAdvanceTillAsondate, bool ShowFeereceiptWithAdvance, bool ShowAll)
        {
            return scDalc.GetFeeReceiptNumber(FeereceiptID, Receiptnumber, AdmissionID, SchoolyearID, Asondate, CalculateAdvanceTillAsondate, ShowFeereceiptWithAdvance, ShowAll);
        }

        /// <summary>
        /// The only method here returning bool rather than a string; the answer comes straight from
        /// scDalc.
        /// </summary>
        public bool FeeReceiptInUse(int FeereceiptID, int SchoolyearID)
        {
            return scDalc.FeeReceiptInUse(FeereceiptID, SchoolyearID);
        }

        /// <summary>
        /// Denomination lookup for one receipt, forwarded unchanged.
        /// </summary>
        public string GetFeereceiptDenomination(int FeereceiptID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeereceiptDenomination(FeereceiptID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Passes all thirty-eight filters through in declared order. Many share a type, so a
        /// reordering would still compile; the order here and in scDalc.GetFeeReceipt must stay
        /// matched.
        /// </summary>
        public string GetFeeReceipt(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeerecceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFeeReceipt(SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeerecceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

    }
}
