using System;
using System.Collections.Generic;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A player's running streaks in the regular season.</summary>
    [Serializable]
    [ProtoContract]
    public partial class PlayerStreaks
    {
    }
}
