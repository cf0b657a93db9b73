using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A team's depth chart: its players' ids, position by position, the starters first.</summary>
    [ProtoContract]
    public class BaseDepthChart
    {
        [ProtoMember(1)] public List<int> PlayerIDs { get; set; } = new List<int>();
    }
}
