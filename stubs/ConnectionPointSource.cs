// Stand-in for the native component, a Windows COM server that can't be had here: one connection
// point, for one source interface, that advises sinks and fires calls at them.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The component's connection point for one source interface; Fire plays the component's event.
    /// </summary>
    public sealed class ConnectionPointSource : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private readonly Type m_SourceInterface;
        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private int m_LastCookie;

        public ConnectionPointSource(Type sourceInterface)
        {
            this.m_SourceInterface = sourceInterface;
        }

        public int Count => m_Sinks.Count;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_SourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// Hands the call to each advised sink, over a copy so that a handler may remove itself.
        /// </summary>
        public void Fire<T>(Action<T> call)
        {
            foreach (object sink in new List<object>(m_Sinks.Values))
            {
                call((T) sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
