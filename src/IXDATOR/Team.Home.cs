namespace IXDATOR
{
    public partial class Team
    {
        /// <summary>The season's record as the scoreboard shows it beside the abbreviation, e.g. "3-1".</summary>
        public string Record
        {
            get { return string.Format("{0}-{1}", Wins, Losses); }
        }
    }
}
