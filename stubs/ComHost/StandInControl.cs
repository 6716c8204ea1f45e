// STAND-IN, not the product: plays a native control's event source (its connection point
// container and one connection point) and the runtime's COM event binding, which Linux .NET
// does not have. It computes nothing of the control's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComHost {
    public sealed class StandInControl : IConnectionPointContainer {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Type eventsInterface;
        readonly Point point;

        public StandInControl(Type eventsInterface) {
            this.eventsInterface = eventsInterface;
            point = new Point();
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Sinks => point.sinks.Count;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != eventsInterface.GUID)
                throw new COMException("The control does not source this interface.", CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        /// <summary>
        /// Calls the events interface's method of that name on every sink advised now, as the
        /// control's dispatch would; by-ref values a handler wrote come back in args.
        /// </summary>
        public void Raise(string name, params object[] args) {
            MethodInfo method = eventsInterface.GetMethod(name)
                ?? throw new ArgumentException($"{eventsInterface.Name} has no event {name}.", nameof(name));
            foreach (object sink in point.sinks.Values.ToList())
                method.Invoke(sink, args);
        }

        /// <summary>
        /// The runtime's part of `control.X += h`: creates the provider named by T's
        /// [ComEventInterface] with this control.
        /// </summary>
        public T Events<T>() {
            var binding = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>()
                ?? throw new ArgumentException($"{typeof(T).Name} has no [ComEventInterface].");
            return (T)Activator.CreateInstance(binding.EventProvider, this);
        }

        sealed class Point : IConnectionPoint {
            internal readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
            int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie) {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie) {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }
    }
}
