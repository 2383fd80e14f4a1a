namespace NorvoRa {
    /// <summary>
    /// This is the event interface callers hook OnError through. The runtime creates the provider
    /// named in ComEventInterface with the COM object as its connection point container.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(NorvoRa.__xnErrors), typeof(NorvoRa.__xnErrors_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnErrors_Event {
        event NorvoRa.__xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// This is the coclass interface, so `new NorvoRa.xnErrors()` creates an xnErrorsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BF4698C7-0B91-42E4-B8B3-4BE11F06AF4B")]
    [System.Runtime.InteropServices.CoClass(typeof(NorvoRa.xnErrorsClass))]
    public interface xnErrors : NorvoRa._xnErrors, NorvoRa.__xnErrors_Event {
    }

    internal sealed partial class __xnErrors_EventProvider {
        event NorvoRa.__xnErrors_OnErrorEventHandler NorvoRa.__xnErrors_Event.OnError {
            add {
                this.add_OnError(value);
            }
            remove {
                this.remove_OnError(value);
            }
        }

        /// <summary>
        /// Dispose calls this. It unadvises every helper still in the list and releases the
        /// connection point. It must not throw, so any exception is dropped here.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != default) {
                    foreach (NorvoRa.__xnErrors_SinkHelper l_sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(l_sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
