using System.Collections.Generic;

namespace IXDATOR
{
    /// <summary>The lookup tables of sort keys and sequence names, each built on first use.</summary>
    public static class SortIndexCache
    {
        public static Dictionary<string, int> DescendingSortIndex;
        public static Dictionary<string, int> AscendingSortIndex;
        public static Dictionary<string, int> SequenceIndex;
    }
}
