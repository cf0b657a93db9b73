using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// One game of a schedule: its teams (by id), week, kind, weather, scores by quarter, and,
    /// once played, its plays and players of the game.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public partial class Game
    {
        [ProtoMember(1)] public int GameID { get; set; }
        [ProtoMember(2)] public int HomeTeamID { get; set; }
        [ProtoMember(3)] public int AwayTeamID { get; set; }
        [ProtoMember(4)] public int WeekNumber { get; set; }
        [ProtoMember(5)] public GameType GameType { get; set; }
        [ProtoMember(6)] public BowlType BowlGameType { get; set; }
        [ProtoMember(7)] public string BowlName { get; set; }
        [ProtoMember(8)] public bool Simmed { get; set; }
        [ProtoMember(9)] public bool ShowScore { get; set; }
        [ProtoMember(10)] public string Weather { get; set; }
        [ProtoMember(11)] public string WeatherForecast { get; set; }
        [ProtoMember(12)] public int HomeScore1Q { get; set; }
        [ProtoMember(13)] public int HomeScore2Q { get; set; }
        [ProtoMember(14)] public int HomeScore3Q { get; set; }
        [ProtoMember(15)] public int HomeScore4Q { get; set; }
        [ProtoMember(16)] public int HomeScoreOT { get; set; }
        [ProtoMember(17)] public int AwayScore1Q { get; set; }
        [ProtoMember(18)] public int AwayScore2Q { get; set; }
        [ProtoMember(19)] public int AwayScore3Q { get; set; }
        [ProtoMember(20)] public int AwayScore4Q { get; set; }
        [ProtoMember(21)] public int AwayScoreOT { get; set; }
        [ProtoMember(22)] public bool Overtime { get; set; }
        [ProtoMember(23)] public List<PlayData> GamePlayData { get; set; } = new List<PlayData>();
        /// <summary>The PlayerID of the offensive player of the game.</summary>
        [ProtoMember(24)] public int OffensivePlayerOfTheGame { get; set; }
        [ProtoMember(25)] public int DefensivePlayerOfTheGame { get; set; }

        // The state of a game being played; not saved.
        public int HomeTimeOuts { get; set; }
        public int AwayTimeOuts { get; set; }
        public Team OffensiveTeam { get; set; }
        public Team DefensiveTeam { get; set; }

        public Team HomeTeam
        {
            get { return AppState.ActiveLeague.GetTeamByID(HomeTeamID); }
        }

        public Team AwayTeam
        {
            get { return AppState.ActiveLeague.GetTeamByID(AwayTeamID); }
        }

        /// <summary>Both teams are known; a bowl slot may still wait for its teams.</summary>
        public bool Valid
        {
            get { return HomeTeam != null && AwayTeam != null; }
        }

        public int HomeScore
        {
            get { return HomeScore1Q + HomeScore2Q + HomeScore3Q + HomeScore4Q + HomeScoreOT; }
        }

        public int AwayScore
        {
            get { return AwayScore1Q + AwayScore2Q + AwayScore3Q + AwayScore4Q + AwayScoreOT; }
        }
    }
}
