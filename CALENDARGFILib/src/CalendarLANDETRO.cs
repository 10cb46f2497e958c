using System.Collections;
using System.Runtime.InteropServices;

namespace CALENDARGFILib
{
    [Guid("90388DCE-5CCD-4FCE-AEA0-2C5DD8393FF1"), CoClass(typeof(CalendarLANDETROClass))]
    [ComImport]
    public interface CalendarLANDETRO : _DCalendarLANDETRO, _DCalendarLANDETROEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(_DCalendarLANDETROEvents), typeof(_DCalendarLANDETROEvents_EventProvider)), ComVisible(false)]
    public interface _DCalendarLANDETROEvents_Event
    {
        event _DCalendarLANDETROEvents_ChangeEventHandler Change;
    }

    public partial class CalendarLANDETROClass
    {
        public virtual extern event _DCalendarLANDETROEvents_ChangeEventHandler Change;
    }

    internal sealed partial class _DCalendarLANDETROEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DCalendarLANDETROEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers ?? new ArrayList())
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
