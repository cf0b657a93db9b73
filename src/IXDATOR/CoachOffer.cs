using System;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A team's open offer to a coach, kept in saved leagues. Nothing reads it yet.</summary>
    [Serializable]
    [ProtoContract]
    public class CoachOffer
    {
    }
}
