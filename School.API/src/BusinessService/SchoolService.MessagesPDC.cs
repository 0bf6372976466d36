/*
 * Business-layer operations for e-mail and SMS messages, message groups and templates,
 * outstanding-student lists and post-dated cheque receipts, mostly forwarding to the shared scDalc
 * data-access object. The Modify methods walk the Items of an input object and choose delete,
 * update or insert for each item by its ID and Remove flag. They stop at the first item whose data
 * call reports failure and return that call's message. Several methods run inside a
 * TransactionScope that is completed only after the whole loop succeeds, so an early return leaves
 * it uncompleted and any work enlisted in it is rolled back on dispose. E-mail goes out through
 * System.Web.Mail's SmtpMail, SMS and SMS reports go out as HTTP requests through scDalc.SendHttp,
 * and settings such as attachment folders and API parts come from appSettings; read methods return
 * scDalc's string or DataSet unchanged.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.Configuration;
using School.API.DataAccess;
using School.API.BusinessEntity;
using System.Data;
using System.Web.Mail;
using System.Configuration;
using System.IO;
using System.Transactions;
using System.IO.Compression;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region SendMessageEmail
        /// <summary>
        /// Saves each message item and, for new ones, sends it as HTML e-mail built from the
        /// mailcontent template. Items with a positive MessageID are deleted when Remove is set and
        /// updated otherwise; items with MessageID 0 or less are inserted and then mailed. Returns
        /// the last data-layer message, or the first one whose _Result is false. sHost, nPort and
        /// fSSL configure the transport, while the SMTP user and password for new items come from
        /// each item.
        /// </summary>
        public string ModifyMessage(MessageIns objMessageIns, string sHost, string sUserName, string sPassword, string sFromEmail, int nPort, bool fSSL, string mailcontent)
        {
            string _RetValue = "";
            string _Id = "";
            bool _Result = false;
            string getmailcontent = "";
            try
            {
                // Items are handled in order and no transaction scope is opened here, so an
                // earlier item's database change and mail stay in place when a later item fails.
                foreach (MessageInfo _MessageInfo in objMessageIns.Items)
                {
                    // Restores the untouched template for every item; without this the second item
                    // would start from the first item's filled-in body and find no
                    // "replacefullcnt" placeholder left to replace.
                    getmailcontent = mailcontent;
                    if (_MessageInfo.MessageID > 0)
                    {
                        if (_MessageInfo.Remove)
                            _RetValue = this.scDalc.DeleteMessage(_MessageInfo.MessageID, out _Result);
                        else
                            _RetValue = this.scDalc.UpdateMessage(_MessageInfo.MessageID, _MessageInfo.MessageUserID, _MessageInfo.Message, _MessageInfo.Name, _MessageInfo.Emailid, _MessageInfo.Attachment, _MessageInfo.Signature, _MessageInfo.IsActive, _MessageInfo.Remark, _MessageInfo.ModifyBy, _MessageInfo.Tag1, _MessageInfo.Tag2, _MessageInfo.Tag3, out _Result);
                    }
                    else
                    {
                        // The insert result is kept in _Result but is checked only at the end of
                        // the iteration, after the mail below has been sent.
                        _RetValue = this.scDalc.InsertMessage(_MessageInfo.MessageUserID, _MessageInfo.Message, _MessageInfo.Name, _MessageInfo.Emailid, _MessageInfo.Attachment, _MessageInfo.Signature, _MessageInfo.IsActive, _MessageInfo.Remark, _MessageInfo.CreatedBy, _MessageInfo.Tag1, _MessageInfo.Tag2, _MessageInfo.Tag3, _MessageInfo.SCc, _MessageInfo.SBcc, _MessageInfo.Tag6, _MessageInfo.Tag7, _MessageInfo.Tag8, _MessageInfo.Tag9, _MessageInfo.Tag10, out _Result);
                        #region sendembedded mail
                        MailMessage mail = new MailMessage();
                        // Transport settings go into the message's CDO configuration fields, keyed
                        // by the schema URIs, so host, port and SSL travel with this message.
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"] = sHost;
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusing"] = 2;
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserverport"] = nPort.ToString();
                        if (fSSL)
                            mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpusessl"] = "true";
                        // The item's credentials replace the parameters for this and later
                        // iterations; User must not be null because its Length is read next, and
                        // an empty User sends without the authentication fields.
                        sUserName = _MessageInfo.User;
                        sPassword = _MessageInfo.Psw;
                        if (sUserName.Length > 0)
                        {
                            mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"] = 1;
                            mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusername"] = sUserName;
                            mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"] = sPassword;
                        }
                        mail.To = _MessageInfo.Emailid;
                        mail.Bcc = _MessageInfo.SBcc;
                        mail.Cc = _MessageInfo.SCc;
                        // The display name comes from Signature and the address from the SMTP
                        // user, e.g. Signature "Accounts" and user value U give "Accounts <U>".
                        mail.From = _MessageInfo.Signature + " <" + sUserName + ">";

                        // These keys must exist in appSettings: an absent key yields null, and
                        // ToString then throws a NullReferenceException that the catch below
                        // rethrows.
                        string maxfilesize = ConfigurationManager.AppSettings["mfsize"].ToString();
                        string ManageFeetypes = ConfigurationManager.AppSettings["mft"].ToString();
                        
                        #region read mail attachment
                        // Puts the stored message text into the template's "replacefullcnt" slot
                        // and then strips fixed markup in both template and message text: "<P
                        // ALIGN=\"LEFT\">Hi</P>" ends as "Hi<br/>", and SIZE="12" and
                        // FACE="Trebuchet MS" are removed wherever they occur.
                        getmailcontent = getmailcontent.Replace("replacefullcnt", _MessageInfo.Message);

                        getmailcontent = getmailcontent.Replace("SIZE=\"12\"", "");
                        getmailcontent = getmailcontent.Replace("<P ALIGN=\"LEFT\">", "");
                        getmailcontent = getmailcontent.Replace("</P>", "<br/>");
                        getmailcontent = getmailcontent.Replace("FACE=\"Trebuchet MS\"", "");
                        mail.Subject = _MessageInfo.Name;
                        mail.Body = getmailcontent;
                        // Send HTML message
                        mail.BodyFormat = MailFormat.Html;

                        // Email attachments
                        string path = ConfigurationManager.AppSettings["localmailAttchpath"].ToString();
                        // file stays null when the attachment folder is absent, and the mail then
                        // goes out without attachments.
                        string[] file = null;
                        // Base path and Attachment are joined by plain concatenation, so
                        // localmailAttchpath needs a trailing separator: base "C:\\att\\" with
                        // Attachment "42" gives "C:\\att\\42". The folder is listed only if it
                        // exists and its full path, after resolving segments such as "..", still
                        // starts with the base folder's full path, compared ignoring case.
                        bool eis = Directory.Exists(path + _MessageInfo.Attachment) && Path.GetFullPath(path + _MessageInfo.Attachment).StartsWith(Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase);
                        if (eis == true)
                            file = Directory.GetFiles(path + _MessageInfo.Attachment);

                        if (file != null)
                        {
                            // Tag2 lists the wanted file names separated by "|": Tag2
                            // "a.pdf|b.jpg" attaches only a.pdf and b.jpg from the folder,
                            // whatever else it holds. A null Tag2 throws here.
                            string[] str = _MessageInfo.Tag2.Split(Convert.ToChar("|"));
                            if (str.Length > 0)
                            {
                                for (int j = 0; j < file.Length; j++)
                                {

                                    for (int i = 0; i < str.Length; i++)
                                    {
                                        // Names are compared exactly, case included, against the
                                        // file name without its folder; break ends the inner scan
                                        // at the first match, so a name repeated in Tag2 attaches
                                        // the file once.
                                        if (Path.GetFileName(file[j]) == str[i])
                                        {
                                            MailAttachment attachment = new MailAttachment(file[j]);
                                            mail.Attachments.Add(attachment);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        
                        #endregion
                        // Sets the static server used by SmtpMail; the CDO fields above also carry
                        // the host for this message.
                        SmtpMail.SmtpServer = sHost;

                        // With allinonemail "true" one message goes to every address in Emailid at
                        // once; any other value sends one copy per address.
                        if (ConfigurationManager.AppSettings["allinonemail"].ToString() == "true")
                        {
                            SmtpMail.Send(mail);

                           

                        }
                        else
                        {
                            // Splits Emailid on commas and trims each part, so Emailid "A, B"
                            // sends twice, with To "A" and then To "B". Cc and Bcc stay on the
                            // same message object, so those recipients get every copy.
                            string getids = _MessageInfo.Emailid;
                            string[] sids = getids.Split(Convert.ToChar(","));

                            for (int i = 0; i < sids.Length; i++)
                            {
                                mail.To = sids[i].ToString().Trim();
                                SmtpMail.Send(mail);

                            }
                        }
                        

                        #endregion
                    }
                    // A false _Result ends the loop and returns that item's data-layer message;
                    // for an inserted item the mail has already been sent by then.
                    if (!_Result) return _RetValue;
                }
            }
            catch (Exception ex) { throw; }
            return _RetValue;
        }
        #endregion
        #region ModifyGroup
        /// <summary>
        /// Deletes, updates or inserts each group item, chosen by MessageGroupID and Remove as in
        /// ModifyMessage, all inside one TransactionScope. Returns the last data-layer message on
        /// success, or the first failing one.
        /// </summary>
        public string ModifyGroup(MessageGroupIns objMessageGroupIns)
        {
            string _RetValue = "";
            bool _Result = false;
            int groupid = 0;
            // TimeSpan.FromDays(0) is a zero timeout, which TransactionScope treats as no time
            // limit; Required joins an ambient transaction when one exists.
            TransactionScope _Txn = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            try
            {
                foreach (MessageGroupInfo _MessageGroupInfo in objMessageGroupIns.Items)
                {
                    if (_MessageGroupInfo.MessageGroupID > 0)
                    {
                        if (_MessageGroupInfo.Remove)
                            _RetValue = this.scDalc.DeleteMessageGroup(_MessageGroupInfo.MessageGroupID, out _Result);
                        else
                            _RetValue = this.scDalc.UpdateMessageGroup(_MessageGroupInfo.MessageGroupID, _MessageGroupInfo.GroupName, _MessageGroupInfo.Description, _MessageGroupInfo.IsActive, _MessageGroupInfo.Tag1, _MessageGroupInfo.ModifyBy, out _Result);
                    }
                    else
                        _RetValue = this.scDalc.InsertMessageGroup(_MessageGroupInfo.GroupName, _MessageGroupInfo.Description, _MessageGroupInfo.IsActive, _MessageGroupInfo.CreatedBy, _MessageGroupInfo.Tag1, out _Result,out groupid);
                    // Returning here skips Complete, so disposing the scope in finally rolls back
                    // the changes of earlier items enlisted in it.
                    if (!_Result) return _RetValue;

                }
                // Complete is reached only when every item reported success; the commit itself
                // happens when the scope is disposed below.
                _Txn.Complete();
            }
            finally
            {
                // Disposal runs on normal return, early return and exception alike; without a
                // prior Complete it aborts the transaction.
                if (_Txn != null)
                    ((IDisposable)_Txn).Dispose();

            }
            return _RetValue;
        }
        #endregion
        #region ModifyEmailTemplate
        /// <summary>
        /// Template counterpart of ModifyGroup: the same delete, update or insert choice by
        /// MessageTemplateID and Remove, inside one all-or-nothing scope.
        /// </summary>
        public string ModifyMessageTemplate(MessageTemplateIns objMessageTemplateIns)
        {
            string _RetValue = "";
            bool _Result = false;
            TransactionScope _Txn = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            try
            {
                foreach (MessageTemplateInfo _MessageTemplateInfo in objMessageTemplateIns.Items)
                {
                    if (_MessageTemplateInfo.MessageTemplateID > 0)
                    {
                        if (_MessageTemplateInfo.Remove)
                            _RetValue = this.scDalc.DeleteMessageTemplate(_MessageTemplateInfo.MessageTemplateID, out _Result);
                        else
                            _RetValue = this.scDalc.UpdateMessageTemplate(_MessageTemplateInfo.MessageTemplateID, _MessageTemplateInfo.Message, _MessageTemplateInfo.TemplateName,_MessageTemplateInfo.TemplateType, _MessageTemplateInfo.Description, _MessageTemplateInfo.IsActive, _MessageTemplateInfo.CreatedBy, _MessageTemplateInfo.Tag1, out _Result);
                    }
                    else
                        _RetValue = this.scDalc.InsertMessageTemplate(_MessageTemplateInfo.Message, _MessageTemplateInfo.TemplateName, _MessageTemplateInfo.TemplateType,_MessageTemplateInfo.Description, _MessageTemplateInfo.IsActive, _MessageTemplateInfo.CreatedBy, _MessageTemplateInfo.Tag1, out _Result);
                    // A failing item returns before Complete, so the whole batch is rolled back on
                    // dispose.
                    if (!_Result) return _RetValue;
                }
                _Txn.Complete();
            }
            finally
            {
                if (_Txn != null)
                    ((IDisposable)_Txn).Dispose();
            }
            return _RetValue;
        }
        #endregion
        #region GetGroup
        /// <summary>
        /// The filters and the Showall flag are interpreted by the data layer; its string result is
        /// returned as is.
        /// </summary>
        public string GetMessageGroup(int MessageGroupID, string GroupName, string Description, bool IsActive, string Tag1, bool Showall)
        {
            string _StrValue = scDalc.GetMessageGroup(MessageGroupID, GroupName, Description, IsActive, Tag1, Showall);
            return _StrValue;
        }
        #endregion
        #region GetMessageUser
        /// <summary>
        /// Forwards all nineteen filters to scDalc.GetMessageuser in the same order and returns its
        /// string unchanged.
        /// </summary>
        public string GetMessageuser(int MessageUserID,string Firstname, string Lastname, string Fathername, string DisplayName, string Mobileno, string Email, bool IsActive, string Remarks, int Createdby, string GroupID, string Search1, string Search2, string Search3, int Tag2, string Tag3, string Tag4, bool Showall, int UserID)
        {
            string _StrValue = scDalc.GetMessageuser(MessageUserID, Firstname, Lastname, Fathername, DisplayName, Mobileno, Email, IsActive, Remarks, Createdby, GroupID, Search1, Search2, Search3, Tag2, Tag3, Tag4, Showall,UserID);
            return _StrValue;
        }
        #endregion
        #region Messagetemplate

        /// <summary>
        /// Forwards template filters, including the caller's UserID, to the data layer and returns
        /// its string result.
        /// </summary>
        public string GetMessageTemplate(int MessageTemplateID, string Message, string TemplateName, string TemplateType, string Description, bool IsActive, int ModifyBy, int Tag1, bool Showall, int UserID)
        {
            string _StrValue = scDalc.GetMessageTemplate(MessageTemplateID, Message, TemplateName,TemplateType, Description, IsActive, ModifyBy, Tag1, Showall, UserID);
            return _StrValue;


        }
        #endregion
        #region SendMessage
        /// <summary>
        /// Sends each item's Message as an HTML mail from sFromEmail with the passed credentials,
        /// with no database call and no template. _RetValue is never assigned, so success gives an
        /// empty string; a send error surfaces as an exception and the remaining items are not
        /// sent.
        /// </summary>
        public string SendMessage(MessageIns objMessageIns, string sHost, string sUserName, string sPassword, string sFromEmail, int nPort,bool fSSL)
        {
            
            string _RetValue = "";
            TransactionScope _Txn = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            try
            {
                foreach (MessageInfo _MessageInfo in objMessageIns.Items)
                {
                    #region sendmail smtp
                    MailMessage mail = new MailMessage();
                    mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"] = sHost;
                    mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusing"] = 2;
                    mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserverport"] = nPort.ToString();
                    if (fSSL)
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpusessl"] = "true";
                    // An empty sUserName sends without authentication fields; a null one throws on
                    // Length.
                    if (sUserName.Length > 0)
                    {
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"] = 1;
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendusername"] = sUserName;
                        mail.Fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"] = sPassword;
                    }
                    mail.To = _MessageInfo.Emailid;
                    mail.Bcc = _MessageInfo.SBcc;
                    mail.Cc = _MessageInfo.SCc;
                    // From is the sFromEmail argument as given, while ModifyMessage builds it from
                    // Signature and the item's user.
                    mail.From = sFromEmail;
                    mail.Subject = _MessageInfo.Name;
                    // The message text is used directly as the HTML body, with no placeholder
                    // filling or markup stripping.
                    mail.Body = _MessageInfo.Message;
                    // Send HTML message
                    mail.BodyFormat = MailFormat.Html;
                    SmtpMail.SmtpServer = sHost;
                    // Each item is sent once, to all its To, Cc and Bcc addresses together.
                    SmtpMail.Send(mail);

                    #endregion
                }
                _Txn.Complete();
            }
            finally
            {
                if (_Txn != null)
                    ((IDisposable)_Txn).Dispose();
            }
            return _RetValue;
        }
        #endregion
        #region ModifyMessageSMS

        /// <summary>
        /// Handles SMS items: a positive MessageID means delete or update in the database only;
        /// otherwise the text goes through the HTTP SMS gateway and is stored only when the reply
        /// contains "success". The outcome is wrapped in a message element with code 1 for success
        /// or -1 for failure and id "0".
        /// </summary>
        public string ModifyMessageSMS(MessageIns objMessageIns,string sUserName, string sPassword, string SenderID, string CDMAHeader)
        {
            string _RetValue = "";
            string _Id = string.Empty;
            bool _Result = false;
            string returndetails = string.Empty;
            foreach (MessageInfo _MessageInfo in objMessageIns.Items)
            {
                if (_MessageInfo.MessageID > 0)
                {
                    if (_MessageInfo.Remove)
                        _RetValue = this.scDalc.DeleteMessageSms(_MessageInfo.MessageID, out _Result);
                    else
                        _RetValue = this.scDalc.UpdateMessageSms(_MessageInfo.MessageID, _MessageInfo.MessageUserID, _MessageInfo.Message, _MessageInfo.Mobilenos, 
                            _MessageInfo.IsActive, _MessageInfo.Remark, _MessageInfo.CreatedBy, _MessageInfo.Tag1, _MessageInfo.Tag2,_MessageInfo.Tag3, out _Result);
                }
                else
                {
                    // Collapses runs of commas in the number list. Replace works on
                    // non-overlapping pairs, so "1,,,2" becomes "1,,2" on the first pass and "1,2"
                    // on the second, which is why it loops; leading and trailing commas are kept.
                    string ids = _MessageInfo.Mobilenos;
                    while (ids.Contains(",,"))
                    {
                        ids = ids.Replace(",,", ",");
                    }
                    // An absent key comes back null and concatenates into the URL as empty text.
                    string api = ConfigurationManager.AppSettings["smsapi"];
                    string apit1 = ConfigurationManager.AppSettings["apit1"];
                    string apit2 = ConfigurationManager.AppSettings["apit2"];
                    string apit3 = ConfigurationManager.AppSettings["apit3"];
                    string apit4 = ConfigurationManager.AppSettings["apit4"];
                    string apit5 = ConfigurationManager.AppSettings["apit5"];
                    string apit6 = ConfigurationManager.AppSettings["apit6"];

                    // Parts are joined with "&", the cleaned number list going straight after
                    // apit4 and the message straight after apit5 with no separator. Only the
                    // message is percent-encoded, a null message becoming empty; the numbers are
                    // inserted as they are.
                    string url = api + apit1 + "&" + apit2 + "&" + apit3 + "&" + apit4 + ids + "&" + apit5 + "" + Uri.EscapeDataString(_MessageInfo.Message ?? "") + "&" + apit6 + "";

                    try
                    {
                        // scDalc.SendHttp performs the request; any exception from it or from the
                        // insert below becomes the fixed "Unable to send message!" text.
                        returndetails = scDalc.SendHttp(url);
                        returndetails = returndetails.Trim();

                        // Success is a case-insensitive substring test, so replies such as
                        // "Success: 12" or "MESSAGE SUCCESSFUL" both count.
                        if (returndetails.ToLower().IndexOf("success") > -1)
                        {
                            _MessageInfo.Remark = returndetails.Trim();
                            // The stored record keeps the original Mobilenos rather than the
                            // cleaned list, plus the full request URL; the insert's message is
                            // then replaced by the gateway reply as the value returned.
                            _RetValue = this.scDalc.InsertMessageSms(_MessageInfo.MessageUserID, _MessageInfo.Message, _MessageInfo.Mobilenos, _MessageInfo.IsActive, _MessageInfo.Remark, _MessageInfo.CreatedBy, _MessageInfo.Tag1, _MessageInfo.Tag2, url, out _Result);
                            _RetValue = returndetails.Trim();
                        }
                        else
                        {
                            // A reply without "success" is not stored, and its text becomes the
                            // failure message.
                            _Result = false;
                            _RetValue = returndetails;
                        }
                    }
                    catch (Exception)
                    {
                        _Result = false;
                        _RetValue = "Unable to send message!";
                    }
                    
                }
                // The first failing item ends the call, while earlier items may already have been
                // sent or changed.
                if (!_Result) return "<message code=\"-1\" msg= \"" + _RetValue + "\" id=\"0\" />";
            }
            // After the loop _Result is true whenever items were processed, since every failing
            // iteration returns above; msg then carries the last item's result.
            if (_Result) return "<message code=\"1\" msg= \"" + _RetValue + "\" id=\"0\" />";
            // Reached only when Items is empty, because _Result starts false and no iteration ran
            // to set it.
            return "<message code=\"-1\" msg= \"" + returndetails + "\" id=\"0\" />";
        }
        #endregion
        #region GetMessageSMS
        /// <summary>
        /// SMS records search with a date range and five free search values; the data layer's
        /// string is returned unchanged.
        /// </summary>
        public string GetMessagesSMS(string MessageID, string MessageUserID, string Message, string Name, string Mobilenos, string Attachment, string Signature, bool IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, bool Showall, int UserID, string Groups, DateTime FDate, DateTime TDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetMessagesSMS(MessageID, MessageUserID, Message, Name, Mobilenos, Attachment, Signature, IsActive, Remark, Modifyby, Tag1, Tag2, Tag3, Showall, UserID, Groups, FDate, TDate, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }
        #endregion
        #region GetMessage
        /// <summary>
        /// E-mail counterpart of GetMessagesSMS, filtering by Emailid instead of Mobilenos; the
        /// result is passed through unchanged.
        /// </summary>
        public string GetMessages(string MessageID, string MessageUserID, string Message, string Name, string Emailid, string Attachment, string Signature, bool IsActive, string Remark, int Modifyby, int Tag1, string Tag2, string Tag3, bool Showall, int UserID, string Groups, DateTime FDate, DateTime TDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetMessages(MessageID, MessageUserID, Message, Name, Emailid, Attachment, Signature, IsActive, Remark, Modifyby, Tag1, Tag2, Tag3, Showall, UserID, Groups, FDate, TDate, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }
        #endregion
        #region GetSMSReport
        /// <summary>
        /// Fetches the gateway's SMS report for a date range and returns the raw response text.
        /// </summary>
        public string GetSMSReport(string sUserName, string sPassword, string SenderID, string CDMAHeader,string SMSdate, string SMStodate)
        {
            string _RetValue = string.Empty;
            // "UserName=" is appended straight to the smsreportapi setting, so that setting must
            // already end where the first query parameter begins. All values, dates included, are
            // inserted as given, without URL encoding.
            string url = ConfigurationManager.AppSettings["smsreportapi"] + "UserName=" + sUserName + "&Password=" + sPassword + "&DateFrom=" + SMSdate + "&DateTo=" + SMStodate;
            // Nothing here catches an HTTP failure, so it propagates to the caller as an
            // exception.
            _RetValue = scDalc.SendHttp(url);
            return _RetValue;
        }
        #endregion

        #region Outstandinglist
        /// <summary>
        /// For each group item, creates a message group, stores its new ID on the shared list
        /// object, then saves the outstanding-student list under that group, all inside one
        /// TransactionScope. With several items each gets its own group, and the same list filters
        /// are saved again for it.
        /// </summary>
        public string SaveOutstandingStudentList(OutstandingStudentList objOutstandingStudentList)
        {
            string _RetValue = "";
            string _Id = "";
            bool _Result = false;
            int StudentCount = 0;
            int groupid = 0;
            TransactionScope _Txn = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromDays(0));
            try
            {
                foreach (MessageGroupInfo _MessageGroupInfo in objOutstandingStudentList.Items)
                {

                    _Id = this.scDalc.InsertMessageGroup(_MessageGroupInfo.GroupName, _MessageGroupInfo.Description, _MessageGroupInfo.IsActive, _MessageGroupInfo.CreatedBy, _MessageGroupInfo.Tag1, out _Result, out groupid);
                    // A groupid of -1 marks a failed group insert; returning skips Complete, so
                    // the scope rolls back and the caller gets the insert's message.
                    if (groupid == -1)
                    {
                        return _Id;
                    }
                    // GroupID is written onto the input object, so afterwards the caller sees the
                    // ID of the last group created.
                    objOutstandingStudentList.GroupID = groupid;
                    _RetValue = scDalc.SaveOutstandingStudentList(objOutstandingStudentList.SchoolyearID, objOutstandingStudentList.AdmissionID, objOutstandingStudentList.EnrollmentNo, objOutstandingStudentList.OldEnrollmentNo, objOutstandingStudentList.Firstname, objOutstandingStudentList.Lastname, objOutstandingStudentList.StudentTypeID, objOutstandingStudentList.Asondate, objOutstandingStudentList.FeeReceivedTillDate, objOutstandingStudentList.ConsiderDueDate, objOutstandingStudentList.ConsiderDeEnrollDate, objOutstandingStudentList.ShowOnlyRegular, objOutstandingStudentList.ShowOnlyOptional, objOutstandingStudentList.ShowSchedulewise, objOutstandingStudentList.ShowOutstandingOnly, objOutstandingStudentList.UserID, objOutstandingStudentList.Boardclass, objOutstandingStudentList.StrDivision, objOutstandingStudentList.Admissionstatus, objOutstandingStudentList.Instrumenttype, objOutstandingStudentList.Feetype, objOutstandingStudentList.Collectionschedule, objOutstandingStudentList.Area, objOutstandingStudentList.Address, objOutstandingStudentList.GroupID, out _Result, out StudentCount, "", "", "", "", "", "");
                    // A failed save ends the call before Complete, rolling back the group created
                    // just before it.
                    if (!_Result) return _RetValue;
                }
                _Txn.Complete();
            }
            finally
            {
                if (_Txn != null)
                    ((IDisposable)_Txn).Dispose();
            }
            return _RetValue;
        }
        #endregion
        #region GetPDCReceipt
        /// <summary>
        /// Receipt-note search: note number, note and entry date ranges, active and cancelled flags
        /// and search values go to the data layer unchanged.
        /// </summary>
        public string GetPDCReceipt(int PDCReceiptID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark
            , bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetPDCReceipt(PDCReceiptID, StudentID, PDCnoteNumber,Fromnotedate,Tonotedate,Fromentrydate,Toentrydate ,PDCNoteRemark
            , ShowActive, ShowCanceled, Tag1, Tag2, Tag3, UserType, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }

        #endregion
        #region GetPDC

        /// <summary>
        /// Detail-level cheque search: adds instrument number, instrument date range, an as-on due
        /// date, bank and status to the receipt filters and returns the data layer's string.
        /// </summary>
        public string GetPDC(int PDCReceiptdetailID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark
            , int PDCReceiptID , string PDCInstrumentnumber , DateTime PDCFromInstrumentdate , DateTime PDCToInstrumentdate, DateTime PDCAsonduedate , string Bankname , string  PDCStatus, string PDCRemark
            ,bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetPDC(PDCReceiptdetailID, StudentID, PDCnoteNumber,Fromnotedate,Tonotedate,Fromentrydate,Toentrydate,PDCNoteRemark,PDCReceiptID,PDCInstrumentnumber,PDCFromInstrumentdate,PDCToInstrumentdate,PDCAsonduedate,Bankname,PDCStatus,PDCRemark
            , ShowActive, ShowCanceled, Tag1, Tag2, Tag3, UserType, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }
        #endregion
        #region InsertPDCReceipt
        /// <summary>
        /// Inserts a receipt header and then one detail row per item, linking each detail to the
        /// new header ID. Success returns the header insert's message; a failure returns the
        /// message of the call that failed. No transaction scope is opened, so each insert stands
        /// on its own.
        /// </summary>
        public string InsertPDCReceipt(PDCReceiptInfo objPDCReceiptInfo)
        {
            string _RetValue = "";
            string _Id = "";
            int returnid = 0;
            int PDCReceiptID = 0;
            
            #region PDC Receipt
            _RetValue = this.scDalc.InsertPDCReceipt(objPDCReceiptInfo.SchoolyearID, objPDCReceiptInfo.PDCReceiptdate, objPDCReceiptInfo.PDCRemark, objPDCReceiptInfo.Createdby,objPDCReceiptInfo.PDCReferenceNo, out returnid);
            // returnid carries the new header ID, with -1 signalling failure, in which case no
            // details are written.
            if (returnid == -1)
            {
                return _RetValue;
            }
            #endregion 

            #region PDC Receiptdetail
            foreach (PDCReceiptDetailInfo _PDCReceiptDetailInfo in objPDCReceiptInfo.Items)
            {
                // Each detail gets the header's new ID and the header's creator, overriding
                // whatever the item carried; the item objects are changed in place.
                _PDCReceiptDetailInfo.PDCReceiptID = returnid;
                _PDCReceiptDetailInfo.Createdby = objPDCReceiptInfo.Createdby;
                _Id = scDalc.InsertPDCReceiptDetail(_PDCReceiptDetailInfo.PDCReceiptID, _PDCReceiptDetailInfo.StudentID, _PDCReceiptDetailInfo.PDCInstrumentnumber, _PDCReceiptDetailInfo.PDCInstrumentdate, _PDCReceiptDetailInfo.PDCBankname, _PDCReceiptDetailInfo.PDCamount, _PDCReceiptDetailInfo.PDCActamount, _PDCReceiptDetailInfo.PDCStatusID, _PDCReceiptDetailInfo.PDCfor, _PDCReceiptDetailInfo.PDCRemark, _PDCReceiptDetailInfo.Createdby, _PDCReceiptDetailInfo.PDCAmtutilise, _PDCReceiptDetailInfo.Tag2, out PDCReceiptID);
                // -1 in the out value marks a failed detail insert; the loop stops there and later
                // details are not inserted.
                if (PDCReceiptID == -1)
                {
                    return _Id;
                }
            }
            #endregion
            return _RetValue;
        }
        #endregion
        #region Update PDCReceipt
        //UpdatePDCReceipt
        public string UpdatePDCReceipt(XMLRootClass objXMLRootClass)
        {
            // Updates each receipt note's remark, cancel flag and tags, then cancels a note marked
            // as cancelled; the first failure of either call returns its message, otherwise the
            // last message is returned.
            string _RetValue = "";
            bool _Result = false;
            foreach (PDCNoteInfo obj in objXMLRootClass.Items)
            {
                _RetValue = scDalc.UpdatePDCReceipt(obj.PDCReceiptID, obj.PDCRemark, obj.PDCCancelledentry, obj.Modifydby, obj.Tag1, obj.Tag2, obj.Tag3, out _Result);

                // CancelPDC runs only when the note is flagged cancelled and its update succeeded;
                // it is called with fixed arguments 0 and 5, and its _Result replaces the
                // update's, so a failed cancel also stops the loop.
                if (obj.PDCCancelledentry && _Result == true)
                {
                    _RetValue = scDalc.CancelPDC(obj.PDCReceiptID, 0, 5, out _Result);


                }

                // Items before a failure stay updated; no transaction scope is opened in this
                // method.
                if (!_Result) return _RetValue;
            }


            return _RetValue;
        }
        #endregion
        #region Update PDC

        /// <summary>
        /// Updates each cheque detail's instrument, bank, amounts, status and tags; stops at the
        /// first item whose update reports failure and returns that message, otherwise the last
        /// one.
        /// </summary>
        public string UpdatePDC(XMLRootClass objXMLRootClass)
        {
            string _RetValue = "";
            bool _Result = false;
            foreach (PDCInfo obj in objXMLRootClass.Items)
            {
                _RetValue = scDalc.UpdatePDC(obj.PDCReceiptdetailID, obj.PDCInstrumentnumber, obj.PDCInstrumentdate, obj.PDCBankname, obj.PDCamount, obj.PDCActamount, obj.PDCStatusID, obj.PDCfor, obj.PDCRemark, obj.Modifydby, obj.PDCAmtutilise, obj.Tag1, obj.Tag2, obj.Tag3, out _Result);
                if (!_Result) return _RetValue;
            }


            return _RetValue;
        }
        #endregion
        #region PDCnote list report
        /// <summary>
        /// Report form of the receipt-note search, returning a DataSet; the list flag is passed on
        /// to the data layer.
        /// </summary>
        public DataSet GetPDCNotelist_rpt(int PDCReceiptID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark
            , bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, bool list)
        {
            return scDalc.GetPDCNotelist_rpt(PDCReceiptID, StudentID, PDCnoteNumber, Fromnotedate, Tonotedate, Fromentrydate, Toentrydate, PDCNoteRemark
             , ShowActive, ShowCanceled, Tag1, Tag2, Tag3, list);
        }
        #endregion
        #region PDC list report

        /// <summary>
        /// Report form of the cheque-detail search, returning a DataSet, with PDCStatus passed as a
        /// numeric ID rather than text.
        /// </summary>
        public DataSet GetPDClist_rpt(int PDCReceiptdetailID, int StudentID, string PDCnoteNumber, DateTime Fromnotedate, DateTime Tonotedate, DateTime Fromentrydate, DateTime Toentrydate, string PDCNoteRemark
            , int PDCReceiptID, string PDCInstrumentnumber, DateTime PDCFromInstrumentdate, DateTime PDCToInstrumentdate, DateTime PDCAsonduedate, string Bankname, int PDCStatus, string PDCRemark
            , bool ShowActive, bool ShowCanceled, int Tag1, string Tag2, string Tag3, bool list, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetPDClist_rpt(PDCReceiptdetailID, StudentID, PDCnoteNumber, Fromnotedate, Tonotedate, Fromentrydate, Toentrydate, PDCNoteRemark
                , PDCReceiptID
                 , PDCInstrumentnumber, PDCFromInstrumentdate, PDCToInstrumentdate, PDCAsonduedate, Bankname, PDCStatus, PDCRemark
             , ShowActive, ShowCanceled, Tag1, Tag2, Tag3, list, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion
        #region GetPDCStatus
        /// <summary>
        /// Looks up cheque statuses by ID or name through the data layer.
        /// </summary>
        public string GetPDCStatus(int PDCStatusID, string PDCStatus)
        {
            string _StrValue = scDalc.GetPDCStatus(PDCStatusID, PDCStatus);
            return _StrValue;
        }
        #endregion
        #region GetDivisionstudentsubjecttree
        /// <summary>
        /// Returns the data layer's student-subject tree for the given class, division and subject
        /// filters; Mapped and ShowAll are passed on unchanged.
        /// </summary>
        public string GetDivisionstudentsubjecttree(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID, int DivisionsubjectID, bool Mapped, bool ShowAll, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetDivisionstudentsubjecttree(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, DivisionsubjectID, Mapped, ShowAll, UserType, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }
        #endregion
        #region GetDivisionstaffsubjecttree
        /// <summary>
        /// Staff counterpart of the student tree: forwards staff, role and division filters,
        /// including NoOfDivisions and the division flags, and returns the tree string.
        /// </summary>
        public string GetDivisionstaffsubjecttree(long StaffSubjectID, long StaffBGDID, int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, int SubjecttypeID, long DivisionsubjectID, bool Mapped, bool ShowAll, long UserID, string Role, int RoleID, int NoOfDivisions, bool ActiveDiv, bool ShowallDiv, long RoleUserID, long StaffRoleID, bool IsActive, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            string _StrValue = scDalc.GetDivisionstaffsubjecttree(StaffSubjectID, StaffBGDID, BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, DivisionsubjectID, Mapped, ShowAll, UserID, Role, RoleID, NoOfDivisions, ActiveDiv, ShowallDiv, RoleUserID, StaffRoleID, IsActive, UserType, Search1, Search2, Search3, Search4, Search5);
            return _StrValue;
        }
        #endregion
        #region year wise interest rate report
        /// <summary>
        /// Year-wise interest rate report, returned as the data layer's DataSet.
        /// </summary>
        public DataSet GetYearInterestRpt(int YearinterestrateID, string Year, int InterestRate, int SchoolyearID, int SchoolyearboardID, int Tag1, string Tag2)
        {
            return scDalc.GetYearInterestRpt(YearinterestrateID, Year, InterestRate, SchoolyearID, SchoolyearboardID, Tag1, Tag2);
        }
        #endregion

        #region Student Security paid list report

        /// <summary>
        /// Student security paid list report; every ID filter and search value goes straight to the
        /// data layer, and its DataSet is returned.
        /// </summary>
        public DataSet GetSecurityStudentpaidlistRpt(int SchoolyearIDs, int SchoolyearboardIDs, int BoardclassIDs, int BoardclassdivisionIDs, byte DivisionIDs, long AdmissionIDs, long StudentIDs, string EnrollmentNos, string ApplicationNos, byte TypeIDs, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSecurityStudentpaidlistRpt(SchoolyearIDs, SchoolyearboardIDs, BoardclassIDs, BoardclassdivisionIDs, DivisionIDs, AdmissionIDs, StudentIDs, EnrollmentNos, ApplicationNos, TypeIDs, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion
    }
}
