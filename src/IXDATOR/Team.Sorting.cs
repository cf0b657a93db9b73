using IXDATOR.Enums;

namespace IXDATOR
{
    /// <summary>The sort keys of GetPlayersSortedList's columns and GetOrderedTeamListByRanking.</summary>
    public partial class Team
    {
        private static string SelectFullName(Player a)
        {
            return a.FullName;
        }

        private static Position SelectPosition(Player a)
        {
            return a.Position;
        }

        /// <summary>The first tie-breaker of most columns.</summary>
        private static string SelectLastName(Player a)
        {
            return a.LastName;
        }

        /// <summary>The second tie-breaker of most columns.</summary>
        private static string SelectFirstName(Player a)
        {
            return a.FirstName;
        }

        /// <summary>The recruit value for the player's own team.</summary>
        private static double SelectRecruitValue(Player a)
        {
            return a.RecruitPlayerValue(a.TeamID);
        }

        private static int SelectInjurySeverity(Player a)
        {
            return a.InjurySeverity;
        }

        /// <summary>Passing attempts this game.</summary>
        private static int SelectPassingAttempts(Player a)
        {
            return a.GameStats.PassingAttempts;
        }

        /// <summary>Catches this game.</summary>
        private static int SelectCatches(Player a)
        {
            return a.GameStats.Catches;
        }

        /// <summary>Field goals attempted this game.</summary>
        private static int SelectFGAttempted(Player a)
        {
            return a.GameStats.FGAttempted;
        }

        /// <summary>Tackles this game.</summary>
        private static int SelectTackles(Player a)
        {
            return a.GameStats.Tackles;
        }

        private static int SelectSeasonRushingYards(Player a)
        {
            return a.SeasonStats.RushingYards;
        }

        private static int SelectSeasonReceivingYards(Player a)
        {
            return a.SeasonStats.ReceivingYards;
        }

        private static int SelectSeasonTackles(Player a)
        {
            return a.SeasonStats.Tackles;
        }

        private static int SelectSeasonSacks(Player a)
        {
            return a.SeasonStats.Sacks;
        }

        private static int SelectSeasonInterceptions(Player a)
        {
            return a.SeasonStats.Interceptions;
        }

        /// <summary>The team ranking key: the poll rank, 1 first.</summary>
        private static int SelectTeamRank(Team a)
        {
            return a.TeamRank;
        }
    }
}
