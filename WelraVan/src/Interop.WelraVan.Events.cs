using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider)), ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
    internal sealed partial class __xnDialogs_EventProvider
    {
        /// <summary>
        /// Dispose reaches this finalizer through object.Finalize. It unadvises every sink still in
        /// the list and releases the connection point; any exception is dropped, since a finalizer
        /// must not throw.
        /// </summary>
        ~__xnDialogs_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (__xnDialogs_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
    internal sealed partial class __xnTimer_EventProvider
    {
        ~__xnTimer_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (__xnTimer_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
