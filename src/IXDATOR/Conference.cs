using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXDATOR
{
    [Serializable]
    [ProtoContract]
    public class Conference
    {
        [ProtoMember(1)] public string Name { get; set; }
        /// <summary>"All" stands for every conference in the player lists' filter.</summary>
        [ProtoMember(2)] public string Type { get; set; }
        [ProtoMember(3)] public int ConfPrestige { get; set; }
        [ProtoMember(4)] public List<Division> Divisions { get; set; } = new List<Division>();
    }
}
