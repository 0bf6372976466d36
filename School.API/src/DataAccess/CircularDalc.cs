/*
 * Turns each circular or communication operation into one stored-procedure call with typed
 * SqlParameters and returns an XML message string to the caller. Reads go through SelectXml from
 * BaseDalc with the class-wide timeout. Writes go through the private Save helper, or through
 * InsertWithNumber when the procedure also generates a number, and both pass the affected id out
 * to the caller. The report method fills a typed DataSet instead. The only shared state is the
 * timeout and the connection string inherited from BaseDalc, so the methods need no call order and
 * each opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using School.API.Framework;

namespace School.API.DataAccess
{
    /// <summary>
    /// Data access for circulars and communications: the circulars themselves, the classes or
    /// users they are applied to, their sending, and the communications with their attachments.
    /// Each method opens its own connection and runs one stored procedure. Selects return the
    /// procedure's scalar XML, or a RecordNotFound message when no row comes back; saves return a
    /// message XML and hand the id the procedure returned (-1 on failure) through an out
    /// parameter. Errors are logged and turned into a message, never thrown.
    /// </summary>
    internal class CircularDalc : BaseDalc
    {
        /// <summary>
        /// Command timeout in seconds, as in the other Dalc classes.
        /// </summary>
        private int cmdTimeout = 900;

        #region Circular

        /// <summary>
        /// Searches circulars by passing every filter unchanged to usp_sch_circular_select. Nothing
        /// is checked or defaulted here, so the procedure alone decides how each value narrows the
        /// result. String widths follow the procedure's parameters: 150 for the name, 50 for the
        /// number and 500 for the rest. The DateTime arguments are value types, so the caller must
        /// always supply some date, even for a search that ignores it. Tagfield3 is the only tag
        /// sent as a bit rather than text, as in the insert and update.
        /// </summary>
        internal string GetCircular(long CircularID, string Circularname, string CircularNo, int CircularTemplateID, long SchoolyearID,
            DateTime Circulardate, DateTime FromDate, DateTime ToDate, bool IsAlert, bool ShowallAlert, bool IsActive, bool ShowallActive, bool IsAccepted,
            bool ShowallAccepted, string Description, bool ShowContent, bool ShowContentImage, bool ShowallContent, bool ShowallContentImage, string Tagfield,
            string Tagfield1, string Tagfield2, bool Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, bool ShowallUploaded,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // The timeout is handed to the base helper so reads wait as long as the writes below,
            // 900 seconds, before the command is abandoned.
            return SelectXml(cmdTimeout, "usp_sch_circular_select",
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@Circularname", SqlDbType.VarChar, 150, Circularname),
                SqlUtil.GetParameter("@CircularNo", SqlDbType.VarChar, 50, CircularNo),
                SqlUtil.GetParameter("@CircularTemplateID", SqlDbType.Int, CircularTemplateID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@Circulardate", SqlDbType.DateTime, Circulardate),
                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                SqlUtil.GetParameter("@IsAlert", SqlDbType.Bit, IsAlert),
                SqlUtil.GetParameter("@ShowallAlert", SqlDbType.Bit, ShowallAlert),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowallActive", SqlDbType.Bit, ShowallActive),
                SqlUtil.GetParameter("@IsAccepted", SqlDbType.Bit, IsAccepted),
                SqlUtil.GetParameter("@ShowallAccepted", SqlDbType.Bit, ShowallAccepted),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@ShowContent", SqlDbType.Bit, ShowContent),
                SqlUtil.GetParameter("@ShowContentImage", SqlDbType.Bit, ShowContentImage),
                SqlUtil.GetParameter("@ShowallContent", SqlDbType.Bit, ShowallContent),
                SqlUtil.GetParameter("@ShowallContentImage", SqlDbType.Bit, ShowallContentImage),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Bit, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 500, Tagfield6),
                SqlUtil.GetParameter("@ShowallUploaded", SqlDbType.Bit, ShowallUploaded),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// Inserts a circular. The procedure hands back the new id and the circular number it
        /// generated as output parameters; the number travels to the caller in the message's
        /// Output attribute.
        /// </summary>
        internal string InsertCircular(long SchoolyearID, int CircularTemplateID, string Circularname, DateTime Circulardate, DateTime FromDate, DateTime ToDate,
            bool IsAlert, bool IsActive, string Description, string CircularContent, string ContentImage, bool ShowMultiple,
            string Tagfield, string Tagfield1, string Tagfield2, bool Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, int CreatedBy,
            out long CircularID, out string CircularNo)
        {
            // The id and number parameters are not in this list, because InsertWithNumber appends
            // them as output parameters and the caller only supplies inputs. CircularContent is
            // sent with size -1, which SqlClient treats as varchar(max), so the body has no length
            // cap here, while ContentImage stays at 500 characters. On success CircularID is the
            // new row's id and CircularNo the generated number. On failure CircularID is -1.
            return InsertWithNumber("usp_sch_circular_insert", "@CircularID", "@CircularNo", out CircularID, out CircularNo,
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@CircularTemplateID", SqlDbType.Int, CircularTemplateID),
                SqlUtil.GetParameter("@Circularname", SqlDbType.VarChar, 150, Circularname),
                SqlUtil.GetParameter("@Circulardate", SqlDbType.DateTime, Circulardate),
                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                SqlUtil.GetParameter("@IsAlert", SqlDbType.Bit, IsAlert),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@CircularContent", SqlDbType.VarChar, -1, CircularContent),
                SqlUtil.GetParameter("@ContentImage", SqlDbType.VarChar, 500, ContentImage),
                SqlUtil.GetParameter("@ShowMultiple", SqlDbType.Bit, ShowMultiple),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Bit, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 500, Tagfield6),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        /// <summary>
        /// Rewrites the circular identified by CircularID with the same field set as
        /// InsertCircular. The generated circular number is not among the parameters, so it cannot
        /// be changed through this method. ResultID and the message come from Save: ResultID is the
        /// id the procedure returns as its scalar, or -1 together with an error message.
        /// </summary>
        internal string UpdateCircular(long CircularID, long SchoolyearID, int CircularTemplateID, string Circularname, DateTime Circulardate, DateTime FromDate, DateTime ToDate,
            bool IsAlert, bool IsActive, string Description, string CircularContent, string ContentImage, bool ShowMultiple,
            string Tagfield, string Tagfield1, string Tagfield2, bool Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, int CreatedBy, out long ResultID)
        {
            // UpdateSuccessful only chooses the wording of the success message. It is used only
            // when the procedure returns a row.
            return Save("usp_sch_circular_update", SqlUtil.enMessag.UpdateSuccessful, out ResultID,
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@CircularTemplateID", SqlDbType.Int, CircularTemplateID),
                SqlUtil.GetParameter("@Circularname", SqlDbType.VarChar, 150, Circularname),
                SqlUtil.GetParameter("@Circulardate", SqlDbType.DateTime, Circulardate),
                SqlUtil.GetParameter("@FromDate", SqlDbType.DateTime, FromDate),
                SqlUtil.GetParameter("@ToDate", SqlDbType.DateTime, ToDate),
                SqlUtil.GetParameter("@IsAlert", SqlDbType.Bit, IsAlert),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@CircularContent", SqlDbType.VarChar, -1, CircularContent),
                SqlUtil.GetParameter("@ContentImage", SqlDbType.VarChar, 500, ContentImage),
                SqlUtil.GetParameter("@ShowMultiple", SqlDbType.Bit, ShowMultiple),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Bit, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.VarChar, 500, Tagfield4),
                SqlUtil.GetParameter("@Tagfield5", SqlDbType.VarChar, 500, Tagfield5),
                SqlUtil.GetParameter("@Tagfield6", SqlDbType.VarChar, 500, Tagfield6),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        /// <summary>
        /// Deletes one circular by id. Any effect on rows that refer to the circular happens inside
        /// the procedure. This method only forwards the id and reports back the scalar it receives.
        /// </summary>
        internal string DeleteCircular(long CircularID, out long ResultID)
        {
            // If the procedure returns no row, the caller gets the NullReturned message and
            // ResultID -1. A failed call also leaves -1, so the two cases can only be told apart
            // by the message.
            return Save("usp_sch_circular_delete", SqlUtil.enMessag.DeleteSuccessful, out ResultID,
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID));
        }

        /// <summary>
        /// ShowLast asks for the last upload only; ShowAll for every upload.
        /// </summary>
        internal string GetCircularLastUpload(bool ShowLast, bool ShowAll)
        {
            // Both flags go to the procedure unchanged. The outcome when both or neither are set
            // is decided there, not here.
            return SelectXml(cmdTimeout, "usp_sch_circular_lastupload_select",
                SqlUtil.GetParameter("@ShowLast", SqlDbType.Bit, ShowLast),
                SqlUtil.GetParameter("@ShowAll", SqlDbType.Bit, ShowAll));
        }

        internal string GetCirculartemplate(int CircularTemplateID, string Description)
        {
            // Both filters are passed through unchanged; the description is limited to 500
            // characters.
            return SelectXml(cmdTimeout, "usp_sch_circulartemplate_select",
                SqlUtil.GetParameter("@CircularTemplateID", SqlDbType.Int, CircularTemplateID),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description));
        }

        /// <summary>
        /// Records that the sending SentCircularID of a circular is done: its PDF address and
        /// whether the PDF was uploaded.
        /// </summary>
        internal string UpdateCircularSent(long CircularID, long SentCircularID, bool Uploadpdf, string PDFURL, int CreatedBy, out long ResultID)
        {
            // The sending is named by its own SentCircularID next to the circular id. PDFURL is
            // declared as 500 characters, and nothing here shortens a longer value before it is
            // sent.
            return Save("usp_sch_circularsent_update", SqlUtil.enMessag.UpdateSuccessful, out ResultID,
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@SentCircularID", SqlDbType.BigInt, SentCircularID),
                SqlUtil.GetParameter("@Uploadpdf", SqlDbType.Bit, Uploadpdf),
                SqlUtil.GetParameter("@PDFURL", SqlDbType.VarChar, 500, PDFURL),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        /// <summary>
        /// Applies a circular to one class, student or user (ID, at the level CircularlevelID),
        /// or removes that application when Apply is false.
        /// </summary>
        internal string ModifyCircularApply(long CircularApplyID, long CircularID, int CircularlevelID, long ID, bool Apply, int CreatedBy, out long ResultID)
        {
            // One procedure handles both adding and removing, chosen by the Apply bit, so the
            // success wording is UpdateSuccessful either way. The meaning of ID depends on
            // CircularlevelID, so the caller must set the two together.
            return Save("usp_sch_circularapply_modify", SqlUtil.enMessag.UpdateSuccessful, out ResultID,
                SqlUtil.GetParameter("@CircularApplyID", SqlDbType.BigInt, CircularApplyID),
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@CircularlevelID", SqlDbType.Int, CircularlevelID),
                SqlUtil.GetParameter("@ID", SqlDbType.BigInt, ID),
                SqlUtil.GetParameter("@Apply", SqlDbType.Bit, Apply),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        internal string GetApplyCircular(long CircularApplyID, long CircularID, int CircularlevelID, long ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Lists applications of circulars. The id filters, UserType and the five Search
            // strings go to the procedure as they are, and the procedure interprets them.
            return SelectXml(cmdTimeout, "usp_sch_circularapply_select",
                SqlUtil.GetParameter("@CircularApplyID", SqlDbType.BigInt, CircularApplyID),
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@CircularlevelID", SqlDbType.Int, CircularlevelID),
                SqlUtil.GetParameter("@ID", SqlDbType.BigInt, ID),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// The circulars that reach a user or student through the classes, students or users they
        /// are applied to.
        /// </summary>
        internal string GetCircularsApplied(long UserID, int SchoolID, int SchoolyearID, int SchoolyearboardID, int BoardclassID, long AdmissionID, DateTime Fromdate, DateTime Todate, bool IsAlert, bool ShowOnlyActive,
            int CircularID, string CircularFor, bool ShowallCircularEvents, bool ShowlastSentCircular, int SentCircularSeqNo, bool Tagfield3, bool ShowallUploaded, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // SchoolyearID and CircularID go out as Int here, while GetCircular sends the same
            // names as BigInt. Because the C# parameters are int, values outside the Int32 range
            // cannot be passed through this method. ShowlastSentCircular and SentCircularSeqNo are
            // the filters that relate to sendings of a circular.
            return SelectXml(cmdTimeout, "usp_sch_circularapplied_select",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@SchoolID", SqlDbType.Int, SchoolID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.Int, SchoolyearID),
                SqlUtil.GetParameter("@SchoolyearboardID", SqlDbType.Int, SchoolyearboardID),
                SqlUtil.GetParameter("@BoardclassID", SqlDbType.Int, BoardclassID),
                SqlUtil.GetParameter("@AdmissionID", SqlDbType.BigInt, AdmissionID),
                SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                SqlUtil.GetParameter("@IsAlert", SqlDbType.Bit, IsAlert),
                SqlUtil.GetParameter("@ShowOnlyActive", SqlDbType.Bit, ShowOnlyActive),
                SqlUtil.GetParameter("@CircularID", SqlDbType.Int, CircularID),
                SqlUtil.GetParameter("@CircularFor", SqlDbType.VarChar, 100, CircularFor),
                SqlUtil.GetParameter("@ShowallCircularEvents", SqlDbType.Bit, ShowallCircularEvents),
                SqlUtil.GetParameter("@ShowlastSentCircular", SqlDbType.Bit, ShowlastSentCircular),
                SqlUtil.GetParameter("@SentCircularSeqNo", SqlDbType.Int, SentCircularSeqNo),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.Bit, Tagfield3),
                SqlUtil.GetParameter("@ShowallUploaded", SqlDbType.Bit, ShowallUploaded),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// Records a student's (ID) copy of a sent circular and whether it was accepted.
        /// </summary>
        internal string InsertStudentCircular(long CircularID, long SentCircularID, long ID, bool IsAccepted, int CreatedBy, out long ResultID)
        {
            // The scalar the procedure returns becomes ResultID, with InsertSuccessful as the
            // success wording. Nothing here stops a second call for the same student and sending;
            // how a duplicate is treated is up to the procedure.
            return Save("usp_sch_studentcircular_insert", SqlUtil.enMessag.InsertSuccessful, out ResultID,
                SqlUtil.GetParameter("@CircularID", SqlDbType.BigInt, CircularID),
                SqlUtil.GetParameter("@SentCircularID", SqlDbType.BigInt, SentCircularID),
                SqlUtil.GetParameter("@ID", SqlDbType.BigInt, ID),
                SqlUtil.GetParameter("@IsAccepted", SqlDbType.Bit, IsAccepted),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        #endregion

        #region Communication

        /// <summary>
        /// Searches communications with a shape like GetCircular but fewer filters: one Date
        /// instead of a range, and all four tags are text. CommunicationTemplateID is a long sent
        /// as BigInt here, while InsertCommunication and UpdateCommunication take an int and send
        /// Int.
        /// </summary>
        internal string GetCommunication(long CommunicationID, string CommunicationName, string CommunicationNo, long CommunicationTemplateID, long SchoolyearID, DateTime Date,
            bool IsActive, bool ShowallActive, bool ShowContent, bool ShowContentImage, bool ShowallContent, bool ShowallContentImage,
            string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3)
        {
            // The timeout and the RecordNotFound behaviour are the same as for the circular
            // searches above.
            return SelectXml(cmdTimeout, "usp_sch_communication_select",
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.BigInt, CommunicationID),
                SqlUtil.GetParameter("@CommunicationName", SqlDbType.VarChar, 150, CommunicationName),
                SqlUtil.GetParameter("@CommunicationNo", SqlDbType.VarChar, 50, CommunicationNo),
                SqlUtil.GetParameter("@CommunicationTemplateID", SqlDbType.BigInt, CommunicationTemplateID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowallActive", SqlDbType.Bit, ShowallActive),
                SqlUtil.GetParameter("@ShowContent", SqlDbType.Bit, ShowContent),
                SqlUtil.GetParameter("@ShowContentImage", SqlDbType.Bit, ShowContentImage),
                SqlUtil.GetParameter("@ShowallContent", SqlDbType.Bit, ShowallContent),
                SqlUtil.GetParameter("@ShowallContentImage", SqlDbType.Bit, ShowallContentImage),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3));
        }

        /// <summary>
        /// Inserts a communication; the new id and the generated communication number come back as
        /// output parameters.
        /// </summary>
        internal string InsertCommunication(long SchoolyearID, int CommunicationTemplateID, string CommunicationName, string Header, string CommunicationContent, string Footer,
            string ContentImage, string Description, DateTime Date, string CommunicationURL, bool IsActive, bool ShowContent, bool ShowContentImage,
            string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3, int CreatedBy, out long CommunicationID, out string CommunicationNo)
        {
            // Header, CommunicationContent and Footer are all sent with size -1, meaning
            // varchar(max), so the three parts of the page can be any length. CommunicationURL and
            // ContentImage are limited to 500 characters. InsertWithNumber appends the id and
            // number output parameters after these inputs.
            return InsertWithNumber("usp_sch_communication_insert", "@CommunicationID", "@CommunicationNo", out CommunicationID, out CommunicationNo,
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@CommunicationTemplateID", SqlDbType.Int, CommunicationTemplateID),
                SqlUtil.GetParameter("@CommunicationName", SqlDbType.VarChar, 150, CommunicationName),
                SqlUtil.GetParameter("@Header", SqlDbType.VarChar, -1, Header),
                SqlUtil.GetParameter("@CommunicationContent", SqlDbType.VarChar, -1, CommunicationContent),
                SqlUtil.GetParameter("@Footer", SqlDbType.VarChar, -1, Footer),
                SqlUtil.GetParameter("@ContentImage", SqlDbType.VarChar, 500, ContentImage),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                SqlUtil.GetParameter("@CommunicationURL", SqlDbType.VarChar, 500, CommunicationURL),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowContent", SqlDbType.Bit, ShowContent),
                SqlUtil.GetParameter("@ShowContentImage", SqlDbType.Bit, ShowContentImage),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        /// <summary>
        /// Sends the same fields as InsertCommunication together with the CommunicationID of the
        /// row to change. The generated communication number is not passed, so it is left to the
        /// procedure.
        /// </summary>
        internal string UpdateCommunication(long CommunicationID, long SchoolyearID, int CommunicationTemplateID, string CommunicationName, string Header, string CommunicationContent, string Footer,
            string ContentImage, string Description, DateTime Date, string CommunicationURL, bool IsActive, bool ShowContent, bool ShowContentImage,
            string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3, int CreatedBy, out long ResultID)
        {
            // As with the circular update, the success wording is used only when the procedure
            // returns a row. Otherwise ResultID stays -1.
            return Save("usp_sch_communication_update", SqlUtil.enMessag.UpdateSuccessful, out ResultID,
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.BigInt, CommunicationID),
                SqlUtil.GetParameter("@SchoolyearID", SqlDbType.BigInt, SchoolyearID),
                SqlUtil.GetParameter("@CommunicationTemplateID", SqlDbType.Int, CommunicationTemplateID),
                SqlUtil.GetParameter("@CommunicationName", SqlDbType.VarChar, 150, CommunicationName),
                SqlUtil.GetParameter("@Header", SqlDbType.VarChar, -1, Header),
                SqlUtil.GetParameter("@CommunicationContent", SqlDbType.VarChar, -1, CommunicationContent),
                SqlUtil.GetParameter("@Footer", SqlDbType.VarChar, -1, Footer),
                SqlUtil.GetParameter("@ContentImage", SqlDbType.VarChar, 500, ContentImage),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description),
                SqlUtil.GetParameter("@Date", SqlDbType.DateTime, Date),
                SqlUtil.GetParameter("@CommunicationURL", SqlDbType.VarChar, 500, CommunicationURL),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowContent", SqlDbType.Bit, ShowContent),
                SqlUtil.GetParameter("@ShowContentImage", SqlDbType.Bit, ShowContentImage),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        internal string GetCommunicationtemplate(int CommunicationTemplateID, string Description)
        {
            // Both values go to the procedure unchanged; the description is limited to 500
            // characters.
            return SelectXml(cmdTimeout, "usp_sch_communicationtemplate_select",
                SqlUtil.GetParameter("@CommunicationTemplateID", SqlDbType.Int, CommunicationTemplateID),
                SqlUtil.GetParameter("@Description", SqlDbType.VarChar, 500, Description));
        }

        /// <summary>
        /// Both ids are int and sent as Int, unlike the BigInt CommunicationID used elsewhere in
        /// this region. A communication id outside the Int32 range therefore cannot be looked up
        /// through this method.
        /// </summary>
        internal string GetCommunicationAttachment(int CommunicationID, int AttachmentID)
        {
            return SelectXml(cmdTimeout, "usp_sch_communicationattachment_select",
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.Int, CommunicationID),
                SqlUtil.GetParameter("@AttachmentID", SqlDbType.Int, AttachmentID));
        }

        /// <summary>
        /// Links an attachment to a communication. Tagfield4 is the only integer tag and is sent as
        /// Int; the other tags are text of up to 500 characters.
        /// </summary>
        internal string InsertCommunicationAttachment(int CommunicationID, int AttachmentID, string Tagfield, string Tagfield1, string Tagfield2, string Tagfield3, int Tagfield4, out long ResultID)
        {
            return Save("usp_sch_communicationattachment_insert", SqlUtil.enMessag.InsertSuccessful, out ResultID,
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.Int, CommunicationID),
                SqlUtil.GetParameter("@AttachmentID", SqlDbType.Int, AttachmentID),
                SqlUtil.GetParameter("@Tagfield", SqlDbType.VarChar, 500, Tagfield),
                SqlUtil.GetParameter("@Tagfield1", SqlDbType.VarChar, 500, Tagfield1),
                SqlUtil.GetParameter("@Tagfield2", SqlDbType.VarChar, 500, Tagfield2),
                SqlUtil.GetParameter("@Tagfield3", SqlDbType.VarChar, 500, Tagfield3),
                SqlUtil.GetParameter("@Tagfield4", SqlDbType.Int, Tagfield4));
        }

        /// <summary>
        /// Removes an attachment link by the link row's own CommAttachmentID, not by the
        /// CommunicationID and AttachmentID pair that the insert takes. The caller therefore needs
        /// the id of the link row itself.
        /// </summary>
        internal string DeleteCommunicationAttachment(int CommAttachmentID, out long ResultID)
        {
            return Save("usp_sch_communicationattachment_delete", SqlUtil.enMessag.DeleteSuccessful, out ResultID,
                SqlUtil.GetParameter("@CommAttachmentID", SqlDbType.Int, CommAttachmentID));
        }

        /// <summary>
        /// Applies a communication to one class, student or user (ID, at the level
        /// CommunicationlevelID), or removes that application when Apply is false.
        /// </summary>
        internal string ModifyCommunicationApply(long CommApplyID, long CommunicationID, int CommunicationlevelID, long ID, bool Apply, int CreatedBy, out long ResultID)
        {
            // Works like ModifyCircularApply, including the UpdateSuccessful wording for both
            // adding and removing. Here the application row's id parameter is named CommApplyID.
            return Save("usp_sch_communicationapply_modify", SqlUtil.enMessag.UpdateSuccessful, out ResultID,
                SqlUtil.GetParameter("@CommApplyID", SqlDbType.BigInt, CommApplyID),
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.BigInt, CommunicationID),
                SqlUtil.GetParameter("@CommunicationlevelID", SqlDbType.Int, CommunicationlevelID),
                SqlUtil.GetParameter("@ID", SqlDbType.BigInt, ID),
                SqlUtil.GetParameter("@Apply", SqlDbType.Bit, Apply),
                SqlUtil.GetParameter("@CreatedBy", SqlDbType.Int, CreatedBy));
        }

        internal string GetApplyCommunication(long CommApplyID, long CommunicationID, int CommunicationlevelID, long ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Parameters are passed through unchanged. The procedure interprets the level, ID,
            // UserType and Search strings.
            return SelectXml(cmdTimeout, "usp_sch_communicationapply_select",
                SqlUtil.GetParameter("@CommApplyID", SqlDbType.BigInt, CommApplyID),
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.BigInt, CommunicationID),
                SqlUtil.GetParameter("@CommunicationlevelID", SqlDbType.Int, CommunicationlevelID),
                SqlUtil.GetParameter("@ID", SqlDbType.BigInt, ID),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// Lists the communications that reach one user within the date range. Unlike
        /// GetCircularsApplied, there is no school, class or admission filter here, only the user.
        /// </summary>
        internal string GetCommunicationsApplied(long UserID, DateTime Fromdate, DateTime Todate, int CommunicationID, bool IsActive, bool ShowallActive,
            string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return SelectXml(cmdTimeout, "usp_sch_communicationapplied_select",
                SqlUtil.GetParameter("@UserID", SqlDbType.BigInt, UserID),
                SqlUtil.GetParameter("@Fromdate", SqlDbType.DateTime, Fromdate),
                SqlUtil.GetParameter("@Todate", SqlDbType.DateTime, Todate),
                SqlUtil.GetParameter("@CommunicationID", SqlDbType.Int, CommunicationID),
                SqlUtil.GetParameter("@IsActive", SqlDbType.Bit, IsActive),
                SqlUtil.GetParameter("@ShowallActive", SqlDbType.Bit, ShowallActive),
                SqlUtil.GetParameter("@UserType", SqlDbType.VarChar, 500, UserType),
                SqlUtil.GetParameter("@Search1", SqlDbType.VarChar, 500, Search1),
                SqlUtil.GetParameter("@Search2", SqlDbType.VarChar, 500, Search2),
                SqlUtil.GetParameter("@Search3", SqlDbType.VarChar, 500, Search3),
                SqlUtil.GetParameter("@Search4", SqlDbType.VarChar, 500, Search4),
                SqlUtil.GetParameter("@Search5", SqlDbType.VarChar, 500, Search5));
        }

        /// <summary>
        /// The communication as a page to print, in the columns of the circular report's table
        /// "tblcircular", so it prints on the circular layout.
        /// </summary>
        internal DataSet SelectCommunication_rpt(long CommunicationID)
        {
            // The DataSet is created before the connection is opened, so the method can return it
            // even when the query fails. In that case the caller gets a DataSet with no rows, or
            // only the rows loaded so far, rather than null.
            DataSet ds = new Circular();
            // The using block disposes the connection even if an exception escapes, for example
            // one raised while the command is being built.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The command is built outside the try, so an error while building it is not
                // caught or logged here and reaches the caller, unlike errors from opening or
                // filling.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, "usp_sch_communication_rpt_select",
                    SqlUtil.GetParameter("@CommunicationID", SqlDbType.BigInt, CommunicationID)))
                {
                    try
                    {
                        // Opening the connection explicitly means Fill leaves it open afterwards,
                        // because a data adapter restores the state it found. The finally block is
                        // what closes it.
                        con.Open();
                        // The timeout only has to be set before Fill runs the command, so setting
                        // it after Open is fine.
                        cmd.CommandTimeout = cmdTimeout;
                        // The adapter takes its select command from cmd, so Fill runs the
                        // procedure with the CommunicationID parameter already attached.
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Rows go into the table named tblcircular. If the typed DataSet already
                        // defines that table, matching columns are filled. Columns it lacks are
                        // added, because the adapter's default MissingSchemaAction is Add.
                        da.Fill(ds, "tblcircular");
                    }
                    catch (Exception exp)
                    {
                        // This log line names the method through reflection rather than the
                        // procedure name the helpers use. The error is swallowed, so the caller
                        // sees a failed query and a query that found nothing the same way: a
                        // DataSet without rows.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, exp.Message);
                    }
                    finally
                    {
                        // Runs whether or not Fill succeeded, before the using blocks dispose the
                        // command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // The returned value is never null: it is the DataSet created above, filled or not.
            return ds;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs an insert, update or delete procedure whose scalar is the id of the row it touched.
        /// ResultID gets that id, or -1 when no row comes back or the call fails.
        /// </summary>
        private string Save(string procedure, SqlUtil.enMessag success, out long ResultID, params SqlParameter[] parameters)
        {
            // Every path that completes normally replaces this empty string with a message, so the
            // caller always receives message XML.
            string result = "";
            // C# requires the out parameter to be assigned before the method returns. Starting at
            // -1 makes failure the default, so only a returned row can change it.
            ResultID = -1;
            // Each call gets a fresh connection, so Save keeps no state between calls and serves
            // every write procedure of the class in turn.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                // The caller's parameters are attached as given, and the helper adds none of its
                // own, unlike InsertWithNumber.
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, procedure, parameters))
                {
                    try
                    {
                        // Opening inside the try means a failure to connect is also turned into a
                        // message and not thrown.
                        con.Open();
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteScalar returns the first column of the first row of the first
                        // result set, or null when there is no row at all.
                        object objResult = cmd.ExecuteScalar();
                        // Only null is checked here. A row whose first column is SQL NULL arrives
                        // as DBNull.Value, which Convert.ToInt64 rejects with
                        // InvalidCastException, so that case ends in the general catch as
                        // UnExpectedError.
                        if (objResult != null)
                        {
                            // Convert.ToInt64 accepts any numeric scalar, so int, bigint or
                            // numeric ids work alike. For example, a returned int 42 gives
                            // ResultID 42 and the message built from the success value and 42.
                            ResultID = Convert.ToInt64(objResult);
                            result = SqlUtil.GetMessageXML(success, ResultID);
                        }
                        else
                        {
                            // No row came back, so the message reports that nothing was returned,
                            // and ResultID keeps -1.
                            result = SqlUtil.GetMessageXML(SqlUtil.enMessag.NullReturned);
                        }
                    }
                    catch (SqlException exp)
                    {
                        // Reset to -1 because the exception can come after ResultID was assigned,
                        // for example while the success message is being built. The caller must
                        // not see an id paired with an error message.
                        ResultID = -1;
                        // The log line names the class and the procedure so the failing call can
                        // be found. Only exp.Message is written, not the stack trace.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                        // In this branch GetMessageXML receives exp.Number, the SQL Server error
                        // number, instead of an enMessag value.
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        // This catch must stay after the SqlException one, because C# rejects a
                        // catch for a derived type placed after a catch for its base. It gathers
                        // every other failure, including the InvalidCastException from a NULL
                        // scalar.
                        ResultID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                        // The caller only receives the generic UnExpectedError message; the
                        // details are in the log line above.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Closes the connection on every path before the using blocks dispose the
                        // command and the connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // This is the only return, so the value is the message from whichever branch ran last.
            return result;
        }

        /// <summary>
        /// Runs an insert procedure that hands back the new id and a generated number as output
        /// parameters (named by idParameter and numberParameter). The message carries the number in
        /// its Output attribute, as the title insert does.
        /// </summary>
        private string InsertWithNumber(string procedure, string idParameter, string numberParameter, out long ID, out string Number, params SqlParameter[] parameters)
        {
            // The message starts empty and is replaced on every path that completes normally.
            string result = "";
            // -1 and the empty number below stand for failure until the procedure's outputs are
            // read after a successful call.
            ID = -1;
            Number = "";
            // Each insert opens its own connection, just as Save does.
            using (SqlConnection con = SqlUtil.GetConnection(ConnectionString))
            {
                using (SqlCommand cmd = SqlUtil.GetSpCommand(con, procedure, parameters))
                {
                    // The output parameters are appended after the caller's inputs. The ID
                    // variable, still -1, only seeds the parameter's Value; what the procedure
                    // assigns is read back after execution.
                    cmd.Parameters.Add(SqlUtil.GetParameter(idParameter, SqlDbType.BigInt, ParameterDirection.Output, ID));
                    // Size 50 is the length reserved for the returned number.
                    cmd.Parameters.Add(SqlUtil.GetParameter(numberParameter, SqlDbType.VarChar, 50, ParameterDirection.Output, Number));
                    try
                    {
                        // Opening inside the try turns connection failures into a message as well.
                        con.Open();
                        // The timeout only has to be set before the command runs.
                        cmd.CommandTimeout = cmdTimeout;
                        // ExecuteNonQuery is enough because the results travel in output
                        // parameters, which can be read once the call has completed.
                        cmd.ExecuteNonQuery();
                        // If the procedure leaves the id output unset, it arrives as DBNull.Value.
                        // Convert.ToInt64 then throws InvalidCastException, which ends in the
                        // general catch with ID reset to -1.
                        ID = Convert.ToInt64(cmd.Parameters[idParameter].Value);
                        // Convert.ToString turns DBNull.Value into an empty string, so an unset
                        // number is not an error on its own.
                        Number = Convert.ToString(cmd.Parameters[numberParameter].Value);
                        // Unlike Save, the success kind is fixed here to InputSuccessfulOutput.
                        // The id and the generated number both go to the message builder, and the
                        // out parameters hold the same values, so the caller can read either.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.InputSuccessfulOutput, ID, "Output", Number);
                    }
                    catch (SqlException exp)
                    {
                        // Reset because the exception can follow a successful read of the id, and
                        // the caller must not see an id paired with an error message.
                        ID = -1;
                        // Logged with the class and procedure name, in the same format as Save.
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                        // As in Save, the SQL Server error number chooses the message.
                        result = SqlUtil.GetMessageXML(exp.Number);
                    }
                    catch (Exception exp)
                    {
                        // This catch has to follow the SqlException catch. It also receives the
                        // InvalidCastException from a NULL id output.
                        ID = -1;
                        Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}", DateTime.Now, GetType().Name, procedure, exp.Message);
                        // Failures other than SqlException all produce the generic UnExpectedError
                        // message.
                        result = SqlUtil.GetMessageXML(SqlUtil.enMessag.UnExpectedError);
                    }
                    finally
                    {
                        // Runs on every path, before the using blocks dispose the command and the
                        // connection.
                        SqlUtil.CloseConnection(con);
                    }
                }
            }
            // This is the only return; the out values are whatever the last branch left in them.
            return result;
        }

        #endregion
    }
}
