/*
 * Publishes circulars and communications as ASMX web methods over one business-layer
 * CircularService created in the constructor. Write methods turn an XML payload into an entity.
 * When the payload is empty or does not deserialize, they return one of two shared error messages,
 * both with code -1. Saving an active circular or communication takes several steps: the record is
 * saved, one or two PDFs are generated, and the record is saved again, either with the PDF path
 * set or, if generation failed, switched to inactive. Read methods turn empty date strings into
 * 1900-01-01 before parsing and pass everything else straight through.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using System.Net.Mime;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using School.API.BusinessEntity;
using School.API.BusinessService;
using School.API.Framework;

[WebService(Namespace = "http://pelvanix.in/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class CircularService : System.Web.Services.WebService
{
    /// <summary>
    /// Shared business-layer service. It has the same name as this class, which is why the full
    /// namespace is written out.
    /// </summary>
    private School.API.BusinessService.CircularService cService;

    /// <summary>
    /// Reply used when payload text is present but Deserialize yields null. Both this and the
    /// empty-payload reply carry code -1 and id 0, so callers can tell them apart only by the msg
    /// attribute.
    /// </summary>
    private string xmlParsingMsg = "<message code=\"-1\" msg=\"XML parsing error\" id=\"0\" />";
    private string xmlEmptyMsg = "<message code=\"-1\" msg=\"XML is empty\" id=\"0\" />";
    public CircularService()
    {
        this.cService = new School.API.BusinessService.CircularService();
    }

    [WebMethod]
    public string InsertCircular(string CircularInfoXml)
    {
        // Only the empty string counts as missing. Other text goes to the deserializer, and a null
        // result from it leads to xmlParsingMsg.
        if (CircularInfoXml != "")
        {
            CircularInfo CircularInfo = (CircularInfo)SerializationUtil.Instance.Deserialize(CircularInfoXml, typeof(CircularInfo));

            if (CircularInfo != null)
            {
                return cService.InsertCircular(CircularInfo);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }



    [WebMethod]
    public string UpdateCircular(string CircularInfoXml)
    {
        // Receives the numeric status of each UpdateCircular call. Each later call overwrites it,
        // and -1 is read as failure.
        int ret;
        if (CircularInfoXml != "")
        {
            CircularInfo CircularInfo = (CircularInfo)SerializationUtil.Instance.Deserialize(CircularInfoXml, typeof(CircularInfo));

            if (CircularInfo != null)
            {
                // Only active circulars get PDFs. An inactive one is saved once, and the business
                // layer's string is returned as is.
                if (CircularInfo.IsActive == true)
                {
                    this.cService.UpdateCircular(CircularInfo, out ret);
                    if (ret != -1)
                    {
                        // First PDF pass, run with the flag false. A failure here is reported as
                        // local PDF creation.
                        string Message = cService.CreateCircularPDF(CircularInfo.CircularID, CircularInfo.Circularname, CircularInfo.CircularNo, false, CircularInfo.ShowMultiple, CircularInfo.SentCircularID);

                        // When a PDF fails, the same entity is saved again with IsActive false, so
                        // the stored circular ends up inactive. A failure message naming the
                        // circular is then returned.
                        if (Message == "-1")
                        {
                            CircularInfo.IsActive = false;
                            this.cService.UpdateCircular(CircularInfo, out ret);
                            return "<message msg =\"Local PDF Creation For '" + CircularInfo.Circularname + "' is Failed\" />";
                        }
                        else
                        {
                            // Second pass, run with the flag true and reported as online PDF
                            // creation. It runs only after the first pass succeeded, and its
                            // failure rolls back IsActive the same way.
                            Message = cService.CreateCircularPDF(CircularInfo.CircularID, CircularInfo.Circularname, CircularInfo.CircularNo, true, CircularInfo.ShowMultiple, CircularInfo.SentCircularID);

                            if (Message == "-1")
                            {
                                CircularInfo.IsActive = false;
                                this.cService.UpdateCircular(CircularInfo, out ret);
                                return "<message msg =\"Online PDF Creation For '" + CircularInfo.Circularname + "' is Failed\" />";
                            }
                            else
                            {
                                // Tagfield4 gets a PDF address built from the CircularLocalPDFURL
                                // setting, the circular number and the sent-circular id. For
                                // example, CircularNo "C12" and SentCircularID 7 give the
                                // setting's value followed by "/C12_7.pdf". A third save stores
                                // it.
                                CircularInfo.Tagfield4 = ConfigurationManager.AppSettings["CircularLocalPDFURL"] + "/" + CircularInfo.CircularNo + "_" + CircularInfo.SentCircularID + ".pdf";
                                this.cService.UpdateCircular(CircularInfo, out ret);
                                // If that save reports -1, the caller gets "-1". Otherwise, when
                                // Uploadpdf is false, the reply is the string returned by the
                                // second PDF call.
                                if (ret != -1)
                                {
                                    if (CircularInfo.Uploadpdf == false)
                                    {
                                        return Message;
                                    }
                                }
                                else return "-1";

                                if (Message != "-1")
                                {
                                    // With Uploadpdf true, the list is updated through
                                    // UpdateCircularList2. Any result other than "-1" is replaced
                                    // by a "Circular Sent" message naming the circular, while "-1"
                                    // is passed back as is.
                                    if (CircularInfo.Uploadpdf == true)
                                    {
                                        Message = this.cService.UpdateCircularList2(CircularInfo);
                                        if (Message != "-1")
                                        {
                                            Message = "<message msg =\"Circular Sent ( '" + CircularInfo.Circularname + "' ) \" />";
                                        }
                                        return Message;
                                    }
                                    else
                                        return Message;
                                }

                                return Message;
                            }
                        }
                    }
                    else return "-1";
                }
                else
                {

                    // For inactive circulars the string returned by UpdateCircular is the reply;
                    // the out status is not checked on this path.
                    return this.cService.UpdateCircular(CircularInfo, out ret);
                }

            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    [WebMethod]
    public string UpdateCircularList(string CircularInsXml)
    {
        if (CircularInsXml != "")
        {
            CircularIns CircularIns = (CircularIns)SerializationUtil.Instance.Deserialize(CircularInsXml, typeof(CircularIns));
            if (CircularIns != null)
            {
                return this.cService.UpdateCircularList(CircularIns);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }

    }



    [WebMethod]
    public string GetCircular(long CircularID, string Circularname, string CircularNo, int CircularTemplateID, long SchoolyearID,
        string strCirculardate, string strFromDate, string strToDate, bool IsAlert, bool ShowallAlert, bool IsActive, bool ShowallActive, bool IsAccepted,
        bool ShowallAccepted, string Description, bool ShowContent, bool ShowContentImage, bool ShowallContent, bool ShowallContentImage, string Tagfield,
        string Tagfield1, string Tagfield2,bool Tagfield3,string Tagfield4,string Tagfield5,string Tagfield6,bool ShowallUploaded,
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        // Empty date strings become 1900-01-01 so Convert.ToDateTime does not throw
        // FormatException. The business layer then receives that date in place of an empty value.
        if (strCirculardate == "") strCirculardate = "1900-01-01";
        if (strFromDate == "") strFromDate = "1900-01-01";
        if (strToDate == "") strToDate = "1900-01-01";

        // Leading and trailing whitespace is removed before Description is passed on. Trim is
        // called directly, so this line needs a non-null Description.
        Description = Description.Trim();

        DateTime Circulardate = Convert.ToDateTime(strCirculardate);
        DateTime FromDate = Convert.ToDateTime(strFromDate);
        DateTime ToDate = Convert.ToDateTime(strToDate);

        return cService.GetCircular(CircularID, Circularname, CircularNo, CircularTemplateID, SchoolyearID, Circulardate, FromDate, ToDate,
            IsAlert, ShowallAlert, IsActive, ShowallActive, IsAccepted, ShowallAccepted, Description, ShowContent, ShowContentImage, ShowallContent, ShowallContentImage, Tagfield, Tagfield1, Tagfield2,Tagfield3,Tagfield4,Tagfield5,Tagfield6,ShowallUploaded,
            UserType, Search1, Search2, Search3, Search4, Search5);

    }

    [WebMethod]
    public string GetCircularLastUpload(bool ShowLast, bool ShowAll)
    {
        return cService.GetCircularLastUpload(ShowLast,ShowAll);
    }

    /// <summary>
    /// Passes the id straight through. The reply is whatever the business layer returns, with no
    /// null substitution.
    /// </summary>
    [WebMethod]
    public string DeleteCircular(long CircularID)
    {
        return cService.DeleteCircular(CircularID);
    }


    [WebMethod]
    public string ApplyCircular(string CircularInsXml)
    {
         if (CircularInsXml != "")
        {

            CircularIns CircularIns = (CircularIns)SerializationUtil.Instance.Deserialize(CircularInsXml, typeof(CircularIns));
            if (CircularIns != null)
            {

                return cService.ApplyCircular(CircularIns);
            }
            else
            {
                return xmlParsingMsg;
            }
         }
         else
         {
             return xmlEmptyMsg;
         }
    }




    [WebMethod]
    public string GetApplyCircular(long CircularApplyID, long CircularID, int CircularlevelID, long ID,
                                    string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        return cService.GetApplyCircular(CircularApplyID, CircularID, CircularlevelID, ID,UserType, Search1, Search2, Search3, Search4, Search5);
    }

    [WebMethod]
    public string GetCircularsApplied(long UserID, int SchoolID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, long AdmissionID, string strFromdate, string strTodate, bool IsAlert, bool ShowOnlyActive,
        int CircularID, string CircularFor, bool ShowallCircularEvents,bool ShowlastSentCircular,int SentCircularSeqNo,bool Tagfield3,bool ShowallUploaded,string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Same empty-date defaulting as GetCircular. A null result from the business layer is
        // replaced by an empty CircularInfo element.
        if (strFromdate == "") strFromdate = "1900-01-01";
        if (strTodate == "") strTodate = "1900-01-01";


        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);


        string xmlCircularInfo = this.cService.GetCircularsApplied(UserID, SchoolID, SchoolyearID, SchoolyearboardID, BoardclassID, AdmissionID, Fromdate, Todate, IsAlert, ShowOnlyActive, CircularID, CircularFor, ShowallCircularEvents, ShowlastSentCircular, SentCircularSeqNo,Tagfield3,ShowallUploaded, UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlCircularInfo != null)
        {
            return xmlCircularInfo;
        }
        else
        {
            return "<CircularInfo></CircularInfo>";
        }
    }

    [WebMethod]
    public string GetCirculartemplate(int CircularTemplateID, string Description)
    {
        return this.cService.GetCirculartemplate(CircularTemplateID, Description);
    }

    [WebMethod]
    public string InsertstudentCircular(string CircularInsXml)
    {
        if (CircularInsXml != "")
        {
            CircularIns CircularIns = (CircularIns)SerializationUtil.Instance.Deserialize(CircularInsXml, typeof(CircularIns));
            if (CircularIns != null)
            {
                return cService.InsertstudentCircular(CircularIns);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    [WebMethod]
    public string InsertCommunication(string CommunicationInfoXml)
    {
        long ret = -1;
        string CommunicationNo = "";
        int err;
        string retStr = "";

        if (CommunicationInfoXml != "")
        {
            CommunicationInfo CommunicationInfo = (CommunicationInfo)SerializationUtil.Instance.Deserialize(CommunicationInfoXml, typeof(CommunicationInfo));

            if (CommunicationInfo != null)
            {

                // The insert reports the new record's id through ret and its generated number
                // through CommunicationNo. retStr is what the caller receives when every later
                // step succeeds.
                retStr = cService.InsertCommunication(CommunicationInfo, out ret, out CommunicationNo);
                // PDF generation happens only for active communications whose insert produced an
                // id other than -1. Otherwise the insert's string is returned directly.
                if (CommunicationInfo.IsActive == true)
                {
                    if (ret != -1)
                    {

                        // The PDF is built from the id and number the insert just produced, not
                        // from values in the payload.
                        string Message = cService.CreateCommunicationPDF(ret, CommunicationInfo.CommunicationName, CommunicationNo);

                        if (Message == "-1")
                        {
                            // The generated id and number are copied onto the entity so the
                            // follow-up update, which sets IsActive false, works with the values
                            // the insert produced.
                            CommunicationInfo.IsActive = false;
                            CommunicationInfo.CommunicationID = ret;
                            CommunicationInfo.CommunicationNo = CommunicationNo;
                            this.cService.UpdateCommunication(CommunicationInfo, out err);
                            return "<message msg =\"PDF Creation For '" + CommunicationInfo.CommunicationName + "' is Failed\" />";
                        }
                        else
                        {
                            // The PDF address is the CircularLocalPDFURL setting plus "/", the
                            // communication number, "_", the new id and ".pdf". For example,
                            // number "N5" and id 42 give the setting's value followed by
                            // "/N5_42.pdf". A second update stores it in Tagfield.
                            CommunicationInfo.Tagfield = ConfigurationManager.AppSettings["CircularLocalPDFURL"] + "/" + CommunicationNo + "_" + ret + ".pdf";
                            CommunicationInfo.CommunicationID = ret;
                            CommunicationInfo.CommunicationNo = CommunicationNo;
                            this.cService.UpdateCommunication(CommunicationInfo, out err);
                            // err is the status of that second update. A value of -1 turns the
                            // whole reply into "-1", even though the insert itself already
                            // returned.
                            if (err != -1)
                            {
                                return retStr;
                            }
                            else return "-1";
                        }
                    }
                    else return retStr;
                }
                else
                {
                    return retStr;
                }

            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }


    }


    [WebMethod]
    public string UpdateCommunication(string CommunicationInfoXml)
    {
        // Status from each UpdateCommunication call; -1 is treated as failure.
        int err;

        if (CommunicationInfoXml != "")
        {
            string retStr = "";
            CommunicationInfo CommunicationInfo = (CommunicationInfo)SerializationUtil.Instance.Deserialize(CommunicationInfoXml, typeof(CommunicationInfo));

            if (CommunicationInfo != null)
            {
                   
                        // The first save runs whatever IsActive is. Its string is the reply unless
                        // a later PDF step fails.
                        retStr = cService.UpdateCommunication(CommunicationInfo, out err);
                        if (CommunicationInfo.IsActive == true)
                        {
                            if (err != -1)
                            {

                                // Unlike InsertCommunication, this builds the PDF from the id and
                                // number carried in the payload itself.
                                string Message = cService.CreateCommunicationPDF(CommunicationInfo.CommunicationID, CommunicationInfo.CommunicationName, CommunicationInfo.CommunicationNo);

                                if (Message == "-1")
                                {
                                    CommunicationInfo.IsActive = false;
                                    cService.UpdateCommunication(CommunicationInfo, out err);
                                    return "<message msg =\"PDF Creation For '" + CommunicationInfo.CommunicationName + "' is Failed\" />";
                                }
                                else
                                {
                                    // Same address rule as InsertCommunication, using the
                                    // payload's number and id, for example "/N5_42.pdf" after the
                                    // setting's value.
                                    CommunicationInfo.Tagfield = ConfigurationManager.AppSettings["CircularLocalPDFURL"] + "/" + CommunicationInfo.CommunicationNo + "_" + CommunicationInfo.CommunicationID + ".pdf";
                                    cService.UpdateCommunication(CommunicationInfo, out err);
                                    if (err != -1)
                                    {
                                        return retStr;
                                    }
                                    else return "-1";
                                }
                            }
                            else return retStr;
                        }
                        else
                        {

                            return retStr;
                        }
                   
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }


    [WebMethod]
    public string GetCommunicationAttachment(int CommunicationID, int AttachmentID)
    {
        string xmlCircularAttachmentInfo = this.cService.GetCommunicationAttachment(CommunicationID, AttachmentID);
        // Null becomes an empty CommunicationAttachments element.
        if (xmlCircularAttachmentInfo != null)
        {
            return xmlCircularAttachmentInfo;
        }
        else
        {
            return "<CommunicationAttachments></CommunicationAttachments>";
        }
    }


    [WebMethod]
    public string InsertCommunicationAttachment(string Attachmentxml)
    {
        if (Attachmentxml != "")
        {
            CommunicationAttachmentIns CommunicationAttachmentIns = (CommunicationAttachmentIns)SerializationUtil.Instance.Deserialize(Attachmentxml, typeof(CommunicationAttachmentIns));

            if (CommunicationAttachmentIns != null)
            {
                return cService.InsertCommunicationAttachment(CommunicationAttachmentIns);
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }

    [WebMethod]
    public string GetCommunication(long CommunicationID, string CommunicationName, string CommunicationNo,
    long CommunicationTemplateID, long SchoolyearID, string strDate, bool IsActive, bool ShowallActive, bool ShowContent,
    bool ShowContentImage, bool ShowallContent,
        bool ShowallContentImage,
        string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3)
    {
        // An empty date defaults to 1900-01-01 before conversion, as in the circular reads. The
        // parsed value is passed on as the communication date.
        if (strDate == "") strDate = "1900-01-01";

        DateTime CircularDate = Convert.ToDateTime(strDate);

        return cService.GetCommunication(CommunicationID, CommunicationName, CommunicationNo, CommunicationTemplateID, SchoolyearID, CircularDate, IsActive, ShowallActive,
            ShowContent, ShowContentImage, ShowallContent, ShowallContentImage, Tagfield, Tagfield1, Tagfield2, Tagfield3);

    }

    [WebMethod]
    public string GetApplyCommunication(long CommApplyID, long CommunicationID, int CommunicationlevelID, long ID,
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {

        return cService.GetApplyCommunication(CommApplyID, CommunicationID, CommunicationlevelID, ID, UserType, Search1, Search2, Search3, Search4, Search5);

    }


    [WebMethod]
    public string ApplyCommunication(string CommunicationInsXml)
    {
         if (CommunicationInsXml != "")
        {
            CommunicationIns CommunicationIns = (CommunicationIns)SerializationUtil.Instance.Deserialize(CommunicationInsXml, typeof(CommunicationIns));

            if (CommunicationIns != null)
            {
                return cService.ApplyCommunication(CommunicationIns);

            }
            else
            {
                return xmlParsingMsg;
            }
         }
         else
         {
             return xmlEmptyMsg;
         }
    }




    [WebMethod]
    public string GetCommunicationtemplate(int CommunicationTemplateID, string Description)
    {
        return this.cService.GetCommunicationtemplate(CommunicationTemplateID, Description);
    }

    [WebMethod]
    public string GetCommunicationsApplied(long UserID, string strFromdate, string strTodate, int CommunicationID,
        bool IsActive, bool ShowallActive,
        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Same empty-date defaulting as GetCircularsApplied. A null result becomes an empty
        // CommunicationInfo element.
        if (strFromdate == "") strFromdate = "1900-01-01";
        if (strTodate == "") strTodate = "1900-01-01";


        DateTime Fromdate = Convert.ToDateTime(strFromdate);
        DateTime Todate = Convert.ToDateTime(strTodate);


        string xmlCircularInfo = this.cService.GetCommunicationsApplied(UserID, Fromdate, Todate, CommunicationID,
            IsActive, ShowallActive,
            UserType, Search1, Search2, Search3, Search4, Search5);
        if (xmlCircularInfo != null)
        {
            return xmlCircularInfo;
        }
        else
        {
            return "<CommunicationInfo></CommunicationInfo>";
        }
    }



}
