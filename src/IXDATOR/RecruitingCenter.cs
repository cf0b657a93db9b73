using System;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A team's recruiting: where its class ranks.</summary>
    [Serializable]
    [ProtoContract]
    public class RecruitingCenter
    {
        [ProtoMember(1)] public int ClassRanking { get; set; }
    }
}
