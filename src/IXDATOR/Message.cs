/*
 * Holds one message: the sender by name and team id, the team it goes to, the season and week, its
 * kind and subkind, and its subject and text.
 */
using System;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A message to a team, or an entry of a player's or coach's history.</summary>
    [Serializable]
    [ProtoContract]
    public class Message
    {
        /// <summary>
        /// The ProtoMember numbers are the field tags in saved data; renumbering or reusing one
        /// reads older saves into the wrong properties.
        /// </summary>
        [ProtoMember(1)] public string From { get; set; }
        [ProtoMember(2)] public int FromTeamID { get; set; }
        [ProtoMember(3)] public int TeamID { get; set; }
        [ProtoMember(4)] public int Season { get; set; }
        [ProtoMember(5)] public int Week { get; set; }
        [ProtoMember(6)] public MessageType Type { get; set; }
        [ProtoMember(7)] public MessageSubType Subtype { get; set; }
        [ProtoMember(8)] public string Subject { get; set; }
        [ProtoMember(9)] public string Text { get; set; }
    }
}
