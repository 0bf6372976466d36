using System;
using System.Configuration;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;
using School.API.BusinessEntity;
using School.API.BusinessReport;
using School.API.DataAccess;
using School.API.Framework;

namespace School.API.BusinessService
{
    /// <summary>
    /// Business layer over CircularDalc: circulars, the classes, students or users they are
    /// applied to, their sending, and communications with their attachments. Save methods unpack
    /// the entity the web service deserialised; list entities are saved item by item and stop at
    /// the first item whose id comes back -1, keeping the items saved before it. The PDF of a
    /// circular or communication is the circular report (CircularRpt) exported to the folder a
    /// setting names.
    /// </summary>
    public class CircularService
    {
        CircularDalc crDalc;
        SchoolDalc scDalc;

        public CircularService()
        {
            crDalc = new CircularDalc();
            scDalc = new SchoolDalc();
        }

        #region Circular

        public string GetCircular(long CircularID, string Circularname, string CircularNo, int CircularTemplateID, long SchoolyearID,
            DateTime Circulardate, DateTime FromDate, DateTime ToDate, bool IsAlert, bool ShowallAlert, bool IsActive, bool ShowallActive, bool IsAccepted,
            bool ShowallAccepted, string Description, bool ShowContent, bool ShowContentImage, bool ShowallContent, bool ShowallContentImage, string Tagfield,
            string Tagfield1, string Tagfield2, bool Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, bool ShowallUploaded,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return crDalc.GetCircular(CircularID, Circularname, CircularNo, CircularTemplateID, SchoolyearID, Circulardate, FromDate, ToDate,
                IsAlert, ShowallAlert, IsActive, ShowallActive, IsAccepted, ShowallAccepted, Description, ShowContent, ShowContentImage, ShowallContent, ShowallContentImage,
                Tagfield, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, ShowallUploaded, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// The message carries the new CircularID as id and the generated circular number in its
        /// Output attribute.
        /// </summary>
        public string InsertCircular(CircularInfo objCircularInfo)
        {
            long CircularID;
            string CircularNo;
            return crDalc.InsertCircular(objCircularInfo.SchoolyearID, objCircularInfo.CircularTemplateID, objCircularInfo.Circularname, objCircularInfo.Circulardate, objCircularInfo.FromDate, objCircularInfo.ToDate,
                objCircularInfo.IsAlert, objCircularInfo.IsActive, objCircularInfo.Description, objCircularInfo.CircularContent, objCircularInfo.ContentImage, objCircularInfo.ShowMultiple,
                objCircularInfo.Tagfield, objCircularInfo.Tagfield1, objCircularInfo.Tagfield2, objCircularInfo.Tagfield3, objCircularInfo.Tagfield4, objCircularInfo.Tagfield5, objCircularInfo.Tagfield6, objCircularInfo.CreatedBy,
                out CircularID, out CircularNo);
        }

        /// <summary>
        /// ResultID is the circular's id, or -1 when the update failed.
        /// </summary>
        public string UpdateCircular(CircularInfo objCircularInfo, out int ResultID)
        {
            long UpdatedID;
            string result = crDalc.UpdateCircular(objCircularInfo.CircularID, objCircularInfo.SchoolyearID, objCircularInfo.CircularTemplateID, objCircularInfo.Circularname, objCircularInfo.Circulardate, objCircularInfo.FromDate, objCircularInfo.ToDate,
                objCircularInfo.IsAlert, objCircularInfo.IsActive, objCircularInfo.Description, objCircularInfo.CircularContent, objCircularInfo.ContentImage, objCircularInfo.ShowMultiple,
                objCircularInfo.Tagfield, objCircularInfo.Tagfield1, objCircularInfo.Tagfield2, objCircularInfo.Tagfield3, objCircularInfo.Tagfield4, objCircularInfo.Tagfield5, objCircularInfo.Tagfield6, objCircularInfo.CreatedBy,
                out UpdatedID);
            ResultID = (int)UpdatedID;
            return result;
        }

        /// <summary>
        /// Updates every circular of the list in turn and returns the last message, or the first
        /// failing one's.
        /// </summary>
        public string UpdateCircularList(CircularIns objCircularIns)
        {
            string result = "";
            int ResultID;

            foreach (CircularInfo objCircularInfo in objCircularIns.Items)
            {
                result = UpdateCircular(objCircularInfo, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Records that the circular's sending SentCircularID is done, with its PDF address
        /// (Tagfield4) and upload flag. Returns "-1" when that fails.
        /// </summary>
        public string UpdateCircularList2(CircularInfo objCircularInfo)
        {
            long ResultID;
            string result = crDalc.UpdateCircularSent(objCircularInfo.CircularID, objCircularInfo.SentCircularID, objCircularInfo.Uploadpdf, objCircularInfo.Tagfield4, objCircularInfo.CreatedBy, out ResultID);
            if (ResultID == -1)
                return "-1";
            return result;
        }

        public string GetCircularLastUpload(bool ShowLast, bool ShowAll)
        {
            return crDalc.GetCircularLastUpload(ShowLast, ShowAll);
        }

        public string DeleteCircular(long CircularID)
        {
            long ResultID;
            return crDalc.DeleteCircular(CircularID, out ResultID);
        }

        /// <summary>
        /// Applies each circular of the list to the classes, students or users its
        /// CircularApplyInfo items name, or removes an application whose Apply is false.
        /// </summary>
        public string ApplyCircular(CircularIns objCircularIns)
        {
            string result = "";
            long ResultID;

            foreach (CircularInfo objCircularInfo in objCircularIns.Items)
            {
                foreach (CircularApplyInfo objCircularApplyInfo in objCircularInfo.Items)
                {
                    result = crDalc.ModifyCircularApply(objCircularApplyInfo.CircularApplyID, objCircularInfo.CircularID, objCircularInfo.CircularlevelID, objCircularApplyInfo.ID, objCircularApplyInfo.Apply, objCircularInfo.CreatedBy, out ResultID);
                    if (ResultID == -1)
                        return result;
                }
            }

            return result;
        }

        public string GetApplyCircular(long CircularApplyID, long CircularID, int CircularlevelID, long ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return crDalc.GetApplyCircular(CircularApplyID, CircularID, CircularlevelID, ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetCircularsApplied(long UserID, int SchoolID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, long AdmissionID, DateTime Fromdate, DateTime Todate, bool IsAlert, bool ShowOnlyActive,
            int CircularID, string CircularFor, bool ShowallCircularEvents, bool ShowlastSentCircular, int SentCircularSeqNo, bool Tagfield3, bool ShowallUploaded, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return crDalc.GetCircularsApplied(UserID, SchoolID, SchoolyearID, SchoolyearboardID, BoardclassID, AdmissionID, Fromdate, Todate, IsAlert, ShowOnlyActive,
                CircularID, CircularFor, ShowallCircularEvents, ShowlastSentCircular, SentCircularSeqNo, Tagfield3, ShowallUploaded, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        public string GetCirculartemplate(int CircularTemplateID, string Description)
        {
            return crDalc.GetCirculartemplate(CircularTemplateID, Description);
        }

        /// <summary>
        /// One row per circular of the list: the student (ID) who received the sending
        /// SentCircularID, and whether it was accepted.
        /// </summary>
        public string InsertstudentCircular(CircularIns objCircularIns)
        {
            string result = "";
            long ResultID;

            foreach (CircularInfo objCircularInfo in objCircularIns.Items)
            {
                result = crDalc.InsertStudentCircular(objCircularInfo.CircularID, objCircularInfo.SentCircularID, objCircularInfo.ID, objCircularInfo.IsAccepted, objCircularInfo.CreatedBy, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Exports the circular report of one circular (and, with ShowMultiple, its sending
        /// SentCircularID) to a PDF named CircularNo_SentCircularID.pdf, in the folder of the
        /// setting CircularLocalPDFPath, or CircularOnlinePDFPath when Online is set. Returns "-1"
        /// when the PDF cannot be made.
        /// </summary>
        public string CreateCircularPDF(long CircularID, string Circularname, string CircularNo, bool Online, bool ShowMultiple, long SentCircularID)
        {
            DateTime NoDate = new DateTime(1900, 1, 1);
            DataSet ds = scDalc.SelectCircular_rpt(CircularID, "", "", 0, 0, NoDate, NoDate, NoDate, false, true, false, true, false, true, "", ShowMultiple, SentCircularID, "", "", "", "", "", "");
            return ExportCircularPDF(ds, Online, CircularNo + "_" + SentCircularID + ".pdf", CircularID, Circularname);
        }

        #endregion

        #region Communication

        public string GetCommunication(long CommunicationID, string CommunicationName, string CommunicationNo, long CommunicationTemplateID, long SchoolyearID, DateTime Date,
            bool IsActive, bool ShowallActive, bool ShowContent, bool ShowContentImage, bool ShowallContent, bool ShowallContentImage,
            string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3)
        {
            return crDalc.GetCommunication(CommunicationID, CommunicationName, CommunicationNo, CommunicationTemplateID, SchoolyearID, Date, IsActive, ShowallActive,
                ShowContent, ShowContentImage, ShowallContent, ShowallContentImage, Tagfield, Tagfield1, Tagfield2, Tagfield3);
        }

        /// <summary>
        /// CommunicationID gets the new id (-1 on failure) and CommunicationNo the generated
        /// number.
        /// </summary>
        public string InsertCommunication(CommunicationInfo objCommunicationInfo, out long CommunicationID, out string CommunicationNo)
        {
            return crDalc.InsertCommunication(objCommunicationInfo.SchoolyearID, objCommunicationInfo.CommunicationTemplateID, objCommunicationInfo.CommunicationName, objCommunicationInfo.Header, objCommunicationInfo.CommunicationContent, objCommunicationInfo.Footer,
                objCommunicationInfo.ContentImage, objCommunicationInfo.Description, objCommunicationInfo.Date, objCommunicationInfo.CommunicationURL, objCommunicationInfo.IsActive, objCommunicationInfo.ShowContent, objCommunicationInfo.ShowContentImage,
                objCommunicationInfo.Tagfield, objCommunicationInfo.Tagfield1, objCommunicationInfo.Tagfield2, objCommunicationInfo.Tagfield3, objCommunicationInfo.CreatedBy, out CommunicationID, out CommunicationNo);
        }

        /// <summary>
        /// ResultID is the communication's id, or -1 when the update failed.
        /// </summary>
        public string UpdateCommunication(CommunicationInfo objCommunicationInfo, out int ResultID)
        {
            long UpdatedID;
            string result = crDalc.UpdateCommunication(objCommunicationInfo.CommunicationID, objCommunicationInfo.SchoolyearID, objCommunicationInfo.CommunicationTemplateID, objCommunicationInfo.CommunicationName, objCommunicationInfo.Header, objCommunicationInfo.CommunicationContent, objCommunicationInfo.Footer,
                objCommunicationInfo.ContentImage, objCommunicationInfo.Description, objCommunicationInfo.Date, objCommunicationInfo.CommunicationURL, objCommunicationInfo.IsActive, objCommunicationInfo.ShowContent, objCommunicationInfo.ShowContentImage,
                objCommunicationInfo.Tagfield, objCommunicationInfo.Tagfield1, objCommunicationInfo.Tagfield2, objCommunicationInfo.Tagfield3, objCommunicationInfo.CreatedBy, out UpdatedID);
            ResultID = (int)UpdatedID;
            return result;
        }

        /// <summary>
        /// Exports the communication, printed on the circular layout, to a PDF named
        /// CommunicationNo_CommunicationID.pdf in the folder of the setting CircularLocalPDFPath.
        /// Returns "-1" when the PDF cannot be made.
        /// </summary>
        public string CreateCommunicationPDF(long CommunicationID, string CommunicationName, string CommunicationNo)
        {
            DataSet ds = crDalc.SelectCommunication_rpt(CommunicationID);
            return ExportCircularPDF(ds, false, CommunicationNo + "_" + CommunicationID + ".pdf", CommunicationID, CommunicationName);
        }

        public string GetCommunicationAttachment(int CommunicationID, int AttachmentID)
        {
            return crDalc.GetCommunicationAttachment(CommunicationID, AttachmentID);
        }

        /// <summary>
        /// Adds each attachment item to its communication, or removes it when Remove is set.
        /// </summary>
        public string InsertCommunicationAttachment(CommunicationAttachmentIns objAttachmentIns)
        {
            string result = "";
            long ResultID;

            foreach (CommunicationAttachmentInfo obj in objAttachmentIns.Items)
            {
                if (obj.Remove)
                    result = crDalc.DeleteCommunicationAttachment(obj.CommAttachmentID, out ResultID);
                else
                    result = crDalc.InsertCommunicationAttachment(obj.CommunicationID, obj.AttachmentID, obj.Tagfield, obj.Tagfield1, obj.Tagfield2, obj.Tagfield3, obj.Tagfield4, out ResultID);
                if (ResultID == -1)
                    return result;
            }

            return result;
        }

        public string GetApplyCommunication(long CommApplyID, long CommunicationID, int CommunicationlevelID, long ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return crDalc.GetApplyCommunication(CommApplyID, CommunicationID, CommunicationlevelID, ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Applies each communication of the list to the classes, students or users its
        /// CommunicationApplyInfo items name, or removes an application whose Apply is false.
        /// </summary>
        public string ApplyCommunication(CommunicationIns objCommunicationIns)
        {
            string result = "";
            long ResultID;

            foreach (CommunicationInfo objCommunicationInfo in objCommunicationIns.Items)
            {
                foreach (CommunicationApplyInfo objCommunicationApplyInfo in objCommunicationInfo.Items)
                {
                    result = crDalc.ModifyCommunicationApply(objCommunicationApplyInfo.CommApplyID, objCommunicationInfo.CommunicationID, objCommunicationInfo.CommunicationLevelID, objCommunicationApplyInfo.ID, objCommunicationApplyInfo.Apply, objCommunicationInfo.CreatedBy, out ResultID);
                    if (ResultID == -1)
                        return result;
                }
            }

            return result;
        }

        public string GetCommunicationtemplate(int CommunicationTemplateID, string Description)
        {
            return crDalc.GetCommunicationtemplate(CommunicationTemplateID, Description);
        }

        public string GetCommunicationsApplied(long UserID, DateTime Fromdate, DateTime Todate, int CommunicationID, bool IsActive, bool ShowallActive,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return crDalc.GetCommunicationsApplied(UserID, Fromdate, Todate, CommunicationID, IsActive, ShowallActive, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion

        #region PDF

        /// <summary>
        /// Binds the rows to the circular report and exports it as a PDF file. Returns a message
        /// naming the file, or "-1" when there is nothing to print or the export fails.
        /// </summary>
        private string ExportCircularPDF(DataSet ds, bool Online, string FileName, long ID, string Name)
        {
            if (ds.Tables["tblcircular"] == null || ds.Tables["tblcircular"].Rows.Count == 0)
                return "-1";

            string Folder = ConfigurationManager.AppSettings[Online ? "CircularOnlinePDFPath" : "CircularLocalPDFPath"];
            CircularRpt objRpt = new CircularRpt();
            try
            {
                objRpt.SetDataSource(ds);
                objRpt.ExportToDisk(ExportFormatType.PortableDocFormat, Path.Combine(Folder, FileName));
            }
            catch (Exception exp)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, "ExportCircularPDF", exp.Message);
                return "-1";
            }
            finally
            {
                objRpt.Close();
                objRpt.Dispose();
            }
            return SqlUtil.GetMessageXML((int)SqlUtil.enMessag.Created, "PDF created for '" + Name + "'", ID, 0, "Output", FileName);
        }

        #endregion
    }
}
