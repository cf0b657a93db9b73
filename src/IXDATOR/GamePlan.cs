/*
 * Holds a game's DefenseFocus, LBRole and DLRole settings, saved by protobuf under field numbers
 * one to three.
 */
using System;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A team's defensive settings for a game.</summary>
    [Serializable]
    [ProtoContract]
    public class GamePlan
    {
        [ProtoMember(1)] public SchemeFocus DefenseFocus { get; set; }
        [ProtoMember(2)] public LBRole LBRole { get; set; }
        [ProtoMember(3)] public DLRole DLRole { get; set; }
    }
}
