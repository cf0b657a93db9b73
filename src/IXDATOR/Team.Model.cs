/*
 * Wraps Team's saved fields in properties, adds its own protobuf-tagged fields (roster, colour,
 * power ranking, head-to-head tallies, career stats, last week's stats, messages) and derives the
 * standings figures shown for a team. Overall wins, losses and points come from SeasonStats. Home,
 * away, conference and division splits, the streak and last week's conference record are recounted
 * on every read from the active league's schedule through PlayedGames, and Won, Lost and Opponent
 * judge each game from this team's side. Logos are decoded from saved bytes on first read and
 * kept, with a blank square in the team's colour standing in when no bytes are saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// The properties over Team's saved fields (Team.SavedFields.cs), and the fields it was
    /// missing. New fields take tag numbers above the highest one already in use.
    /// </summary>
    public partial class Team
    {
        /// <summary>
        /// Stored as the colour's ARGB integer so it can be serialized; TeamColor converts both
        /// ways.
        /// </summary>
        [ProtoMember(110)]
        private int _TeamColor;
        [ProtoMember(111)]
        private List<Player> _Players = new List<Player>();
        [ProtoMember(112)]
        private int _PowerRanking;
        [ProtoMember(113)]
        private Dictionary<int, int> _VersusTeamWins = new Dictionary<int, int>();
        [ProtoMember(114)]
        private Dictionary<int, int> _VersusTeamLosses = new Dictionary<int, int>();
        [ProtoMember(115)]
        private Dictionary<int, int> _VersusTeamTies = new Dictionary<int, int>();
        [ProtoMember(116)]
        private Dictionary<int, int> _VersusTeamPlayoffWins = new Dictionary<int, int>();
        [ProtoMember(117)]
        private Dictionary<int, int> _VersusTeamPlayoffLosses = new Dictionary<int, int>();
        /// <summary>
        /// Career totals start as empty stats, so a new team can take additions at once.
        /// </summary>
        [ProtoMember(118)]
        private PlayerStats _CareerStats = new PlayerStats();
        [ProtoMember(119)]
        private PlayerStats _CareerBowlStats = new PlayerStats();
        /// <summary>
        /// No initializer, so this stays null until last week's stats are first set; the last-week
        /// record properties return null until then.
        /// </summary>
        [ProtoMember(120)]
        private PlayerStats _LastWeekSeasonStats;
        [ProtoMember(121)]
        private List<Message> _Messages = new List<Message>();

        public int TeamID { get { return teamid; } set { teamid = value; } }
        public string School { get { return school; } set { school = value; } }
        public string Mascot { get { return mascot; } set { mascot = value; } }
        public string Abbreviation { get { return abbreviation; } set { abbreviation = value; } }
        public string TeamName { get { return School + " " + Mascot; } }
        public string State { get { return _State; } set { _State = value; } }
        public double Latitude { get { return _Latitude; } set { _Latitude = value; } }
        public double Longitude { get { return _Longitude; } set { _Longitude = value; } }
        public int Prestige { get { return _Prestige; } set { _Prestige = value; } }
        public bool CPURun { get { return cpurun; } set { cpurun = value; } }
        /// <summary>True when the user calls this team's plays in its games.</summary>
        public bool CallPlays { get { return _CallPlays; } set { _CallPlays = value; } }
        /// <summary>The user's team is logged in; this is not saved.</summary>
        public bool LoggedIn { get { return loggedin; } set { loggedin = value; } }
        /// <summary>
        /// Records, SeasonStats, BowlStats, CoachCandidates, NewsArticles and RecruitingCenter
        /// create an empty object on first read, so callers never see null from them even when the
        /// saved field was null.
        /// </summary>
        public Records Records { get { return m_Records ?? (m_Records = new Records()); } set { m_Records = value; } }
        public PlayerStats SeasonStats { get { return seasonstats ?? (seasonstats = new PlayerStats()); } set { seasonstats = value; } }
        public PlayerStats BowlStats { get { return bowlstats ?? (bowlstats = new PlayerStats()); } set { bowlstats = value; } }
        public PlayerStats CareerStats { get { return _CareerStats; } set { _CareerStats = value; } }
        public PlayerStats CareerBowlStats { get { return _CareerBowlStats; } set { _CareerBowlStats = value; } }
        public TeamStaff TeamStaff { get { return _TeamStaff; } set { _TeamStaff = value; } }
        public List<Coach> CoachCandidates { get { return _CoachCandidates ?? (_CoachCandidates = new List<Coach>()); } set { _CoachCandidates = value; } }
        /// <summary>
        /// There is no setter; the list is changed in place.
        /// </summary>
        public List<Message> Messages { get { return _Messages; } }
        public List<NewsMessage> NewsArticles { get { return _NewsArticles ?? (_NewsArticles = new List<NewsMessage>()); } set { _NewsArticles = value; } }
        public RecruitingCenter RecruitingCenter { get { return _RecruitingCenter ?? (_RecruitingCenter = new RecruitingCenter()); } set { _RecruitingCenter = value; } }
        public int StrategyPrimaryReceiver { get { return _StrategyPrimaryReceiver; } set { _StrategyPrimaryReceiver = value; } }
        /// <summary>The team's place in the poll; 1 is the best.</summary>
        public int TeamRank { get { return _currentRank; } set { _currentRank = value; } }
        public int LastRank { get { return _lastRank; } set { _lastRank = value; } }
        public int PowerRanking { get { return _PowerRanking; } set { _PowerRanking = value; } }
        public Color TeamColor { get { return Color.FromArgb(_TeamColor); } set { _TeamColor = value.ToArgb(); } }
        public Dictionary<int, int> VersusTeamWins { get { return _VersusTeamWins; } }
        public Dictionary<int, int> VersusTeamLosses { get { return _VersusTeamLosses; } }
        public Dictionary<int, int> VersusTeamTies { get { return _VersusTeamTies; } }
        public Dictionary<int, int> VersusTeamPlayoffWins { get { return _VersusTeamPlayoffWins; } }
        public Dictionary<int, int> VersusTeamPlayoffLosses { get { return _VersusTeamPlayoffLosses; } }
        /// <summary>The season stats as they stood at the end of last week.</summary>
        public PlayerStats LastWeekSeasonStatsIndividual { get { return _LastWeekSeasonStats; } set { _LastWeekSeasonStats = value; } }

        /// <summary>The roster.</summary>
        public List<Player> Players { get { return _Players; } set { _Players = value; } }
        /// <summary>
        /// Returns the same list object as Players, so a change through either is seen through
        /// both.
        /// </summary>
        public List<Player> AllPlayers { get { return _Players; } }

        /// <summary>The conference of the league whose name the team holds.</summary>
        public Conference Conference
        {
            // Matches on the stored conference name, so this returns null when the active league
            // has no conference of that name.
            get { return AppState.ActiveLeague.Conferences.FirstOrDefault(a => a.Name == conference); }
            set { conference = value == null ? null : value.Name; }
        }

        public string DivisionName { get { return division; } set { division = value; } }

        public int Wins { get { return SeasonStats.Wins; } }
        public int Losses { get { return SeasonStats.Losses; } }
        public int PointsFor { get { return SeasonStats.PointsFor; } }
        public int PointsAgainst { get { return SeasonStats.PointsAgainst; } }
        public double WinPct { get { return SeasonStats.WinPct; } }
        public int GamesPlayed { get { return SeasonStats.TotalGames; } }
        /// <summary>
        /// Only passing and rushing yards count toward offensive yardage.
        /// </summary>
        public int YardsFor { get { return SeasonStats.PassingYards + SeasonStats.RushingYards; } }
        public int YardsAgainst { get { return SeasonStats.TotalYardsAgainst; } }

        /// <summary>The teams ordered by their standing: win percentage, then points for less points against.</summary>
        public static List<Team> GetOrderedTeamListByStandings(List<Team> teams)
        {
            // Win percentage decides first, and point difference only splits equal percentages:
            // two .750 teams at +40 and +10 rank in that order. The sort is stable, so teams equal
            // on both keep their input order.
            return teams.OrderByDescending(a => a.WinPct).ThenByDescending(a => a.PointsFor - a.PointsAgainst).ToList();
        }

        public string TeamNameWithRecord
        {
            get { return string.Format("{0} ({1})", School, Record); }
        }

        /// <summary>This season's regular-season games that this team has played.</summary>
        private IEnumerable<Game> PlayedGames
        {
            get
            {
                Schedule schedule = AppState.ActiveLeague.Schedule;
                // Without a schedule every count below is zero and the streak is empty.
                if (schedule == null)
                    return Enumerable.Empty<Game>();
                // The query runs again on each read. Games come in week order, which the streak
                // and last week's conference record depend on.
                return schedule.Games.Where(a => a.Simmed && a.GameType == GameType.RegularSeason && (a.HomeTeamID == TeamID || a.AwayTeamID == TeamID)).OrderBy(a => a.WeekNumber);
            }
        }

        /// <summary>
        /// A tie, such as 21-21, counts as neither a win nor a loss.
        /// </summary>
        private bool Won(Game game)
        {
            return game.HomeTeamID == TeamID ? game.HomeScore > game.AwayScore : game.AwayScore > game.HomeScore;
        }

        private bool Lost(Game game)
        {
            return game.HomeTeamID == TeamID ? game.HomeScore < game.AwayScore : game.AwayScore < game.HomeScore;
        }

        private Team Opponent(Game game)
        {
            // Assumes this team plays in the game; any other game is judged as though it were the
            // away side.
            return game.HomeTeamID == TeamID ? game.AwayTeam : game.HomeTeam;
        }

        public int HomeWins { get { return PlayedGames.Count(a => a.HomeTeamID == TeamID && Won(a)); } }
        public int HomeLosses { get { return PlayedGames.Count(a => a.HomeTeamID == TeamID && Lost(a)); } }
        public int AwayWins { get { return PlayedGames.Count(a => a.AwayTeamID == TeamID && Won(a)); } }
        public int AwayLosses { get { return PlayedGames.Count(a => a.AwayTeamID == TeamID && Lost(a)); } }
        /// <summary>
        /// Conference and division are compared by their stored names, and a division only counts
        /// when the conference matches too.
        /// </summary>
        public int ConferenceWins { get { return PlayedGames.Count(a => Won(a) && Opponent(a).conference == conference); } }
        public int ConferenceLosses { get { return PlayedGames.Count(a => Lost(a) && Opponent(a).conference == conference); } }
        public int DivisionWins { get { return PlayedGames.Count(a => Won(a) && Opponent(a).conference == conference && Opponent(a).division == division); } }
        public int DivisionLosses { get { return PlayedGames.Count(a => Lost(a) && Opponent(a).conference == conference && Opponent(a).division == division); } }

        /// <summary>The current run of wins or losses, such as "W3"; empty before the first game.</summary>
        public string Streak
        {
            get
            {
                // Reversed so the newest game is first, and the run is counted back from it.
                List<Game> games = PlayedGames.Reverse().ToList();
                if (games.Count == 0)
                    return string.Empty;
                bool won = Won(games[0]);
                // A run stops at the first game that breaks it. Results W, L, W, W in week order
                // reverse to W, W, L, W and give "W2". Results L, L, L give "L3".
                int count = games.TakeWhile(a => Won(a) == won && (won || Lost(a))).Count();
                return (won ? "W" : Lost(games[0]) ? "L" : "T") + count;
            }
        }

        /// <summary>The overall record as it stood at the end of last week.</summary>
        public WeeklyRecord LastWeekRecordOverall
        {
            // A new wrapper is built on each read around last week's stats.
            get { return LastWeekSeasonStatsIndividual == null ? null : new WeeklyRecord(LastWeekSeasonStatsIndividual); }
        }

        public PlayerStats LastWeekRecordOverallWLT
        {
            get { return LastWeekSeasonStatsIndividual; }
        }

        /// <summary>The conference record as it stood at the end of last week.</summary>
        public WeeklyRecord LastWeekRecordConf
        {
            get
            {
                PlayerStats wlt = LastWeekRecordConfWLT;
                return wlt == null ? null : new WeeklyRecord(wlt);
            }
        }

        /// <summary>The conference games among the played games that last week's stats count.</summary>
        public PlayerStats LastWeekRecordConfWLT
        {
            get
            {
                if (LastWeekSeasonStatsIndividual == null)
                    return null;
                // Last week's stats hold the number of games played by then, so only that many of
                // the earliest played games count. With 3 games counted and 4 played, week 4 is
                // left out, and the conference games among the first three are tallied.
                List<Game> games = PlayedGames.Take(LastWeekSeasonStatsIndividual.TotalGames).Where(a => Opponent(a).conference == conference).ToList();
                // Ties are not tallied here; only wins and losses are set.
                return new PlayerStats { Wins = (short)games.Count(Won), Losses = (short)games.Count(Lost) };
            }
        }

        public Bitmap TeamLogo
        {
            get { return _TeamLogo ?? (_TeamLogo = LogoFromBytes(_TeamLogoBytes, 64)); }
        }

        public Bitmap TeamLogo_Small
        {
            get { return _TeamLogoSmall ?? (_TeamLogoSmall = LogoFromBytes(_TeamLogoSmallBytes, 24)); }
        }

        public Bitmap OverrideTeamLogoMidfield
        {
            get { return _TeamLogoMidfield ?? (_TeamLogoMidfield = LogoFromBytes(_TeamLogoMidfieldBytes, 64)); }
        }

        public string TeamLogo_Small_HTML_Internal
        {
            // A relative path built from the team's ID, e.g. TeamID 7 gives "logos/7_small.png".
            // The external path below is built the same way.
            get { return string.Format("logos/{0}_small.png", TeamID); }
        }

        public string TeamLogo_Small_HTML_External
        {
            get { return string.Format("logos/{0}_small.png", TeamID); }
        }

        /// <summary>The saved logo, or a blank placeholder in the team's colour when none is saved.</summary>
        private Bitmap LogoFromBytes(byte[] bytes, int size)
        {
            if (bytes != null && bytes.Length > 0)
                return new Bitmap(new MemoryStream(bytes));
            Bitmap blank = new Bitmap(size, size);
            // The Graphics is disposed after filling; the bitmap itself is returned to the caller
            // and cached by the logo properties.
            using (Graphics g = Graphics.FromImage(blank))
                g.Clear(TeamColor);
            return blank;
        }
    }

    /// <summary>A team's won-lost record at one point of the season.</summary>
    public class WeeklyRecord
    {
        public WeeklyRecord(PlayerStats wlt)
        {
            // Keeps the stats object it is given; nothing is copied or summed here.
            WLT = wlt;
        }

        public PlayerStats WLT { get; private set; }
    }
}
