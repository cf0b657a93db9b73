using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>The high-school players the league's teams recruit this season.</summary>
    [Serializable]
    [ProtoContract]
    public class RecruitingClass
    {
        [ProtoMember(1)] public List<Player> Recruits { get; set; } = new List<Player>();
    }
}
