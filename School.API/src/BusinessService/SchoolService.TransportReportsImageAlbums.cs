/*
 * Exposes transport, fee, curriculum and image-album operations of SchoolService, most of them
 * passing their arguments unchanged to scDalc and returning its DataSet or string. The batch
 * methods walk an item collection, make one scDalc write per item, and stop after the first item
 * the data layer reports as failed. The album methods also work on the file system.
 * InsertUpdateImgAlbum creates an album folder with a thumbnail folder and extra subfolders once
 * the album record saves. GetImgAlbumDetail_ForUpdate reads the stored detail XML, then
 * RefreshImgAlbumDetailXML adds a node for each folder and file on disk that the XML lacks. The
 * album folder paths built from caller names go through CombineInside, and both XPath lookups
 * quote their path with XPathLiteral.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using School.API.DataAccess;
using School.API.BusinessEntity;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region STUDENT STOP: VEHICLE REPORT
        /// <summary>
        /// Returns a string rather than a DataSet, passing all thirty arguments to scDalc in the
        /// same order. No ID, flag, range or date is checked here, so defaults and the order of
        /// each From/To pair are up to the caller.
        /// </summary>
        public string GetStudentStopScheduleVehicle(int StudentStopScheduleVehicleID,long StudentID,int RouteStopFeetemplateID,int VehicleScheduleRouteDriverID,int RouteID,int VehicleID,int ScheduleID,int DriverID,string FlightNo,string Remark,bool IsActive,bool Showall,int FromSequenceNumber,int ToSequenceNumber,DateTime FromStartDate,DateTime ToStartDate,DateTime FromEndDate,DateTime ToEndDate,string TagField1,string TagField2,string TagField3,string TagField4,int ModifyBy,bool ShowUniqueStudents,string UserType,string Search1,string Search2,string Search3,string Search4,string Search5)
        {
            return scDalc.GetStudentStopScheduleVehicle(StudentStopScheduleVehicleID, StudentID, RouteStopFeetemplateID, VehicleScheduleRouteDriverID, RouteID, VehicleID, ScheduleID, DriverID, FlightNo, Remark, IsActive, Showall, FromSequenceNumber, ToSequenceNumber,FromStartDate, ToStartDate, FromEndDate, ToEndDate, TagField1, TagField2, TagField3, TagField4, ModifyBy, ShowUniqueStudents, UserType, Search1,Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// The capacity and sequence ranges arrive as separate From and To values. This layer
        /// neither orders nor validates them before passing them on with the rest of the filters.
        /// </summary>
        public DataSet GetVehicleRpt(int VehicleID, string VehicleNumber, string VehicleType, string VehicleName, string DisplayName, string Description, string RegistrationDetail, int FromVehiclecapacity, int ToVehiclecapacity, bool IsActive,bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetVehicleRpt(VehicleID, VehicleNumber, VehicleType, VehicleName, DisplayName, Description, RegistrationDetail, FromVehiclecapacity, ToVehiclecapacity, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Plain forward of the route report filters. The IsActive/Showall pair and the sequence
        /// range are handed over exactly as given.
        /// </summary>
        public DataSet GetRouteRpt(int RouteID, string RouteName, string DisplayName, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetRouteRpt(RouteID, RouteName, DisplayName, Remark, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Route, stop and fee template are filters given as strings, not IDs. Route, stop and the
        /// link row each have their own active/show-all flag pair. The distance and time ranges are
        /// decimals, and all of it reaches scDalc unchanged.
        /// </summary>
        public DataSet GetRouteStopFeetemplateRpt(int RouteStopFeetemplateID, string Route, string Stop, string strFeeTemplate, string Remark, bool RouteIsActive, bool RouteShowall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter, decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, bool StopIsActive, bool StopShowall, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string RouteDirection, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetRouteStopFeetemplateRpt(RouteStopFeetemplateID, Route, Stop, strFeeTemplate, Remark, RouteIsActive, RouteShowall, FromDistanceInKmFromCenter, ToDistanceInKmFromCenter, FromTimeInHourFromCenter, ToTimeInHourFromCenter, StopIsActive, StopShowall, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, RouteDirection, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Report form of GetStudentStopScheduleVehicle. It takes names instead of IDs for student,
        /// route, vehicle, schedule and driver, and returns a DataSet. It has no
        /// ShowUniqueStudents, UserType or Search arguments.
        /// </summary>
        public DataSet GetStudentStopScheduleVehicleRpt(int StudentStopScheduleVehicleID, string Student, string RouteStopFeetemplate, string VehicleScheduleRouteDriver, string Route, string Vehicle, string Schedule, string Driver, string FlightNo, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetStudentStopScheduleVehicleRpt(StudentStopScheduleVehicleID, Student, RouteStopFeetemplate, VehicleScheduleRouteDriver, Route, Vehicle, Schedule, Driver, FlightNo, Remark, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, FromStartDate, ToStartDate, FromEndDate, ToEndDate, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Forwards the schedule-route-driver report filters. The start and end date ranges are two
        /// separate From/To pairs, not one period.
        /// </summary>
        public DataSet GetVehicleScheduleRouteDriverRpt(int VehicleScheduleRouteDriverID, string Route, string Vehicle, string Schedule, string Driver, string Remark, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetVehicleScheduleRouteDriverRpt(VehicleScheduleRouteDriverID, Route, Vehicle, Schedule, Driver, Remark, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, FromStartDate, ToStartDate, FromEndDate, ToEndDate, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// Same filter shape as GetStopRpt's caller supplies. The distance-from-center and
        /// time-from-center ranges are decimals, passed through without rounding or checks.
        /// </summary>
        public DataSet GetStopRpt(int StopID, string StopName, string DisplayName, string Remark, bool IsActive, bool Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter, decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetStopRpt(StopID, StopName, DisplayName, Remark, IsActive, Showall, FromDistanceInKmFromCenter, ToDistanceInKmFromCenter, FromTimeInHourFromCenter, ToTimeInHourFromCenter, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }

        /// <summary>
        /// ScheduleTypeID is a byte, and Weekdays is a string passed as given. Departure and
        /// arrival times come as DateTime ranges, alongside the start and end date ranges.
        /// </summary>
        public DataSet GetScheduleRpt(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, DateTime FromStartDate, DateTime ToStartDate, DateTime FromEndDate, DateTime ToEndDate, string Weekdays, DateTime FromDepartureTime, DateTime ToDepartureTime, DateTime FromArrivalTime, DateTime ToArrivalTime, bool IsActive, bool Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
        {
            return scDalc.GetScheduleRpt(ScheduleID, ScheduleTypeID, ScheduleName, DisplayName, Remark, FromStartDate, ToStartDate, FromEndDate, ToEndDate, Weekdays, FromDepartureTime, ToDepartureTime, FromArrivalTime, ToArrivalTime, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        }
        #endregion

        /// <summary>
        /// Forwards thirty-one filters, including five From/To date pairs, to scDalc. UserID is a
        /// long here, while several other reports in this file take an int. ShowConsolidated is
        /// passed through unchanged.
        /// </summary>
        public DataSet Deposit_refund_advice(int DepositID, int SchoolyearID, long StudentID, string ApplicationNo, string EnrollmentNo, string GRnumber, string Firstname, string Lastname, string Fathername, string Mothername, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, DateTime FromEntryDate, DateTime ToEntryDate, DateTime FromModifyDate, DateTime ToModifyDate, string Bankname, string Instrumentnumber, string Remark, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, bool ShowConsolidated)
        {
            return scDalc.Deposit_refund_advice(DepositID, SchoolyearID, StudentID, ApplicationNo, EnrollmentNo, GRnumber, Firstname, Lastname, Fathername, Mothername, Receiptnumber, FromReceiptdate, ToReceiptdate, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, FromEntryDate, ToEntryDate, FromModifyDate, ToModifyDate, Bankname, Instrumentnumber, Remark, UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, ShowConsolidated);
        }
        /// <summary>
        /// The planning period is one From start date and one To end date, not two ranges.
        /// TrackerTypeID is a byte.
        /// </summary>
        public DataSet GetCurriculumtracker_rpt(int UserID, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, string TopicName, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate, byte TrackerTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCurriculumtracker_rpt(UserID, CurriculumPlanID, CurriculumTopicID, BoardClassID, DivisionID, TopicName, FromPlanningStartDate, ToPlanningEndDate, TrackerTypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        }
        /// <summary>
        /// Compares two users, each given by UserID, UserTypeID and Role. The Col1/Col2 start and
        /// end bounds are strings, not DateTime, so no date parsing or checking happens at this
        /// layer.
        /// </summary>
        public DataSet GetCurriculumComparetracker_rpt(long UserID1, int UserTypeID1, string Role1, long UserID2, int UserTypeID2, string Role2, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, string TopicName, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate, byte TrackerTypeID, string ReportType, string Days, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Col1Startdate, string Col1Enddate, string Col2Startdate, string Col2Enddate, string Search6, string Search7, string Search8, string Search9, string Search10)
        {
            return scDalc.GetCurriculumComparetracker_rpt(UserID1, UserTypeID1, Role1, UserID2, UserTypeID2, Role2, CurriculumPlanID, CurriculumTopicID, BoardClassID, DivisionID, TopicName, FromPlanningStartDate, ToPlanningEndDate, TrackerTypeID, ReportType, Days, UserType, Search1, Search2, Search3, Search4, Search5, Col1Startdate, Col1Enddate, Col2Startdate, Col2Enddate, Search6, Search7, Search8, Search9, Search10);
        }
        /// <summary>
        /// Writes each FeeReceiptInfo in the order of Items and joins every returned string into
        /// one result. An item that reports -1 records affected still has its string appended, and
        /// then the loop stops, so later items are never written. Nothing here undoes items written
        /// before the failure. An empty Items list returns "".
        /// </summary>
        public string UpdateFeeReceiptAccount(XMLRootClass objXMLRootClass)
        {
            string xmlResult = "";
            // Needs no initial value because the out argument always assigns it before the -1
            // check reads it.
            int RecordsAffected;
            foreach (FeeReceiptInfo objVehicleAssociation in objXMLRootClass.Items)
            {
                xmlResult += scDalc.UpdateFeeReceiptAccount(objVehicleAssociation.FeereceiptID, objVehicleAssociation.ACsubdivisionID, objVehicleAssociation.AccountID,objVehicleAssociation.Receiptdate, objVehicleAssociation.InstrumenttypeID, objVehicleAssociation.Instrumentnumber, objVehicleAssociation.Instrumentdate, objVehicleAssociation.Bankname, objVehicleAssociation.Remark, objVehicleAssociation.Referencenumber, objVehicleAssociation.CreatedBy, out RecordsAffected);
                if (RecordsAffected == -1)
                {
                    break;
                }
            }

            return xmlResult;
        }
        /// <summary>
        /// Stamps every item with the template's CreatedBy, including items that are never written,
        /// so the input objects are changed. Only items whose Action is exactly "update" are sent
        /// to scDalc, and their result strings are joined in order.
        /// </summary>
        public string UpdateFeeTemplateDetailAccount(FeeTemplateInfo objFeeTemplateInfo)
        {
            string xmlResult = "";
            // Starts at 1 so that items skipped before the first write do not trip the -1 check.
            // After a write it keeps that write's count until the next write replaces it.
            int RecordsAffected=1;
            
            foreach (FeeTemplatedetailInfo objVehicleAssociation in objFeeTemplateInfo.Items)
            {
                objVehicleAssociation.CreatedBy = objFeeTemplateInfo.CreatedBy;
                // Ordinal, case-sensitive comparison: "Update" or "UPDATE" is skipped just like
                // any other action.
                if (objVehicleAssociation.Action == "update")
                {
                    xmlResult += scDalc.UpdateFeeTemplateDetailAccount(objVehicleAssociation.FeetemplatedetailID, objVehicleAssociation.Feegenerate, objVehicleAssociation.Feegeneratedebitaccount, objVehicleAssociation.Feegeneratecreditaccount,objVehicleAssociation.Collectiondebitaccount,objVehicleAssociation.Collectioncreditaccount, objVehicleAssociation.CostCenterCategory, objVehicleAssociation.OH_CostCenter, objVehicleAssociation.CreatedBy, out RecordsAffected);
                }
                // Checked on every item, so the loop stops on the item right after a failing write
                // is appended. For example, items [update ok, update -1, update] write the first
                // two and skip the third.
                if (RecordsAffected == -1)
                {
                    break;
                }
            }

            return xmlResult;
        }

        /// <summary>
        /// Forwards the ledger filters. Each visibility option comes as a pair (ClearedReceipts
        /// with ShowallClearedReceipts, and so on), and AsOnDate is separate from the receipt date
        /// range.
        /// </summary>
        public DataSet GetStudentLedger_rpt(int SchoolyearID, long UserID, long StudentID, bool ClearedReceipts, bool ShowallClearedReceipts, bool ShowEnrollDeEnroll, bool ShowAllEnrollDeEnroll, bool ShowPromoteDemote, bool ShowAllPromoteDemote, DateTime AsOnDate, DateTime FromFeereceiptdate, DateTime ToFeereceiptdate, string Boardclass, string strDivision, string Admissionstatus, string Instrumenttype, string Receipttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudentLedger_rpt(SchoolyearID, UserID, StudentID, ClearedReceipts, ShowallClearedReceipts, ShowEnrollDeEnroll, ShowAllEnrollDeEnroll, ShowPromoteDemote, ShowAllPromoteDemote, AsOnDate, FromFeereceiptdate, ToFeereceiptdate, Boardclass, strDivision, Admissionstatus, Instrumenttype, Receipttype, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #region DEPOSIT PAID STUDENT REPORT
        /// <summary>
        /// Both the deposit date and the deposit clearance date have their own range. ShowRefunded
        /// with ShowAll and the NextYear flag are passed through unchanged.
        /// </summary>
        public DataSet GetDepositpaidstudent_rpt(int SchoolyearID, int SchoolyearboardIDs, string Boardclass, string Division, string Admissionstatus, string Receipttype, int AdmissionIDs, int StudentIDs, string EnrollmentNo, string ApplicationNos, DateTime FromDepositDate, DateTime ToDepositDate, DateTime FromDepositClrDate, DateTime ToDepositClrDate,bool ShowRefunded,bool ShowAll, int UserID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, bool NextYear)
        {
            return scDalc.GetDepositpaidstudent_rpt(SchoolyearID, SchoolyearboardIDs, Boardclass, Division, Admissionstatus, Receipttype, AdmissionIDs, StudentIDs, EnrollmentNo, ApplicationNos, FromDepositDate, ToDepositDate, FromDepositClrDate, ToDepositClrDate, ShowRefunded, ShowAll, UserID, UserType, Search1, Search2, Search3, Search4, Search5, NextYear);
        }
        #endregion
        #region IMAGE GALLERY
        /// <summary>
        /// Returns a string from scDalc. Each boolean filter has an _All partner, and AlbumXML is
        /// passed in as a filter argument here.
        /// </summary>
        public string GetImgAlbum(int AlbumID, string Album, string DisplayName, string Description, DateTime FromAlbumDate, DateTime ToAlbumDate, bool ShowToAllGrades, bool ShowToAllGrades_All, bool IsActive, bool IsActive_All, bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber, decimal FromAlbumPrice, decimal ToAlbumPrice, string AlbumXML, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
        {
            return scDalc.GetImgAlbum(AlbumID, Album, DisplayName, Description, FromAlbumDate, ToAlbumDate, ShowToAllGrades, ShowToAllGrades_All, IsActive, IsActive_All, IsLocked, IsLocked_All, FromSequenceNumber, ToSequenceNumber, FromAlbumPrice, ToAlbumPrice, AlbumXML, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate);
        }

        /// <summary>
        /// Handles each Img_AlbumInfo in turn: it checks its folder names, inserts or updates the
        /// record, and then creates its folders. XMLResult is overwritten on each pass, so only the
        /// last processed item's result is returned.
        /// </summary>
        public string InsertUpdateImgAlbum(Img_AlbumIns objImg_AlbumIns, string AlbumDirPath, string Thumbnail, string Subfolders)
        {
            string XMLResult = "";
            bool RecordSaved;

            foreach (Img_AlbumInfo objVehicleAssociation in objImg_AlbumIns.Items)
            {
                // Throws ArgumentException when Album resolves outside AlbumDirPath, for example
                // "..\x". This happens before any database write for this item.
                string DirectoryPath = CombineInside(AlbumDirPath, objVehicleAssociation.Album);
                string ThumbnailPath = CombineInside(DirectoryPath, Thumbnail);
                // Split keeps empty entries and does no trimming. For example, "a,,b" gives "a",
                // "", "b", and the empty entry combines to the album folder itself, which passes
                // the check.
                string[] Subfolder = Subfolders.Split(",".ToCharArray());
                // A check-only pass whose results are discarded. A bad subfolder name therefore
                // throws before the album record is saved, not after.
                foreach (string strSubfolder in Subfolder)
                {
                    CombineInside(DirectoryPath, strSubfolder);
                }

                // AlbumID 0 means a new album. Only the insert also receives Thumbnail and
                // Subfolders. The insert takes the container's CreatedBy and the update takes its
                // ModifyBy.
                if (objVehicleAssociation.AlbumID == 0)
                {
                    XMLResult = scDalc.InsertImgAlbum(objVehicleAssociation.Album, objVehicleAssociation.DisplayName, objVehicleAssociation.Description, objVehicleAssociation.AlbumDate, objVehicleAssociation.ShowToAllGrades, objVehicleAssociation.IsActive, objVehicleAssociation.IsLocked, objVehicleAssociation.SequenceNumber, objVehicleAssociation.AlbumPrice, objVehicleAssociation.AlbumXML, objVehicleAssociation.Tag, objVehicleAssociation.Tag1, objVehicleAssociation.Tag2, objVehicleAssociation.Tag3, objVehicleAssociation.Tag4, objImg_AlbumIns.CreatedBy, Thumbnail, Subfolders, out RecordSaved);
                }
                else
                {
                    XMLResult = scDalc.UpdateImgAlbum(objVehicleAssociation.AlbumID, objVehicleAssociation.Album, objVehicleAssociation.DisplayName, objVehicleAssociation.Description, objVehicleAssociation.AlbumDate, objVehicleAssociation.ShowToAllGrades, objVehicleAssociation.IsActive, objVehicleAssociation.IsLocked, objVehicleAssociation.SequenceNumber, objVehicleAssociation.AlbumPrice, objVehicleAssociation.AlbumXML, objVehicleAssociation.Tag, objVehicleAssociation.Tag1, objVehicleAssociation.Tag2, objVehicleAssociation.Tag3, objVehicleAssociation.Tag4, objImg_AlbumIns.ModifyBy, out RecordSaved);
                }

                // On a failed save the loop stops before any folder is created for this item, so
                // folders exist only for saved records. Folders made for earlier items stay in
                // place.
                if (RecordSaved == false)
                {
                    break;
                }

                // Create Album Directory
                if (!System.IO.Directory.Exists(DirectoryPath))
                {
                    System.IO.Directory.CreateDirectory(DirectoryPath);
                }

                // Create Thumbnail Directory under album
                if (!System.IO.Directory.Exists(ThumbnailPath))
                {
                    System.IO.Directory.CreateDirectory(ThumbnailPath);
                }

                // Create Additional Subfolders under album
                foreach (string strSubfolder in Subfolder)
                {
                    // Same path and check as the first pass, which has already accepted this name.
                    string SubfolderPath = CombineInside(DirectoryPath, strSubfolder);
                    if (!System.IO.Directory.Exists(SubfolderPath))
                    {
                        System.IO.Directory.CreateDirectory(SubfolderPath);
                    }
                }

            }

            return XMLResult;
        }

        /// <summary>
        /// Plain forward of the image filters. Each boolean has an _All partner, and the price and
        /// sequence ranges come as From/To pairs.
        /// </summary>
        public string GetImgAlbumDetail(int ImageID, int AlbumID, string ImageName, string DisplayName, string ImagePath, bool IsThumbnail, bool IsThumbnail_All, bool IsActive, bool IsActive_All, bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber, decimal FromImagePrice, decimal ToImagePrice, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
        {
            return scDalc.GetImgAlbumDetail(ImageID, AlbumID, ImageName, DisplayName, ImagePath, IsThumbnail, IsThumbnail_All, IsActive, IsActive_All, IsLocked, IsLocked_All, FromSequenceNumber, ToSequenceNumber, FromImagePrice, ToImagePrice, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate);
        }

        /// <summary>
        /// Reads every stored detail row of the album by calling scDalc with AlbumID and neutral
        /// filters: empty strings, zeros, all flag pairs true and 1900-01-01 dates. It then merges
        /// in the folders and files found on disk under that album.
        /// </summary>
        public string GetImgAlbumDetail_ForUpdate(int AlbumID, string Album, string AlbumDirPath, string Thumbnail)
        {
            // Get XML 
            string xmlResult = scDalc.GetImgAlbumDetail(0, AlbumID, "", "", "", true, true, true, true, true, true, 0, 0, 0, 0, "", "", "", "", "", 0, 0, Convert.ToDateTime("1900-01-01"), Convert.ToDateTime("1900-01-01"), Convert.ToDateTime("1900-01-01"), Convert.ToDateTime("1900-01-01"));
            // The trailing backslash is added here, and RefreshImgAlbumDetailXML trims it again
            // before it finds the cut point. An Album such as "..\y" throws here, before the
            // folder is read.
            AlbumDirPath = CombineInside(AlbumDirPath, Album + "\\");
            // The album folder must exist, because Directory.GetDirectories throws
            // DirectoryNotFoundException for a missing path.
            xmlResult =RefreshImgAlbumDetailXML(xmlResult, AlbumDirPath, Thumbnail,AlbumID, Album);
            return xmlResult;
        }
        /// <summary>
        /// Inserts items whose ImageID is 0 and updates the rest, stopping after the first item
        /// whose save returns false. Only the last processed item's result is returned. It creates
        /// or checks no folders.
        /// </summary>
        public string InsertUpdateImgAlbumDetail(Img_AlbumIns objImg_AlbumIns)
        {
            string XMLResult = "";
            bool RecordSaved;

            foreach (Img_AlbumDetailInfo objVehicleAssociation in objImg_AlbumIns.Items)
            {
                if (objVehicleAssociation.ImageID == 0)
                {
                    XMLResult = scDalc.InsertImgAlbumDetail(objVehicleAssociation.AlbumID, objVehicleAssociation.ImageName, objVehicleAssociation.DisplayName, objVehicleAssociation.ImagePath, objVehicleAssociation.IsFolder, objVehicleAssociation.IsThumbnail, objVehicleAssociation.IsActive, objVehicleAssociation.IsLocked, objVehicleAssociation.SequenceNumber, objVehicleAssociation.ImagePrice, objVehicleAssociation.Tag, objVehicleAssociation.Tag1, objVehicleAssociation.Tag2, objVehicleAssociation.Tag3, objVehicleAssociation.Tag4, objImg_AlbumIns.CreatedBy, out RecordSaved);
                }
                else
                {
                    XMLResult = scDalc.UpdateImgAlbumDetail(objVehicleAssociation.ImageID, objVehicleAssociation.AlbumID, objVehicleAssociation.ImageName, objVehicleAssociation.DisplayName, objVehicleAssociation.ImagePath, objVehicleAssociation.IsFolder, objVehicleAssociation.IsThumbnail, objVehicleAssociation.IsActive, objVehicleAssociation.IsLocked, objVehicleAssociation.SequenceNumber, objVehicleAssociation.ImagePrice, objVehicleAssociation.Tag, objVehicleAssociation.Tag1, objVehicleAssociation.Tag2, objVehicleAssociation.Tag3, objVehicleAssociation.Tag4, objImg_AlbumIns.ModifyBy, out RecordSaved);
                }

                if (RecordSaved == false)
                {
                    break;
                }
            }
            return XMLResult;
        }

        /// <summary>
        /// Merges the disk contents under the album folder into AlbumImages XML. Each subfolder at
        /// any depth, and each file inside those subfolders, is matched by its relative ImagePath.
        /// A path with no matching node gets a new AlbumImage with ImageID 0 and IsNewImage 1.
        /// Nodes that already exist are left untouched.
        /// </summary>
        public string RefreshImgAlbumDetailXML(string xmlResult, string AlbumSubFolderDirPath,string Thumbnail, int AlbumID, string Album)
        {
            string[] Files;
            string FilePath,File;

            XmlDocument xmlDocument = new XmlDocument();
            XmlNode rootNode;
            // Because of Trim, whitespace-only input also counts as empty and starts from a bare
            // root.
            if (xmlResult.Trim() == string.Empty)
            {
                xmlResult = "<AlbumImages></AlbumImages>";
            }

            // Malformed input throws XmlException here.
            xmlDocument.LoadXml(xmlResult);
            // New nodes are appended to this root, so the input must use AlbumImages as its root
            // element.
            rootNode = xmlDocument.SelectSingleNode("/AlbumImages");
            // Recursive, but it does not include the album folder itself. Files are read only per
            // listed folder, so files lying directly in the album folder get no node.
            string[] Folders = System.IO.Directory.GetDirectories(AlbumSubFolderDirPath, "*.*", System.IO.SearchOption.AllDirectories);
            // For example, "C:\Pics\Trip\" trims to "C:\Pics\Trip", and LastIndexOf("Trip") is 8,
            // so the cut is 8 + 4 + 1 = 13. "C:\Pics\Trip\Thumb" then becomes "Thumb".
            int AlbumCut = AlbumSubFolderDirPath.TrimEnd('\\', '/').LastIndexOf(Album) + Album.Length + 1;
            foreach (string Folder in Folders)
            {
                XmlNode childNode = null;
                // The relative path is cut after the last occurrence of Album in the album folder
                // path, plus one character for the separator. For example, "C:\Pics\Trip\Thumb\a" with
                // Album "Trip" gives "Thumb\a". This stored form is the key used to match existing
                // nodes, so it must match how ImagePath was saved.
                FilePath = Folder.Substring(AlbumCut);
                // The lookup also sees nodes appended earlier in this call, and a matched node is
                // kept as it is, with no attribute refreshed.
                childNode = xmlDocument.SelectSingleNode("/AlbumImages/AlbumImage[@ImagePath=" + XPathLiteral(FilePath) + "]");
                if (childNode == null)
                {
                    // A new folder node gets ImageID 0, IsFolder 1, IsActive 1, IsLocked 0, zero
                    // sequence and price, and empty tag, user and date fields.
                    XmlElement childElement = xmlDocument.CreateElement("AlbumImage");
                    XmlAttribute attrib = xmlDocument.CreateAttribute("ImageID");
                    attrib.Value = "0";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("AlbumID");
                    attrib.Value = AlbumID.ToString();
                    childElement.Attributes.Append(attrib);
                    
                    attrib = xmlDocument.CreateAttribute("ImageName");
                    // Folder names are kept whole, with nothing stripped, unlike file names
                    // further down.
                    attrib.Value = Path.GetFileName(Folder);
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("DisplayName");
                    attrib.Value = Path.GetFileName(Folder);
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("ImagePath");
                    attrib.Value = FilePath;
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("IsFolder");
                    attrib.Value = "1";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("IsThumbnail");
                    // Case-sensitive comparison of the folder's own last segment, so a folder
                    // named Thumbnail at any depth is flagged.
                    if (Path.GetFileName(Folder) == Thumbnail)
                    {
                        attrib.Value = "1";
                    }
                    else
                    {
                        attrib.Value = "0";
                    }
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("IsActive");
                    attrib.Value = "1";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("IsLocked");
                    attrib.Value = "0";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("SequenceNumber");
                    attrib.Value = "0";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("ImagePrice");
                    attrib.Value = "0";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Tag");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Tag1");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Tag2");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Tag3");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Tag4");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("CreatedBy");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("CreateDate");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("ModifyBy");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("ModifyDate");
                    attrib.Value = "";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("Album");
                    attrib.Value = Album;
                    childElement.Attributes.Append(attrib);

                    // Only nodes added by this call get IsNewImage 1. Nodes loaded from the input
                    // keep whatever value they already had.
                    attrib = xmlDocument.CreateAttribute("IsNewImage");
                    attrib.Value = "1";
                    childElement.Attributes.Append(attrib);

                    attrib = xmlDocument.CreateAttribute("ImageDeleted");
                    attrib.Value = "0";
                    childElement.Attributes.Append(attrib);


                    rootNode.AppendChild(childElement);
                }
 
                // Not recursive. Folders already holds every depth, so each file is visited once,
                // under its own parent folder.
                Files = System.IO.Directory.GetFiles(Folder);
                foreach (string strFile in Files)
                {
                    childNode = null;
                    // The same cut as for folders, so a file's ImagePath keeps
                    // its extension while ImageName drops it. For example, "Thumb\a\x.jpg" has the
                    // name "x".
                    File = strFile.Substring(AlbumCut);
                    // Same cut as for folders. For example, with the cut at 13,
                    // "C:\Pics\Trip\Thumb\x.jpg" gives "Thumb\x.jpg".
                    childNode = xmlDocument.SelectSingleNode("/AlbumImages/AlbumImage[@ImagePath=" + XPathLiteral(File) + "]");
                    if (childNode == null)
                    {
                        XmlElement childElement = xmlDocument.CreateElement("AlbumImage");
                        XmlAttribute attrib = xmlDocument.CreateAttribute("ImageID");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("AlbumID");
                        attrib.Value = AlbumID.ToString();
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("ImageName");
                        // Only the last extension is dropped: "x.jpg" gives "x" and "a.b.jpg"
                        // gives "a.b".
                        attrib.Value = Path.GetFileNameWithoutExtension(strFile);
                        childElement.Attributes.Append(attrib);


                        attrib = xmlDocument.CreateAttribute("DisplayName");
                        attrib.Value = Path.GetFileNameWithoutExtension(strFile);
                        childElement.Attributes.Append(attrib);


                        attrib = xmlDocument.CreateAttribute("ImagePath");
                        attrib.Value = File;
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("IsFolder");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("IsThumbnail");
                        // A file's flag follows its parent folder's name, not the file's own name.
                        // Every file directly inside a folder named Thumbnail is marked as a
                        // thumbnail.
                        if (Path.GetFileName(Folder) == Thumbnail)
                        {
                            attrib.Value = "1";
                            Array.Clear(Files, 0, 0);
                        }
                        else
                        {
                            attrib.Value = "0";
                        }
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("IsActive");
                        attrib.Value = "1";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("IsLocked");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("SequenceNumber");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("ImagePrice");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Tag");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Tag1");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Tag2");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Tag3");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Tag4");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("CreatedBy");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("CreateDate");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("ModifyBy");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("ModifyDate");
                        attrib.Value = "";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("Album");
                        attrib.Value = Album;
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("IsNewImage");
                        attrib.Value = "1";
                        childElement.Attributes.Append(attrib);

                        attrib = xmlDocument.CreateAttribute("ImageDeleted");
                        attrib.Value = "0";
                        childElement.Attributes.Append(attrib);

                        
                        rootNode.AppendChild(childElement);
                    }
                }
            }

            // Returns the whole document, both the original nodes and the new ones, as one string.
            return xmlDocument.InnerXml;
        }

        /// <summary>
        /// Joins name onto baseDir and throws ArgumentException unless the resolved result is
        /// baseDir itself or lies below it. On success it returns the joined path as written, not
        /// the resolved full path.
        /// </summary>
        private static string CombineInside(string baseDir, string name)
        {
            // A rooted name makes Path.Combine return the name alone. The containment check below
            // then rejects it unless it lies under baseDir.
            string combined = Path.Combine(baseDir, name);
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            // An empty baseDir resolves against the current directory. Trailing separators are
            // trimmed so that "C:\Albums\" and "C:\Albums" compare equal.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).TrimEnd(separators);
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(combined) ? "." : combined).TrimEnd(separators);
            // The comparison ignores case. Requiring a separator after basePath stops "C:\Albums2"
            // from passing as inside "C:\Albums", and "C:\Albums\..\x" resolves to "C:\x", which
            // fails.
            if (!fullPath.Equals(basePath, StringComparison.OrdinalIgnoreCase) && !fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The folder name must stay inside its base folder.", "name");
            }
            return combined;
        }

        /// <summary>
        /// XPath 1.0 string literals cannot escape quotes, so the function picks whichever quote
        /// the value lacks. When the value holds both, it builds a concat() call.
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                // For example, Thumb\a becomes 'Thumb\a'.
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                // For example, it's becomes "it's".
                return "\"" + value + "\"";
            }
            // For example, a'b"c becomes concat('a',"'",'b"c'): each apostrophe closes the
            // single-quoted part, is emitted inside double quotes, and then a new single-quoted
            // part opens.
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Forwards the album mapping filters. Board year, class and division are IDs, and IsActive
        /// and ShowOnlyMapped each have an _All partner.
        /// </summary>
        public string GetImgAlbumBGD(int AlbumBGDID, int AlbumID, int SchoolyearboardID, int BoardclassID, int DivisionID, bool IsActive, bool IsActive_All, bool ShowOnlyMapped,bool ShowOnlyMapped_All, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate)
        {
            return scDalc.GetImgAlbumBGD(AlbumBGDID, AlbumID, SchoolyearboardID, BoardclassID, DivisionID, IsActive, IsActive_All, ShowOnlyMapped, ShowOnlyMapped_All, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate);
        }

        #endregion
    }
}
