using System;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>An entry of the league's bowl list, kept in saved leagues. Nothing reads it yet.</summary>
    [Serializable]
    [ProtoContract]
    public class BowlGame
    {
    }
}
