using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// One season's games: the regular season week by week, then the bowls and the playoff, and
    /// the playoff seeds.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public partial class Schedule
    {
        [ProtoMember(1)] public int Season { get; set; }
        [ProtoMember(2)] public List<Game> Games { get; set; } = new List<Game>();
        /// <summary>The week being played; the bowl games come after the last regular week.</summary>
        [ProtoMember(3)] public int CurrentWeek { get; set; } = 1;
        /// <summary>The weeks of the regular season.</summary>
        [ProtoMember(4)] public int NumberOfWeeks { get; set; }
        [ProtoMember(5)] public int ChampionshipWinner { get; set; }
        // The playoff seeds of the two conferences: four division winners and two wildcards each.
        [ProtoMember(6)] public int NFCDivision1 { get; set; }
        [ProtoMember(7)] public int NFCDivision2 { get; set; }
        [ProtoMember(8)] public int NFCDivision3 { get; set; }
        [ProtoMember(9)] public int NFCDivision4 { get; set; }
        [ProtoMember(10)] public int NFCWildcard1 { get; set; }
        [ProtoMember(11)] public int NFCWildcard2 { get; set; }
        [ProtoMember(12)] public int AFCDivision1 { get; set; }
        [ProtoMember(13)] public int AFCDivision2 { get; set; }
        [ProtoMember(14)] public int AFCDivision3 { get; set; }
        [ProtoMember(15)] public int AFCDivision4 { get; set; }
        [ProtoMember(16)] public int AFCWildcard1 { get; set; }
        [ProtoMember(17)] public int AFCWildcard2 { get; set; }

        /// <summary>The weeks of a new season's regular season.</summary>
        public const int RegularSeasonWeeks = 12;

        /// <summary>
        /// The current season's regular season: each week pairs every team with one it has not
        /// met (the rounds of a round robin), home and away in turn, the first week forecast.
        /// </summary>
        public static Schedule Create(League league)
        {
            Schedule schedule = new Schedule { Season = league.CurrentSeason, NumberOfWeeks = RegularSeasonWeeks };
            List<int> ids = league.Teams.Select(a => a.TeamID).OrderBy(a => ActionSequenceFactory.RandomBetween(0, 1000)).ToList();
            if (ids.Count % 2 == 1)
                ids.Add(0);
            int n = ids.Count;
            for (int week = 1; week <= RegularSeasonWeeks && week < n; week++)
            {
                for (int i = 0; i < n / 2; i++)
                {
                    int home = ids[i], away = ids[n - 1 - i];
                    if (home == 0 || away == 0)
                        continue;
                    if (week % 2 == 0)
                    {
                        int swap = home; home = away; away = swap;
                    }
                    schedule.Games.Add(new Game { GameID = ++league.LastGameID, HomeTeamID = home, AwayTeamID = away, WeekNumber = week, GameType = GameType.RegularSeason });
                }
                // The circle method: the first team stays, the others turn one place.
                ids.Insert(1, ids[n - 1]);
                ids.RemoveAt(n);
            }
            Game.ForecastWeek(schedule);
            return schedule;
        }

        public List<Game> BowlGames
        {
            get { return Games.Where(a => a.GameType == GameType.BowlGame).ToList(); }
        }

        public Team NFCDivision1_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCDivision1); } }
        public Team NFCDivision2_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCDivision2); } }
        public Team NFCDivision3_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCDivision3); } }
        public Team NFCDivision4_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCDivision4); } }
        public Team NFCWildcard1_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCWildcard1); } }
        public Team NFCWildcard2_Team { get { return AppState.ActiveLeague.GetTeamByID(NFCWildcard2); } }
        public Team AFCDivision1_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCDivision1); } }
        public Team AFCDivision2_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCDivision2); } }
        public Team AFCDivision3_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCDivision3); } }
        public Team AFCDivision4_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCDivision4); } }
        public Team AFCWildcard1_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCWildcard1); } }
        public Team AFCWildcard2_Team { get { return AppState.ActiveLeague.GetTeamByID(AFCWildcard2); } }
    }
}
