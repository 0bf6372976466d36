/*
 * Exposes ASMX web methods for message broadcasts, message users, groups and templates, email and
 * SMS messages, database backup and restore, file compression with FTP upload, Excel sheet listing
 * and PDC receipts, most of them thin wrappers over ScService. Methods that take an XML string
 * deserialize it with SerializationUtil into an entity type. An empty string returns xmlEmptyMsg
 * and a null deserialization result returns xmlParsingMsg. Query methods turn blank date strings
 * into a fixed early date before parsing, and they return an empty root element when ScService
 * returns null. Mail, SMS, FTP and path settings are read from appSettings on every call.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Configuration;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Net.Mail;
using System.Net;
using System.Data;
using System.Data.OleDb;
using School.API.BusinessEntity;
using School.API.Framework;

/// <summary>
/// Summary description for SchoolService
/// </summary>
public partial class SchoolService : System.Web.Services.WebService
{

    /// <summary>
    /// Accepts the broadcast as an XML string and passes the deserialized XMLRootClass to
    /// ScService.InsertMessageBroadcast, returning its string result unchanged.
    /// </summary>
    [WebMethod]
    public string InsertMessageBroadcast(string XMLRootClassXml)
    {
        // Only the empty string is rejected here; a null argument passes this test and goes on to
        // Deserialize.
        if (XMLRootClassXml != "")
        {
            // Deserialize returns object, so the cast assumes the requested type; a null result is
            // answered with xmlParsingMsg.
            XMLRootClass pXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if (pXMLRootClass != null)
                return ScService.InsertMessageBroadcast(pXMLRootClass);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Pass-through query that forwards every filter argument, in the same order, to
    /// ScService.GetMessageBroadcast.
    /// </summary>
    [WebMethod]
    public string GetMessageBroadcast(int MessageBroadCastID, string Messagename, string Message, string Displayname, Boolean IsActive, string Remark, string Tagfield, int Tagfield1, Boolean Showall, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5)
    {
        string xmlAutoreportInfo = ScService.GetMessageBroadcast(MessageBroadCastID, Messagename, Message, Displayname, IsActive, Remark, Tagfield, Tagfield1, Showall, Tagfield2, Tagfield3, Tagfield4, Tagfield5);
        // A null from the service becomes an empty AutoreportInfo element, so callers always
        // receive an XML string.
        if (xmlAutoreportInfo != null)
            return xmlAutoreportInfo;
        else
            return "<AutoreportInfo></AutoreportInfo>";
    }


    /// <summary>
    /// Forwards the database name, backup file path, logical file name and physical file path to
    /// ScService.RestoreDataBase without checking them; a null result becomes an empty Dbjobs
    /// element.
    /// </summary>
    [WebMethod]
    public string RestoreDataBase(string DbName, string BckpFileWithFullPath, string LogicalFileName, string PhysicalFileWithFullPath)
    {
        string xmlDbjobsInfo = ScService.RestoreDataBase(DbName, BckpFileWithFullPath, LogicalFileName, PhysicalFileWithFullPath);
        if (xmlDbjobsInfo != null)
            return xmlDbjobsInfo;
        else
            return "<Dbjobs></Dbjobs>";
    }

    /// <summary>
    /// Calls ScService.BackupDataBase once for each database listed in the Databases app setting,
    /// writing into the folder named by the LocalDataFilePath setting.
    /// </summary>
    [WebMethod]
    public string BackupDataBase(string Databases,string LocalDataFilePath)
    {
        string xmlDbBackupInfo = null;
        // Both values are taken from appSettings and replace whatever the caller passed; a missing
        // key makes ToString throw NullReferenceException.
        LocalDataFilePath = ConfigurationManager.AppSettings["LocalDataFilePath"].ToString();
        Databases =  ConfigurationManager.AppSettings["Databases"].ToString();
        char[] splitter = { ',' };
        // A setting such as "A,B" yields two names. Split does not trim, so spaces around a name
        // are kept, and an empty setting yields one empty name.
        string[] dbs = Databases.Split(splitter);       

        foreach (string eledb in dbs)
        {
            // Each pass overwrites xmlDbBackupInfo, so the value returned is the result for the
            // last name in the list.
            xmlDbBackupInfo = ScService.BackupDataBase(eledb, LocalDataFilePath);
        }      
        
        // Split always yields at least one element, so this is null only when the last backup call
        // returned null.
        if (xmlDbBackupInfo != null)
            return xmlDbBackupInfo;
        else
            return "<DbBackups></DbBackups>";
    }
    /// <summary>
    /// Same flow as InsertMessageBroadcast, but the deserialized XMLRootClass goes to
    /// ScService.InsertMessageBroadcastuser.
    /// </summary>
    [WebMethod]
    public string InsertMessageBroadcastuser(string XMLRootClassXml)
    {
        if (XMLRootClassXml != "")
        {
            XMLRootClass pXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if (pXMLRootClass != null)
                return ScService.InsertMessageBroadcastuser(pXMLRootClass);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }


    /// <summary>
    /// Per-user broadcast query: only the two date strings are preprocessed, and every other
    /// argument goes straight to ScService.GetMessageBroadcastuser.
    /// </summary>
    [WebMethod]
    public string GetMessageBroadcastuser(int MessageBroadCastUserID,int MessageBroadCastID, string MessageBroadCast, 
        string Messagename, string Message, string Displayname, bool IsActive, bool Showall,string Remark,  
        string UserMessagename, string UserMessage,string UserDisplayname,string FromUser,long ToID, bool ForAll, 
        bool ShowAllForAll, string strStartdatetime,string strEnddatetime, string UserRemark, string UserTagfield, 
        int Tagfield1, bool IsActiveUserMessage, bool ShowallUserMessage,bool CurrentMSG, string Tagfield2, 
        string Tagfield3, string Tagfield4, string Tagfield5, 
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Convert.ToDateTime throws FormatException on an empty string, so a blank start date is
        // replaced by a fixed early date literal. A null string skips this check and converts to
        // DateTime.MinValue.
        if (strStartdatetime == "")
        {
            strStartdatetime = "1900-01-01";
        }
        if (strEnddatetime == "")
        {
            strEnddatetime = "1900-01-01";
        }
        // Parsing follows the server's current culture, so the day and month order of caller input
        // depends on server settings.
        DateTime Startdatetime = Convert.ToDateTime(strStartdatetime);
        DateTime Enddatetime = Convert.ToDateTime(strEnddatetime);

        string xmlMessageBroadCastInfo = ScService.GetMessageBroadcastuser(MessageBroadCastUserID,MessageBroadCastID,MessageBroadCast, Messagename, Message, Displayname, IsActive, Showall, Remark, 
            UserMessagename, UserMessage,UserDisplayname,FromUser,ToID,ForAll, 
            ShowAllForAll, Startdatetime, Enddatetime, UserRemark, UserTagfield, 
            Tagfield1, IsActiveUserMessage,ShowallUserMessage,CurrentMSG, Tagfield2, 
             Tagfield3, Tagfield4, Tagfield5,
            UserType, Search1, Search2, Search3, Search4, Search5);
        // A null service result becomes an empty AutoreportInfo element.
        if (xmlMessageBroadCastInfo != null)
            return xmlMessageBroadCastInfo;
        else
            return "<AutoreportInfo></AutoreportInfo>";
    }

    /// <summary>
    /// For each file in the LocalDataFilePath folder with the given extension, writes a
    /// GZip-compressed copy beside it with the extension changed to zip. It then uploads that copy
    /// by FTP to FtpFullPath with the configured credentials.
    /// </summary>
    [WebMethod]
    public string FileCompressTransfer(string FtpFullPath, string LocalDataFilePath,string FileExtension)
    {

        string username = "";
        string password = "";
        // The local folder, FTP target and credentials all come from appSettings, replacing the
        // matching arguments.
        LocalDataFilePath = ConfigurationManager.AppSettings["LocalDataFilePath"].ToString();
        FtpFullPath = ConfigurationManager.AppSettings["FtpFullPath"].ToString();
        username = ConfigurationManager.AppSettings["FTPUsername"].ToString();
        password = ConfigurationManager.AppSettings["FTPPassword"].ToString();
        DirectoryInfo dir = new DirectoryInfo(LocalDataFilePath);
        try
        {
            // With FileExtension "bak" the pattern is "*.bak", and Path.ChangeExtension turns
            // "school.bak" into "school.zip" for the output name.
            foreach (FileInfo file in dir.GetFiles("*." + FileExtension))
            {
                // The file holds a raw GZip stream rather than a zip archive; File.Create
                // overwrites any file already at that name.
                FileStream FileStreamoutput = File.Create(Path.Combine(LocalDataFilePath, Path.ChangeExtension(file.Name, "zip")));
                // When the GZipStream is closed, it also closes FileStreamoutput underneath it.
                GZipStream zipStream = new GZipStream(FileStreamoutput, CompressionMode.Compress);


                FileStream FileStreamNoId = File.Open(Path.Combine(LocalDataFilePath, file.Name), FileMode.Open, FileAccess.Read);
                byte[] bufferNoId = new byte[2048];
                int readNoId = FileStreamNoId.Read(bufferNoId, 0, bufferNoId.Length);
                // Copies in 2048-byte chunks; Read returns 0 only at end of file, which ends the
                // loop.
                while (readNoId > 0)
                {
                    zipStream.Write(bufferNoId, 0, readNoId);
                    readNoId = FileStreamNoId.Read(bufferNoId, 0, bufferNoId.Length);
                }
                // Closing the GZip stream writes the last compressed bytes and the GZip footer and
                // releases the file handle. Both must happen before the file is reopened below.
                zipStream.Close();
                FileStreamNoId.Close();
                
                // Reopened read-only so its final Length can be sent as the FTP ContentLength.
                FileStream FileStreamzip = File.Open(Path.Combine(LocalDataFilePath, Path.ChangeExtension(file.Name, "zip")), FileMode.Open, FileAccess.Read);
                // Plain concatenation: FtpFullPath must end with '/', or the file name is joined
                // onto the last folder name.
                FtpWebRequest ftpStream = (FtpWebRequest)WebRequest.Create(FtpFullPath + Path.ChangeExtension(file.Name, "zip"));
                ftpStream.Credentials = new NetworkCredential(username, password);
                ftpStream.Method = WebRequestMethods.Ftp.UploadFile;
                // KeepAlive false closes the FTP control connection after this upload, so each
                // file opens a new session.
                ftpStream.KeepAlive = false;
                ftpStream.ContentLength = FileStreamzip.Length;
                // Binary mode sends the compressed bytes unchanged; ASCII mode could rewrite line
                // endings inside them.
                ftpStream.UseBinary = true;
                // GetRequestStream connects and logs in; a connection or login failure raises
                // WebException, which the catch below turns into the return value.
                Stream objStream = ftpStream.GetRequestStream();
                int BUFFER_SIZE_2 = 2048;
                byte[] dataBuffer = new byte[BUFFER_SIZE_2];
                int fileLength = FileStreamzip.Read(dataBuffer, 0, BUFFER_SIZE_2);
                int counter = 0;
                while (fileLength != 0)
                {
                    objStream.Write(dataBuffer, 0, fileLength);
                    fileLength = FileStreamzip.Read(dataBuffer, 0, BUFFER_SIZE_2);
                    counter++;
                }
                // Closing the request stream ends the data transfer for this file.
                objStream.Close();
                FileStreamzip.Close();

            }
            // Also returned when no file matches the pattern, since the loop then does nothing.
            return "Success";
        }
        catch (Exception e)
        {
            // The first exception stops the loop and its message is returned in place of
            // "Success". Files handled before the failure stay compressed and uploaded.
            string Exceptionmsg = e.Message;
            return Exceptionmsg;
        }
    }

    /// <summary>
    /// For each matching file, decompresses its GZip content into memory and writes that content to
    /// a file with the zip extension in the same folder. It then uploads that file by FTP in the
    /// same way as FileCompressTransfer.
    /// </summary>
    [WebMethod]
    public string FileUnCompress(string LocalDataFilePath, string FileExtension)
    {
        // The FTP target, credentials and local folder come from appSettings, as in
        // FileCompressTransfer.
        string FtpFullPath = "";
        LocalDataFilePath = ConfigurationManager.AppSettings["LocalDataFilePath"].ToString();
        FtpFullPath = ConfigurationManager.AppSettings["FtpFullPath"].ToString();
        string username = ConfigurationManager.AppSettings["FTPUsername"].ToString();
        string password = ConfigurationManager.AppSettings["FTPPassword"].ToString();
        DirectoryInfo dir = new DirectoryInfo(LocalDataFilePath);
        try
        {
            foreach (FileInfo file in dir.GetFiles("*." + FileExtension))
            {

                FileStream FileStreamNoId = File.Open(Path.Combine(LocalDataFilePath, file.Name), FileMode.Open, FileAccess.Read);
                // Decompress mode expects GZip data; any other content raises
                // InvalidDataException, which ends the loop through the catch.
                GZipStream zipStream = new GZipStream(FileStreamNoId, CompressionMode.Decompress);
                MemoryStream bufferNoId = new MemoryStream();
                // The whole decompressed content is held in memory, so memory use grows with the
                // largest matching file.
                zipStream.CopyTo(bufferNoId);
                zipStream.Close();
                // The source is closed before File.Create below. When FileExtension is "zip", the
                // output path is this same file, and an open handle would make File.Create fail.
                FileStreamNoId.Close();

                // File.Create truncates the target, so when the names match, the decompressed
                // bytes replace the compressed input.
                FileStream FileStreamoutput = File.Create(Path.Combine(LocalDataFilePath, Path.ChangeExtension(file.Name, "zip")));
                // WriteTo writes the whole MemoryStream buffer regardless of Position, which sits
                // at the end after CopyTo.
                bufferNoId.WriteTo(FileStreamoutput);
                FileStreamoutput.Close();

                FileStream FileStreamzip = File.Open(Path.Combine(LocalDataFilePath, Path.ChangeExtension(file.Name, "zip")), FileMode.Open, FileAccess.Read);
                // As above, FtpFullPath must end with '/' because the file name is appended
                // directly.
                FtpWebRequest ftpStream = (FtpWebRequest)WebRequest.Create(FtpFullPath + Path.ChangeExtension(file.Name, "zip"));
                ftpStream.Credentials = new NetworkCredential(username, password);
                ftpStream.Method = WebRequestMethods.Ftp.UploadFile;
                ftpStream.KeepAlive = false;
                ftpStream.ContentLength = FileStreamzip.Length;
                ftpStream.UseBinary = true;
                Stream objStream = ftpStream.GetRequestStream();
                int BUFFER_SIZE_2 = 2048;
                byte[] dataBuffer = new byte[BUFFER_SIZE_2];
                int fileLength = FileStreamzip.Read(dataBuffer, 0, BUFFER_SIZE_2);
                int counter = 0;
                while (fileLength != 0)
                {
                    objStream.Write(dataBuffer, 0, fileLength);
                    fileLength = FileStreamzip.Read(dataBuffer, 0, BUFFER_SIZE_2);
                    counter++;
                }
                objStream.Close();
                FileStreamzip.Close();

            }
            // Also returned when no file matches the pattern.
            return "Success";
        }
        catch (Exception e)
        {
            // The first failure ends the loop; its message is returned, and earlier files stay
            // written and uploaded.
            string Exceptionmsg = e.Message;
            return Exceptionmsg;
        }
    }

    /// <summary>
    /// Deserializes a MessageuserIns and hands it to ScService.ModifyMessageuser; empty and
    /// unparseable input get the usual messages.
    /// </summary>
    [WebMethod]
    public string ModifyMessageuser(string MessageuserInsXml)
    {
        if (MessageuserInsXml != "")
        {
            MessageuserIns Messageupdate = (MessageuserIns)SerializationUtil.Instance.Deserialize(MessageuserInsXml, typeof(MessageuserIns));
            if (Messageupdate != null)
                return ScService.ModifyMessageuser(Messageupdate);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Deserializes a MessageIns and calls ScService.ModifyMessage with the SMTP settings and the
    /// mail body template.
    /// </summary>
    [WebMethod]
    public string ModifyMessage(string MessageInsXml)
    {
        if (MessageInsXml != "")
        {
            MessageIns pMessageIns = (MessageIns)SerializationUtil.Instance.Deserialize(MessageInsXml, typeof(MessageIns));
            if (pMessageIns != null)
            {
                // A missing key throws NullReferenceException from ToString, and a Port value that
                // is not integer text makes Convert.ToInt32 throw FormatException.
                string Host = ConfigurationManager.AppSettings["Host"].ToString();
                string UserName= ConfigurationManager.AppSettings["UserName"].ToString();
                string Password= ConfigurationManager.AppSettings["Password"].ToString();
                string FromEmail = ConfigurationManager.AppSettings["FromEmail"].ToString();
                int Port = Convert.ToInt32(ConfigurationManager.AppSettings["Port"].ToString());

                string BodyFormat = "";
                // The template file is read on every call, so edits to it take effect without a
                // restart.
                BodyFormat = getMailformat("~/xml/mailtemplate.xml");

                Boolean yc = true;

                return ScService.ModifyMessage(pMessageIns, Host, UserName, Password, FromEmail, Port, yc, BodyFormat);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Loads the XML file at the given application-relative path and returns the trimmed text of
    /// its root tags element, which ModifyMessage passes on as the mail body format.
    /// </summary>
    public string getMailformat(string mailcnt)
    {
        string mysqlPath = "";
        XmlDocument mysqlXmlDoc = new XmlDocument();
        // With XmlResolver set to null, DTDs and external entity references in the file are not
        // fetched.
        mysqlXmlDoc.XmlResolver = null;
        // HttpContext.Current is used, so this works only inside an HTTP request; MapPath turns
        // "~/xml/mailtemplate.xml" into a physical path under the application root.
        mysqlXmlDoc.Load(HttpContext.Current.ApplicationInstance.Server.MapPath(mailcnt));
        // When the root element is not named tags, SelectSingleNode returns null and the next line
        // throws NullReferenceException.
        XmlNode mysqlPaths = mysqlXmlDoc.SelectSingleNode("/tags");
        // InnerText joins the text of all descendants and drops child markup, so any tags nested
        // inside the root are lost.
        mysqlPath = mysqlPaths.InnerText.Trim();
        return mysqlPath;
    }


    /// <summary>
    /// Works like ModifyMessage but has no body template and no empty-string check; the
    /// deserialized message goes to ScService.SendMessage.
    /// </summary>
    [WebMethod]
    public string SendMessage(string MessageInsXml)
    {

        MessageIns pMessageIns = (MessageIns)SerializationUtil.Instance.Deserialize(MessageInsXml, typeof(MessageIns));
        // Here a null deserialization result is answered with xmlEmptyMsg rather than
        // xmlParsingMsg.
        if (pMessageIns != null)
        {
            string Host = ConfigurationManager.AppSettings["Host"].ToString();
            string UserName = ConfigurationManager.AppSettings["UserName"].ToString();
            string Password = ConfigurationManager.AppSettings["Password"].ToString();
            string FromEmail = ConfigurationManager.AppSettings["FromEmail"].ToString();
            int Port = Convert.ToInt32(ConfigurationManager.AppSettings["Port"].ToString());

            Boolean yc = true;

            return ScService.SendMessage(pMessageIns, Host, UserName, Password, FromEmail, Port, yc);
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Returns the DataSet from ScService.getReportMaillistData; a blank strDate is replaced by the
    /// same fixed early date before parsing.
    /// </summary>
    [WebMethod]
    public DataSet getReportMaillistData(string strDate, Boolean ShowAll, int ReportingTypeID, string ReportingType,long UserID)
    {
        if (strDate == "")
        { strDate = "1900-01-01"; }

        DateTime Date = Convert.ToDateTime(strDate);
        return ScService.getReportMaillistData(Date, ShowAll, ReportingTypeID, ReportingType, UserID);
    }

    /// <summary>
    /// Today's message list query; only strDate is converted, and the other arguments are forwarded
    /// in order to ScService.GetTodaysMsgList.
    /// </summary>
    [WebMethod]
    public string GetTodaysMsgList(string strDate, Boolean Showall, int MessageBroadCastID, long MessageBroadCastUserID
        , long RoleUserID, int RoleID, Boolean IsActive, Boolean ShowAllMSG, Boolean IsUserActiveMSG, Boolean ShowAllUserMSG, 
        string Tagfield, int Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strDate == "")
        { strDate = "1900-01-01"; }

        DateTime Date = Convert.ToDateTime(strDate);
        string xmlAutoreportInfo = ScService.GetTodaysMsgList(Date, Showall, MessageBroadCastID, MessageBroadCastUserID
        , RoleUserID, RoleID, IsActive, ShowAllMSG, IsUserActiveMSG, ShowAllUserMSG, Tagfield, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5,
        UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlAutoreportInfo != null)
            return xmlAutoreportInfo;
            else
            return "<AutoreportInfo></AutoreportInfo>";
    }

    /// <summary>
    /// Returns true without calling the service when the table has no rows; a null table throws
    /// NullReferenceException on Rows.
    /// </summary>
    [WebMethod]
    public bool updateMailList(DataTable dt,int UserID)
    {
        if(dt.Rows.Count>0)
            return ScService.updateMailList(dt,UserID);
        return true;
    }

    /// <summary>
    /// Deserializes a MessageGroupIns and hands it to ScService.ModifyGroup, with the usual empty
    /// and parse-failure messages.
    /// </summary>
    [WebMethod]
    public string ModifyGroup(string MessageGroupInsXml)
    {
        if (MessageGroupInsXml != "")
        {
            MessageGroupIns MessageGroup = (MessageGroupIns)SerializationUtil.Instance.Deserialize(MessageGroupInsXml, typeof(MessageGroupIns));
            if (MessageGroup != null)
                return ScService.ModifyGroup(MessageGroup);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Sends one email with Data.xls attached through the SMTP host named by server, and reports
    /// the outcome as a string.
    /// </summary>
    [WebMethod]
    public string CreateMessageWithAttachment(string server)
    {
        // Specify a valid attachment.
        string theFileName = "Data.xls";

        // Create a message and set up the recipients.
        MailMessage message = new MailMessage(
           "erp@school.example",
           "erp@school.example",
           "Test EMail-Sample.",
           "See the attached spreadsheet.");

        // Create  the file attachment for this e-mail message.
        Attachment data = new Attachment(theFileName, "application/octet-stream");

        // Add time stamp information for the file.
        System.Net.Mime.ContentDisposition disposition = data.ContentDisposition;
        // The Attachment above opened the file by this relative name, resolved against the
        // process's current directory, and throws FileNotFoundException if the file is absent.
        disposition.CreationDate = System.IO.File.GetCreationTime(theFileName);
        disposition.ModificationDate = System.IO.File.GetLastWriteTime(theFileName);
        disposition.ReadDate = System.IO.File.GetLastAccessTime(theFileName);

        // Add the file attachment to this e-mail message.
        message.Attachments.Add(data);

        //Send the message.
        SmtpClient client = new SmtpClient(server);

        // Add credentials if the SMTP server requires them.
        client.Credentials = new NetworkCredential("news@school.example", "<SMTP_PASSWORD>");
        // SmtpClient with EnableSsl upgrades the connection with STARTTLS on the client's port; it
        // does not use implicit SSL.
        client.EnableSsl = true;
        try
        {
            // Send failures, such as SmtpException, are caught below and returned as text with the
            // full exception detail.
            client.Send(message);
            // A fixed string signals success.
            string insret = "Content disposition";
            return insret;
        }
        catch (Exception ex)
        {
            return "Exception caught in CreateMessageWithAttachment(): " + ex.ToString();
        }
    }

    /// <summary>
    /// Deserializes a MessageTemplateIns and hands it to ScService.ModifyMessageTemplate, with the
    /// usual empty and parse-failure messages.
    /// </summary>
    [WebMethod]

    public string ModifyMessageTemplate(string MessageTemplateInsXml)
    {
        if (MessageTemplateInsXml != "")
        {
            MessageTemplateIns MessageTemplate = (MessageTemplateIns)SerializationUtil.Instance.Deserialize(MessageTemplateInsXml, typeof(MessageTemplateIns));
            if (MessageTemplate != null)
                return ScService.ModifyMessageTemplate(MessageTemplate);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Pass-through query to ScService.GetMessageGroup; a null result becomes an empty
    /// MessageGroupInfo element.
    /// </summary>
    [WebMethod]
    public string GetMessageGroup(int MessageGroupID, string GroupName, string Description, Boolean IsActive, string Tag1, Boolean Showall)
    {
        string xmlMessageGroupInfo = null;
        xmlMessageGroupInfo = ScService.GetMessageGroup(MessageGroupID, GroupName, Description, IsActive, Tag1, Showall);
        if (xmlMessageGroupInfo != null)
            return xmlMessageGroupInfo;
        else
            return "<MessageGroupInfo></MessageGroupInfo>";
    }
    /// <summary>
    /// Pass-through query to ScService.GetMessageuser; a null result becomes an empty
    /// MessageuserInfo element.
    /// </summary>
    [WebMethod]
    public string GetMessageuser(int MessageUserID, string Firstname, string Lastname, string Fathername, string DisplayName, string Mobileno,string Email, Boolean IsActive, string Remarks, int Createdby, string GroupID, string Search1, string Search2, string Search3, int Tag2, string Tag3, string Tag4, Boolean Showall, int UserID)
    {
        string xmlMessageuserInfo = null;
        xmlMessageuserInfo = ScService.GetMessageuser(MessageUserID, Firstname, Lastname, Fathername, DisplayName, Mobileno, Email, IsActive, Remarks, Createdby, GroupID, Search1, Search2, Search3, Tag2, Tag3, Tag4, Showall, UserID);
        if (xmlMessageuserInfo != null)
            return xmlMessageuserInfo;
        else
            return "<MessageuserInfo></MessageuserInfo>";
    }
    /// <summary>
    /// Pass-through query to ScService.GetMessageTemplate; a null result becomes an empty
    /// MessageTemplateInfo element.
    /// </summary>
    [WebMethod]
    public string GetMessageTemplate(int MessageTemplateID, string Message, string TemplateName, string TemplateType, string Description, Boolean IsActive, int ModifyBy, int Tag1, Boolean Showall, int UserID)
    {
        string xmlMessageTemplateInfo = null;
        xmlMessageTemplateInfo = ScService.GetMessageTemplate(MessageTemplateID, Message, TemplateName, TemplateType, Description, IsActive, ModifyBy, Tag1, Showall, UserID);
        if (xmlMessageTemplateInfo != null)
            return xmlMessageTemplateInfo;
        else
            return "<MessageTemplateInfo></MessageTemplateInfo>";
    }

    /// <summary>
    /// Opens the named workbook through Jet OLEDB and returns the names of its tables. It returns
    /// null if the schema table is null or any step throws.
    /// </summary>
    [WebMethod]
    public string[] GetExcelSheetNames(string excelFile)
    {
        OleDbConnection objConn = null;
        DataTable dt = null;

        // Jet 4.0 with Excel 8.0 reads .xls workbooks; hdr=yes treats the first row as column
        // names, and IMEX=1 reads mixed-type columns as text. excelFile is appended to a fixed
        // folder path.
        try
        {
            // Create connection string to Excel work book
            string connString =    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=E:\\setup\\school\\code\\BackEnd\\School\\School_new\\WebServices\\" + excelFile + ";Extended Properties=Excel 8.0;hdr=yes;IMEX=1";
      
           // Create connection object by using the preceding connection string
            objConn = new OleDbConnection(connString);

            // Open connection with the database.
            objConn.Open();

            // Get the data table containg the schema
            dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // Returning inside try still runs the finally block below, so the connection is
            // closed.
            if (dt == null)
            {
                return null;
            }

            // The array is sized to the schema row count, one slot per table, which covers
            // worksheets and named ranges.
            String[] excelSheets = new String[dt.Rows.Count];
            int i = 0;

            // Add the sheet name to the string array.
            foreach (DataRow row in dt.Rows)
            {
                // TABLE_NAME is the schema table's column holding each table's name.
                excelSheets[i] = row["TABLE_NAME"].ToString();
                i++;
            }

            for (int j = 0; j < excelSheets.Length; j++)
            {
                Console.WriteLine("Sheet {0} is {1}", j, excelSheets[j]);
            }

            return excelSheets;
        }
        catch (Exception)
        {
            // A missing file, a missing provider or a bad name all yield null, the same value as a
            // null schema table.
            return null;
        }
        finally
        {
            // Clean up.
            if (objConn != null)
            {
                // The finally block runs on every path, including both returns, so the connection
                // is closed and disposed each time.
                objConn.Close();
                objConn.Dispose();
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
    }


    /// <summary>
    /// Deserializes a MessageIns and calls ScService.ModifyMessageSMS with the SMS gateway settings
    /// read from appSettings.
    /// </summary>
    [WebMethod]
    public string ModifyMessageSMS(string MessageInsXml)
    {
        if (MessageInsXml != "")
        {
           

            MessageIns pMessageIns = (MessageIns)SerializationUtil.Instance.Deserialize(MessageInsXml, typeof(MessageIns));
            if (pMessageIns != null)
            {
                // A missing key among these four throws NullReferenceException from ToString.
                string sUserName = ConfigurationManager.AppSettings["SMSUserName"].ToString();
                string sPassword = ConfigurationManager.AppSettings["SMSPassword"].ToString();
                string sSenderID = ConfigurationManager.AppSettings["SenderID"].ToString();
                string sCDMAHeader = ConfigurationManager.AppSettings["CDMAHeader"].ToString();

                return ScService.ModifyMessageSMS(pMessageIns, sUserName, sPassword, sSenderID, sCDMAHeader);
            }
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }


    /// <summary>
    /// SMS message query: blank from and to dates are replaced by the fixed early date, and
    /// everything is forwarded to ScService.GetMessagesSMS.
    /// </summary>
    [WebMethod]
    public string GetMessagesSMS(string MessageID, string MessageUserID, string Message, string Name, string Mobilenos, string Attachment, string Signature, Boolean IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, Boolean Showall, int UserID, string Groups, string strFDate, string strTDate, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFDate == "")
        {
            strFDate = "1900-01-01";
        }
        if (strTDate == "")
        {
            strTDate = "1900-01-01";
        }
        DateTime FDate = Convert.ToDateTime(strFDate);
        DateTime TDate = Convert.ToDateTime(strTDate);


        string xmlMessagesInfo = null;
        xmlMessagesInfo = ScService.GetMessagesSMS(MessageID, MessageUserID, Message, Name, Mobilenos, Attachment, Signature, IsActive, Remark, Modifyby, Tag1, Tag2, Tag3, Showall, UserID, Groups, FDate, TDate, Search1, Search2, Search3, Search4, Search5);
        if (xmlMessagesInfo != null)
            return xmlMessagesInfo;
        else
            return "<Messages></Messages>";
    }

    /// <summary>
    /// Email counterpart of GetMessagesSMS, taking Emailid in place of Mobilenos and calling
    /// ScService.GetMessages.
    /// </summary>
    [WebMethod]
    public string GetMessages(string MessageID, string MessageUserID, string Message, string Name, string Emailid, string Attachment, string Signature, Boolean IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, Boolean Showall, int UserID, string Groups,string strFDate,string strTDate, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Convert.ToDateTime throws FormatException on an empty string, hence the replacement for
        // both dates.
        if (strFDate == "")
        {
            strFDate = "1900-01-01";
        }
        if (strTDate == "")
        {
            strTDate = "1900-01-01";
        }
        DateTime FDate = Convert.ToDateTime(strFDate);
        DateTime TDate = Convert.ToDateTime(strTDate);
        
    
        string xmlMessagesInfo = null;
        xmlMessagesInfo = ScService.GetMessages(MessageID, MessageUserID, Message, Name, Emailid, Attachment, Signature, IsActive, Remark, Modifyby, Tag1, Tag2, Tag3, Showall, UserID, Groups,FDate,TDate, Search1, Search2, Search3, Search4, Search5);
        if (xmlMessagesInfo != null)
            return xmlMessagesInfo;
        else
            return "<Messages></Messages>";
    }

    /// <summary>
    /// Forwards the gateway credentials and both date strings unchanged; unlike the other queries,
    /// no date conversion happens here.
    /// </summary>
    [WebMethod]
    public string GetSMSReport(string sUserName, string sPassword, string SenderID, string CDMAHeader, string SMSdate, string SMStodate)
    {
        string xmlSMSInfo = ScService.GetSMSReport(sUserName, sPassword, SenderID, CDMAHeader, SMSdate, SMStodate);
        if (xmlSMSInfo != null)
            return xmlSMSInfo;
        else
            return "<SMSInfo></SMSInfo>";
    }
    /// <summary>
    /// Deserializes an OutstandingStudentList and hands it to ScService.SaveOutstandingStudentList,
    /// with the usual empty and parse-failure messages.
    /// </summary>
    [WebMethod]
    public string SaveOutstandingStudentList(string StudentListXml)
    {
        if (StudentListXml != "")
        {
            OutstandingStudentList pOutstandingStudentList = (OutstandingStudentList)SerializationUtil.Instance.Deserialize(StudentListXml, typeof(OutstandingStudentList));
            if (pOutstandingStudentList != null)
                return ScService.SaveOutstandingStudentList(pOutstandingStudentList);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// PDC receipt query: each of the four date strings is replaced by the fixed early date when
    /// blank and then parsed, before the call to ScService.GetPDCReceipt.
    /// </summary>
    [WebMethod]
    public string GetPDCReceipt(int PDCReceiptID, int StudentID, string PDCnoteNumber, string Fromnotedate, string Tonotedate, string Fromentrydate, string Toentrydate, string PDCNoteRemark, Boolean ShowActive, Boolean ShowCanceled, int Tag1, string Tag2, string Tag3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (Fromnotedate == "")
        {
            Fromnotedate = "1900-01-01";
        }
        if (Tonotedate == "")
        {
            Tonotedate = "1900-01-01";
        }
        if (Fromentrydate == "")
        {
            Fromentrydate = "1900-01-01";
        }
        if (Toentrydate == "")
        {
            Toentrydate = "1900-01-01";
        }
        DateTime FromDate = Convert.ToDateTime(Fromnotedate);
        DateTime ToDate = Convert.ToDateTime(Tonotedate);
        DateTime Fromentrydate1 = Convert.ToDateTime(Fromentrydate);
        DateTime Toentrydate1 = Convert.ToDateTime(Toentrydate);

        string xmlPDCReceiptInfo = ScService.GetPDCReceipt(PDCReceiptID, StudentID, PDCnoteNumber, FromDate, ToDate, Fromentrydate1, Toentrydate1, PDCNoteRemark, ShowActive, ShowCanceled, Tag1, Tag2, Tag3,
            UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlPDCReceiptInfo != null)
            return xmlPDCReceiptInfo;
        else
            return "<PDCnoteInfo></PDCnoteInfo>";
    }

    /// <summary>
    /// PDC detail query: the same blank-date rule applies to seven date strings, covering note,
    /// entry, instrument and as-on due dates.
    /// </summary>
    [WebMethod]
    public string GetPDC(int PDCReceiptdetailID, int StudentID, string PDCnoteNumber, string Fromnotedate, string Tonotedate, string Fromentrydate, string Toentrydate, string PDCNoteRemark, int PDCReceiptID, string PDCInstrumentnumber, string PDCFromInstrumentdate, string PDCToInstrumentdate, string PDCAsonduedate, string Bankname, string PDCStatus, string PDCRemark, Boolean ShowActive, Boolean ShowCanceled, int Tag1, string Tag2, string Tag3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (Fromnotedate == "")
        {
            Fromnotedate = "1900-01-01";
        }
        if (Tonotedate == "")
        {
            Tonotedate = "1900-01-01";
        }
        if (Fromentrydate == "")
        {
            Fromentrydate = "1900-01-01";
        }
        if (Toentrydate == "")
        {
            Toentrydate = "1900-01-01";
        }
        if (PDCFromInstrumentdate == "")
        {
            PDCFromInstrumentdate = "1900-01-01";
        }
        if (PDCToInstrumentdate == "")
        {
            PDCToInstrumentdate = "1900-01-01";
        }
        if (PDCAsonduedate == "")
        {
            PDCAsonduedate = "1900-01-01";
        }
        // Each conversion throws FormatException for text the server culture cannot parse, so one
        // bad date fails the whole call.
        DateTime FromDate = Convert.ToDateTime(Fromnotedate);
        DateTime ToDate = Convert.ToDateTime(Tonotedate);
        DateTime Fromentrydate1 = Convert.ToDateTime(Fromentrydate);
        DateTime Toentrydate1 = Convert.ToDateTime(Toentrydate);
        DateTime PDCFromInstrumentdate1 = Convert.ToDateTime(PDCFromInstrumentdate);
        DateTime PDCToInstrumentdate1 = Convert.ToDateTime(PDCToInstrumentdate);
        DateTime PDCAsonduedate1 = Convert.ToDateTime(PDCAsonduedate);


        string xmlPDCInfo = ScService.GetPDC(PDCReceiptdetailID, StudentID, PDCnoteNumber, FromDate, ToDate, Fromentrydate1, Toentrydate1, PDCNoteRemark, PDCReceiptID, PDCInstrumentnumber, PDCFromInstrumentdate1, PDCToInstrumentdate1, PDCAsonduedate1, Bankname, PDCStatus, PDCRemark, ShowActive, ShowCanceled, Tag1, Tag2, Tag3,
            UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlPDCInfo != null)
            return xmlPDCInfo;
        else
            return "<PDCInfo></PDCInfo>";
    }

    /// <summary>
    /// Deserializes a PDCReceiptInfo and hands it to ScService.InsertPDCReceipt, with the usual
    /// empty and parse-failure messages.
    /// </summary>
    [WebMethod]
    public string InsertPDCReceipt(string PDCReceiptInfoXml)
    {
        if (PDCReceiptInfoXml != "")
        {
            PDCReceiptInfo pPDCReceiptInfo = (PDCReceiptInfo)SerializationUtil.Instance.Deserialize(PDCReceiptInfoXml, typeof(PDCReceiptInfo));
            if (pPDCReceiptInfo != null)
                return ScService.InsertPDCReceipt(pPDCReceiptInfo);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Takes its input as XMLRootClass rather than a receipt type and passes it to
    /// ScService.UpdatePDCReceipt.
    /// </summary>
    [WebMethod]
    public string UpdatePDCReceipt(string FeeReceiptInfoXml)
    {
        if (FeeReceiptInfoXml != "")
        {
            XMLRootClass pXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(XMLRootClass));
            if (pXMLRootClass != null)
                return ScService.UpdatePDCReceipt(pXMLRootClass);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Same flow as UpdatePDCReceipt, but the deserialized XMLRootClass goes to
    /// ScService.UpdatePDC.
    /// </summary>
    [WebMethod]
    public string UpdatePDC(string FeeReceiptInfoXml)
    {
        if (FeeReceiptInfoXml != "")
        {
            XMLRootClass pXMLRootClass = (XMLRootClass)SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(XMLRootClass));
            if (pXMLRootClass != null)
                return ScService.UpdatePDC(pXMLRootClass);
            else
                return xmlParsingMsg;
        }
        else
            return xmlEmptyMsg;
    }

    /// <summary>
    /// Looks up PDC statuses by ID and name; a null result becomes an empty PDCStatus element.
    /// </summary>
    [WebMethod]
    public string GetPDCStatus(int PDCStatusID, string PDCStatus)
    {
        string xmlPDCStatusnfo = ScService.GetPDCStatus(PDCStatusID, PDCStatus);
        if (xmlPDCStatusnfo != null)
            return xmlPDCStatusnfo;
        else
            return "<PDCStatus></PDCStatus>";
    }

    /// <summary>
    /// Forwards the class, division, subject and search filters to
    /// ScService.GetDivisionstudentsubjecttree; a null result becomes an empty Subjects element.
    /// </summary>
    [WebMethod]
    public string GetDivisionstudentsubjecttree(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID,
        int SubjecttypeID, int DivisionsubjectID, Boolean Mapped, Boolean ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        string xmlSubjects = ScService.GetDivisionstudentsubjecttree(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, DivisionsubjectID, Mapped, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlSubjects != null)
            return xmlSubjects;
        else
            return "<Subjects></Subjects>";

    }

    /// <summary>
    /// Staff counterpart of the student subject tree, adding staff, role and division-activity
    /// filters; a null result also becomes an empty Subjects element.
    /// </summary>
    [WebMethod]
    public string GetDivisionstaffsubjecttree(long StaffSubjectID, long StaffBGDID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID,
        int SubjecttypeID, long DivisionsubjectID, Boolean Mapped, Boolean ShowAll,long UserID,string Role,int RoleID,int NoOfDivisions,Boolean ActiveDiv,Boolean ShowallDiv,
        long RoleUserID, long StaffRoleID, bool IsActive, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string xmlSubjects = ScService.GetDivisionstaffsubjecttree(StaffSubjectID, StaffBGDID, BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID,
        SubjecttypeID, DivisionsubjectID, Mapped, ShowAll,UserID,Role,RoleID,NoOfDivisions,ActiveDiv,ShowallDiv,
        RoleUserID, StaffRoleID,IsActive,UserType,Search1,Search2,Search3,Search4,Search5 );
        if (xmlSubjects != null)
            return xmlSubjects;
        else
            return "<Subjects></Subjects>";
    }
}
