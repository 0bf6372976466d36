/*
 * Passes school administration requests from the service layer to the data-access object scDalc.
 * The requests cover image album links, vehicle lookups, year-end transfers and template
 * attachment, rollover flags, account records and mappings, database backup and restore, and
 * inquiry follow-up queries and reports. Most methods forward their arguments in the same order
 * and return the data layer's string or DataSet unchanged. The batch methods walk the Items of an
 * envelope object and make one data-access call per item. Some of them stop at the first failure
 * marker, and the others keep going and return the last or accumulated result. Every method here
 * calls scDalc, and no method keeps any other data between calls.
 */
using System;
using System.Data;
using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region ImgAlbumBGD

        /// <summary>
        /// Inserts the or Updates the ImgAlbumBGD
        /// </summary>
        /// <param name="objImg_AlbumIns"></param>
        /// <returns></returns>        

        public string InsertUpdateImgAlbumBGD(Img_AlbumIns objImg_AlbumIns)
        {
            // Stays an empty string only when Items has no entries. Otherwise it holds the string
            // from the most recent insert or update call, because each call overwrites it.
            string result = "";

            // Filled through the out argument of whichever data-access call runs in the current
            // iteration. Both branches assign it, so it is always set before the check below reads
            // it. A value from one item never decides the next item's outcome.
            bool isNew;
            // Items are handled in list order, with one database call each. A later item is
            // reached only if every earlier call set isNew to true.
            foreach (Img_AlbumDetailInfo objImg_AlbumDetailInfo in objImg_AlbumIns.Items)
            {
                // An AlbumBGDID of 0 sends the item to the insert call, which takes no row key.
                // Any other value is passed first to the update call as the key. For example,
                // items with AlbumBGDID 0 and 17 give one insert and then one update for key 17,
                // provided the insert set isNew to true.
                if (objImg_AlbumDetailInfo.AlbumBGDID == 0)
                {
                    // The insert takes the album, board-class and division IDs, the active flag
                    // and the five tag values from the item. The creator ID comes from the
                    // envelope, so every row in one batch is sent with the same CreatedBy.
                    result = scDalc.InsertImgAlbumBGD
                    (objImg_AlbumDetailInfo.AlbumID,
                        objImg_AlbumDetailInfo.BoardclassID,
                        objImg_AlbumDetailInfo.DivisionID,
                        objImg_AlbumDetailInfo.IsActive,
                        objImg_AlbumDetailInfo.Tag,
                        objImg_AlbumDetailInfo.Tag1,
                        objImg_AlbumDetailInfo.Tag2,
                        objImg_AlbumDetailInfo.Tag3,
                        objImg_AlbumDetailInfo.Tag4,
                        objImg_AlbumIns.CreatedBy,
                        out isNew
                    );
                }
                else
                {
                    // Same argument list as the insert, with the item's AlbumBGDID placed first.
                    // The envelope's CreatedBy is again the last value before the out flag.
                    // Keeping the two argument lists parallel matters because the tag fields are
                    // adjacent values that would compile in any order.
                    result = scDalc.UpdateImgAlbumBGD
                    (objImg_AlbumDetailInfo.AlbumBGDID,
                        objImg_AlbumDetailInfo.AlbumID,
                        objImg_AlbumDetailInfo.BoardclassID,
                        objImg_AlbumDetailInfo.DivisionID,
                        objImg_AlbumDetailInfo.IsActive,
                        objImg_AlbumDetailInfo.Tag,
                        objImg_AlbumDetailInfo.Tag1,
                        objImg_AlbumDetailInfo.Tag2,
                        objImg_AlbumDetailInfo.Tag3,
                        objImg_AlbumDetailInfo.Tag4,
                        objImg_AlbumIns.CreatedBy,
                    out isNew
                    );
                }

                // A false flag ends the batch at once and returns that call's string, and the
                // remaining items are never sent. For example, with three items where the second
                // call sets isNew to false, the third item is skipped and the caller receives the
                // second call's result.
                if (isNew == false)
                {
                    // Returning from inside the foreach ends the loop early and bypasses the final
                    // return below.
                    return result;
                }
            }
            // Reached when Items is empty, giving an empty string, or when every call set isNew to
            // true. In the second case the caller sees only the last item's result, and the
            // earlier strings are discarded.
            return result;
        }
        #endregion

        #region Admin Master Vehicle Types Methods

        /// <summary>
        /// Get GetVehicleType.
        /// </summary>       
        /// <returns></returns>        
        public string GetVehicleType(string VehicleType, string UserType, string Search1,
                                    string Search2, string Search3, string Search4, string Search5)
        {
            // Passes the vehicle-type filter, user type and the five search values to the data
            // layer and returns its string as it is. No argument is checked or changed here, so a
            // null argument is forwarded as null.
            return scDalc.GetVehicleType(VehicleType, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion Admin Master Vehicle Types Methods

        #region Admin Master Vehicle Name Methods

        /// <summary>
        /// Get GetVehicleName.
        /// </summary>       
        /// <returns></returns>        
        public string GetVehicleName(string VehicleName, string UserType, string Search1,
                                    string Search2, string Search3, string Search4, string Search5)
        {
            // Same shape as GetVehicleType, sent to the vehicle-name lookup. The seven arguments
            // keep their order, and the data layer's string is returned untouched.
            return scDalc.GetVehicleName(VehicleName, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion Admin Master Vehicle Name Methods

        #region YE_Student_Deposit_Transfer
        /// <summary>
        /// Gets the YE_Student_Deposit_Transfer
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="ReceiptType"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_Deposit_Transfer(string PreviousYearDatabase,
                                                  int SchoolyearID,
                                                  string ReceiptType,             
                                                  long UserID,
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // The data-access call reports a status through an out parameter, and C# needs a local
            // variable to receive it. The status is not part of what this method returns.
            short Status;
            // Overwritten by the call below, so the empty string is never what the caller gets.
            string result = "";

            // Forwards the previous-year database name, school year, receipt type, user and search
            // values in the order the data-access signature expects. Swapping two of the adjacent
            // string arguments would still compile, so the order has to be kept by matching names.
            result = scDalc.YE_Student_Deposit_Transfer(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        ReceiptType,
                                                        UserID,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,                                                      
                                                        out Status);
            // Only the data layer's string leaves this method. The Status value goes no further
            // than this method.
            return result;
        }
        #endregion YE_Student_Deposit_Transfer

        #region YE_Student_Outstanding_Transfer
        /// <summary>
        /// Gets the YE_Student_Outstanding_Transfer
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_Outstanding_Transfer(string PreviousYearDatabase,
                                                  int SchoolyearID,
                                                  DateTime AsOnDate,
                                                  DateTime FeeReceivedTillDate,
                                                  bool ConsiderDueDate,
                                                  bool ConsiderDeEnrollDate,
                                                  bool ShowOnlyRegular,
                                                  bool ShowOnlyOptional,
                                                  long UserID,
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // Receives the out status of the outstanding-amount transfer. As in the other year-end
            // methods, this method keeps only the returned string.
            short Status;
            string result = "";

            // The two dates and four flags are passed in declaration order: AsOnDate,
            // FeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular and
            // ShowOnlyOptional. The dates share one type and the flags another, so a swap within
            // either group compiles without warning and only changes the filtering done by the
            // data layer.
            result = scDalc.YE_Student_Outstanding_Transfer(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        AsOnDate,
                                                        FeeReceivedTillDate,
                                                        ConsiderDueDate,
                                                        ConsiderDeEnrollDate,
                                                        ShowOnlyRegular,
                                                        ShowOnlyOptional,
                                                        UserID,                                                                                                         
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,                                                      
                                                        out Status);            
            // Returns the data layer's string with no parsing or null check. Whatever that call
            // produces, including null, reaches the caller as it is.
            return result;
        }
        #endregion YE_Student_Outstanding_Transfer

        #region YE_Student_Outstanding_TemplateAttach
        /// <summary>
        /// Gets the YE_Student_Outstanding_TemplateAttach
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_Outstanding_TemplateAttach(string PreviousYearDatabase,
                                                  int SchoolyearID,
                                                  DateTime AsOnDate,
                                                  DateTime FeeReceivedTillDate,
                                                  bool ConsiderDueDate,
                                                  bool ConsiderDeEnrollDate,
                                                  bool ShowOnlyRegular,
                                                  bool ShowOnlyOptional,
                                                  long UserID,                                                
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // Local needed for the out status of the template-attach call. Its value is not
            // returned.
            short Status;
            string result = "";

            // Takes the same fifteen values as YE_Student_Outstanding_Transfer, in the same order,
            // but routes them to the template-attach call. A caller can therefore pass one set of
            // filters to both methods. A change to one signature should be mirrored in the other
            // to keep them aligned.
            result = scDalc.YE_Student_Outstanding_TemplateAttach(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        AsOnDate,
                                                        FeeReceivedTillDate,
                                                        ConsiderDueDate,
                                                        ConsiderDeEnrollDate,
                                                        ShowOnlyRegular,
                                                        ShowOnlyOptional,
                                                        UserID,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);           
            // The template-attach string is returned unchanged.
            return result;
        }
        #endregion YE_Student_Outstanding_TemplateAttach

        #region YE_Student_ExcessAmt_Transfer
        /// <summary>
        /// Gets the YE_Student_ExcessAmt_Transfer
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="Firstname"></param>
        /// <param name="Lastname"></param>
        /// <param name="Fathername"></param>
        /// <param name="Mothername"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="strDivision"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Instrumenttype"></param>
        /// <param name="Receipttype"></param>
        /// <param name="Feetype"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_ExcessAmt_Transfer(string PreviousYearDatabase,
                                                int SchoolyearID,
                                                long StudentID,
                                                long AdmissionID,
                                                string ApplicationNo,
                                                string EnrollmentNo,
                                                string Firstname,
                                                string Lastname,
                                                string Fathername,
                                                string Mothername,                                       
                                                DateTime AsOnDate,
                                                DateTime FeeReceivedTillDate,
                                                bool ConsiderDueDate,
                                                bool ConsiderDeEnrollDate,
                                                bool ShowOnlyRegular,
                                                bool ShowOnlyOptional,
                                                long UserID,
                                                string Boardclass,
                                                string strDivision,
                                                string Admissionstatus,
                                                string Instrumenttype,
                                                string Receipttype,
                                                string Feetype,
                                                string UserType,
                                                string Search1,
                                                string Search2,
                                                string Search3,
                                                string Search4,
                                                string Search5)
        {
            // Out target for the excess-amount transfer's status, which is received but not passed
            // back.
            short Status;
            string result = "";

            // Twenty-nine values go through in a fixed order. They are the previous-year database,
            // school year, two long student identifiers, six name and number strings, two dates,
            // four flags, the user ID, six filter strings from Boardclass to Feetype, the user
            // type and five search strings. Twelve strings run back to back from Boardclass to
            // Search5, so a misplaced one compiles silently.
            result = scDalc.YE_Student_ExcessAmt_Transfer(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        StudentID,
                                                        AdmissionID,
                                                        ApplicationNo,
                                                        EnrollmentNo,
                                                        Firstname,
                                                        Lastname,
                                                        Fathername,
                                                        Mothername,                                                      
                                                        AsOnDate,
                                                        FeeReceivedTillDate,
                                                        ConsiderDueDate,
                                                        ConsiderDeEnrollDate,
                                                        ShowOnlyRegular,
                                                        ShowOnlyOptional,
                                                        UserID,
                                                        Boardclass,
                                                        strDivision,
                                                        Admissionstatus,
                                                        Instrumenttype,
                                                        Receipttype,
                                                        Feetype,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);
            // Returns the transfer call's string as it is.
            return result;
        }
        #endregion YE_Student_ExcessAmt_Transfer

        #region YE_Student_ExcessAmt_TemplateAttach
        /// <summary>
        /// Gets the YE_Student_ExcessAmt_TemplateAttach
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="Firstname"></param>
        /// <param name="Lastname"></param>
        /// <param name="Fathername"></param>
        /// <param name="Mothername"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="strDivision"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Instrumenttype"></param>
        /// <param name="Receipttype"></param>
        /// <param name="Feetype"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_ExcessAmt_TemplateAttach(string PreviousYearDatabase,
                                                int SchoolyearID,
                                                long StudentID,
                                                long AdmissionID,
                                                string ApplicationNo,
                                                string EnrollmentNo,
                                                string Firstname,
                                                string Lastname,
                                                string Fathername,
                                                string Mothername,
                                                DateTime AsOnDate,
                                                DateTime FeeReceivedTillDate,
                                                bool ConsiderDueDate,
                                                bool ConsiderDeEnrollDate,
                                                bool ShowOnlyRegular,
                                                bool ShowOnlyOptional,
                                                long UserID,
                                                string Boardclass,
                                                string strDivision,
                                                string Admissionstatus,
                                                string Instrumenttype,
                                                string Receipttype,
                                                string Feetype,
                                                string UserType,
                                                string Search1,
                                                string Search2,
                                                string Search3,
                                                string Search4,
                                                string Search5)
        {
            // Receives the out status of the excess-amount template attach. This method does not
            // return it.
            short Status;
            string result = "";

            // Mirrors YE_Student_ExcessAmt_Transfer argument for argument, so the same twenty-nine
            // values serve both the transfer and the template-attach step. Only the data-access
            // method that is called differs.
            result = scDalc.YE_Student_ExcessAmt_TemplateAttach(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        StudentID,
                                                        AdmissionID,
                                                        ApplicationNo,
                                                        EnrollmentNo,
                                                        Firstname,
                                                        Lastname,
                                                        Fathername,
                                                        Mothername,
                                                        AsOnDate,
                                                        FeeReceivedTillDate,
                                                        ConsiderDueDate,
                                                        ConsiderDeEnrollDate,
                                                        ShowOnlyRegular,
                                                        ShowOnlyOptional,
                                                        UserID,
                                                        Boardclass,
                                                        strDivision,
                                                        Admissionstatus,
                                                        Instrumenttype,
                                                        Receipttype,
                                                        Feetype,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);
            // The template-attach string is the whole result. No status or count is added.
            return result;
        }
        #endregion YE_Student_ExcessAmt_TemplateAttach

        #region GetStudent_ExcessAmt_rpt
        /// <summary>
        /// Gets the GetStudent_ExcessAmt_rpt.
        /// </summary>
        /// <param name="SchoolyearID"></param>
        /// <param name="StudentID"></param>
        /// <param name="AdmissionID"></param>
        /// <param name="ApplicationNo"></param>
        /// <param name="EnrollmentNo"></param>
        /// <param name="Firstname"></param>
        /// <param name="Lastname"></param>
        /// <param name="Fathername"></param>
        /// <param name="Mothername"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="FeeReceivedTillDate"></param>
        /// <param name="ConsiderDueDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="ShowOnlyRegular"></param>
        /// <param name="ShowOnlyOptional"></param>
        /// <param name="UserID"></param>
        /// <param name="Boardclass"></param>
        /// <param name="strDivision"></param>
        /// <param name="Admissionstatus"></param>
        /// <param name="Instrumenttype"></param>
        /// <param name="Receipttype"></param>
        /// <param name="Feetype"></param>
        /// <param name="UserType"></param>
        /// <returns></returns>
        public DataSet GetStudent_ExcessAmt_rpt(int SchoolyearID,
                                                    long StudentID,
                                                    long AdmissionID,
                                                    string ApplicationNo,
                                                    string EnrollmentNo,
                                                    string Firstname,
                                                    string Lastname,
                                                    string Fathername,
                                                    string Mothername,
                                                    DateTime AsOnDate,
                                                    DateTime FeeReceivedTillDate,
                                                    bool ConsiderDueDate,
                                                    bool ConsiderDeEnrollDate,
                                                    bool ShowOnlyRegular,
                                                    bool ShowOnlyOptional,
                                                    long UserID,
                                                    string Boardclass,
                                                    string strDivision,
                                                    string Admissionstatus,
                                                    string Instrumenttype,
                                                    string Receipttype,
                                                    string Feetype,
                                                    string UserType,
                                                    string Search1,
                                                    string Search2,
                                                    string Search3,
                                                    string Search4,
                                                    string Search5
                                        )
        {
            // Unlike the two excess-amount methods above, this report takes no
            // PreviousYearDatabase and collects no status. It returns a DataSet instead of a
            // string. The other twenty-eight arguments match those methods in name and order, so
            // one filter set can drive both the report and the transfer.
            return scDalc.GetStudent_ExcessAmt_rpt(SchoolyearID, 
                                                        StudentID, 
                                                        AdmissionID, 
                                                        ApplicationNo, 
                                                        EnrollmentNo, 
                                                        Firstname, 
                                                        Lastname, 
                                                        Fathername, 
                                                        Mothername, 
                                                        AsOnDate, 
                                                        FeeReceivedTillDate, 
                                                        ConsiderDueDate, 
                                                        ConsiderDeEnrollDate, 
                                                        ShowOnlyRegular, 
                                                        ShowOnlyOptional, 
                                                        UserID, 
                                                        Boardclass, 
                                                        strDivision, 
                                                        Admissionstatus, 
                                                        Instrumenttype, 
                                                        Receipttype, 
                                                        Feetype, 
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5);
        }
        #endregion GetStudent_ExcessAmt_rpt        

        #region YE_Student_LibraryFine_Transfer
        /// <summary>
        /// Gets the YE_Student_LibraryFine_Transfer
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_LibraryFine_Transfer(string PreviousYearDatabase,
                                                  int SchoolyearID,
                                                  DateTime AsOnDate,
                                                  bool ConsiderDeEnrollDate,
                                                  long UserID,
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // Local for the library-fine transfer's out status. The value is not returned.
            short Status;
            string result = "";

            // Besides the database, year, user and search values, only AsOnDate and
            // ConsiderDeEnrollDate shape this transfer. It has no fee-received date and no regular
            // or optional flags, unlike the outstanding-amount transfer.
            result = scDalc.YE_Student_LibraryFine_Transfer(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        AsOnDate,
                                                        ConsiderDeEnrollDate,
                                                        UserID,                                                                                                       
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);
            // Returns the library-fine transfer string unchanged.
            return result;
        }
        #endregion YE_Student_LibraryFine_Transfer

        #region YE_Student_LibraryFine_TemplateAttach
        /// <summary>
        /// Gets the YE_Student_LibraryFine_TemplateAttach
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="AsOnDate"></param>
        /// <param name="ConsiderDeEnrollDate"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_LibraryFine_TemplateAttach(string PreviousYearDatabase,
                                                  int SchoolyearID,
                                                  DateTime AsOnDate,
                                                  bool ConsiderDeEnrollDate,
                                                  long UserID,
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // Out target for the library-fine template attach. This method does not return it.
            short Status;
            string result = "";

            // Same eleven arguments as YE_Student_LibraryFine_Transfer, in the same order, sent to
            // the template-attach call.
            result = scDalc.YE_Student_LibraryFine_TemplateAttach(PreviousYearDatabase,
                                                        SchoolyearID,
                                                        AsOnDate,
                                                        ConsiderDeEnrollDate,
                                                        UserID,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);
            // The data layer's string is returned as it is.
            return result;
        }
        #endregion YE_Student_LibraryFine_TemplateAttach

        #region YE_Student_PendingTitleIssue_Transfer
        /// <summary>
        /// Gets the YE_Student_PendingTitleIssue_Transfer
        /// </summary>
        /// <param name="PreviousYearDatabase"></param>
        /// <param name="SchoolyearID"></param>
        /// <param name="UserID"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string YE_Student_PendingTitleIssue_Transfer(string PreviousYearDatabase,
                                                  int SchoolyearID,                                             
                                                  long UserID,
                                                  string UserType,
                                                  string Search1,
                                                  string Search2,
                                                  string Search3,
                                                  string Search4,
                                                  string Search5)
        {
            // Receives the out status of the pending title-issue transfer, which stays inside this
            // method.
            short Status;
            string result = "";

            // Only nine values go through: the previous-year database, the school year, the user
            // ID and type, and the five search strings. This transfer takes no date or flag
            // filters.
            result = scDalc.YE_Student_PendingTitleIssue_Transfer(PreviousYearDatabase,
                                                        SchoolyearID,                                                      
                                                        UserID,
                                                        UserType,
                                                        Search1,
                                                        Search2,
                                                        Search3,
                                                        Search4,
                                                        Search5,
                                                        out Status);
            // Returns the transfer string unchanged.
            return result;
        }
        #endregion YE_Student_PendingTitleIssue_Transfer
        #region Get Grade scheme select

        /// <summary>
        /// Grade schemes select results.
        /// </summary>      
        public string Grade_scheme_select
       (
               string Scheme
          )
        {
            string pResult = "";

            // Single-argument pass-through: Scheme goes to the data layer, and its string comes
            // back without change.
            pResult = scDalc.Grade_scheme_select
                      (Scheme
                          );
            // The initial empty string is always replaced by the call's result before this return.
            return pResult;
        }
        #endregion Get Grade scheme select      

        #region Getfeerefund_CostCenter_Category

        /// <summary>
        /// To get the feerefund_costcenter_category.
        /// </summary>
        /// <returns></returns>     
        public string Getfeerefund_CostCenter_Category(string UserType,
                                                                string Search1,
                                                                string Search2,
                                                                string Search3,
                                                                string Search4,
                                                                string Search5
                                                                )
        {
            // Takes only the user type and five search strings, with no ID or date filter at this
            // level. Any narrowing of the result has to be carried in those six strings.
            return scDalc.Getfeerefund_CostCenter_Category(UserType,
                                                             Search1, Search2,
                                                             Search3, Search4, Search5);
        }

        #endregion

        #region Getfeetemplate_Categorytag

        /// <summary>
        /// To get the feetemplate_Categorytag.
        /// </summary>
        /// <returns></returns>     
        public string Getfeetemplate_Categorytag(string UserType,
                                                                string Search1,
                                                                string Search2,
                                                                string Search3,
                                                                string Search4,
                                                                string Search5
                                                                )
        {
            // Same six-string shape as Getfeerefund_CostCenter_Category, forwarded to the
            // fee-template category-tag lookup in the same order.
            return scDalc.Getfeetemplate_Categorytag(UserType,
                                                             Search1, Search2,
                                                             Search3, Search4, Search5);
        }

        #endregion

        #region Getfeetemplatedetail_CostCenter_Category

        /// <summary>
        /// Getfeetemplatedetail_CostCenter_Category.
        /// </summary>
        /// <returns></returns>     
        public string Getfeetemplatedetail_CostCenter_Category(string UserType,
                                                                string Search1,
                                                                string Search2,
                                                                string Search3,
                                                                string Search4,
                                                                string Search5
                                                                )
        {
            // Same user-type-plus-five-search pattern, sent to the fee-template-detail category
            // lookup and returned unchanged.
            return scDalc.Getfeetemplatedetail_CostCenter_Category(UserType,
                                                             Search1, Search2,
                                                             Search3, Search4, Search5);
        }

        #endregion Getfeetemplatedetail_CostCenter_Category

        #region Getfeetype_CostCenter_Category

        /// <summary>
        /// To get the feetype_costcenter_category.
        /// </summary>
        /// <returns></returns>     
        public string Getfeetype_CostCenter_Category(string UserType,
                                                                string Search1,
                                                                string Search2,
                                                                string Search3,
                                                                string Search4,
                                                                string Search5
                                                                )
        {
            // Last of the four six-string category lookups. The arguments are forwarded in order,
            // and the data layer's string is returned as it is.
            return scDalc.Getfeetype_CostCenter_Category(UserType,
                                                             Search1, Search2,
                                                             Search3, Search4, Search5);
        }

        #endregion

        #region Getdeposit

        /// <summary>
        /// Gets the Deposit.
        /// </summary>
        /// <returns></returns>
        public string GetDeposits(int DepositID,int SchoolyearID, long StudentID, long AdmissionID, string ApplicationNo,
                                    string EnrollmentNo, string GRnumber, string Firstname, string Lastname, string Fathername,
                                    string Mothername, string ReceiptNumber, DateTime FromReceiptDate, DateTime ToReceiptDate,
                                    DateTime FromInstrumentDate, DateTime ToInstrumentDate, DateTime FromInstrumentClearanceDate,
                                    DateTime ToInstrumentClearanceDate, DateTime FromEntryDate, DateTime ToEntryDate,
                                    DateTime FromModifyDate, DateTime ToModifyDate, bool ClearedReceipts, bool ShowallClearedReceipts,
                                    bool Postedtotally, bool Showallpostedtotally, string Bankname, string Instrumentnumber,
                                    string Remark, bool ForRollover, bool NotForRollover, bool ShowConsolidated,
                                    long UserID, string Boardclass, string strDivision, string Admissionstatus,                                  
                                    string Instrumenttype, string Receipttype, 
                                    string UserType, string Search1, string Search2,  string Search3, string Search4, string Search5
                                 )
        {
            // Forty-four values are forwarded in declaration order. They include five from/to date
            // pairs: receipt, instrument, instrument clearance, entry and modify dates, with each
            // From before its To. The boolean filters come in pairs, such as ClearedReceipts with
            // ShowallClearedReceipts, and ForRollover with NotForRollover. Because the ten dates
            // and the bools are runs of one type, a swapped pair compiles and silently changes the
            // query.
            return scDalc.GetDeposits(DepositID,SchoolyearID, StudentID, AdmissionID, ApplicationNo, EnrollmentNo, 
                                        GRnumber, Firstname, Lastname, Fathername, Mothername, ReceiptNumber, 
                                        FromReceiptDate, ToReceiptDate, FromInstrumentDate, ToInstrumentDate, 
                                        FromInstrumentClearanceDate, ToInstrumentClearanceDate, FromEntryDate, ToEntryDate, 
                                        FromModifyDate, ToModifyDate, ClearedReceipts, ShowallClearedReceipts,
                                        Postedtotally, Showallpostedtotally, Bankname, Instrumentnumber, Remark, 
                                        ForRollover, NotForRollover, ShowConsolidated,
                                        UserID, Boardclass, strDivision, Admissionstatus, Instrumenttype, 
                                        Receipttype, UserType, Search1, Search2, Search3,Search4, Search5);
        }
        #endregion Getdeposit

        #region Deposit Update For Rollover

        /// <summary>
        /// Update For Rollover
        /// </summary>
        /// <returns></returns>
        public string Deposit_Update_ForRollover(XMLRootClass objXMLRootClass)
        {
            // Holds the string from the latest update call. It stays empty if Items has no
            // entries.
            string result = "";
            // Set through the out argument on each call and read right after it. The value -1 is
            // the only one that stops the batch.
            int actionstatus;
            // Each FeeReceiptInfo supplies its own DepositID, ForRollover flag and five search
            // values. ModifyBy is read once per call from the envelope and is the same for every
            // item.
            foreach (FeeReceiptInfo objFeereceiptInfo in objXMLRootClass.Items)
            {
                // One update per deposit, in Items order.
                result = scDalc.Deposit_Update_ForRollover(objFeereceiptInfo.DepositID, objFeereceiptInfo.ForRollover, objXMLRootClass.ModifyBy,
                                                            objFeereceiptInfo.Search1,objFeereceiptInfo.Search2, objFeereceiptInfo.Search3,
                                                            objFeereceiptInfo.Search4, objFeereceiptInfo.Search5, out actionstatus);
                // An actionstatus of -1 ends the loop and returns that call's string at once.
                // Deposits after it are not sent, and this method does not undo updates already
                // made for earlier items. For example, with deposits 10, 11 and 12, if 11 reports
                // -1, deposit 12 is skipped and the caller gets the string from the call for 11.
                if (actionstatus == -1)
                {
                    // Early exit. The returned string is the failing call's, not a combined
                    // message.
                    return result;
                }              
            }
            // Reached when no call reported -1, or when Items is empty. It gives the last item's
            // string, or an empty string.
            return result;
        }
        #endregion

        #region GetRolloverStatus

        /// <summary>
        /// Returns the data layer's rollover status string for the given user type and search
        /// values, with no processing in between.
        /// </summary>
        public string GetRolloverStatus(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetRolloverStatus(UserType, Search1, Search2, Search3, Search4, Search5);
        }
        #endregion


        #region Insert / Update RolloverStatus Detail

        /// <summary>
        /// Update RolloverStatus
        /// </summary>
        /// <param name="ObjXMLRootClass"></param>
        /// <returns></returns>       
        public string UpdateRolloverStatus(XMLRootClass ObjXMLRootClass)
        {
            // This method reads RolloverstatusID, Status, TemplateAttached, ModifyBy and the five
            // search values from the envelope itself, not from Items. It makes a single
            // data-access call and returns its string unchanged.
            return scDalc.UpdateRolloverStatus(ObjXMLRootClass.RolloverstatusID, ObjXMLRootClass.Status, 
                                                ObjXMLRootClass.TemplateAttached, ObjXMLRootClass.ModifyBy, 
                                                ObjXMLRootClass.Search1, ObjXMLRootClass.Search2, 
                                                ObjXMLRootClass.Search3, ObjXMLRootClass.Search4, ObjXMLRootClass.Search5);
        }
        #endregion Insert / Update RolloverStatus Detail

        #region GetDisciplinslipcommonData
        /// <summary>
        /// Gets Number for Disciplineslip
        /// </summary>      
        /// <returns></returns>      
        public string GetDisciplinslipcommonData(
            string from,
            string search1,
            string search2,
            string search3,
            string search4,
            string search5
            )
        {
            string result = "";

            // The from argument and the five search strings go to the data layer unchanged. The
            // result string replaces the initial empty value.
            result = scDalc.GetDisciplinslipcommonData(
                    from,
                    search1,
                    search2,
                    search3,
                    search4,
                    search5
                    );
            // Returns the data layer's string as it is.
            return result;
        }
        #endregion GetDisciplinslipcommonData


        #region Insert/Update AccountMaster

        /// <summary>
        /// Sends each AccountInfo in the envelope's Items to the data layer as one insert-or-update
        /// call. It returns the numeric status of the last call made. The creator ID is taken from
        /// each item, not from the envelope.
        /// </summary>
        public long InsertUpdateAccountMaster(XMLRootClass objXMLRootClass)
        {
            // Starts at -1, the same value that marks a failed item. An empty Items list therefore
            // returns -1, and the caller cannot tell it from a failure by this value alone.
            long Status = -1;
            // Each item supplies its AccountID, account name, Debit, Credit, RFDebit and RFCredit
            // values, the Generate and IsActive values, three tag fields and its own CreatedBy.
            foreach (AccountInfo objAccountInfo in objXMLRootClass.Items)
            {
                // The same call is made whatever the AccountID is. No branch here chooses between
                // insert and update.
                Status = scDalc.InsertUpdateAccountMaster( objAccountInfo.AccountID, objAccountInfo.Account,
                                                            objAccountInfo.Debit, objAccountInfo.Credit,
                                                            objAccountInfo.RFDebit, objAccountInfo.RFCredit,
                                                            objAccountInfo.Generate, objAccountInfo.IsActive,
                                                            objAccountInfo.Tagfield1, objAccountInfo.Tagfield2,
                                                            objAccountInfo.Tagfield3, objAccountInfo.CreatedBy
                                                    );
                // The first -1 stops the batch and is returned, and later items are never sent.
                // For example, for three accounts where the second returns -1, the third is
                // skipped and -1 comes back.
                if (Status == -1)
                {
                    // Returns straight out of the foreach. Earlier items' calls have already run.
                    return Status;
                }
            }
            // Otherwise the final item's status is returned. The statuses of earlier items were
            // overwritten and are not reported.
            return Status;
        }
        
        #endregion Insert/Update AccountMaster

        #region GetAccountMaster

        /// <summary>
        /// To get the AccountMaster.
        /// </summary>
        /// <param name="AccountID"></param>
        /// <param name="Account"></param>
        /// <param name="Debit"></param>
        /// <param name="Credit"></param>
        /// <param name="RFDebit"></param>
        /// <param name="RFCredit"></param>
        /// <param name="Generate"></param>
        /// <param name="isActive"></param>
        /// <param name="Tagfield1"></param>
        /// <param name="Tagfield2"></param>
        /// <param name="Tagfield3"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>     
        public string GetAccountInfo(int AccountID, string Account, bool Debit,
                                            bool Credit, bool RFDebit, bool RFCredit, bool Generate, bool isActive,
                                            string Tagfield1, string Tagfield2, string Tagfield3,
                                            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Seventeen values are forwarded in order. Debit through isActive are six bool values
            // in a row, so their order must match the data-access signature exactly, or the
            // filters shift without a compile error.
            return scDalc.GetAccountInfo(AccountID, Account, Debit, Credit, RFDebit, RFCredit, Generate, isActive,
                                            Tagfield1, Tagfield2, Tagfield3, UserType,
                                            Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region Get Disciplineslipnotification  Report

        /// <summary>
        /// To get the Disciplineslip notification Report
        /// </summary>
        public DataSet GetDisciplineslips_rpt(
           int MessageBroadCastUserID,
           string MessageBroadCastID,
           string MessageBroadCast,
           string Messagename,
           string Message,
           string Displayname,
           bool IsActive,
           bool Showall,
           string Remark,
           string UserMessagename,
           string UserMessage,
           string UserDisplayname,
           string FromUser,
           string ToID,
           bool ForAll,
           bool ShowAllForAll,
           DateTime Startdatetime,
           DateTime Enddatetime,
           string UserRemark,
           string UserTagfield,
           int Tagfield1,
           bool IsActiveUserMessage,
           bool ShowallUserMessage,
           bool CurrentMSG,
           string Tagfield2,
           string Tagfield3,
           string Tagfield4,
           string Tagfield5,
            string UserType,
            string Search1, string Search2,
            string Search3, string Search4, string Search5,
            DateTime AttchedFromDate,
           DateTime AttchedToDate,
           int Sentcount,
           int UserID
           )
        {
            // Thirty-eight values are forwarded in declaration order. Tagfield1 is an int while
            // Tagfield2 to Tagfield5 are strings. UserID is an int here, unlike the long UserID of
            // the year-end methods. The attachment date range, Sentcount and UserID come after the
            // five search strings rather than with the other filters.
            return scDalc.GetDisciplineslips_rpt(
            MessageBroadCastUserID,
            MessageBroadCastID,
            MessageBroadCast,
            Messagename,
            Message,
            Displayname,
            IsActive,
            Showall,
            Remark,
            UserMessagename,
            UserMessage,
            UserDisplayname,
            FromUser,
            ToID,
            ForAll,
            ShowAllForAll,
            Startdatetime,
            Enddatetime,
            UserRemark,
            UserTagfield,
            Tagfield1,
            IsActiveUserMessage,
            ShowallUserMessage,
            CurrentMSG,
            Tagfield2,
            Tagfield3,
            Tagfield4,
            Tagfield5,
            UserType,
            Search1,
            Search2,
            Search3,
            Search4,
            Search5,
            AttchedFromDate,
            AttchedToDate,
            Sentcount,
            UserID);
        }
        #endregion Get Disciplineslipnotification  Report


        #region ERP_Beehive_Employee_Sync

        /// <summary>
        /// Gets the ERP_Beehive_Employee_Sync
        /// </summary>
        /// <param name="BeehiveDivision"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>
        public string ERP_Beehive_Employee_Sync(string BeehiveDivision,
                                         string UserType,
                                         string Search1,
                                         string Search2,
                                         string Search3,
                                         string Search4,
                                         string Search5)
        {
            // The employee sync call reports a status through an out parameter. It is received
            // here but not returned.
            short Status;

            // Forwards the division string, user type and five search values. The caller receives
            // only the sync call's string.
            return scDalc.ERP_Beehive_Employee_Sync(BeehiveDivision, UserType,
                            Search1, Search2, Search3, Search4, Search5, out Status);
        }
        #endregion ERP_Beehive_Employee_Sync

        #region My_DataBase_Bckp

        /// <summary>
        /// Gets the  My_DataBase_Bckp
        /// </summary>
        public string My_DataBase_Bckp(
            string DbNames,
            string FolderPath,
            bool IncludeDateTime,
            bool IncludePassword,
            string UserType,
            string Search1, string Search2,
            string Search3, string Search4, string Search5
            )
        {

            // Collects one line per database name. It never stays empty, because string.Split
            // returns at least one element, so the loop always runs at least once.
            string result = "";
            
            // Splits the comma-separated list with no trimming and no removal of empty entries.
            // For example, "A, B" yields "A" and " B" with its leading space, "A,,B" yields an
            // empty middle entry, and an empty DbNames yields one empty entry. Each of these is
            // still sent to the data layer. A null DbNames throws a NullReferenceException here,
            // before any call is made.
            string[] strDbName=  DbNames.Split(new char[]{','});
            // Names are processed one after another in list order. An exception from one call ends
            // the method with no result string, even though the calls for earlier names have
            // already run.
            foreach (string DBnm in strDbName)
            {
                // Each call receives the current entry along with the folder, date-time and
                // password options.
                result = result + scDalc.My_DataBase_Bckp(
                    DBnm,
                    FolderPath,
                    IncludeDateTime,
                    IncludePassword,
                    UserType,
                    Search1, Search2,
                    Search3, Search4, Search5
                    ) + Environment.NewLine;
            }
            // For example, for DbNames "A,B" with calls returning "done A" and "done B", the
            // result is "done A", a line break, "done B", and a line break. The text always ends
            // with Environment.NewLine.
            return result;
        }
   #endregion My_DataBase_Bckp

        #region DataBase_Restore
        /// <summary>
        /// Gets the  DataBase_Restore
        /// </summary>
        public string DataBase_Restore(XMLRootClass objXMLRootClass)
        {
            // Collects one line per restore request. It remains empty if Items has no entries.
            string DbRestoreResult = "";
            // The foreach converts each item to StudentOSXmlInfo. An item of any other type would
            // make the loop throw an InvalidCastException partway through the batch.
            foreach (StudentOSXmlInfo objStudentOSXmlInfo in objXMLRootClass.Items)
            {
                // Every item is processed in turn, and no returned text stops the loop. The item's
                // DbName, backup file path, logical file name, physical file path, WithPassword
                // and the six tag fields are passed. Each result is appended with a line break, so
                // two items give two lines in Items order.
                DbRestoreResult += scDalc.DataBase_Restore(
                    objStudentOSXmlInfo.DbName,
                    objStudentOSXmlInfo.BckpFileWithFullPath,
                    objStudentOSXmlInfo.LogicalFileName,
                    objStudentOSXmlInfo.PhysicalFileWithFullPath,
                    objStudentOSXmlInfo.WithPassword,
                    objStudentOSXmlInfo.Tagfield,
                    objStudentOSXmlInfo.Tagfield11,
                    objStudentOSXmlInfo.Tagfield2,
                    objStudentOSXmlInfo.Tagfield3,
                    objStudentOSXmlInfo.Tagfield4,
                    objStudentOSXmlInfo.Tagfield5
                    ) + Environment.NewLine;
            }
            // Returns the accumulated lines. The caller has to read each line to learn each item's
            // outcome.
            return DbRestoreResult;
        }
        #endregion DataBase_Restore

        #region GetAccountsTag

        /// <summary>
        /// Gets getaccountstag
        /// </summary>      
        /// <returns></returns>      
        public string GetAccountsTag(
           string tag,
            string search1,
            string search2,
            string search3,
            string search4,
            string search5
            )
        {
            string result = "";

            // The tag and five search strings are passed unchanged, and the data layer's string
            // replaces the empty initial value.
            result = scDalc.GetAccountsTag(
                   tag,
                    search1,
                    search2,
                    search3,
                    search4,
                    search5
                    );
            // Returns that string as it is.
            return result;
        }
        #endregion GetAccountsTag

        #region GetAccInstruRcptRefType
        /// <summary>
        /// To get the GetAccInstruRcptRefType.
        /// </summary>
        /// <param name="AccountID"></param>
        /// <param name="InstruRcptRefTypeID"></param>
        /// <param name="CreatedBy"></param>
        /// <returns></returns>     
        public string GetAccInstruRcptRefType(bool ShowMapOnly,
            bool ShowUnMapOnly,
            int AccInstruRcptRefTypeID,
            int AccountID,
            byte InstruRcptRefTypeID,
            string InstruRcptRefTypeTag,
            string RcptRefTag,
            string Tagfield1,
            string Tagfield2,
            string Tagfield3,
            string Tagfield4, int CreatedBy, int ModifyBy)
        {
            // Thirteen values are forwarded. ShowMapOnly and ShowUnMapOnly come first and are both
            // bool, so their order matters. InstruRcptRefTypeID is a byte, so only values from 0
            // to 255 can be passed for it.
            return scDalc.GetAccInstruRcptRefType(ShowMapOnly, ShowUnMapOnly, AccInstruRcptRefTypeID,
                AccountID, InstruRcptRefTypeID, InstruRcptRefTypeTag, RcptRefTag, Tagfield1, Tagfield2, Tagfield3,
                Tagfield4, CreatedBy, ModifyBy);
        }

        #endregion Get GetAccInstruRcptRefType

        #region Insert/Update AccInstruRcptRefType

        /// <summary>
        /// Sends each AccountInfo mapping in Items to the data layer. It returns -1 at the first
        /// failed item, or the last item's status when none fails. Unlike
        /// InsertUpdateAccountMaster, the creator and modifier IDs come from the envelope, not from
        /// the items.
        /// </summary>
        public int InsertUpdateAccInstruRcptRefType(XMLRootClass objXMLRootClass)
        {
            // The value -1 doubles as the empty-batch result. With no Items the loop never runs,
            // and -1 is returned.
            int istatus = -1;
            // Each item provides UnMap, the mapping and account IDs, InstruRcptRefTypeID,
            // IsActive, InstruRcptRefTypeTag, RcptRefTag and four tag fields.
            foreach (AccountInfo objAccountInfo in objXMLRootClass.Items)
            {
                // istatus is both the out argument and the target of the assignment. The out write
                // happens during the call and the returned value is assigned afterwards, so
                // istatus ends up holding the return value.
                istatus = scDalc.InsertUpdateAccInstruRcptRefType(objAccountInfo.UnMap, objAccountInfo.AccInstruRcptRefTypeID,
                    objAccountInfo.AccountID, objAccountInfo.InstruRcptRefTypeID, objAccountInfo.IsActive, objAccountInfo.InstruRcptRefTypeTag,
                objAccountInfo.RcptRefTag, objAccountInfo.Tagfield1, objAccountInfo.Tagfield2, objAccountInfo.Tagfield3, objAccountInfo.Tagfield4
                , objXMLRootClass.CreatedBy, objXMLRootClass.ModifyBy, out istatus);
                // A -1 stops the batch and returns at once, and items after it are not sent. For
                // example, for items A, B and C where B gives -1, the method returns -1 without
                // sending C.
                if (istatus == -1)
                {
                    // Leaves from inside the loop with the failure value.
                    return istatus;
                }
            }
            // Reached only when no item returned -1. It gives the last item's status.
            return istatus;
        }

        #endregion Insert/Update AccInstruRcptRefType

        #region GetAccountInfoReport

        /// <summary>
        /// To get the AccountMaster.
        /// </summary>
        /// <param name="AccountID"></param>
        /// <param name="Account"></param>
        /// <param name="Debit"></param>
        /// <param name="Credit"></param>
        /// <param name="RFDebit"></param>
        /// <param name="RFCredit"></param>
        /// <param name="Generate"></param>
        /// <param name="isActive"></param>
        /// <param name="Tagfield1"></param>
        /// <param name="Tagfield2"></param>
        /// <param name="Tagfield3"></param>
        /// <param name="UserType"></param>
        /// <param name="Search1"></param>
        /// <param name="Search2"></param>
        /// <param name="Search3"></param>
        /// <param name="Search4"></param>
        /// <param name="Search5"></param>
        /// <returns></returns>     
        public DataSet GetAccountInfo_rpt(int AccountID, string Account, bool Debit,
                                            bool Credit, bool RFDebit, bool RFCredit, bool Generate, bool isActive,
                                            string Tagfield1, string Tagfield2, string Tagfield3,
                                            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Same seventeen arguments as GetAccountInfo, in the same order. It calls the data
            // layer's report variant and returns a DataSet instead of a string.
            return scDalc.GetAccountInfo_rpt(AccountID, Account, Debit, Credit, RFDebit, RFCredit, Generate, isActive,
                                            Tagfield1, Tagfield2, Tagfield3, UserType,
                                            Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region Get FutureDecisionBasedOnInquiry_rpt
        /// <summary>
        /// To get the FutureDecisionBasedOnInquiry_rpt
        /// </summary>
        public DataSet FutureDecisionBasedOnInquiry_rpt(
          DateTime FromApplicationdate,
          DateTime ToApplicationdate,
          DateTime FromAdmissiondate,
          DateTime ToAdmissiondate,
          DateTime FromJoiningdate,
          DateTime ToJoiningdate,
          DateTime FromDeenrolldate,
          DateTime ToDeenrolldate,
          DateTime FromInquirydate,
          DateTime ToInquirydate,
          string Boardclass,
          string Admissionstatus,
          long UserID,
          bool ShowForNextYear,
          bool Showall,
          string ForYear,
          string KidsDatabase,
          string Tag1,
          string Tag2,
          string Tag3,
          string Tag4,
          string Tag5,
          string Search1,
          string Search2,
          string Search3,
          string Search4,
          string Search5
          )
        {
            // Five from/to date pairs come first: application, admission, joining, de-enroll and
            // inquiry, with each From before its To. Because ten DateTime values sit in a row, a
            // misordered pair still compiles. Twenty-seven values in all are forwarded, ending
            // with five tags and five search strings.
            return scDalc.FutureDecisionBasedOnInquiry_rpt(
                FromApplicationdate,
                ToApplicationdate,
                FromAdmissiondate,
                ToAdmissiondate,
                FromJoiningdate,
                ToJoiningdate,
                FromDeenrolldate,
                ToDeenrolldate,
                FromInquirydate,
                ToInquirydate,
                Boardclass,
                Admissionstatus,
                UserID,
                ShowForNextYear,
                Showall,
                ForYear,
                KidsDatabase,
                Tag1,
                Tag2,
                Tag3,
                Tag4,
                Tag5,
                Search1,
                Search2,
                Search3,
                Search4,
                Search5);
        }

        #endregion Get FutureDecisionBasedOnInquiry_rpt
        #region Get InquirySummaryForAllCenters_rpt
        /// <summary>
        /// To get the InquirySummaryForAllCenters_rpt.
        /// </summary>
        public DataSet InquirySummaryForAllCenters_rpt(
          DateTime FromApplicationdate,
          DateTime ToApplicationdate,
          DateTime FromAdmissiondate,
          DateTime ToAdmissiondate,
          DateTime FromJoiningdate,
          DateTime ToJoiningdate,
          DateTime FromDeenrolldate,
          DateTime ToDeenrolldate,
          DateTime FromInquirydate,
          DateTime ToInquirydate,
          string Boardclass,
          string Admissionstatus,
          long UserID,
          bool ShowForNextYear,
          bool Showall,
          string KidsDatabase,
          string HighBoardclass,
          string KidsBoardClass,
          string Tag1,
          string Tag2,
          string Tag3,
          string Tag4,
          string Tag5,
          string Search1,
          string Search2,
          string Search3,
          string Search4,
          string Search5
          )
        {
            // Shares its first fifteen arguments with FutureDecisionBasedOnInquiry_rpt but has no
            // ForYear. It adds HighBoardclass and KidsBoardClass after KidsDatabase, for
            // twenty-eight values forwarded in this order.
            return scDalc.InquirySummaryForAllCenters_rpt(
                FromApplicationdate,
                ToApplicationdate,
                FromAdmissiondate,
                ToAdmissiondate,
                FromJoiningdate,
                ToJoiningdate,
                FromDeenrolldate,
                ToDeenrolldate,
                FromInquirydate,
                ToInquirydate,
                Boardclass,
                Admissionstatus,
                UserID,
                ShowForNextYear,
                Showall,
                KidsDatabase,
                HighBoardclass,
                KidsBoardClass,
                Tag1,
                Tag2,
                Tag3,
                Tag4,
                Tag5,
                Search1,
                Search2,
                Search3,
                Search4,
                Search5);
        }

        #endregion Get InquirySummaryForAllCenters_rpt

        #region GetS_CMInquiry_rpt

        /// <summary>
        /// To get the Inquiry Report
        /// </summary>
        public DataSet GetS_CMInquiry_rpt(
         int SchoolyearID,
         int AdmissionschoolyearID,
         int FromInquiryno,
         int ToInquiryno,
         DateTime FromInquirydate,
         DateTime ToInquirydate,
         string Kitnumber,
         bool InquirywithKit,
         bool InquirywithoutKit,
         byte InquirysourceID,
         bool Foradmittedstudent,
         bool ForAllstudent,
         long UserID,
         string Boardclass,
         string Admissionstatus,
         string Board,
         string Class,
         string Inquirysource,
         string InquiryContactMode,
         string InquiryYear,
         string ReportType,
         string InquiryNo,
         string Referencenumber,
         string UserType,
         string Tag1,
         string Tag2,
         string Tag3,
         string Tag4,
         string Tag5,
         string Search1, string Search2,
         string Search3, string Search4, string Search5
            )
        {
            // Thirty-four values are forwarded in declaration order. The inquiry number range is
            // two ints, FromInquiryno and ToInquiryno, and a separate string InquiryNo is passed
            // as well. InquirysourceID is a byte, so it is limited to 0 to 255. The two kit flags
            // and the two student flags are adjacent bool pairs.
            return scDalc.GetS_CMInquiry_rpt(
                 SchoolyearID,
            AdmissionschoolyearID,
            FromInquiryno,
            ToInquiryno,
            FromInquirydate,
            ToInquirydate,
            Kitnumber,
            InquirywithKit,
            InquirywithoutKit,
            InquirysourceID,
            Foradmittedstudent,
            ForAllstudent,
            UserID,
            Boardclass,
            Admissionstatus,
            Board,
            Class,
            Inquirysource,
            InquiryContactMode,
            InquiryYear,
            ReportType,
            InquiryNo,
            Referencenumber,
            UserType,
            Tag1,
            Tag2,
            Tag3,
            Tag4,
            Tag5,
            Search1, Search2,
            Search3, Search4, Search5
                );
        }

        #endregion GetS_CMInquiry_rpt
        #region GetS_CMInquiry_Center_rpt

        /// <summary>
        /// To get the Center-wise Inquiry Details Report
        /// </summary>
        public DataSet GetS_CMInquiry_Center_rpt(
                     int SchoolyearID,
         int AdmissionschoolyearID,
         int FromInquiryno,
         int ToInquiryno,
         DateTime FromInquirydate,
         DateTime ToInquirydate,
         string Kitnumber,
         bool InquirywithKit,
         bool InquirywithoutKit,
         byte InquirysourceID,
         bool Foradmittedstudent,
         bool ForAllstudent,
         long UserID,
         string Boardclass,
         string Admissionstatus,
         string Board,
         string Class,
         string Inquirysource,
         string InquiryContactMode,
         string InquiryYear,
         string ReportType,
         string InquiryNo,
         string Referencenumber,
         string UserType,
         string Tag1,
         string Tag2,
         string Tag3,
         string Tag4,
         string Tag5,
         string Search1, string Search2,
         string Search3, string Search4, string Search5
            )
        {
            // Takes exactly the same thirty-four parameters as GetS_CMInquiry_rpt, in the same
            // order, but calls the data layer's center-wise report. Both signatures have to change
            // together to stay interchangeable for callers.
            return scDalc.GetS_CMInquiry_Center_rpt(
                SchoolyearID,
            AdmissionschoolyearID,
            FromInquiryno,
            ToInquiryno,
            FromInquirydate,
            ToInquirydate,
            Kitnumber,
            InquirywithKit,
            InquirywithoutKit,
            InquirysourceID,
            Foradmittedstudent,
            ForAllstudent,
            UserID,
            Boardclass,
            Admissionstatus,
            Board,
            Class,
            Inquirysource,
            InquiryContactMode,
            InquiryYear,
            ReportType,
            InquiryNo,
            Referencenumber,
            UserType,
            Tag1,
            Tag2,
            Tag3,
            Tag4,
            Tag5,
            Search1, Search2,
            Search3, Search4, Search5
                );
        }
        #endregion GetS_CMInquiry_Center_rpt
        #region InquiryFollowup

        #region InsertUpdateInquiryFollowup

        /// <summary>
        /// To Insert/Update the InquiryFollowup
        /// </summary>
        /// <param name="objIns"></param>
        /// <returns></returns>
        public string InsertUpdateInquiryFollowup(InquiryFollowupIns objIns)
        {
            // Keeps only the latest call's string. It is empty when Items has no entries.
            string pResult = "";
            // Unlike the other batch methods in this class, this loop has no stop condition. Every
            // follow-up in Items is sent, whatever earlier calls return.
            foreach (InquiryFollowupInfo objInquiryFollowupInfo in objIns.Items)
            {
                // Each call carries the item's InquiryFollowupID, InquiryID, FollowupdateTime,
                // FollowedById, Remark, SequenceNo, Followupwith, next-follow-up time and flag,
                // its own Createdby, ImpTag and three tags. Nothing is read from objIns except
                // Items.
                pResult = scDalc.InsertUpdateInquiryFollowup(objInquiryFollowupInfo.InquiryFollowupID,
                    objInquiryFollowupInfo.InquiryID,
                    objInquiryFollowupInfo.FollowupdateTime,
                    objInquiryFollowupInfo.FollowedById,
                    objInquiryFollowupInfo.FollowedBy,
                    objInquiryFollowupInfo.Remark,
                    objInquiryFollowupInfo.SequenceNo,
                    objInquiryFollowupInfo.FollowedBy,
                    objInquiryFollowupInfo.Followupwith,
                    objInquiryFollowupInfo.FollowupNextTIme,
                    objInquiryFollowupInfo.FollowupNext,
                    objInquiryFollowupInfo.Createdby,
                    objInquiryFollowupInfo.ImpTag, objInquiryFollowupInfo.Tag2, objInquiryFollowupInfo.Tag3, objInquiryFollowupInfo.Tag4
                    );
            }
            // Only the last follow-up's result reaches the caller, and earlier results are
            // overwritten. For example, for three follow-ups the caller receives the third call's
            // string, even if the first call returned something different.
            return pResult;
        }

        #endregion InsertUpdateInquiryFollowup

        #endregion InquiryFollowup

        #region GetInquiryFollowup

        /// <summary>
        /// To get the InquiryFollowup
        /// </summary>
        public string GetInquiryFollowup(
            int InquiryFollowupID,
            int InquiryID,
            int InquiryForId,
            int InquiryForSchoolId,
            int BoardID,
            int ClassID,
            int FollowedById,
            DateTime FollowupdateTime,
            string FollowedBy,
            string Remark,
            int SequenceNo,
            string FollowupBy,
            string SourceOfInformation,
            string ModeOfContact,
            string Followupwith,
            DateTime FromFollowupNextTime,
            DateTime ToFollowupNextTime,
            bool FollowupNext,
            bool ShowALLFollowupNext,
            string ImpTag, string Tag2, string Tag3, string Tag4, string Search1,
            string Search2, string Search3, string Search4, string Search5)
        {
            // Twenty-eight values are forwarded in order. The follow-up time is a single
            // FollowupdateTime, while the next follow-up is filtered by a From/To pair plus the
            // FollowupNext and ShowALLFollowupNext flags.
            return scDalc.GetInquiryFollowup(
                InquiryFollowupID,
                InquiryID,
                InquiryForId,
                InquiryForSchoolId,
                BoardID,
                ClassID,
                FollowedById,
                FollowupdateTime,
                FollowedBy,
                Remark,
                SequenceNo,
                FollowupBy,
                SourceOfInformation,
                ModeOfContact,
                Followupwith,
                FromFollowupNextTime,
                ToFollowupNextTime,
                FollowupNext,
                ShowALLFollowupNext,
                ImpTag,
                Tag2,
                Tag3,
                Tag4,
                Search1,
                Search2,
                Search3,
                Search4,
                Search5);
        }

        #endregion GetInquiryFollowup

        #region GetInquiryFollowup_imptag_select

        /// <summary>
        /// To get the InquiryFollowup_imptag_select
        /// </summary>
        public string GetInquiryFollowup_imptag_select(
            int InquiryFollowupID,
            int InquiryID,
            int FollowedById,
            string FollowedBy,
            string FollowupBy,
            string Followupwith,
            string ImpTag, string Tag2, string Tag3, string Tag4)
        {
            // Forwards ten values: three int IDs, three follow-up strings, ImpTag and three tags.
            // There are no dates or search strings here.
            return scDalc.GetInquiryFollowup_imptag_select(
                  InquiryFollowupID,
                  InquiryID,
                  FollowedById,
                  FollowedBy,
                  FollowupBy,
                  Followupwith,
                  ImpTag,
                  Tag2,
                  Tag3,
                  Tag4
                  );
        }

        #endregion GetInquiryFollowup_imptag_select

        #region GetInquirySearch

        /// <summary>
        /// To get the Inquiry Report
        /// </summary>
        public string GetInquirySearch(
        int InquiryID,
      int SchoolyearID,
      int SchoolID,
      int AcademicYearID,
      int BoardID,
      int ClassID,
      int InqForSchId,
      int InqForId,
      int ContactModeId,
      bool Showall,
      DateTime FollowupFromDate,
      DateTime FollowupToDate,
      DateTime FromInqDate,
      DateTime ToInqDate,
      DateTime AsOnDate,
      short AdmissionStatusID,
      short InquirysourceID,
      string InquiryForAcademicYear,
      string SearchText,
      string ImpTag,
      string Tag1,
      string Tag2)
        {
            // Twenty-two values are forwarded. AdmissionStatusID and InquirysourceID are short, so
            // they are limited to -32768 to 32767. Unlike most lookups here, this one takes a free
            // SearchText and no user type or Search1 to Search5 arguments.
            return scDalc.GetInquirySearch(
                InquiryID,
                SchoolyearID,
                SchoolID,
                AcademicYearID,
                BoardID,
                ClassID,
                InqForSchId,
                InqForId,
                ContactModeId,
                Showall,
                FollowupFromDate,
                FollowupToDate,
                FromInqDate,
                ToInqDate,
                AsOnDate,
                AdmissionStatusID,
                InquirysourceID,
                InquiryForAcademicYear,
                SearchText,
                ImpTag,
                Tag1,
                Tag2
                );
        }

        #endregion GetInquirySearch

        #region GetCenterBoardGrade

        /// <summary>
        /// To get the GetCenterBoardGrade
        /// </summary>
        public string GetCenterBoardGrade(int CenterID, string CenterName,
            bool IsActiveCenters, bool ShowAllCenters,
            int SchoolyearID, bool BoardMapped, string UserType, int SchoolyearboardID, bool GradeMapped, string search1, string search2, string search3, string search4, string search5)
        {
            // Fourteen values are forwarded, with lowercase search parameter names. Note the fixed
            // order of the active and show-all center flags, followed by the school year and the
            // board and grade mapping flags.
            return scDalc.GetCenterBoardGrade(CenterID, CenterName,
            IsActiveCenters, ShowAllCenters,
            SchoolyearID, BoardMapped, UserType, SchoolyearboardID, GradeMapped, search1, search2, search3, search4, search5);
        }

        #endregion GetCenterBoardGrade

        #region Get InquiryFollowupRpt
        /// <summary>
        /// To get the InquiryFollowupRpt.
        /// </summary>
        public DataSet InquiryFollowupRpt(
            int InquiryFollowupID,
            int InquiryID,
            int InquiryForId,
            int InquiryForSchoolId,
            int BoardID,
            int ClassID,
            int FollowedById,
            DateTime FollowupdateTime,
            string FollowedBy,
            string Remark,
            int SequenceNo,
            string FollowupBy,
            string SourceOfInformation,
            string ModeOfContact,
            string Followupwith,
            DateTime FromFollowupNextTime,
            DateTime ToFollowupNextTime,
            bool FollowupNext,
            bool ShowALLFollowupNext,
            string ImpTag, string Tag2, string Tag3, string Tag4, string Search1,
            string Search2, string Search3, string Search4, string Search5)
        {
            // Takes the same twenty-eight arguments as GetInquiryFollowup, in the same order, but
            // calls the report variant and returns a DataSet.
            return scDalc.InquiryFollowupRpt(InquiryFollowupID,
                            InquiryID,
                            InquiryForId,
                            InquiryForSchoolId,
                            BoardID,
                            ClassID,
                            FollowedById,
                            FollowupdateTime,
                            FollowedBy,
                            Remark,
                            SequenceNo,
                            FollowupBy,
                            SourceOfInformation,
                            ModeOfContact,
                            Followupwith,
                            FromFollowupNextTime,
                            ToFollowupNextTime,
                            FollowupNext,
                            ShowALLFollowupNext,
                            ImpTag,
                            Tag2,
                            Tag3,
                            Tag4,
                             Search1,
                            Search2,
                            Search3,
                            Search4,
                            Search5);
        }

        #endregion Get InquiryFollowupRpt

        #region GetInquiryForlist
        /// <summary>
        /// To get the GetInquiryForlist.
        /// </summary>
        public string GetInquiryForlist(
            int InquiryForId, string InquiryFor,  int TagField1, int TagField2, string TagField3, string TagField4, string TagField5)
        {
            // Seven values are forwarded. TagField1 and TagField2 are int while TagField3 to
            // TagField5 are strings, so they cannot be passed as one uniform group.
            return scDalc.GetInquiryForlist(InquiryForId, InquiryFor, TagField1, TagField2, TagField3, TagField4, TagField5);
        }

        #endregion Get GetInquiryForlist

    }
}
