using System;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>The league's top-ten record lists, kept in saved leagues. Nothing reads it yet.</summary>
    [Serializable]
    [ProtoContract]
    public class Top10Records
    {
    }
}
