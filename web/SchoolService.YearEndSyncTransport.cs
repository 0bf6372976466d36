/*
 * Exposes school-administration operations as ASMX web methods, mostly as thin wrappers that pass
 * their arguments to ScService and return its XML string. Query methods turn an empty date string
 * into 1900-01-01 before parsing, and turn a null reply into an empty root element named after the
 * result set. Insert and update methods first deserialize an XML payload through
 * SerializationUtil, and answer with xmlEmptyMsg or xmlParsingMsg when that cannot happen. The
 * sync and transport methods work together: Sync_DataFiles_Upload reads the SyncDataFiles list and
 * calls FileUpload for each name, and FileUpload only accepts the folder and FTP URL pairs that
 * are read from the same configuration.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.IO;
using System.Net;

using School.API.Framework;
using School.API.BusinessEntity;

public partial class SchoolService : System.Web.Services.WebService
{
    #region ftpUpload

    /// <summary>
    /// Uploads one local file to an FTP URL and returns "1" on success or "-1" otherwise. The
    /// target must be one of two configured pairs: SyncDataFolder with FtpInquiryPath, or the
    /// Marksheet folder with MarksheetUploadUrl. Every failure, whether it is a rejected pair, a
    /// missing file or a network error, ends in the same "-1", so callers cannot tell the causes
    /// apart. Sync_DataFiles_Upload relies on this single success code.
    /// </summary>
    [WebMethod]
    public string FileUpload(string activeDir, string filename, string ftpurl, string username, string password)
    {
        try
        {
            System.GC.Collect();
            // The four settings are read on every call, so a configuration change takes effect on
            // the next request with no restart of this code.
            string allowedDir = System.Configuration.ConfigurationManager.AppSettings["SyncDataFolder"];
            string allowedFtp = System.Configuration.ConfigurationManager.AppSettings["FtpInquiryPath"];
            // The marksheet folder is derived by deleting "\" plus MarksheetInitial from the
            // Marksheet setting. For example, Marksheet "C:\data\MS" with MarksheetInitial "MS"
            // gives "C:\data". Replace removes every occurrence of that text, not only a trailing
            // one.
            string marksheetDir = System.Configuration.ConfigurationManager.AppSettings["Marksheet"].Replace("\\" + System.Configuration.ConfigurationManager.AppSettings["MarksheetInitial"], "");
            string marksheetFtp = System.Configuration.ConfigurationManager.AppSettings["MarksheetUploadUrl"];
            // && binds tighter than ||, so the call is rejected when the directory and URL match
            // neither allowed pair, or when filename is not a bare name. For example, "a.xls"
            // passes, while "sub\a.xls" or "..\a.xls" fail because Path.GetFileName strips the
            // directory part. The string comparisons are exact and case-sensitive, so a trailing
            // slash or a different case in activeDir or ftpurl also gives "-1".
            if (!(activeDir == allowedDir && ftpurl == allowedFtp) && !(activeDir == marksheetDir && ftpurl == marksheetFtp) || Path.GetFileName(filename) != filename)
            {
                return "-1";
            }
            // FileMode.Open throws if the file does not exist. The catch below turns that
            // exception into "-1".
            FileStream objFs = new FileStream(Path.Combine(activeDir, filename), FileMode.Open, FileAccess.Read);

            // The remote name is the same bare filename appended to the allowed URL with a single
            // "/".
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpurl + "/" + filename);

            request.Credentials = new NetworkCredential(username, password);

            // WebRequestMethods.Ftp.UploadFile issues an FTP STOR, which sends the bytes written
            // to the request stream.
            request.Method = WebRequestMethods.Ftp.UploadFile;

            // KeepAlive false closes the FTP control connection once this request completes, so no
            // connection is reused between uploads.
            request.KeepAlive = false;

            // The declared length is the whole local file, and the copy loop below sends exactly
            // that many bytes.
            request.ContentLength = objFs.Length;
            request.UseBinary = true;


            // GetRequestStream opens the connection and the data channel. Login or path errors
            // surface here as a WebException and end in "-1".
            Stream stm = request.GetRequestStream();
            // The file is copied in 4096-byte chunks, so memory use stays fixed whatever the file
            // size.
            int BuffSize = 4096;
            byte[] buffer = new Byte[BuffSize];
            int totalBytes = (int)objFs.Length;
            totalBytes = objFs.Read(buffer, 0, BuffSize);

            int counter = 0;
            // Read returns the number of bytes it actually filled and 0 at end of file. Only that
            // count is written each time, so a last partial chunk, for example 1000 bytes of a
            // 9192-byte file after two full reads, is not padded.
            while (totalBytes != 0)
            {
                stm.Write(buffer, 0, totalBytes);
                totalBytes = objFs.Read(buffer, 0, BuffSize);
                
                counter++;
            }


            // Closing the request stream completes the upload. The local file is closed
            // afterwards.
            stm.Close();
            objFs.Close();


            System.GC.Collect();
            return "1";
        }
        catch (Exception)
        {
            // Any exception from opening, connecting or copying is reported as "-1" with no
            // message.
            return "-1";
        }
    }
    #endregion


    /// <summary>
    /// Returns the fee list XML for a school year, user and board class, filtered by the mapped,
    /// unmapped, normal, optional and template-only flags and by student type. A null reply becomes
    /// an empty Feeslist element, so callers always receive parseable XML.
    /// </summary>
    [WebMethod]
    public string feetemplate_feeslist(
                                            int SchoolyearID,
                                            long UserID,
                                            string Boardclass,
                                            bool ShowMapped,
                                            bool ShowUnMapped,
                                            bool ShowNormal,
                                            bool ShowOptional,
                                            bool ShowOnlyFeeTemplates,
                                            string StudentType
                                       )
    {
        string ReturnXml = ScService.feetemplate_feeslist(SchoolyearID, UserID, Boardclass, ShowMapped, ShowUnMapped, ShowNormal, ShowOptional, ShowOnlyFeeTemplates, StudentType);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Feeslist></Feeslist>";
    }



    /// <summary>
    /// Attaches fee components to students from a serialized FeeTemplateIns payload. The three
    /// replies follow the shared pattern: the ScService result, xmlParsingMsg when deserialization
    /// yields null, or xmlEmptyMsg for an empty string.
    /// </summary>
    [WebMethod]
    public string Feecomponantstudent_Attach(string FeeTemplateInsXml)
    {
        // Only the empty string is caught here. A null argument goes on to Deserialize.
        if (FeeTemplateInsXml != "")
        {

            FeeTemplateIns FeeTemplateInsInfo = (FeeTemplateIns)SerializationUtil.Instance.Deserialize(FeeTemplateInsXml, typeof(FeeTemplateIns));
            if (FeeTemplateInsInfo != null)
            {
                return ScService.Feecomponantstudent_Attach(FeeTemplateInsInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    /// <summary>
    /// Returns the year data setup steps for the given ID, or an empty xml element when ScService
    /// returns null.
    /// </summary>
    [WebMethod]
    public string getYearDatasetupsteps(
                                            int ID                                            
                                       )
    {
        string ReturnXml = ScService.getYearDatasetupsteps(ID);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<xml></xml>";
    }

    /// <summary>
    /// Same filter set as feetemplate_feeslist, minus the template-only flag, plus a user type and
    /// five free search strings that are passed through unchanged.
    /// </summary>
    [WebMethod]
    public string getFeeschedulelist(
                                            int SchoolyearID,
                                            long UserID,
                                            string Boardclass,
                                            bool ShowMapped, 
                                            bool ShowUnMapped,
                                            bool ShowNormal, 
                                            bool ShowOptional,
                                            string StudentType,

                                            string UserType,
                                            string Search1,
                                            string Search2,
                                            string Search3,
                                            string Search4,
                                            string Search5
                                       )
    {
        string ReturnXml = ScService.getFeeschedulelist(SchoolyearID, UserID, Boardclass, ShowMapped, ShowUnMapped, ShowNormal, ShowOptional, StudentType,UserType,Search1,Search2,Search3,Search4,Search5);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Feeslist></Feeslist>";
    }


    #region YE_Data_Process
    /// <summary>
    /// Runs one year-end step, chosen by the exact, case-sensitive text of ServiceTag. Each step
    /// uses a different subset of the parameters, and the rest are ignored.
    /// </summary>
    [WebMethod]
    public string YE_Process(
                              string ServiceTag,
                              string SchoolType,
                              string PreviousYearDatabase,
                              string KidsDatabase,
                              int SchoolyearID,
                              string strAsOnDate,
                              string strFeeReceivedTillDate,
                              bool ConsiderDueDate,
                              bool ConsiderDeEnrollDate,
                              bool ShowOnlyRegular,
                              bool ShowOnlyOptional,
                              string PY_OutstandingTemplateName,
                              long UserID
                            )
    {


        // An empty as-on date defaults to today. The value is formatted with the current culture
        // and parsed back with the same culture below.
        if (strAsOnDate == "")
        {
            strAsOnDate = DateTime.Today.ToString();
        }
        

        // An empty fee-received-till date defaults to 1900-01-01, which stands for no cutoff.
        if (strFeeReceivedTillDate == "")
        {
            strFeeReceivedTillDate = "1900-01-01";
        }


        // Both dates are parsed before ServiceTag is checked, so an unparsable date string throws
        // a FormatException even for steps that do not use dates, such as "clearandreset".
        DateTime DtAsOnDate;
        DateTime DtFeeReceivedTillDate = Convert.ToDateTime(strFeeReceivedTillDate);
        DtAsOnDate = Convert.ToDateTime(strAsOnDate);

        if (strFeeReceivedTillDate == "")
        {
            DtFeeReceivedTillDate = Convert.ToDateTime("01/01/1900");
        }

        // Moves student data from PreviousYearDatabase and KidsDatabase according to SchoolType.
        // This step uses no dates.
        if (ServiceTag == "Student Data transfer")
        {
            return ScService.YE_Student_Transfer_VH2VH_VK2VK_VK2VH(SchoolType, PreviousYearDatabase, KidsDatabase);
        }


        // Tags previous-year students with outstanding or excess fees as of DtAsOnDate, counting
        // receipts up to DtFeeReceivedTillDate. The six trailing empty strings fill the user-type
        // and search arguments.
        if (ServiceTag == "Tag Student")
        {
            return ScService.YE_Set_Student_Tag_Outstanding_Excess(PreviousYearDatabase, SchoolyearID, DtAsOnDate, DtFeeReceivedTillDate, ConsiderDueDate, ConsiderDeEnrollDate, ShowOnlyRegular, ShowOnlyOptional, UserID,"","","","","","");
        }

        // Applies the tags set by the "Tag Student" step, using the named outstanding fee
        // template.
        if (ServiceTag == "Update Tagged Student")
        {
            return ScService.YE_Update_Student_Tag_Outstanding_Excess(PreviousYearDatabase, PY_OutstandingTemplateName,UserID);
        }


        // Cleans the next-year database. This is the only tag written in lower case with no
        // spaces.
        if(ServiceTag=="clearandreset")
        {
            return ScService.YE_clean_NextYear_DB("");
        }
        // An unknown or empty tag returns code 0 with this message instead of throwing.
        return "<message code='0' errorcode='0' msg='Pass Corretct Service Tag' id='0' />";


    }
    #endregion
    

    /// <summary>
    /// Looks up field ranges by ID and name, returning an empty FieldRanges element when ScService
    /// returns null.
    /// </summary>
    [WebMethod]
    public string GetFieldRangeList(
                                        int FieldRangeID,
                                        string Name
                                   )
    {
        string ReturnXml = ScService.GetFieldRangeList(FieldRangeID, Name);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<FieldRanges></FieldRanges>";
    }

    /// <summary>
    /// Imports user data for SMS and email from the named Excel files and writes a log file.
    /// </summary>
    [WebMethod]
    public string ImportUserdata_ForSMSEmail(string ExcelVersion, string MasterFileName, string FileName, string LogFileName, string DataType, int Createdby)
    {
        
        string ReturnXml = ScService.ImportUserdata_ForSMSEmail(ExcelVersion, MasterFileName, FileName, LogFileName, DataType,Createdby);

        // Unlike the lookup methods, this returns the ScService result unchanged, null included,
        // with no empty-element fallback.
        return ReturnXml;
    }

    /// <summary>
    /// Returns a fee template prepared for attaching to students in the given year, board, class
    /// and student type.
    /// </summary>
    [WebMethod]
    public string GetFeeTemplate_forAttach(int FeetemplateID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, short StudenttypeID, bool Optional, bool Showall)
    {
        string ReturnXml = ScService.GetFeeTemplate_forAttach(FeetemplateID, SchoolyearID, SchoolyearboardID, BoardclassID, StudenttypeID, Optional, Showall);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Feetemplatestudent></Feetemplatestudent>";
    }
    
    /// <summary>
    /// Syncs each file listed in the SyncDataFiles setting against its "Master_" copy in
    /// SyncDataFolder. The reply is a comma-joined list with one message per file.
    /// </summary>
    [WebMethod]
    public string Sync_User_OnsiteToExcel(string ExcelVersion)
    {
        string MasterFile, FileToSync, MasterTableName;
       
        string ResultStr = "";

        string syncFolder = System.Configuration.ConfigurationManager.AppSettings["SyncDataFolder"];
        string syncFiles = System.Configuration.ConfigurationManager.AppSettings["SyncDataFiles"];

        // Trim runs outside the per-file try, so a missing setting throws here instead of adding a
        // message. Settings that are present but blank give "No File Specified".
        if (syncFiles.Trim() != "" && syncFolder.Trim() != "")
        {

            // The names are not trimmed, so in "a.xls, b.xls" the second entry keeps its leading
            // space and points to a different path.
            string[] syncFilesarr = syncFiles.Split(",".ToCharArray());
            foreach (string syncFile in syncFilesarr)
            {
                // Each file has its own try, so one failing file adds its exception message and
                // the loop goes on to the next file.
                try
                {
                    // For "Students.xls" this builds SyncDataFolder\Master_Students.xls as the
                    // master, SyncDataFolder\Students.xls as the file to sync, and "Students" as
                    // the table name.
                    MasterFile = Path.Combine(syncFolder, "Master_" + syncFile);
                    FileToSync = Path.Combine(syncFolder, syncFile);
                    MasterTableName = Path.GetFileNameWithoutExtension(syncFile);

                    
                    // The empty string fills the log file argument.
                    string ReturnXml = ScService.Sync_User_OnsiteToExcel(ExcelVersion, MasterFile, FileToSync, "", MasterTableName);

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(ReturnXml);
                    // The reply must be XML whose last top-level node has a msg attribute.
                    // Otherwise LoadXml or the attribute lookup throws, and the catch below
                    // records the exception message instead.
                    ResultStr = ResultStr + "," + xmldoc.LastChild.Attributes["msg"].Value;
                }
                catch (Exception ex)
                {
                    // Exception messages are joined without the file name, so the position in the
                    // list is the only way to tell which file failed.
                    ResultStr = ResultStr + "," + ex.Message;
                }
            }
        }
        else
        {
            ResultStr = "No File Specified";
        }

        // Only the first message was appended after an empty string, so TrimStart removes that
        // leading comma. For example, ",Done,Failed" becomes "Done,Failed".
        ResultStr = ResultStr.TrimStart(",".ToCharArray());
        return ResultStr;
    }


    /// <summary>
    /// Same per-file loop as Sync_User_OnsiteToExcel, but the file names come from the caller's
    /// CommaSeparatedResult instead of configuration, and no master file is involved.
    /// </summary>
    [WebMethod]
    public string Sync_DataTable_Update(string ExcelVersion, string CommaSeparatedResult)
    {
        string FileToSync, MasterTableName;

        string ResultStr = "";

        string syncFolder = System.Configuration.ConfigurationManager.AppSettings["SyncDataFolder"];
        // The caller's list replaces SyncDataFiles, so each entry is checked below before it is
        // combined with the folder.
        string syncFiles = CommaSeparatedResult;

        if (syncFiles.Trim() != "" && syncFolder.Trim() != "")
        {

            string[] syncFilesarr = syncFiles.Split(",".ToCharArray());
            foreach (string syncFile in syncFilesarr)
            {
                try
                {
                    // A name with any directory part, such as "..\x.xls", is refused. The
                    // ArgumentException is caught below and its text becomes that entry's result.
                    if (Path.GetFileName(syncFile) != syncFile)
                    {
                        throw new ArgumentException("Invalid file name: " + syncFile);
                    }
                    FileToSync = Path.Combine(syncFolder, syncFile);
                    MasterTableName = Path.GetFileNameWithoutExtension(syncFile);


                    // The empty string fills the log file argument, as in the onsite sync.
                    string ReturnXml = ScService.Sync_DataTable_Update(ExcelVersion, FileToSync, "", MasterTableName);

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(ReturnXml);
                    ResultStr = ResultStr + "," + xmldoc.LastChild.Attributes["msg"].Value;
                }
                catch (Exception ex)
                {
                    // Both the name check and any failure in the sync or XML parsing end up here
                    // as one comma-separated entry.
                    ResultStr = ResultStr + "," + ex.Message;
                }
            }
        }
        else
        {
            ResultStr = "No File Specified";
        }

        ResultStr = ResultStr.TrimStart(",".ToCharArray());
        return ResultStr;
    }
    
    /// <summary>
    /// Uploads every SyncDataFiles entry from SyncDataFolder to FtpInquiryPath with the configured
    /// FTP credentials. The reply lists each file as "Uploaded" or "Not Uploaded".
    /// </summary>
    [WebMethod]
    public string Sync_DataFiles_Upload()
    {

        string ResultStr = "";

        string LocalFile;
        string syncFolder = System.Configuration.ConfigurationManager.AppSettings["SyncDataFolder"];
        string syncFiles = System.Configuration.ConfigurationManager.AppSettings["SyncDataFiles"];



        // These are the same folder and URL settings that FileUpload checks, so the pair passes
        // FileUpload's check as long as both read the same configuration.
        string ftpPath = System.Configuration.ConfigurationManager.AppSettings["FtpInquiryPath"];
        string username = System.Configuration.ConfigurationManager.AppSettings["FTPUsername"];
        string password = System.Configuration.ConfigurationManager.AppSettings["FTPPassword"];
        // As in the sync methods, a missing setting makes Trim throw here, and blank settings give
        // "No File Specified".
        if (syncFiles.Trim() != "" && syncFolder.Trim() != "")
        {

            string[] syncFilesarr = syncFiles.Split(",".ToCharArray());
            foreach (string FileToSync in syncFilesarr)
            {
                LocalFile=FileToSync;
                Path.GetFileNameWithoutExtension(FileToSync);
                // FileUpload returns "1" only after a full copy. Any "-1", whether from a rejected
                // name, a missing file or an FTP error, is reported as Not Uploaded.
                if (FileUpload(syncFolder, LocalFile, ftpPath, username, password) == "1")
                {
                    ResultStr = ResultStr + "," + LocalFile + " Uploaded";
                }
                else
                {
                    ResultStr = ResultStr + "," + LocalFile + " Not Uploaded";
                }
                // Trimming after each append has the same result as trimming once at the end. Only
                // the first entry ever starts with a comma, for example "a.xls Uploaded,b.xls Not
                // Uploaded".
                ResultStr = ResultStr.TrimStart(",".ToCharArray());
            }
        }
        else
        {
            ResultStr = "No File Specified";
        }



        return ResultStr;
    }

    /// <summary>
    /// Returns new updates for a role user and module, passing tree mode, five tags, a user type
    /// and five search strings through unchanged. A null reply becomes an empty XML element.
    /// </summary>
    [WebMethod]
    public string Getnewupdates(
                                    int RoleID,
                                    long RoleuserID,
                                    int ModuleID,
                                    int ModulefornewrecordID,
                                    Boolean Tree,
                                    string Tag1,
                                    string Tag2,
                                    string Tag3,
                                    string Tag4,
                                    string Tag5,
                                    string UserType,
                                    string Search1,
                                    string Search2,
                                    string Search3,
                                    string Search4,
                                    string Search5
                               )
    {
        string ReturnXml = ScService.Getnewupdates(RoleID, RoleuserID, ModuleID, ModulefornewrecordID, Tree, Tag1, Tag2, Tag3, Tag4, Tag5, UserType, Search1, Search2, Search3, Search4, Search5);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<XML></XML>";
    }

    /// <summary>
    /// Marks records as read from a serialized XMLRootClass payload, with the shared empty and
    /// parse-failure replies.
    /// </summary>
    [WebMethod]
    public string InsertReadRecord(string XMLRootClassXml)
    {
        if (XMLRootClassXml != "")
        {

            XMLRootClass XMLRootClassInfo = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if (XMLRootClassInfo != null)
            {
                return ScService.InsertReadRecord(XMLRootClassInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }


    /// <summary>
    /// Passes the class and division IDs straight to ScService and returns its reply unchanged,
    /// with no fallback.
    /// </summary>
    [WebMethod]
    public string SelectHouse_GradeDiv(int BoardclassID, int DivisionID)
    {
        return ScService.SelectHouse_GradeDiv(BoardclassID, DivisionID);
    }


    /// <summary>
    /// Attaches admissions to houses for the given board class and house strings. The reply is
    /// returned as is.
    /// </summary>
    [WebMethod]
    public string AdmissionHouse_Attachment_multi(string Boardclass, string House)
    {
        return ScService.AdmissionHouse_Attachment_multi(Boardclass, House);
    }

   

    /// <summary>
    /// Moves division attachments from the source to the destination division within one board
    /// class. The reply is returned as is.
    /// </summary>
    [WebMethod]
    public string AdmissionDivision_Attachment_multi(string Division_source, string Division_destination, int BoardclassID)
    {
        return ScService.AdmissionDivision_Attachment_multi(Division_source, Division_destination,BoardclassID);
    }


    

    /// <summary>
    /// Looks up marital statuses by ID and name, returning an empty Maritalstatuses element when
    /// ScService returns null.
    /// </summary>
    [WebMethod]
    public string GetMaritalStatus(
                                    byte MaritalstatusID,
                                    string Maritalstatus
                               )
    {
        string ReturnXml = ScService.GetMaritalStatus(MaritalstatusID, Maritalstatus);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }
        return "<Maritalstatuses></Maritalstatuses>";
    }


    /// <summary>
    /// Inserts or updates a vehicle from a VehicleIns payload.
    /// </summary>
    [WebMethod]
    public string InsertUpdateVehicle(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            VehicleIns VehicleInsInfo = (VehicleIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(VehicleIns));
            if (VehicleInsInfo != null)
            {
                return ScService.InsertUpdateVehicle(VehicleInsInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }


    /// <summary>
    /// Queries vehicles with paired From/To ranges for capacity and sequence number, plus tag, user
    /// type and search filters, all passed through unchanged.
    /// </summary>
    [WebMethod]
    public string GetVehicle(int VehicleID, string VehicleNumber, string VehicleType, string VehicleName, string DisplayName, 
                             string Description, string RegistrationDetail, int FromVehiclecapacity, int ToVehiclecapacity,
                             Boolean IsActive, Boolean Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1,
                             string TagField2, string TagField3, string TagField4, int ModifyBy,
                             string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
                               )
    {
        string ReturnXml = ScService.GetVehicle(VehicleID, VehicleNumber, VehicleType, VehicleName, DisplayName, Description, RegistrationDetail, FromVehiclecapacity, ToVehiclecapacity, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy, UserType, Search1, Search2, Search3, Search4, Search5);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Vehicles></Vehicles>";
    }

    /// <summary>
    /// Returns schedule types for the given ID and filters, or an empty Scheduletypes element.
    /// </summary>
    [WebMethod]
    public string GetScheduleType(byte ScheduleTypeID,
                                    string UserType,
                                    string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string ReturnXml = ScService.GetScheduleType(ScheduleTypeID, UserType, Search1, Search2, Search3, Search4, Search5);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Scheduletypes></Scheduletypes>";
    }

    /// <summary>
    /// Inserts or updates a schedule from a ScheduleIns payload.
    /// </summary>
    [WebMethod]
    public string InsertUpdateSchedule(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            ScheduleIns ScheduleInsInfo = (ScheduleIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(ScheduleIns));
            if (ScheduleInsInfo != null)
            {
                return ScService.InsertUpdateSchedule(ScheduleInsInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    /// <summary>
    /// Queries schedules by date ranges and departure and arrival time ranges received as strings.
    /// Each empty string is replaced by 1900-01-01 before parsing.
    /// </summary>
    [WebMethod]
    public string GetSchedule(int ScheduleID, byte ScheduleTypeID, string ScheduleName, string DisplayName, string Remark, string strFromStartDate, string strToStartDate, string strFromEndDate, string strToEndDate, 
                               string Weekdays, string strFromDepartureTime, string strToDepartureTime, string strFromArrivalTime, string strToArrivalTime, 
                               Boolean IsActive,Boolean Showall,int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy,
                               string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        if (strFromStartDate == "")
        {
            strFromStartDate = "1900-01-01";
        }

        if (strToStartDate == "")
        {
            strToStartDate = "1900-01-01";
        }

        if (strFromEndDate == "")
        {
            strFromEndDate = "1900-01-01";
        }

        if (strToEndDate == "")
        {
            strToEndDate = "1900-01-01";
        }

       


        // The time bounds default to the date 1900-01-01, which parses to midnight of that day.
        // Any time filter is therefore compared as a full DateTime.
        if (strFromDepartureTime == "")
        {
            strFromDepartureTime = "1900-01-01";
        }

        if (strToDepartureTime == "")
        {
            strToDepartureTime = "1900-01-01";
        }

        if (strFromArrivalTime == "")
        {
            strFromArrivalTime = "1900-01-01";
        }

        if (strToArrivalTime == "")
        {
            strToArrivalTime = "1900-01-01";
        }

       

        // Convert.ToDateTime uses the current culture, so a non-empty string such as "03/04/2024"
        // is read according to the server's regional settings, and an unparsable one throws.
        DateTime DtFromStartDate = Convert.ToDateTime(strFromStartDate);
        DateTime DtToStartDate = Convert.ToDateTime(strToStartDate);
        DateTime DtFromEndDate = Convert.ToDateTime(strFromEndDate);
        DateTime DtToEndDate = Convert.ToDateTime(strToEndDate);

        DateTime DtFromDepartureTime = Convert.ToDateTime(strFromDepartureTime);
        DateTime DtToDepartureTime = Convert.ToDateTime(strToDepartureTime);
        DateTime DtFromArrivalTime = Convert.ToDateTime(strFromArrivalTime);
        DateTime DtToArrivalTime = Convert.ToDateTime(strToArrivalTime);

        string ReturnXml = ScService.GetSchedule(ScheduleID, ScheduleTypeID, ScheduleName, DisplayName, Remark, DtFromStartDate, DtToStartDate, DtFromEndDate, DtToEndDate, 
                                                 Weekdays, DtFromDepartureTime, DtToDepartureTime, DtFromArrivalTime, DtToArrivalTime, IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2,
                                                 TagField3, TagField4, ModifyBy, UserType, Search1, Search2, Search3, Search4, Search5);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Schedules></Schedules>";
    }

    /// <summary>
    /// Inserts or updates a route. Unlike the other insert methods, the payload type here is
    /// RouteInfo.
    /// </summary>
    [WebMethod]
    public string InsertUpdateRoute(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            RouteInfo RouteInsInfo = (RouteInfo)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(RouteInfo));
            if (RouteInsInfo != null)
            {
                return ScService.InsertUpdateRoute(RouteInsInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }


    /// <summary>
    /// Queries routes with sequence number ranges and tag filters, returning an empty Routes
    /// element when ScService returns null.
    /// </summary>
    [WebMethod]
    public string GetRoute(int RouteID, string RouteName, string DisplayName, string Remark,
                             Boolean IsActive, Boolean Showall, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy)
    {
        string ReturnXml = ScService.GetRoute(RouteID, RouteName, DisplayName, Remark,
                                                  IsActive, Showall, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Routes></Routes>";
    }

    /// <summary>
    /// Queries route, stop and fee template links with decimal ranges for distance and time from
    /// the center. ShowUniqueFeeTemplate is passed on unchanged.
    /// </summary>
    [WebMethod]
    public string GetRouteStopFeetemplate(int RouteStopFeetemplateID, int RouteID, int StopID, int FeeTemplateID,string Remark,
                             Boolean IsActive, Boolean Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter, decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, int FromSequenceNumber, int ToSequenceNumber, string TagField1, string TagField2, string TagField3, string TagField4, int ModifyBy,
                                          bool ShowUniqueFeeTemplate,
                                          string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
                              )
    {
        string ReturnXml = ScService.GetRouteStopFeetemplate(RouteStopFeetemplateID, RouteID, StopID, FeeTemplateID, Remark, IsActive, Showall, FromDistanceInKmFromCenter, ToDistanceInKmFromCenter, FromTimeInHourFromCenter, ToTimeInHourFromCenter, FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy, ShowUniqueFeeTemplate, UserType, Search1, Search2, Search3, Search4, Search5);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<RouteStopFeetemplates></RouteStopFeetemplates>";
    }

    /// <summary>
    /// Queries stops with the same decimal distance and time ranges and sequence ranges as
    /// GetRouteStopFeetemplate.
    /// </summary>
    [WebMethod]
    public string GetStop(int StopID, string StopName, string DisplayName, string Remark, 
                             Boolean IsActive, Boolean Showall, decimal FromDistanceInKmFromCenter, decimal ToDistanceInKmFromCenter, decimal FromTimeInHourFromCenter, decimal ToTimeInHourFromCenter, 
                             int FromSequenceNumber, int ToSequenceNumber, 
                             string TagField1, string TagField2, string TagField3, string TagField4, 
                             int ModifyBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
                               )
    {
        string ReturnXml = ScService.GetStop(StopID, StopName, DisplayName, Remark, 
                                             IsActive, Showall, FromDistanceInKmFromCenter, ToDistanceInKmFromCenter, FromTimeInHourFromCenter, ToTimeInHourFromCenter,
                                             FromSequenceNumber, ToSequenceNumber, TagField1, TagField2, TagField3, TagField4, ModifyBy, UserType, Search1, Search2, Search3, Search4, Search5);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<Stops></Stops>";
    }

    /// <summary>
    /// Inserts or updates a stop from a StopIns payload.
    /// </summary>
    [WebMethod]
    public string InsertUpdateStop(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            StopIns StopInsInfo = (StopIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(StopIns));
            if (StopInsInfo != null)
            {
                return ScService.InsertUpdateStop(StopInsInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

   
    /// <summary>
    /// Inserts or updates a vehicle, schedule, route and driver assignment from a
    /// VehicleScheduleRouteDriverIns payload.
    /// </summary>
    [WebMethod]
    public string InsertUpdateVehicleScheduleRouteDriver(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            VehicleScheduleRouteDriverIns InsertUpdateInfo = (VehicleScheduleRouteDriverIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(VehicleScheduleRouteDriverIns));
            if (InsertUpdateInfo != null)
            {
                return ScService.InsertUpdateVehicleScheduleRouteDriver(InsertUpdateInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }
     
    /// <summary>
    /// Queries those assignments. The four start and end date bounds default to 1900-01-01 when
    /// empty, and ShowUniqueData is passed on as a string.
    /// </summary>
    [WebMethod]
    public string GetVehicleScheduleRouteDriver(int VehicleScheduleRouteDriverID, int RouteID, int VehicleID, int ScheduleID, 
                                                 int DriverID, string Remark, Boolean IsActive, Boolean Showall,int FromSequenceNumber, int ToSequenceNumber, string strFromStartDate, string strToStartDate, string strFromEndDate, string strToEndDate, 
                             string TagField1, string TagField2, string TagField3, string TagField4, 
                             int ModifyBy, string ShowUniqueData,
                             string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
                               )
    {

        // Each bound is defaulted on its own, so a caller may give only some of them.
        if (strFromStartDate == "")
        {
            strFromStartDate = "1900-01-01";
        }

        if (strToStartDate == "")
        {
            strToStartDate = "1900-01-01";
        }

        if (strFromEndDate == "")
        {
            strFromEndDate = "1900-01-01";
        }

        if (strToEndDate == "")
        {
            strToEndDate = "1900-01-01";
        }


        DateTime DtFromStartDate = Convert.ToDateTime(strFromStartDate);
        DateTime DtToStartDate = Convert.ToDateTime(strToStartDate);
        DateTime DtFromEndDate = Convert.ToDateTime(strFromEndDate);
        DateTime DtToEndDate = Convert.ToDateTime(strToEndDate);

        string ReturnXml = ScService.GetVehicleScheduleRouteDriver(VehicleScheduleRouteDriverID, RouteID, VehicleID, ScheduleID, DriverID, Remark, IsActive, Showall,FromSequenceNumber,ToSequenceNumber, DtFromStartDate, DtToStartDate, DtFromEndDate, DtToEndDate, TagField1, TagField2, TagField3, TagField4, ModifyBy, ShowUniqueData,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<VehicleScheduleRouteDrivers></VehicleScheduleRouteDrivers>";
    }
    
    /// <summary>
    /// Assigns students to a stop, schedule and vehicle. The payload is deserialized as the same
    /// VehicleScheduleRouteDriverIns type that InsertUpdateVehicleScheduleRouteDriver uses, and it
    /// goes to a different ScService method.
    /// </summary>
    [WebMethod]
    public string InsertStudentStopScheduleVehicle(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            VehicleScheduleRouteDriverIns InsertUpdateInfo = (VehicleScheduleRouteDriverIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(VehicleScheduleRouteDriverIns));
            if (InsertUpdateInfo != null)
            {
                return ScService.InsertStudentStopScheduleVehicle(InsertUpdateInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    /// <summary>
    /// Queries student transport assignments. The empty date bounds are defaulted and parsed the
    /// same way as in GetVehicleScheduleRouteDriver.
    /// </summary>
    [WebMethod]
    public string GetStudentStopScheduleVehicle(int StudentStopScheduleVehicleID, long StudentID, int RouteStopFeetemplateID, int VehicleScheduleRouteDriverID, int RouteID, int VehicleID,
                                                 int ScheduleID, int DriverID, string FlightNo, string Remark, Boolean IsActive, Boolean Showall, int FromSequenceNumber, int ToSequenceNumber, string strFromStartDate, string strToStartDate, string strFromEndDate, string strToEndDate,
                                                 string TagField1, string TagField2, string TagField3, string TagField4,
                                                 int ModifyBy, bool ShowUniqueStudents,
                                                 string UserType, string Search1, string Search2, string Search3, string Search4, string Search5
                                                    )
    {

        // Each empty start or end bound becomes 1900-01-01 on its own before the shared
        // culture-based parse.
        if (strFromStartDate == "")
        {
            strFromStartDate = "1900-01-01";
        }

        if (strToStartDate == "")
        {
            strToStartDate = "1900-01-01";
        }

        if (strFromEndDate == "")
        {
            strFromEndDate = "1900-01-01";
        }

        if (strToEndDate == "")
        {
            strToEndDate = "1900-01-01";
        }


        DateTime DtFromStartDate = Convert.ToDateTime(strFromStartDate);
        DateTime DtToStartDate = Convert.ToDateTime(strToStartDate);
        DateTime DtFromEndDate = Convert.ToDateTime(strFromEndDate);
        DateTime DtToEndDate = Convert.ToDateTime(strToEndDate);

        string ReturnXml = ScService.GetStudentStopScheduleVehicle(StudentStopScheduleVehicleID, StudentID, RouteStopFeetemplateID, VehicleScheduleRouteDriverID, RouteID, VehicleID, ScheduleID, DriverID, FlightNo, Remark, IsActive, Showall,FromSequenceNumber, ToSequenceNumber, DtFromStartDate, DtToStartDate, DtFromEndDate, DtToEndDate,
                                                 TagField1, TagField2, TagField3, TagField4, ModifyBy, ShowUniqueStudents,
                                                 UserType, Search1, Search2, Search3, Search4, Search5);
        if (ReturnXml != null)
        {
            return ReturnXml;
        }

        return "<StudentStopScheduleVehicles></StudentStopScheduleVehicles>";
    }

    #region UpdateFeeReceiptAccount
    /// <summary>
    /// Updates the accounts on fee receipts from an XMLRootClass payload. The argument name
    /// suggests refund data, but the payload type is the general XMLRootClass.
    /// </summary>
    [WebMethod]
    public string UpdateFeeReceiptAccount(string FeeRefundInfoXml)
    {
        if (FeeRefundInfoXml != "")
        {

            XMLRootClass XMLRootClassInfo = (XMLRootClass)SerializationUtil.Instance.Deserialize(FeeRefundInfoXml, typeof(XMLRootClass));
            if (XMLRootClassInfo != null)
            {
                return ScService.UpdateFeeReceiptAccount(XMLRootClassInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }
    /// <summary>
    /// Updates the accounts on fee template details from a FeeTemplateInfo payload.
    /// </summary>
    [WebMethod]
    public string UpdateFeeTemplateDetailAccount(string FeeTemplateInfoXml)
    {
        if (FeeTemplateInfoXml != "")
        {

            FeeTemplateInfo FeeTemplateInfoInfo = (FeeTemplateInfo)SerializationUtil.Instance.Deserialize(FeeTemplateInfoXml, typeof(FeeTemplateInfo));
            if (FeeTemplateInfoInfo != null)
            {
                return ScService.UpdateFeeTemplateDetailAccount(FeeTemplateInfoInfo);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }
    #endregion


    /// <summary>
    /// Queries image albums with date ranges for the album, creation and modification dates. Each
    /// flag is paired with an _All flag, and both values of every pair are passed on unchanged.
    /// </summary>
    [WebMethod]
    public string GetImgAlbum(int AlbumID, string Album, string DisplayName, string Description,
                               string strFromAlbumDate, string strToAlbumDate, bool ShowToAllGrades, bool ShowToAllGrades_All, bool IsActive, bool IsActive_All, 
                               bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber,
                               decimal FromAlbumPrice, decimal ToAlbumPrice, string AlbumXML, string Tag, string Tag1,
                               string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy,
                               string strFromCreateDate, string strToCreateDate, string strFromModifyDate, string strToModifyDate
                               )
    {
        // Each of the six date strings falls back to 1900-01-01 when empty and is parsed right
        // after its pair is defaulted.
        if (strFromAlbumDate == "")
        {
            strFromAlbumDate = "1900-01-01";
        }

        if (strToAlbumDate == "")
        {
            strToAlbumDate = "1900-01-01";
        }

        DateTime DtFromAlbumDate = Convert.ToDateTime(strFromAlbumDate);
        DateTime DtToAlbumDate = Convert.ToDateTime(strToAlbumDate);



        // The creation date bounds are defaulted and parsed separately from the album dates, so an
        // error in one pair throws before the next pair is read.
        if (strFromCreateDate == "")
        {
            strFromCreateDate = "1900-01-01";
        }

        if (strToCreateDate == "")
        {
            strToCreateDate = "1900-01-01";
        }

        DateTime DtFromCreateDate = Convert.ToDateTime(strFromCreateDate);
        DateTime DtToCreateDate = Convert.ToDateTime(strToCreateDate);



        if (strFromModifyDate == "")
        {
            strFromModifyDate = "1900-01-01";
        }

        if (strToModifyDate == "")
        {
            strToModifyDate = "1900-01-01";
        }

        DateTime DtFromModifyDate = Convert.ToDateTime(strFromModifyDate);
        DateTime DtToModifyDate = Convert.ToDateTime(strToModifyDate);


        string ReturnXml = ScService.GetImgAlbum(AlbumID, Album, DisplayName, Description,
                                                  DtFromAlbumDate, DtToAlbumDate, ShowToAllGrades, ShowToAllGrades_All,IsActive,IsActive_All, 
                                    IsLocked, IsLocked_All, FromSequenceNumber, ToSequenceNumber, FromAlbumPrice, ToAlbumPrice, AlbumXML,
                                    Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, DtFromCreateDate, DtToCreateDate, DtFromModifyDate, DtToModifyDate);

        if (ReturnXml != null)
        {
            return ReturnXml;
        }
        return "<ImgAlbums></ImgAlbums>";
    }

    /// <summary>
    /// Inserts or updates an image album. The album path, thumbnail path and relative subfolder
    /// come from configuration, not from the caller.
    /// </summary>
    [WebMethod]
    public string InsertUpdateImgAlbum(string InsertUpdateXml)
    {
        if (InsertUpdateXml != "")
        {

            Img_AlbumIns Img_AlbumInsInfo = (Img_AlbumIns)SerializationUtil.Instance.Deserialize(InsertUpdateXml, typeof(Img_AlbumIns));

            if (Img_AlbumInsInfo != null)
            {
                // The three settings are read only after the payload deserializes, so a bad
                // payload returns xmlParsingMsg without touching configuration.
                string ImgPath = System.Configuration.ConfigurationManager.AppSettings["ImgInvAlbumPath"];
                string ImgThmbPath = System.Configuration.ConfigurationManager.AppSettings["ImgInvAlbumThumbnail"];
                string ImgARelativePath = System.Configuration.ConfigurationManager.AppSettings["ImgInvAlbumSubFolder"];

                return ScService.InsertUpdateImgAlbum(Img_AlbumInsInfo, ImgPath, ImgThmbPath, ImgARelativePath);
            }
            return xmlParsingMsg;
        }
        return xmlEmptyMsg;
    }

    /// <summary>
    /// Queries album images with thumbnail, active and locked flags paired with _All flags, price
    /// ranges, and creation and modification date ranges.
    /// </summary>
    [WebMethod]
    public string GetImgAlbumDetail(int ImageID, int AlbumID, string ImageName, string DisplayName, string ImagePath,
                                    bool IsThumbnail, bool IsThumbnail_All, bool IsActive, bool IsActive_All, bool IsLocked, bool IsLocked_All, int FromSequenceNumber, int ToSequenceNumber,
                                    decimal FromImagePrice, decimal ToImagePrice, string Tag, string Tag1,
                                    string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy,
                                    string strFromCreateDate, string strToCreateDate, string strFromModifyDate, string strToModifyDate
                               )
    {
        // As in GetImgAlbum, each empty creation or modification bound becomes 1900-01-01 before
        // the culture-based parse.
        if (strFromCreateDate == "")
        {
            strFromCreateDate = "1900-01-01";
        }

        if (strToCreateDate == "")
        {
            strToCreateDate = "1900-01-01";
        }

        DateTime DtFromCreateDate = Convert.ToDateTime(strFromCreateDate);
        DateTime DtToCreateDate = Convert.ToDateTime(strToCreateDate);



        if (strFromModifyDate == "")
        {
            strFromModifyDate = "1900-01-01";
        }

        if (strToModifyDate == "")
        {
            strToModifyDate = "1900-01-01";
        }

        DateTime DtFromModifyDate = Convert.ToDateTime(strFromModifyDate);
        DateTime DtToModifyDate = Convert.ToDateTime(strToModifyDate);


        string ReturnXml = ScService.GetImgAlbumDetail(ImageID, AlbumID, ImageName, DisplayName, ImagePath,
                                                        IsThumbnail, IsThumbnail_All, IsActive, IsActive_All, IsLocked, IsLocked_All, FromSequenceNumber, ToSequenceNumber,
                                                        FromImagePrice, ToImagePrice, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, DtFromCreateDate, DtToCreateDate, DtFromModifyDate, DtToModifyDate
                                                       );

        if (ReturnXml != null)
        {
            return ReturnXml;
        }
        return "<AlbumImages></AlbumImages>";
    }
}
