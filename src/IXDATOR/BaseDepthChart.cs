using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXDATOR
{
    [ProtoContract]
    public class BaseDepthChart
    {
    }
}
