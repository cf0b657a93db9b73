using System;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A general-manager candidate, kept in saved leagues. Nothing reads it yet.</summary>
    [Serializable]
    [ProtoContract]
    public class StaffGM
    {
    }
}
