// TEMPORARY: replaced by the season branch at merge.
using IXDATOR;

public static class PlayoffScheduler
{
    public static void exs(Game game)
    {
    }
}

namespace IXDATOR
{
    public partial class League
    {
        public void UpdateRankings()
        {
        }
    }

    public partial class Schedule
    {
        public void ProcessYearEndReports()
        {
        }
    }
}
