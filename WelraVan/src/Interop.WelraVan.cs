using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F55B29D8-1CB6-4A83-AFFD-C004985FE7EB")]
    public interface __xnDialogs
    {
        /// <summary>
        /// DispIds 1 to 7 must match the event source's dispatch IDs, since the COM source calls
        /// the sink through IDispatch by these numbers.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void InitDialog([In] int hDlg);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In] int hDlg);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TypeChange([In] int hDlg);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogClose();
    }
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    /// <summary>
    /// Each instance carries one cookie and usually one delegate. The event provider fills in
    /// exactly one delegate field per sink, and calls whose delegate is null are ignored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        // Fields
        public int m_dwCookie;
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        // Methods
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }

        /// <summary>
        /// WMCommand passes wParam and lParam by reference, so a handler's changes go back to the
        /// COM caller. With no handler the call is a no-op and both values come back unchanged.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// A handler can set bCancel, and the new value is returned to the dialog. With no handler,
        /// bCancel keeps the value the caller passed in.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
            }
        }
    }
    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // This is the same IID as the dispatch interface __xnDialogs, so the sink helper's
            // methods are called through that interface's DispIds.
            Guid eventsGuid = typeof(__xnDialogs).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public __xnDialogs_EventProvider(object cpc)
        {
            // The cast throws InvalidCastException at construction if cpc does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)cpc;
        }

        /// <summary>
        /// Each subscription gets its own sink and its own advise cookie, even for a delegate
        /// already subscribed. Adding one handler twice therefore means two callbacks per event,
        /// and each remove drops only one of them.
        /// </summary>
        private __xnDialogs_SinkHelper AdviseNewSink()
        {
            // The connection point is looked up lazily on the first add and again after the last
            // remove has released it, so creating the provider never touches the COM object's
            // connection points.
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
            // Advise can throw, for example when the object has no connection point for the IID.
            // The helper is added to the list only after Advise succeeds, so a failed add leaves
            // no entry behind.
            m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
            return helper;
        }

        private void UnadviseSink(int index, __xnDialogs_SinkHelper helper, int count)
        {
            // The sink leaves the list before Unadvise runs, so a failing Unadvise still drops the
            // managed entry; the connection point keeps its advise in that case.
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            // count is the list size taken before RemoveAt, so count <= 1 means the last sink was
            // just removed. The connection point is then released and set to null along with the
            // list, and the next add calls Init again to look it up afresh.
            if (count <= 1)
            {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand
        {
            add
            {
                // All add and remove paths lock on this provider, so the list, the connection
                // point and the lazy Init cannot interleave across threads.
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_WMCommandDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means no sink is advised, either because nothing was ever added
                    // or because the last one was removed. Removing a handler in that state does
                    // nothing and raises no error.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    // The loop bound is the count taken before any removal, so it stays valid only
                    // because the loop breaks straight after the first match. Only the first sink
                    // whose delegate equals the value is removed.
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching uses delegate equality, which compares target and method. A
                        // different delegate instance wrapping the same method on the same target
                        // still matches.
                        if (helper.m_WMCommandDelegate != null && helper.m_WMCommandDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_InitDialogEventHandler InitDialog
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_InitDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_InitDialogDelegate != null && helper.m_InitDialogDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_FileChangeEventHandler FileChange
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_FileChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_FileChangeDelegate != null && helper.m_FileChangeDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_FolderChangeEventHandler FolderChange
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_FolderChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_FolderChangeDelegate != null && helper.m_FolderChangeDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_DialogOKEventHandler DialogOK
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_DialogOKDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogOKDelegate != null && helper.m_DialogOKDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_TypeChangeEventHandler TypeChange
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_TypeChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_TypeChangeDelegate != null && helper.m_TypeChangeDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public event __xnDialogs_DialogCloseEventHandler DialogClose
        {
            add
            {
                lock (this)
                {
                    __xnDialogs_SinkHelper helper = AdviseNewSink();
                    helper.m_DialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogCloseDelegate != null && helper.m_DialogCloseDelegate.Equals(value))
                        {
                            UnadviseSink(i, helper, count);
                            break;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            // This reflects on object.Finalize and calls it on this instance, then suppresses the
            // runtime finalizer so that it does not run a second time. The finalizer unadvises any
            // remaining sinks.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        // Fields
        public int m_dwCookie;
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        // Methods
        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
            }
        }
    }
    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // This IID matches the __xnTimer dispatch interface, whose one member OnTimer has
            // DispId 1.
            Guid eventsGuid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public __xnTimer_EventProvider(object cpc)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)cpc;
        }

        public event __xnTimer_OnTimerEventHandler OnTimer
        {
            add
            {
                lock (this)
                {
                    // This is the same lazy lookup and per-subscription advise as the dialog
                    // provider, inlined here. The remove path follows the same rules: first match
                    // only, and release when the last sink goes.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTimerDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_OnTimerDelegate != null && helper.m_OnTimerDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size taken before RemoveAt, so count <= 1 means the
                            // list just became empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    [ComImport, Guid("8909728F-C928-4A03-A01A-57736A67E7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __xnTimer
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimer();
    }
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
    [Guid("0D2949B5-78F8-47F9-BC1F-A38781D65C88")]
    public enum EShowHelpWindowPos
    {
        /// <summary>
        /// Several names share a value, for example SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3.
        /// Converting a value to a string may therefore give either name.
        /// </summary>
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
    [Guid("D24B0485-010C-4C25-BFA0-FAE609C8D6BE")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS and HELP_SETINDEX are both
        /// 5. These pairs cannot be told apart by value.
        /// </summary>
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515
    }
}
