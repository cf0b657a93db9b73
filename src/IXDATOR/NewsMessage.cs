/*
 * Holds one league news article, with its headline, body, date, the team it concerns and its kind,
 * serializable by protobuf and by the runtime's binary serializer.
 */
using System;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A news article of the league.</summary>
    [Serializable]
    [ProtoContract]
    public class NewsMessage
    {
        [ProtoMember(1)] public string ArticleHeader { get; set; }
        [ProtoMember(2)] public string ArticleText { get; set; }
        [ProtoMember(3)] public DateTime ArticleDate { get; set; }
        [ProtoMember(4)] public int TeamID { get; set; }
        [ProtoMember(5)] public NewsMessageType Type { get; set; }
    }
}
