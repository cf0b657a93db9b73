using System;
using System.Collections.Generic;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>The records kept by a player, a team or the league.</summary>
    [Serializable]
    [ProtoContract]
    public partial class Records
    {
    }
}
