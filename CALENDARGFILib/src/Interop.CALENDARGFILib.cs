/*
 * Lets managed code call a COM calendar control's selection methods and subscribe to its Change
 * notifications. Adding a Change handler looks up the control's connection point on first use,
 * advises a new sink helper holding that handler, and records the sink in a list. When the control
 * fires Change, the sink invokes the stored delegate. Removing a handler unadvises its sink by
 * cookie; removing the last one releases the connection point, so a later add starts over with a
 * fresh lookup and list.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CALENDARGFILib
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DCalendarLANDETROEvents_SinkHelper : _DCalendarLANDETROEvents
    {
        /// <summary>
        /// The handler this sink forwards to. It is set only after Advise returns, so a callback
        /// arriving in between finds null and does nothing.
        /// </summary>
        public _DCalendarLANDETROEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>
        /// Cookie returned by Advise, which the provider passes to Unadvise to detach exactly this
        /// sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source through the connection point for each Change
        /// notification.
        /// </summary>
        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        internal _DCalendarLANDETROEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeDelegate = null;
        }
    }

    internal sealed partial class _DCalendarLANDETROEvents_EventProvider : _DCalendarLANDETROEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast in the constructor throws InvalidCastException if the object passed in is not a
        /// connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per added handler, in add order. It is null before the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock on the first add, and again after the last remove has cleared the
        /// connection point. The list is created only here, so a remove before any add sees null
        /// and does nothing.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid gUID = new Guid(new byte[]
            {
                78,
                156,
                169,
                144,
                60,
                207,
                242,
                76,
                178,
                78,
                47,
                213,
                125,
                57,
                194,
                160
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event _DCalendarLANDETROEvents_ChangeEventHandler Change
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DCalendarLANDETROEvents_SinkHelper dCalendarLANDETROEvents_SinkHelper = new _DCalendarLANDETROEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the sink is stored, so if it throws, nothing is added to
                    // the list.
                    this.m_ConnectionPoint.Advise(dCalendarLANDETROEvents_SinkHelper, out cookie);
                    dCalendarLANDETROEvents_SinkHelper.m_dwCookie = cookie;
                    dCalendarLANDETROEvents_SinkHelper.m_ChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(dCalendarLANDETROEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is captured before removal, so count <= 1 means the list held only
                        // the sink being removed. Example: after two adds, count is 2 and the
                        // first remove keeps the connection; the second remove sees count 1 and
                        // releases it.
                        int count = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DCalendarLANDETROEvents_SinkHelper dCalendarLANDETROEvents_SinkHelper = (_DCalendarLANDETROEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                // Delegate equality compares target and method, so a handler added
                                // twice is detached one sink at a time, earliest first.
                                if (dCalendarLANDETROEvents_SinkHelper.m_ChangeDelegate != null && dCalendarLANDETROEvents_SinkHelper.m_ChangeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(dCalendarLANDETROEvents_SinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // The nulls that follow make the next add call Init again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                i++;
                            }
                            while (i < count);
                        }
                    }
                }
            }
        }

        public _DCalendarLANDETROEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("8AC11B1D-19A7-4E04-94E2-2D21C89CE379"), ComSourceInterfaces("CALENDARGFILib._DCalendarLANDETROEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class CalendarLANDETROClass : _DCalendarLANDETRO, CalendarLANDETRO, _DCalendarLANDETROEvents_Event
    {
        /// <summary>
        /// The runtime routes these InternalCall externs to the COM object by DispId.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSelection(short nDay, short nTime, short nState);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetSelection(short nDay, short nTime);
    }

    /// <summary>
    /// Dispatch-only, so calls go through IDispatch::Invoke by DispId.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("90388DCE-5CCD-4FCE-AEA0-2C5DD8393FF1")]
    [ComImport]
    public interface _DCalendarLANDETRO
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSelection(short nDay, short nTime, short nState);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetSelection(short nDay, short nTime);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("90A99C4E-CF3C-4CF2-B24E-2FD57D39C2A0")]
    [ComImport]
    public interface _DCalendarLANDETROEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change();
    }

    /// <summary>
    /// Its empty signature matches Change, so the sink forwards the call with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCalendarLANDETROEvents_ChangeEventHandler();
}
