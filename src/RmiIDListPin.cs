using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{
    /// <summary>
    /// The RMI IDs of a proxy or stub as a pinned int array, so that the list and the count that
    /// native code asks for through two callbacks come from one array that does not move.
    /// </summary>
    class RmiIDListPin
    {
        int[] m_rmiIDs;
        GCHandle m_pin;

        /// <summary>
        /// Called from native code, so an exception of the owner's list answers as an empty list.
        /// </summary>
        internal int[] Get(Func<RmiID[]> getRmiIDList)
        {
            if (m_rmiIDs == null)
            {
                try
                {
                    m_rmiIDs = Array.ConvertAll(getRmiIDList(), id => (int)id);
                }
                catch (Exception)
                {
                    return new int[0];
                }
                m_pin = GCHandle.Alloc(m_rmiIDs, GCHandleType.Pinned);
            }
            return m_rmiIDs;
        }

        internal IntPtr GetPointer(Func<RmiID[]> getRmiIDList)
        {
            return Get(getRmiIDList).Length == 0 ? IntPtr.Zero : m_pin.AddrOfPinnedObject();
        }

        internal void Free()
        {
            if (m_pin.IsAllocated)
                m_pin.Free();
        }
    }
}
