using IXDATOR.Enums;

namespace IXDATOR
{
    public partial class Team
    {
        /// <summary>Case 0, Name (descending): the full name, as the ascending case sorts on.</summary>
        private static string SelectNameSortKeyDescending(Player a)
        {
            return a.FullName;
        }

        /// <summary>Case 1, Position: the position, then last name and first name.</summary>
        private static Position SelectPositionDescending(Player a)
        {
            return a.Position;
        }

        private static string SelectPlayerName4(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName5(Player a)
        {
            return a.FirstName;
        }

        private static Position SelectPlayerPosition4(Player a)
        {
            return a.Position;
        }

        private static string SelectPlayerName37(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName38(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 2, player value (descending): last name, then first name.</summary>
        private static string SelectPlayerName6(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName7(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 3, recruit value for the player's own team, then last name and first name.</summary>
        private static double SelectPlayerDouble4(Player a)
        {
            return a.RecruitPlayerValue(a.TeamID);
        }

        private static string SelectPlayerName8(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName9(Player a)
        {
            return a.FirstName;
        }

        private static string SelectPlayerName41(Player a)
        {
            return a.LastName;
        }

        /// <summary>Case 4, injury severity, then last name and first name.</summary>
        private static int SelectIntSortKeyDescendingA(Player a)
        {
            return a.InjurySeverity;
        }

        private static string SelectIntTieBreakerOneA(Player a)
        {
            return a.LastName;
        }

        private static string SelectIntTieBreakerTwoA(Player a)
        {
            return a.FirstName;
        }

        private static string SelectInjurySeverityTieBreaker(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 5, passing attempts this game, then last name and first name.</summary>
        private static string SelectPassingAttemptsTieBreaker(Player a)
        {
            return a.LastName;
        }

        private static int SelectIntSortKeyAscendingA(Player a)
        {
            return a.GameStats.PassingAttempts;
        }

        private static string SelectIntAscendingTieBreakerOne(Player a)
        {
            return a.LastName;
        }

        private static string SelectIntAscendingTieBreakerTwo(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 6, rushing attempts this game: last name, then first name.</summary>
        private static string SelectPlayerName15(Player a)
        {
            return a.FirstName;
        }

        private static string SelectPlayerName47(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName48(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 7, catches this game, then last name and first name.</summary>
        private static int SelectIntSortKeyDescendingB(Player a)
        {
            return a.GameStats.Catches;
        }

        private static string SelectLastNameTieBreakerA(Player a)
        {
            return a.FirstName;
        }

        private static int SelectIntSortKeyAscendingB(Player a)
        {
            return a.GameStats.Catches;
        }

        private static string SelectIntAscendingFirstNameOne(Player a)
        {
            return a.LastName;
        }

        /// <summary>Case 8, field goals attempted this game, then last name and first name.</summary>
        private static string SelectFgAttemptedTieBreakerOne(Player a)
        {
            return a.LastName;
        }

        private static string SelectFgAttemptedTieBreakerTwo(Player a)
        {
            return a.FirstName;
        }

        private static int SelectIntSortKeyAscendingC(Player a)
        {
            return a.GameStats.FGAttempted;
        }

        private static string SelectIntAscendingFirstNameTwo(Player a)
        {
            return a.LastName;
        }

        /// <summary>Case 9, tackles this game, then last name and first name.</summary>
        private static string SelectPlayerName20(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName21(Player a)
        {
            return a.FirstName;
        }

        private static int SelectIntSortKeyAscendingD(Player a)
        {
            return a.GameStats.Tackles;
        }

        /// <summary>Case 10, season passing yards: last name, then first name.</summary>
        private static string SelectPassingYardsTieBreaker(Player a)
        {
            return a.FirstName;
        }

        private static string SelectPassingYardsAscendingTieBreakerOne(Player a)
        {
            return a.LastName;
        }

        private static string SelectPassingYardsAscendingTieBreakerTwo(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 11, season rushing yards, then last name and first name.</summary>
        private static int SelectIntSortKeyDescendingC(Player a)
        {
            return a.SeasonStats.RushingYards;
        }

        private static string SelectPassingFirstNameTieBreaker(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName57(Player a)
        {
            return a.LastName;
        }

        private static string SelectPlayerName58(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 12, season receiving yards, then last name and first name.</summary>
        private static int SelectIntSortKeyDescendingD(Player a)
        {
            return a.SeasonStats.ReceivingYards;
        }

        private static string SelectPlayerName60(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 13, season tackles, then last name and first name.</summary>
        private static string SelectPlayerName28(Player a)
        {
            return a.LastName;
        }

        private static int SelectIntSortKeyAscendingE(Player a)
        {
            return a.SeasonStats.Tackles;
        }

        private static string SelectIntAscendingFirstNameThree(Player a)
        {
            return a.LastName;
        }

        /// <summary>Case 14, season sacks, then last name and first name.</summary>
        private static string SelectPlayerName31(Player a)
        {
            return a.FirstName;
        }

        private static int SelectIntSortKeyAscendingF(Player a)
        {
            return a.SeasonStats.Sacks;
        }

        /// <summary>Case 15, season safeties: last name, then first name.</summary>
        private static string SelectPlayerName33(Player a)
        {
            return a.FirstName;
        }

        private static string SelectPlayerName66(Player a)
        {
            return a.FirstName;
        }

        /// <summary>Case 16, season interceptions, then last name and first name.</summary>
        private static int SelectIntSortKeyDescendingE(Player a)
        {
            return a.SeasonStats.Interceptions;
        }

        private static string SelectIntTieBreakerOneB(Player a)
        {
            return a.LastName;
        }

        private static string SelectIntTieBreakerTwoB(Player a)
        {
            return a.FirstName;
        }

        private static int SelectIntSortKeyAscendingG(Player a)
        {
            return a.SeasonStats.Interceptions;
        }

        private static string SelectPlayerName68(Player a)
        {
            return a.FirstName;
        }

        /// <summary>The team ranking key: the poll rank, 1 first.</summary>
        private static int SelectTeamInt2(Team a)
        {
            return a.TeamRank;
        }
    }
}
