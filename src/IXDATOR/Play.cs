using System;
using System.Collections.Generic;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A play of a playbook: its kind (run, pass, defensive, kick), name and formation.</summary>
    [Serializable]
    [ProtoContract]
    public class Play
    {
        [ProtoMember(1)] public string Type { get; set; }
        [ProtoMember(2)] public string Name { get; set; }
        [ProtoMember(3)] public Formation Formation { get; set; }
        [ProtoMember(4)] public bool IsBlitz { get; set; }
        /// <summary>
        /// The movement (a sequence name of ActionSequenceFactory) of each of the formation's 11
        /// slots, by slot; empty for a slot with none.
        /// </summary>
        [ProtoMember(5)] public List<string> Movements { get; set; } = new List<string>();
    }
}
