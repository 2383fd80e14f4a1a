/*
 * Declares the managed view of a COM error-handling component and the plumbing that delivers its
 * OnError event to .NET handlers. xnErrorsClass creates the COM object, and the runtime forwards
 * each of its extern members to the COM members declared by _xnErrors and xnErrors___v0, which use
 * the same dispatch IDs. Events flow the other way. __xnErrors_EventProvider looks up the object's
 * connection point for __xnErrors and registers one __xnErrors_SinkHelper per subscribed handler
 * with Advise. The COM source then calls OnError on that sink, which invokes the stored delegate.
 * The connection point is looked up on the first subscription and released when the last one is
 * removed, all under a lock on the provider instance.
 */
namespace NorvoRa {
    /// <summary>
    /// With no class interface generated, COM sees this sink only through the __xnErrors
    /// dispinterface it implements. The source therefore reaches OnError by dispatch ID 1 and
    /// cannot reach any other member.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors {
        /// <summary>
        /// Handler this sink forwards to. It is assigned only after Advise has returned, so it can
        /// still be null when the first callback arrives.
        /// </summary>
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise. remove_OnError hands it back to Unadvise to
        /// detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source for each raised error and forwards all six arguments unchanged.
        /// If no delegate is set yet, the call does nothing, so an event fired between Advise and
        /// the delegate assignment in add_OnError is dropped.
        /// </summary>
        public void OnError(int errNumber, string errDescription, string errSource, string errHelpFile, int errHelpContext, int lastDllError) {
            if (this.m_OnErrorDelegate != null) {
                this.m_OnErrorDelegate(errNumber, errDescription, errSource, errHelpFile, errHelpContext, lastDllError);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. The cookie stays 0 until Advise
        /// overwrites it.
        /// </summary>
        internal __xnErrors_SinkHelper() {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
        }
    }
    internal sealed partial class __xnErrors_EventProvider : NorvoRa.__xnErrors_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor; Init asks it for the __xnErrors connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;

        /// <summary>
        /// Every sink currently advised, in subscription order. It is null until the first add and
        /// again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first subscription and again after the last one is removed. add_OnError
        /// tests it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and creates the sink list together, so the two are
        /// non-null at the same time. If FindConnectionPoint throws, the list stays null and the
        /// exception leaves add_OnError.
        /// </summary>
        private void Init() {
            // FindConnectionPoint takes the GUID by ref, so the IID of __xnErrors, read from its
            // Guid attribute, is first copied into a local.
            var l_Guid = typeof(NorvoRa.__xnErrors).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref l_Guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even for a delegate already subscribed. Adding the same
        /// handler twice creates two sinks, and the handler then runs twice per error.
        /// </summary>
        public void add_OnError(NorvoRa.__xnErrors_OnErrorEventHandler prm_handler) {
            // Add and remove both lock the provider instance, so lazy initialisation, Advise and
            // list changes never interleave across threads.
            System.Threading.Monitor.Enter(this);
            try {
                // The test also covers the case where every handler was removed and the fields
                // were reset; the next subscription then runs Init again.
                if (this
                    .m_ConnectionPoint == default)
                    Init();
                var l_sinkHelper = new NorvoRa.__xnErrors_SinkHelper();
                // If Advise throws, the sink never reaches the list and the handler is not
                // registered. On success the source holds the sink, and the cookie needed to
                // detach it is stored in the sink.
                this.m_ConnectionPoint.Advise(l_sinkHelper, out l_sinkHelper.m_dwCookie);
                l_sinkHelper.m_OnErrorDelegate = prm_handler;
                // The list is the only record of the sinks and their cookies. Without it
                // remove_OnError could not find which cookie to Unadvise.
                this.m_aEventSinkHelpers.Add(l_sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink, the first whose delegate equals the argument. If the handler
        /// is unknown, or nothing was ever added, the call does nothing.
        /// </summary>
        public void remove_OnError(NorvoRa.__xnErrors_OnErrorEventHandler prm_handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != default) {
                    // Count is read once. The loop exits right after the only RemoveAt, so the
                    // shifted list is never indexed with the old count.
                    var l_count = this.m_aEventSinkHelpers.Count;
                    var l_i = 0;
                    for (;l_i < l_count;++l_i) {
                        var l_sinkHelper =
                            (NorvoRa.__xnErrors_SinkHelper)this
                            .m_aEventSinkHelpers[l_i];
                        // Delegate Equals compares target and method. With a handler added twice,
                        // one removal unadvises only the earlier of the two sinks.
                        if ((l_sinkHelper
                            .m_OnErrorDelegate != default) && l_sinkHelper
                            .m_OnErrorDelegate.Equals(prm_handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(l_i);
                            // Using the cookie saved at Advise time stops the COM source from
                            // calling this sink again.
                            this.m_ConnectionPoint.Unadvise(l_sinkHelper
                                                            .m_dwCookie);
                            // l_count was read before RemoveAt, so 1 means the list is now empty.
                            // For example, with one sink, count 1 passes the test and the
                            // connection point is released. With two sinks, count 2 keeps it.
                            if (l_count <= 1) {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Both fields are then reset to null, so the next
                                // add_OnError runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint =
                                    default;
                                this.m_aEventSinkHelpers =
                                    default;
                            }
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not support it. A null argument passes the cast,
        /// and the first add_OnError then fails inside Init.
        /// </summary>
        public __xnErrors_EventProvider(System.Object prm_ContainerObject) {
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                )prm_ContainerObject;
        }

        /// <summary>
        /// Calls this class's Finalize and then removes the object from the finalization queue, so
        /// the garbage collector will not run a finalizer for it later.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Outgoing dispinterface of the COM component. Sinks implement it, and the connection point
    /// found by Init is keyed by its GUID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("D1D7EDAE-34CC-4FFB-BC67-75094E1FD765")]
    public interface __xnErrors {
        /// <summary>
        /// Dispatch ID 1 is the ID the COM source invokes. PreserveSig keeps the call's HRESULT
        /// from being turned into a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall |
                                                    System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnError([System.Runtime.InteropServices.In]
                     int ErrNumber,
                     [System.Runtime.InteropServices.In]
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string ErrDescription,
                     [System.Runtime.InteropServices.In]
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string ErrSource,
                     [System.Runtime.InteropServices.In]
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                     string ErrHelpFile,
                     [System.Runtime.InteropServices.In]
                     int ErrHelpContext,
                     [System.Runtime.InteropServices.In]
                     int LastDllError);
    }
    
    /// <summary>
    /// Not visible to COM. Its parameter list is identical to __xnErrors.OnError, so the sink
    /// forwards its arguments without conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler(
        [System.Runtime.InteropServices.In]
        int ErrNumber,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ErrDescription,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ErrSource,
        [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ErrHelpFile,
        [System.Runtime.InteropServices.In]
        int ErrHelpContext,
        [System.Runtime.InteropServices.In]
        int LastDllError);

    /// <summary>
    /// Dual interface of the COM component; calls can go through the vtable or through IDispatch.
    /// Its dispatch IDs are the ones used by xnErrorsClass and xnErrors___v0.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
                                                System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BF4698C7-0B91-42E4-B8B3-4BE11F06AF4B")]
    public interface _xnErrors {
        /// <summary>
        /// The BSTR result is returned as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string WhoCreatedMe();

        /// <summary>
        /// Returns one of the eErrorsManagement values. The error object travels as an interface
        /// pointer and objApp as an IDispatch. A caller that omits bCustom passes false, because C#
        /// fills in the default at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        NorvoRa.eErrorsManagement Monitoring(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            VBA.ErrObject objError,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            object objApp,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sModuleName,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sFunctionName,
            [System.Runtime.InteropServices.In]
            bool bCustom = false);

        [System.Runtime.InteropServices.DispId(1610809362)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearError();

        /// <summary>
        /// An ordinary COM method reached through this interface like the other members. It shares
        /// its dispatch ID with the Finalize declared on xnErrorsClass and xnErrors___v0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809372)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Finalize();
    }
    /// <summary>
    /// Return type of Monitoring and type of the Action property. The values are set explicitly
    /// because they cross COM as plain integers, so renumbering would change what both sides
    /// exchange.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FB4D2813-3643-4BCA-80C3-212C31476E2C")]
    public enum eErrorsManagement {
        iErrResume = 0,

        iErrResumeNext = 1,

        iErrAbort = 2,

        iErrAsk = 3
    }
    [System.Runtime.InteropServices.Guid("CCBDFB30-12B5-4ED3-8847-7621BB149E82")]
    public enum eErrorsManager {
        iErrAutomatic = 0,

        iErrUser = 1,

        iErrCritical = 2,

        iErrOther = 3
    }
    /// <summary>
    /// Creating an instance with new activates the COM object by this CLSID. The class has no
    /// managed state of its own, and its members run on that object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
    public class xnErrorsClass : NorvoRa._xnErrors, NorvoRa.xnErrors,
                                 NorvoRa.__xnErrors_Event {
        /// <summary>
        /// Extern members with InternalCall have no managed body; the runtime routes each call to
        /// the COM object by the dispatch ID shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();

        /// <summary>
        /// Same signature and default for bCustom as _xnErrors.Monitoring, so calls through the
        /// class or through the interface behave alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern NorvoRa.eErrorsManagement Monitoring(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            VBA.ErrObject objError,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            object objApp,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sModuleName,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sFunctionName,
            [System.Runtime.InteropServices.In]
            bool bCustom = false);

        [System.Runtime.InteropServices.DispId(1610809362)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearError();

        /// <summary>
        /// The accessors are extern, so subscribing or unsubscribing has no managed body in this
        /// class. Handlers must match the six-argument __xnErrors_OnErrorEventHandler.
        /// </summary>
        public virtual extern event NorvoRa.__xnErrors_OnErrorEventHandler OnError;

        [System.Runtime.InteropServices.DispId(1610809372)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Finalize();
    }

    /// <summary>
    /// Hidden interface that repeats the three methods of _xnErrors with the same dispatch IDs and
    /// adds the component's read/write properties. Each property uses one dispatch ID for itself
    /// and both accessors.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    public interface xnErrors___v0 {
        [System.Runtime.InteropServices.DispId(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string WhoCreatedMe();

        [System.Runtime.InteropServices.DispId(1610809361)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        NorvoRa.eErrorsManagement Monitoring(
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            VBA.ErrObject objError,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            object objApp,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sModuleName,
            [System.Runtime.InteropServices.In]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sFunctionName,
            [System.Runtime.InteropServices.In]
            bool bCustom = false);

        [System.Runtime.InteropServices.DispId(1610809362)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearError();

        /// <summary>
        /// String properties here marshal as BSTR in both directions, so a null managed string
        /// crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027087)]
        string StepName
        {
            [System.Runtime.InteropServices.DispId(1745027087)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027087)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ShowDetails and NeverAsk are the only bool properties; the rest are strings, integers or
        /// the eErrorsManagement enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027086)]
        bool ShowDetails
        {
            [System.Runtime.InteropServices.DispId(1745027086)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027086)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027085)]
        string LogFile
        {
            [System.Runtime.InteropServices.DispId(1745027085)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027085)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027084)]
        string ExternalTag
        {
            [System.Runtime.InteropServices.DispId(1745027084)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027084)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027083)]
        string CustomText
        {
            [System.Runtime.InteropServices.DispId(1745027083)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027083)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Uses the same enum that Monitoring returns, so the same four explicit values apply.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027082)]
        NorvoRa.eErrorsManagement Action
        {
            [System.Runtime.InteropServices.DispId(1745027082)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027082)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ErrsCount and MaxLogLength are plain 32-bit integers, readable and writable from both
        /// sides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        int ErrsCount
        {
            [System.Runtime.InteropServices.DispId(1745027081)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027081)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027080)]
        int MaxLogLength
        {
            [System.Runtime.InteropServices.DispId(1745027080)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027080)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ErrDescription through ErrNumber have the same types as the matching parameters of
        /// OnError: strings for description, source and help file, integers for help context, last
        /// DLL error and number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        string ErrDescription
        {
            [System.Runtime.InteropServices.DispId(1745027079)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027079)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027078)]
        string ErrHelpFile
        {
            [System.Runtime.InteropServices.DispId(1745027078)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027078)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027077)]
        string ErrSource
        {
            [System.Runtime.InteropServices.DispId(1745027077)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [param:System.Runtime.InteropServices.In]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1745027077)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027076)]
        int ErrHelpContext
        {
            [System.Runtime.InteropServices.DispId(1745027076)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027076)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027075)]
        int ErrLastDllError
        {
            [System.Runtime.InteropServices.DispId(1745027075)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027075)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027074)]
        int ErrNumber
        {
            [System.Runtime.InteropServices.DispId(1745027074)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027074)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// An integer like ErrNumber, with its own dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        int ErrLine
        {
            [System.Runtime.InteropServices.DispId(1745027073)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027073)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        bool NeverAsk
        {
            [System.Runtime.InteropServices.DispId(1745027072)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1745027072)]
            [param:System.Runtime.InteropServices.In]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Same dispatch ID as Finalize on _xnErrors and xnErrorsClass, so all three reach the same
        /// COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809372)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Finalize();
    }
}
