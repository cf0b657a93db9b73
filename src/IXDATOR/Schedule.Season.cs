using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;

namespace IXDATOR
{
    /// <summary>
    /// The season's course through the schedule: its weeks, the end of its regular season and
    /// playoff, its bowl games and the year's end.
    /// </summary>
    public partial class Schedule
    {
        /// <summary>Every game of the week, or of the team's games that week when a team is given, has been played.</summary>
        public bool CheckWeekDone(int week, Team team)
        {
            return Games.Where(a => a.WeekNumber == week && (team == null || a.HomeTeamID == team.TeamID || a.AwayTeamID == team.TeamID)).All(a => a.Simmed);
        }

        /// <summary>The season, its playoff included, is over: the championship game has been played.</summary>
        public bool SeasonComplete()
        {
            return BowlGames.Any(a => a.BowlGameType == BowlType.Championship && a.Simmed);
        }

        /// <summary>
        /// Whether the season is over. When it is, and the bowl games are not, the league is in
        /// its bowl games (when asked to move it there) and shows the bowls' week; the teams are
        /// ranked once more after the championship.
        /// </summary>
        public bool SeasonCompleteLogic(bool startBowlGames)
        {
            if (!SeasonComplete())
                return false;
            League league = AppState.ActiveLeague;
            if (startBowlGames && BowlGames.Any(a => a.BowlGameType == BowlType.Regular && !a.Simmed))
            {
                if (league.State == LeagueState.RegularSeason)
                    league.UpdateRankings();
                league.State = LeagueState.BowlGames;
                CurrentWeek = BowlGames.Max(a => a.WeekNumber);
            }
            return true;
        }

        /// <summary>When every game of the season and of its bowls has been played, the year ends.</summary>
        public void BowlGamesCompleteLogic()
        {
            if (SeasonComplete() && Games.All(a => a.Simmed))
                AppState.ActiveLeague.EndYear();
        }

        /// <summary>
        /// The year's end reports: the all-league teams, the best player of each position by his
        /// season's performance on the first team and the next best on the second.
        /// </summary>
        public void ProcessYearEndReports()
        {
            List<Player> players = AppState.ActiveLeague.AllActivePlayers;
            foreach (Player player in players)
                player.ConsensusFirstTeamAll = player.ConsensusSecondTeamAll = false;
            foreach (IGrouping<Position, Player> position in players.GroupBy(a => a.Position))
            {
                List<Player> best = position.OrderByDescending(a => a.SeasonStats.PerformanceValue).Take(2).ToList();
                best[0].ConsensusFirstTeamAll = true;
                if (best.Count > 1)
                    best[1].ConsensusSecondTeamAll = true;
            }
        }
    }
}
