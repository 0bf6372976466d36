using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Business layer over EventDalc. The report page only holds a field of this type and calls
    /// nothing on it, so the service offers no method yet.
    /// </summary>
    public class EventService
    {
        EventDalc evDalc;

        public EventService()
        {
            evDalc = new EventDalc();
        }
    }
}
