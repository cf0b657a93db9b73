namespace IXDATOR
{
    /// <summary>The colours the HTML results use.</summary>
    public static class InternalData
    {
        public const string ResultsPositiveColor = "green";
        public const string ResultsNegativeColor = "red";
        public const string ResultsTitleColor = "blue";
    }

    /// <summary>The keys that choose what a team is ranked among.</summary>
    public static class GlobalConstants
    {
        public const string CONFERENCEKEY = "Conference";
        public const string POLLKEY = "Poll";
    }
}
