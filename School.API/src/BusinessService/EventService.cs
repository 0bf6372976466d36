/*
 * Passes the filters of the event and event-template reports to EventDalc unchanged and returns
 * the DataSet it builds; no argument is checked or changed here.
 */
using System;
using System.Data;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Business layer over EventDalc: the event reports of the report page (EventRpt, EventTemplate).
    /// </summary>
    public class EventService
    {
        /// <summary>
        /// Set once in the constructor and used by both report methods; the service keeps no other
        /// state.
        /// </summary>
        EventDalc evDalc;

        public EventService()
        {
            evDalc = new EventDalc();
        }

        #region Event reports
        /// <summary>
        /// Every argument is handed on in the same order and position. A new filter therefore has
        /// to be added to this signature and to the EventDalc call together, or the arguments after
        /// it will line up with the wrong parameters.
        /// </summary>
        public DataSet getMappedevent_rpt(int EventTemplateID, string Name, string Description, bool IsActive, string Tagfield, string Tagfield1, int Tagfield2, bool Showall, long EventTemplatedetailID, string strEventtypeID, string EventDescription, bool DetailActive, bool DetailShowall, string Role, long StaffID, string Fname, string Lname, string Mname, DateTime Fromdate, DateTime Todate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID, bool ForRole, bool AsonDate, string Type)
        {
            return evDalc.getMappedevent_rpt(EventTemplateID, Name, Description, IsActive, Tagfield, Tagfield1, Tagfield2, Showall, EventTemplatedetailID, strEventtypeID, EventDescription, DetailActive, DetailShowall, Role, StaffID, Fname, Lname, Mname, Fromdate, Todate, UserType, Search1, Search2, Search3, Search4, Search5, UserID, ForRole, AsonDate, Type);
        }

        /// <summary>
        /// The ids strEventTemplatedetailID, strEventTemplateID and strEventtypeID arrive as
        /// strings and are neither parsed nor checked here.
        /// </summary>
        public DataSet getEventTemplate_rpt(string strEventTemplatedetailID, string strEventTemplateID, string strEventtypeID, string Description, DateTime StartFromdate, DateTime EndFromdate, DateTime StartTodate, DateTime EndTodate, bool IsActive, DateTime Eventstarttime, DateTime Eventendtime, string Tagfield, string Tagfield1, string Tagfield2, int Tagfield3, int Tagfield4, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            return evDalc.getEventTemplate_rpt(strEventTemplatedetailID, strEventTemplateID, strEventtypeID, Description, StartFromdate, EndFromdate, StartTodate, EndTodate, IsActive, Eventstarttime, Eventendtime, Tagfield, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Showall, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        }
        #endregion
    }
}
