using System.Collections.Generic;

namespace Nettention.Proud
{
    /// <summary>
    /// A managed list of host IDs, such as the groups that NetPeerInfo.GetJoinedP2PGroups copies out.
    /// </summary>
    public class HostIDArray : List<HostID>
    {
    }
}
