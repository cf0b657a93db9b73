using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A game as it is played: the weather, the turnovers and the players' stats of the game.</summary>
    public partial class Game
    {
        private static readonly string[] Conditions = { "Sunny", "Clear", "Partly Cloudy", "Cloudy", "Windy", "Rain", "Snow" };

        /// <summary>The ball lost by each side.</summary>
        [ProtoMember(30)] public int HomeTurnovers { get; set; }
        [ProtoMember(31)] public int AwayTurnovers { get; set; }

        /// <summary>The weather of the kickoff: the forecast when there is one.</summary>
        public void SetWeather()
        {
            Weather = string.IsNullOrEmpty(WeatherForecast) ? RandomConditions() : WeatherForecast;
        }

        /// <summary>Gives the regular-season games of the schedule's current week their forecast, from the kickoff's conditions.</summary>
        public static void ForecastWeek(Schedule schedule)
        {
            foreach (Game game in schedule.Games.Where(a => a.WeekNumber == schedule.CurrentWeek && a.GameType == GameType.RegularSeason))
                game.WeatherForecast = RandomConditions();
        }

        private static string RandomConditions()
        {
            return Conditions[ActionSequenceFactory.RandomBetween(0, Conditions.Length - 1)];
        }

        /// <summary>Clears what a game played before would have left: scores, plays, players of the game and both rosters' game stats.</summary>
        public void ClearStats()
        {
            HomeScore1Q = HomeScore2Q = HomeScore3Q = HomeScore4Q = HomeScoreOT = 0;
            AwayScore1Q = AwayScore2Q = AwayScore3Q = AwayScore4Q = AwayScoreOT = 0;
            HomeTurnovers = AwayTurnovers = 0;
            Overtime = false;
            GamePlayData = new List<PlayData>();
            OffensivePlayerOfTheGame = DefensivePlayerOfTheGame = 0;
            foreach (Player player in HomeTeam.Players.Concat(AwayTeam.Players))
                player.GameStats = new PlayerStats();
        }

        /// <summary>Keeps the game in the history of each player who dressed for it.</summary>
        public void RecordStats()
        {
            foreach (Player player in HomeTeam.Players.Concat(AwayTeam.Players).Where(a => a.GameStats.PlayerID != null))
            {
                player.GameStats.ID = GameID;
                player.Games.Add(player.GameStats);
                if (player.TeamID == HomeTeamID)
                    player.GameListHome.Add(GameID);
                else
                    player.GameListAway.Add(GameID);
            }
        }
    }
}
