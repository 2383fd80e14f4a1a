// Stand-in for a COM object that sources events (these machines have no COM). It serves one
// connection point, for the source interface given to it, and does the runtime's part of
// creating the event provider that an event interface names. Used by the tests and the example.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Type sourceInterface;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ComEventSource(Type sourceInterface)
        {
            this.sourceInterface = sourceInterface;
        }

        public int SinkCount
        {
            get { return sinks.Count; }
        }

        // What the runtime does when a COM object is used through an event interface: create the
        // provider that its [ComEventInterface] names, with the object as its container.
        public T Events<T>()
        {
            ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(attribute.EventProvider, this);
        }

        // Calls the source interface's method with this DispId on every advised sink, as
        // IDispatch::Invoke would; by-ref values come back in args.
        public void Raise(int dispId, params object[] args)
        {
            foreach (MethodInfo method in sourceInterface.GetMethods())
            {
                if (method.GetCustomAttribute<DispIdAttribute>().Value == dispId)
                {
                    foreach (object sink in new List<object>(sinks.Values))
                    {
                        method.Invoke(sink, args);
                    }
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
