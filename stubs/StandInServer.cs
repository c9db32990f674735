// A plain stand-in for the server side of the mail client's COM object model, which is not on
// these machines, and for the one step of the .NET runtime that joins an event interface to its
// provider. It keeps the sinks that the event providers advise, per source interface id, and calls
// a method of the source interface on each of them, as the client would when the event happens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class StandInServer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, StandInConnectionPoint> points = new Dictionary<Guid, StandInConnectionPoint>();
        private readonly List<object> providers = new List<object>();

        /// <summary>
        /// The runtime's step for a COM object cast to an X_Event interface: makes the provider
        /// that the interface's ComEventInterface attribute names, with this server as its container.
        /// The provider is kept, as the runtime keeps it for as long as the object lives.
        /// </summary>
        public T Connect<T>() where T : class
        {
            ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>()
                ?? throw new ArgumentException(typeof(T) + " has no ComEventInterface attribute");
            object provider = Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
            providers.Add(provider);
            return (T)provider;
        }

        /// <summary>The runtime's step when the object is released: disposes every provider it made.</summary>
        public void Release()
        {
            foreach (IDisposable provider in providers)
            {
                provider.Dispose();
            }
            providers.Clear();
        }

        /// <summary>The connection point of a source interface, made on first use.</summary>
        public StandInConnectionPoint PointOf(Type sourceInterface)
        {
            return PointOf(sourceInterface.GUID);
        }

        private StandInConnectionPoint PointOf(Guid iid)
        {
            if (!points.TryGetValue(iid, out StandInConnectionPoint point))
            {
                point = new StandInConnectionPoint(iid);
                points.Add(iid, point);
            }
            return point;
        }

        /// <summary>
        /// Raises an event: calls the source interface's method on every advised sink. Arguments
        /// that a sink sets by ref are left in args, where the caller reads them as the server would.
        /// </summary>
        public void Raise(Type sourceInterface, string method, params object[] args)
        {
            PointOf(sourceInterface).Raise(sourceInterface.GetMethod(method), args);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = PointOf(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    public sealed class StandInConnectionPoint : IConnectionPoint
    {
        private readonly Guid iid;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        internal StandInConnectionPoint(Guid iid)
        {
            this.iid = iid;
        }

        /// <summary>The sinks advised and not yet unadvised.</summary>
        public int Count
        {
            get { return sinks.Count; }
        }

        internal void Raise(MethodInfo method, object[] args)
        {
            foreach (object sink in sinks.Values.ToList())
            {
                method.Invoke(sink, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("no connection for cookie " + dwCookie, unchecked((int)0x80040200));
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
