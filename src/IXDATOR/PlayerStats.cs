/*
 * Holds one stat line for a player or a team in a season, optionally narrowed to a week, and turns
 * it into derived rates and HTML summaries. Raw counts live in private fields tagged with protobuf
 * member numbers 1 to 118. The public properties give each value its JSON key and column name, and
 * they compute totals, averages and percentages fresh on every read. A PlayerID of null or 0 marks
 * a team record, which changes what Points, Prestige, RecruitingClassRank and TeamRanking return.
 * PerformanceValue scores the line for AwardValue, and the display methods fill per-position HTML
 * templates, then swap colour placeholders and special week numbers using AppState.ActiveLeague
 * and InternalData.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// Protobuf reads and writes the tagged private fields directly, not the properties. Derived
    /// values such as WinPct or Points are therefore never stored in the binary stream and are
    /// recomputed after loading. Json.NET works through the public properties and their
    /// JsonProperty names instead.
    /// </summary>
    [Serializable()]
    [ProtoContract]
    public class PlayerStats
    {
        /// <summary>
        /// Leaves every stat at its field initializer: zero for the numeric counts and an empty
        /// string for the *_years fields. WeekNumber and PlayerID start as null, and the bowl game
        /// and job strings also start as null because their fields have no initializer.
        /// </summary>
        public PlayerStats() { }

        /// <summary>
        /// Season is always set, while week and player id are copied only when supplied. A call
        /// such as new PlayerStats(5, null, null) therefore builds a season-long team record: the
        /// week stays null and PlayerID stays null.
        /// </summary>
        public PlayerStats(int season, int? Week, int? pid)
        {
            this.Season = season;
            // A null Week leaves WeekNumber null, and the display methods later print that as week
            // 0.
            if (Week != null)
                this.WeekNumber = Week;
            // Leaving pid null keeps the record in team mode, so Points returns the stored
            // PointsFor instead of a sum built from kicks and touchdowns.
            if (pid != null)
                this.PlayerID = pid;
        }

        /// <summary>
        /// The ProtoMember numbers are the keys protobuf writes for each field in saved data.
        /// Changing or reusing a number makes existing data load into the wrong field, so a new
        /// stat needs a new number above 118.
        /// </summary>
        [ProtoMember(1)]
        private int id = 0;
        [ProtoMember(2)]
        private int season = 0;
        [ProtoMember(3)]
        private int team = 0;
        /// <summary>
        /// Games and the award and record counters use short rather than int. The per-game
        /// properties convert these values to double before dividing, so no integer division
        /// happens.
        /// </summary>
        [ProtoMember(4)]
        private short games = 0;
        [ProtoMember(5)]
        private short gamesstarted = 0;
        [ProtoMember(6)]
        private int plays = 0;
        [ProtoMember(7)]
        private int rushingattempts = 0;
        [ProtoMember(8)]
        private int catches = 0;
        [ProtoMember(9)]
        private int passingattempts = 0;
        [ProtoMember(10)]
        private int passingcompletions = 0;
        [ProtoMember(11)]
        private int passinginterceptions = 0;
        [ProtoMember(12)]
        private int passingtouchdowns = 0;
        [ProtoMember(13)]
        private int passingyards = 0;
        [ProtoMember(14)]
        private int rushingyards = 0;
        [ProtoMember(15)]
        private int receivingyards = 0;
        [ProtoMember(16)]
        private int rushingtouchdowns = 0;
        [ProtoMember(17)]
        private int receivingtouchdowns = 0;
        [ProtoMember(18)]
        private int longestrun = 0;
        [ProtoMember(19)]
        private int longestpass = 0;
        [ProtoMember(20)]
        private int longestcatch = 0;
        [ProtoMember(21)]
        private int longestpunt = 0;
        [ProtoMember(22)]
        private int longestkickoffreturn = 0;
        [ProtoMember(23)]
        private int longestpuntreturn = 0;
        [ProtoMember(24)]
        private int longestfg = 0;
        [ProtoMember(25)]
        private int fumbles = 0;
        [ProtoMember(26)]
        private int fumbleslost = 0;
        [ProtoMember(27)]
        private int interceptions = 0;
        [ProtoMember(28)]
        private int tackles = 0;
        [ProtoMember(29)]
        private int sacks = 0;
        [ProtoMember(30)]
        private int forcedfumbles = 0;
        [ProtoMember(31)]
        private int recoveredfumbles = 0;
        [ProtoMember(32)]
        private int defensivetouchdowns = 0;
        [ProtoMember(33)]
        private int interceptionreturnyards = 0;
        [ProtoMember(34)]
        private int fumblereturnyards = 0;
        [ProtoMember(35)]
        private int penalties = 0;
        [ProtoMember(36)]
        private int penaltyyards = 0;
        [ProtoMember(37)]
        private int punts = 0;
        [ProtoMember(38)]
        private int puntyards = 0;
        [ProtoMember(39)]
        private int puntinside20 = 0;
        [ProtoMember(40)]
        private int puntreturns = 0;
        [ProtoMember(41)]
        private int puntreturnyards = 0;
        [ProtoMember(42)]
        private int puntreturntouchdowns = 0;
        [ProtoMember(43)]
        private int kickoffreturns = 0;
        [ProtoMember(44)]
        private int kickoffreturnyards = 0;
        [ProtoMember(45)]
        private int kickoffreturntouchdowns = 0;
        [ProtoMember(46)]
        private int xpattempted = 0;
        [ProtoMember(47)]
        private int xpmade = 0;
        [ProtoMember(48)]
        private int pancakes = 0;
        [ProtoMember(49)]
        private int missedtackles = 0;
        [ProtoMember(50)]
        private int droppedpasses = 0;
        [ProtoMember(51)]
        private int passesdefensed = 0;
        [ProtoMember(52)]
        private int sacksallowed = 0;
        /// <summary>
        /// A null week is kept distinct from week 0 in storage, although the display methods render
        /// both as 0.
        /// </summary>
        [ProtoMember(53)]
        private int? weeknumber = null;
        /// <summary>
        /// Field goals are stored only as attempts and makes per distance bucket. No overall total
        /// is kept, so FGAttempted and FGMade sum the five buckets on every read.
        /// </summary>
        [ProtoMember(54)]
        private int fga_u20 = 0;
        [ProtoMember(55)]
        private int fgm_u20 = 0;
        [ProtoMember(56)]
        private int fga_2029 = 0;
        [ProtoMember(57)]
        private int fgm_2029 = 0;
        [ProtoMember(58)]
        private int fga_3039 = 0;
        [ProtoMember(59)]
        private int fgm_3039 = 0;
        [ProtoMember(60)]
        private int fga_4049 = 0;
        [ProtoMember(61)]
        private int fgm_4049 = 0;
        [ProtoMember(62)]
        private int fga_50 = 0;
        [ProtoMember(63)]
        private int fgm_50 = 0;

        /// <summary>
        /// These award and result counters are shorts. Wins, Losses and Ties feed TotalGames,
        /// WinPct and the win bonus inside PerformanceValue.
        /// </summary>
        [ProtoMember(64)]
        private short rookieofyear = 0;
        [ProtoMember(65)]
        private short playerofgame = 0;
        [ProtoMember(66)]
        private short playerofweek = 0;
        [ProtoMember(67)]
        private short playerofyear = 0;
        [ProtoMember(68)]
        private short mvp = 0;
        [ProtoMember(69)]
        private short playoffmvp = 0;
        [ProtoMember(70)]
        private short probowl = 0;
        [ProtoMember(71)]
        private short wins = 0;
        [ProtoMember(72)]
        private short losses = 0;
        [ProtoMember(73)]
        private short ties = 0;
        [ProtoMember(74)]
        private short regularbowlwins = 0;
        [ProtoMember(75)]
        private short regularbowllosses = 0;
        [ProtoMember(76)]
        private short quarterfinalbowlwins = 0;
        [ProtoMember(77)]
        private short quarterfinalbowllosses = 0;
        [ProtoMember(78)]
        private short semifinalbowlwins = 0;
        [ProtoMember(79)]
        private short semifinalbowllosses = 0;
        [ProtoMember(80)]
        private short championshipbowlwins = 0;
        [ProtoMember(81)]
        private short championshipbowllosses = 0;
        [ProtoMember(82)]
        private short championships = 0;
        [ProtoMember(83)]
        private short madeplayoffs = 0;
        [ProtoMember(84)]
        private int tacklesforloss = 0;

        /// <summary>
        /// These year lists start as empty strings rather than null, so string operations on a
        /// freshly built record do not meet a null.
        /// </summary>
        [ProtoMember(85)]
        private string rookieofyear_years = string.Empty;
        [ProtoMember(86)]
        private string championships_years = string.Empty;
        [ProtoMember(87)]
        private string playerofyear_years = string.Empty;
        [ProtoMember(88)]
        private string mvp_years = string.Empty;
        [ProtoMember(89)]
        private string playoffmvp_years = string.Empty;
        [ProtoMember(90)]
        private string probowl_years = string.Empty;

        /// <summary>
        /// Null or 0 here means the record belongs to a team rather than a player. Points,
        /// Prestige, RecruitingClassRank and TeamRanking all test both values before choosing what
        /// to return.
        /// </summary>
        [ProtoMember(91)]
        private int? playerid = null;
        /// <summary>
        /// These fields hold team-level totals that are stored as given. Points falls back to
        /// m_PointsFor for team records.
        /// </summary>
        [ProtoMember(92)]
        private int m_Safety = 0;
        [ProtoMember(93)]
        private int m_PointsFor = 0;
        [ProtoMember(94)]
        private int m_PointsAgainst = 0;

        [ProtoMember(95)]
        private int m_PassingYardsAgainst = 0;
        [ProtoMember(96)]
        private int m_RushingYardsAgainst = 0;

        [ProtoMember(97)]
        private int _Rush20 = 0;
        [ProtoMember(98)]
        private int _Pass20 = 0;
        [ProtoMember(99)]
        private int _Rec20 = 0;
        [ProtoMember(100)]
        private int _Rush40 = 0;
        [ProtoMember(101)]
        private int _Pass40 = 0;
        [ProtoMember(102)]
        private int _Rec40 = 0;
        [ProtoMember(103)]
        private int _RushFD = 0;
        [ProtoMember(104)]
        private int _PassFD = 0;
        [ProtoMember(105)]
        private int _RecFD = 0;
        [ProtoMember(106)]
        private int _WasSacked = 0;
        /// <summary>
        /// The season count scales the attempt thresholds in Qualified and PlayoffQualified. A
        /// value of 0 is treated like one season there.
        /// </summary>
        [ProtoMember(107)]
        private int _NumberOfSeasons = 0;
        [ProtoMember(108)]
        private int _BlockedPAT = 0;
        [ProtoMember(109)]
        private int _BlockedFG = 0;
        [ProtoMember(110)]
        private int _BlockedPunt = 0;
        [ProtoMember(111)]
        private short madebowlgame = 0;
        [ProtoMember(112)]
        private int finalranking = 0;
        [ProtoMember(113)]
        private int prestige = 0;
        [ProtoMember(114)]
        private int recruitingclassrank = 0;
        /// <summary>
        /// Unlike the *_years strings, bowlgame and job have no initializer, so they remain null
        /// until something assigns them.
        /// </summary>
        [ProtoMember(115)]
        private string bowlgame;
        [ProtoMember(116)]
        private string job;
        [ProtoMember(117)]
        private int catchableballs = 0;
        [ProtoMember(118)]
        private int sackyards = 0;

        /// <summary>Passes thrown to this receiver that he could have caught.</summary>
        public int CatchableBalls
        {
            get { return this.catchableballs; }
            set { this.catchableballs = value; }
        }

        /// <summary>Yards the quarterback lost to this defender's sacks.</summary>
        public int SackYards
        {
            get { return this.sackyards; }
            set { this.sackyards = value; }
        }

        public int Touchdowns
        {
            // Adds the six touchdown categories, including passing. A quarterback with 2 passing
            // and 1 rushing touchdown reports 3. The property has no JsonIgnore, so Json.NET's
            // default handling of public properties serializes it under its own name even though
            // it has no setter.
            get { return PassingTouchdowns + RushingTouchdowns + ReceivingTouchdowns + KickoffReturnTouchdowns + PuntReturnTouchdowns + DefensiveTouchdowns; }
        }

        /// <summary>
        /// JsonIgnore keeps the season count out of JSON, but its field still has a protobuf tag
        /// and survives binary saves.
        /// </summary>
        [JsonIgnore]
        public int NumberOfSeasons
        {
            get { return this._NumberOfSeasons; }
            set { this._NumberOfSeasons = value; }
        }

        /// <summary>
        /// The JSON key is "Week" rather than the property name, so JSON readers must use that key.
        /// </summary>
        [JsonProperty("Week")]
        [ColumnName("WeekNumber")]
        public int? WeekNumber
        {
            get { return this.weeknumber; }
            set { this.weeknumber = value; }
        }

        /// <summary>
        /// The value is exported under the JSON key and column name "GameID" even though the
        /// property is called ID.
        /// </summary>
        [JsonProperty("GameID")]
        [ColumnName("GameID")]
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [ColumnName("Season"), JsonProperty("Season")]
        public int Season
        {
            get { return this.season; }
            set { this.season = value; }
        }

        [ColumnName("TeamID"), JsonProperty("TeamID")]
        public int Team
        {
            get { return this.team; }
            set { this.team = value; }
        }

        [ColumnName("Team"), JsonProperty("Team")]
        public string TeamAbbreviation
        {
            get
            {
                // A team id of 0 or less returns an empty string without consulting the active
                // league. A player or team record with no team therefore never triggers a league
                // lookup.
                if (team <= 0)
                    return string.Empty;
                // The abbreviation is read from AppState.ActiveLeague each time, so it reflects
                // the league loaded now, not the one that existed when the stats were recorded.
                return AppState.ActiveLeague.GetTeamByID(team).Abbreviation;
            }
        }


        [ColumnName("PlayerID"), JsonProperty("PlayerID")]
        public int? PlayerID
        {
            get { return this.playerid; }
            set { this.playerid = value; }
        }

        [ColumnName("G"), JsonProperty("G")]
        public short Games
        {
            get { return this.games; }
            set { this.games = value; }
        }

        [JsonIgnore]
        public int TotalGames
        {
            // Sums the win, loss and tie counters. This can differ from the separately stored
            // Games, which is the value every per-game property divides by.
            get { return Wins + Losses + Ties; }
        }

        [JsonProperty("GS"), ColumnName("GS")]
        public short GamesStarted
        {
            get { return this.gamesstarted; }
            set { this.gamesstarted = value; }
        }

        [ColumnName("Championships"), JsonProperty("Champ")]
        public short Championships
        {
            get { return this.championships; }
            set { this.championships = value; }
        }


        [ColumnName("ChampionshipYears"), JsonProperty("ChampYears")]
        public string Championships_Years
        {
            get { return championships_years; }
            set { championships_years = value; }
        }

        [ColumnName("MadeBowlGame"), JsonProperty("MadeBowlGame")]
        public short MadeBowlGame
        {
            get { return this.madebowlgame; }
            set { this.madebowlgame = value; }
        }

        [JsonProperty("Playoffs"), ColumnName("MadePlayoffs")]
        public short MadePlayoffs
        {
            get { return this.madeplayoffs; }
            set { this.madeplayoffs = value; }
        }

        [ColumnName("Wins"), JsonProperty("W")]
        public short Wins
        {
            get { return this.wins; }
            set { this.wins = value; }
        }

        [ColumnName("Losses"), JsonProperty("L")]
        public short Losses
        {
            get { return this.losses; }
            set { this.losses = value; }
        }

        [ColumnName("Ties"), JsonProperty("T")]
        public short Ties
        {
            get { return this.ties; }
            set { this.ties = value; }
        }

        [ColumnName("WinPct"), JsonProperty("WinPct")]
        public double WinPct
        {
            get
            {
                // With no decided or tied games the result is 0, which avoids dividing by zero.
                if ((Wins + Losses + Ties) <= 0)
                    return 0;
                // A tie counts as half a win. For a 7-4-1 record: (7 + 0.5) / 12 = 0.625, which
                // rounding to three places keeps as 0.625.
                return Math.Round((Wins + Ties * 0.5) / (Wins + Losses + Ties), 3);
            }
        }

        [ColumnName("BowlGame"), JsonProperty("BowlGame")]
        public string BowlGame
        {
            get { return this.bowlgame; }
            set { this.bowlgame = value; }
        }

        [ColumnName("RegularBowlWins"), JsonProperty("RBowlWins")]
        public short RegularBowlWins
        {
            get { return this.regularbowlwins; }
            set { this.regularbowlwins = value; }
        }

        [ColumnName("RegularBowlLosses"), JsonProperty("RBowlLosses")]
        public short RegularBowlLosses
        {
            get { return this.regularbowllosses; }
            set { this.regularbowllosses = value; }
        }

        [ColumnName("RegularBowlWinPct"), JsonProperty("RBowlPct")]
        public double RegularBowlWinPct
        {
            get
            {
                // Each bowl-stage percentage follows the same pattern: 0 when that stage has no
                // games, otherwise wins over games, to three places.
                if ((RegularBowlWins + RegularBowlLosses) <= 0)
                    return 0;
                // The cast to double comes before the division, so a 2-1 record gives 2 / 3 =
                // 0.667 rather than the 0 that integer division would give.
                return Math.Round((double)RegularBowlWins / (RegularBowlWins + RegularBowlLosses), 3);
            }
        }

        [ColumnName("QuarterFinalBowlWins"), JsonProperty("QFBowlWins")]
        public short QuarterFinalBowlWins
        {
            get { return this.quarterfinalbowlwins; }
            set { this.quarterfinalbowlwins = value; }
        }

        [ColumnName("QuarterFinalBowlLosses"), JsonProperty("QFBowlLosses")]
        public short QuarterFinalBowlLosses
        {
            get { return this.quarterfinalbowllosses; }
            set { this.quarterfinalbowllosses = value; }
        }

        [ColumnName("QuarterFinalBowlWinPct"), JsonProperty("QFBowlPct")]
        public double QuarterFinalBowlWinPct
        {
            get
            {
                if ((QuarterFinalBowlWins + QuarterFinalBowlLosses) <= 0)
                    return 0;
                // The quarter-final percentage uses only quarter-final wins and losses, not the
                // regular bowl or championship counters.
                return Math.Round((double)QuarterFinalBowlWins / (QuarterFinalBowlWins + QuarterFinalBowlLosses), 3);
            }
        }

        [ColumnName("SemiFinalBowlWins"), JsonProperty("SFBowlWins")]
        public short SemiFinalBowlWins
        {
            get { return this.semifinalbowlwins; }
            set { this.semifinalbowlwins = value; }
        }

        [ColumnName("SemiFinalBowlLosses"), JsonProperty("SFBowlLosses")]
        public short SemiFinalBowlLosses
        {
            get { return this.semifinalbowllosses; }
            set { this.semifinalbowllosses = value; }
        }

        [ColumnName("SemiFinalBowlWinPct"), JsonProperty("SFBowlPct")]
        public double SemiFinalBowlWinPct
        {
            get
            {
                if ((SemiFinalBowlWins + SemiFinalBowlLosses) <= 0)
                    return 0;
                return Math.Round((double)SemiFinalBowlWins / (SemiFinalBowlWins + SemiFinalBowlLosses), 3);
            }
        }

        [ColumnName("ChampionshipWins"), JsonProperty("ChampionshipWins")]
        public short ChampionshipBowlWins
        {
            get { return this.championshipbowlwins; }
            set { this.championshipbowlwins = value; }
        }

        [ColumnName("ChampionshipLosses"), JsonProperty("ChampionshipLosses")]
        public short ChampionshipBowlLosses
        {
            get { return this.championshipbowllosses; }
            set { this.championshipbowllosses = value; }
        }

        [ColumnName("ChampionshipWinPct"), JsonProperty("ChampionshipPct")]
        public double ChampionshipBowlWinPct
        {
            get
            {
                if ((ChampionshipBowlWins + ChampionshipBowlLosses) <= 0)
                    return 0;
                // The championship percentage uses only championship bowl wins and losses. For
                // example, 1 win and 1 loss gives 0.5.
                return Math.Round((double)ChampionshipBowlWins / (ChampionshipBowlWins + ChampionshipBowlLosses), 3);
            }
        }

        [ColumnName("Prestige")]
        public int Prestige
        {
            get
            {
                // A player record always reports prestige 0, so only team records expose the
                // stored value. The setter still writes the field for either kind of record.
                if (playerid != null && playerid != 0)
                    return 0;
                return this.prestige;
            }
            set { this.prestige = value; }
        }


        [ColumnName("Job")]
        public string Job
        {
            get { return this.job; }
            set { this.job = value; }
        }


        [ColumnName("RecruitingClassRank")]
        public int RecruitingClassRank
        {
            get
            {
                // Like Prestige, a player record reads back 0 whatever was stored.
                if (playerid != null && playerid != 0)
                    return 0;
                return this.recruitingclassrank;
            }
            set { this.recruitingclassrank = value; }
        }


        public int FinalRanking
        {
            get { return this.finalranking; }
            set { this.finalranking = value; }
        }

        [ColumnName("TeamRanking")]
        public int TeamRanking
        {
            get
            {
                // Any exception raised while resolving the team, such as from the league lookup,
                // is swallowed and the result becomes 0.
                try
                {
                    // Player records and records without a team report rank 0. A team in the
                    // league's current season gets its live TeamRank. Any other season falls back
                    // to the stored FinalRanking.
                    if (playerid != null && playerid != 0)
                        return 0;
                    else if (team == 0)
                        return 0;
                    else if (this.Season == AppState.ActiveLeague.CurrentSeason)
                        return AppState.ActiveLeague.GetTeamByID(team).TeamRank;
                    return this.FinalRanking;
                }
                catch { return 0; }
            }
        }

        [ColumnName("Plays"), JsonProperty("Plays")]
        public int Plays
        {
            get { return this.plays; }
            set { this.plays = value; }
        }

        [JsonIgnore]
        public double PlaysPerGame
        {
            get
            {
                // Games is compared with != 0 rather than > 0, so a negative games count still
                // divides. Unlike the rounded per-game properties, this result keeps full
                // precision.
                if (Games != 0)
                    return Convert.ToDouble(Plays) / Convert.ToDouble(Games);
                return 0;
            }
        }

        [ColumnName("RushAtt"), JsonProperty("RushAtt")]
        public int RushingAttempts
        {
            get { return this.rushingattempts; }
            set { this.rushingattempts = value; }
        }

        [JsonProperty("Rec")]
        [ColumnName("Catches")]
        public int Catches
        {
            get { return this.catches; }
            set { this.catches = value; }
        }

        [ColumnName("PassAtt"), JsonProperty("PassAtt")]
        public int PassingAttempts
        {
            get { return this.passingattempts; }
            set { this.passingattempts = value; }
        }

        [ColumnName("PassCmp"), JsonProperty("PassCmp")]
        public int PassingCompletions
        {
            get { return this.passingcompletions; }
            set { this.passingcompletions = value; }
        }

        [ColumnName("PassInt"), JsonProperty("PassInt")]
        public int PassingInterceptions
        {
            get { return this.passinginterceptions; }
            set { this.passinginterceptions = value; }
        }

        [ColumnName("PassYds"), JsonProperty("PassYds")]
        public int PassingYards
        {
            get { return this.passingyards; }
            set { this.passingyards = value; }
        }

        [ColumnName("PassYdsAgainst"), JsonProperty("PassYdsAgainst")]
        public int PassingYardsAgainst
        {
            get { return this.m_PassingYardsAgainst; }
            set { this.m_PassingYardsAgainst = value; }
        }

        [JsonIgnore]
        public double PassingYardsAgainstPerGame
        {
            get
            {
                // Returns 0 for zero games. Otherwise it returns the unrounded quotient, for
                // example 2400 yards over 12 games gives 200.
                if (Games != 0)
                    return Convert.ToDouble(PassingYardsAgainst) / Convert.ToDouble(Games);
                return 0;
            }
        }

        [JsonProperty("TotalYdsAgainst")]
        [ColumnName("TotalYdsAgainst")]
        public int TotalYardsAgainst
        {
            // Reads the two backing fields directly and adds them. 2400 passing plus 1500 rushing
            // against gives 3900.
            get { return this.m_PassingYardsAgainst + this.m_RushingYardsAgainst; }
        }

        [JsonIgnore]
        public double YardsAgainstPerGame
        {
            get
            {
                if (Games != 0)
                    return Convert.ToDouble(TotalYardsAgainst) / Convert.ToDouble(Games);
                return 0;
            }
        }

        [JsonProperty("TotalYds")]
        [ColumnName("TotalYds")]
        public int TotalYards
        {
            get
            {
                // Receiving yards are not added, so a record that has passing, rushing and
                // receiving yards totals only the first two.
                return PassingYards + RushingYards;
            }
        }

        [JsonIgnore]
        public double YardsForPerGame
        {
            get
            {
                // Uses the same zero-games guard and unrounded division as the other *PerGame
                // properties. For example, 3900 yards over 12 games gives 325.
                if (this.Games != 0)
                    return Convert.ToDouble(this.TotalYards) / Convert.ToDouble(this.Games);
                return 0;
            }
        }

        [ColumnName("RushYdsAgainst"), JsonProperty("RushYdsAgainst")]
        public int RushingYardsAgainst
        {
            get { return this.m_RushingYardsAgainst; }
            set { this.m_RushingYardsAgainst = value; }
        }

        [JsonIgnore]
        public double RushingYardsAgainstPerGame
        {
            get
            {
                if (Games != 0)
                    return Convert.ToDouble(RushingYardsAgainst) / Convert.ToDouble(Games);
                return 0;
            }
        }

        [ColumnName("PassTD"), JsonProperty("PassTD")]
        public int PassingTouchdowns
        {
            get { return this.passingtouchdowns; }
            set { this.passingtouchdowns = value; }
        }

        [ColumnName("PassRating"), JsonProperty("Rating")]
        public double PassingRating
        {
            get
            {
                double rating = 0;
                // Attempts must be positive. With no attempts the rating stays 0, even if yards or
                // touchdowns were recorded.
                if (this.PassingAttempts > 0)
                {
                    // Each attempt earns 8.4 points per passing yard, 330 per touchdown and 100
                    // per completion, and loses 200 per interception. For 200 yards, 2 touchdowns,
                    // 12 completions and 1 interception on 20 attempts: 1680 + 660 + 1200 - 200 =
                    // 3340, and 3340 / 20 = 167.0.
                    double points = 8.4 * Convert.ToDouble(this.PassingYards) + 330 * Convert.ToDouble(this.PassingTouchdowns)
                        + 100 * Convert.ToDouble(this.PassingCompletions) - 200 * Convert.ToDouble(this.PassingInterceptions);
                    rating = points / Convert.ToDouble(this.PassingAttempts);
                }
                // Math.Round with a digit count uses round-half-to-even, so an exact midpoint such
                // as 6.25 becomes 6.2, not 6.3. The same applies to every rounded percentage and
                // average below.
                return Math.Round(rating, 1);
            }
        }

        [JsonProperty("PassAttPerGame")]
        [ColumnName("PassingAttemptsPerGame")]
        public double PassingAttemptsPerGame
        {
            get
            {
                double dbl = 0;
                // Both attempts and games must be positive, so a record with no games played
                // reports 0 attempts per game. For example, 300 attempts over 10 games gives 30.0.
                if (this.PassingAttempts > 0 && this.Games > 0)
                    dbl = (double)this.PassingAttempts / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("PassYdsPerAtt")]
        [ColumnName("PassingYardsPerAttempt")]
        public double PassingYardsPerAttempt
        {
            get
            {
                double dbl = 0;
                // Games does not appear in the division, but it is still required to be positive.
                // A record with 0 games therefore reports 0 yards per attempt even when it has
                // attempts.
                if (this.PassingAttempts > 0 && this.Games > 0)
                    dbl = (double)this.PassingYards / (double)this.PassingAttempts;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("PassYdsPerCmp")]
        [ColumnName("PassingYardsPerCompletion")]
        public double PassingYardsPerCompletion
        {
            get
            {
                double dbl = 0;
                // Gives the same quotient as PassingAverage but adds the games requirement. The
                // two can differ only when Games is 0 or negative.
                if (this.PassingCompletions > 0 && this.Games > 0)
                    dbl = (double)this.PassingYards / (double)this.PassingCompletions;
                return Math.Round(dbl, 1);
            }
        }

        [ColumnName("SackPct"), JsonProperty("SackPct")]
        public double SackPct
        {
            get
            {
                double dbl = 0;
                // Sacks are added to attempts to form the dropback count. With 300 attempts and 20
                // sacks: 20 / 320 × 100 = 6.25, which rounds to 6.2.
                if (this.PassingAttempts > 0 && this.WasSacked > 0 && this.Games > 0)
                    dbl = ((double)this.WasSacked / ((double)this.PassingAttempts + (double)this.WasSacked)) * 100;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("PassYdsPerGame")]
        [ColumnName("PassingYdsPerGame")]
        public double PassingYardsPerGame
        {
            get
            {
                double dbl = 0;
                // Requires attempts as well as games, so a record with passing yards but zero
                // attempts reports 0.
                if (this.PassingAttempts > 0 && this.Games > 0)
                    dbl = (double)this.PassingYards / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonIgnore]
        public bool Qualified
        {
            get
            {
                // The attempt threshold is 100 per season, strictly exceeded, with 0 seasons
                // treated as one. With 3 seasons a passer needs at least 301 attempts; exactly 300
                // is not enough.
                if (this.NumberOfSeasons == 0)
                    return this.PassingAttempts > 100;
                return this.PassingAttempts > (100 * this.NumberOfSeasons);
            }
        }

        [JsonIgnore]
        public bool PlayoffQualified
        {
            get
            {
                // Uses the same rule as Qualified with a threshold of 10 per season. With 2
                // seasons, 21 attempts qualify and 20 do not.
                if (this.NumberOfSeasons == 0)
                    return this.PassingAttempts > 10;
                return this.PassingAttempts > (10 * this.NumberOfSeasons);
            }
        }

        [JsonIgnore]
        public double TDPct
        {
            get
            {
                double dbl = 0;
                // Touchdowns per attempt as a percentage. For 25 touchdowns on 400 attempts:
                // 0.0625 × 100 = 6.25, which rounds to 6.2.
                if (this.PassingAttempts > 0 && this.PassingTouchdowns > 0)
                    dbl = (double)this.PassingTouchdowns / (double)this.PassingAttempts;
                return Math.Round(dbl * 100, 1);
            }
        }

        [JsonIgnore]
        public double IntPct
        {
            get
            {
                double dbl = 0;
                // Interceptions per attempt as a percentage. For 12 interceptions on 400 attempts
                // the result is 3.0, and 0 interceptions give 0.
                if (this.PassingAttempts > 0 && this.PassingInterceptions > 0)
                    dbl = (double)this.PassingInterceptions / (double)this.PassingAttempts;
                return Math.Round(dbl * 100, 1);
            }
        }

        [JsonProperty("RushYds")]
        [ColumnName("RushYds")]
        public int RushingYards
        {
            get { return this.rushingyards; }
            set { this.rushingyards = value; }
        }

        [JsonProperty("RecYds")]
        [ColumnName("RecYds")]
        public int ReceivingYards
        {
            get { return this.receivingyards; }
            set { this.receivingyards = value; }
        }

        [JsonProperty("RushTD")]
        [ColumnName("RushTD")]
        public int RushingTouchdowns
        {
            get { return this.rushingtouchdowns; }
            set { this.rushingtouchdowns = value; }
        }

        [JsonProperty("RecTD")]
        [ColumnName("RecTD")]
        public int ReceivingTouchdowns
        {
            get { return this.receivingtouchdowns; }
            set { this.receivingtouchdowns = value; }
        }

        [JsonProperty("RunLong")]
        [ColumnName("RunLong")]
        public int LongestRun
        {
            get { return this.longestrun; }
            set { this.longestrun = value; }
        }

        [JsonProperty("PassLong")]
        [ColumnName("PassLong")]
        public int LongestPass
        {
            get { return this.longestpass; }
            set { this.longestpass = value; }
        }

        [JsonProperty("RecLong")]
        [ColumnName("RecLong")]
        public int LongestCatch
        {
            get { return this.longestcatch; }
            set { this.longestcatch = value; }
        }

        [JsonProperty("PuntLong")]
        [ColumnName("PuntLong")]
        public int LongestPunt
        {
            get { return this.longestpunt; }
            set { this.longestpunt = value; }
        }

        [JsonProperty("KRLong")]
        [ColumnName("KRLong")]
        public int LongestKickoffReturn
        {
            get { return this.longestkickoffreturn; }
            set { this.longestkickoffreturn = value; }
        }

        [JsonProperty("PRLong")]
        [ColumnName("PRLong")]
        public int LongestPuntReturn
        {
            get { return this.longestpuntreturn; }
            set { this.longestpuntreturn = value; }
        }

        [JsonProperty("FGLong")]
        [ColumnName("FGLong")]
        public int LongestFG
        {
            get { return this.longestfg; }
            set { this.longestfg = value; }
        }

        [JsonProperty("Int")]
        [ColumnName("Int")]
        public int Interceptions
        {
            get { return this.interceptions; }
            set { this.interceptions = value; }
        }

        [JsonProperty("IntRetYds")]
        [ColumnName("IntReturnYds")]
        public int InterceptionReturnYards
        {
            get { return this.interceptionreturnyards; }
            set { this.interceptionreturnyards = value; }
        }

        [JsonProperty("Fum")]
        [ColumnName("Fumbles")]
        public int Fumbles
        {
            get { return this.fumbles; }
            set { this.fumbles = value; }
        }

        [JsonProperty("FumLst")]
        [ColumnName("FumblesLost")]
        public int FumblesLost
        {
            get { return this.fumbleslost; }
            set { this.fumbleslost = value; }
        }

        [JsonProperty("FumRtnYds")]
        [ColumnName("FumReturnYds")]
        public int FumbleReturnYards
        {
            get { return this.fumblereturnyards; }
            set { this.fumblereturnyards = value; }
        }

        [JsonProperty("Pan")]
        [ColumnName("Pancakes")]
        public int Pancakes
        {
            get { return this.pancakes; }
            set { this.pancakes = value; }
        }

        [JsonProperty("MissTck")]
        [ColumnName("MissedTackles")]
        public int MissedTackles
        {
            get { return this.missedtackles; }
            set { this.missedtackles = value; }
        }

        [JsonProperty("Drops")]
        [ColumnName("DroppedPasses")]
        public int DroppedPasses
        {
            get { return this.droppedpasses; }
            set { this.droppedpasses = value; }
        }

        [JsonProperty("PassDef")]
        [ColumnName("PassesDefensed")]
        public int PassesDefensed
        {
            get { return this.passesdefensed; }
            set { this.passesdefensed = value; }
        }

        [JsonProperty("SacksAll")]
        [ColumnName("SacksAllowed")]
        public int SacksAllowed
        {
            get { return this.sacksallowed; }
            set { this.sacksallowed = value; }
        }

        [JsonProperty("Sacked")]
        [ColumnName("WasSacked")]
        public int WasSacked
        {
            get { return this._WasSacked; }
            set { this._WasSacked = value; }
        }

        [JsonProperty("Tck")]
        [ColumnName("Tackles")]
        public int Tackles
        {
            get { return this.tackles; }
            set { this.tackles = value; }
        }

        [JsonProperty("TFL")]
        [ColumnName("TFL")]
        public int TacklesForLoss
        {
            get { return this.tacklesforloss; }
            set { this.tacklesforloss = value; }
        }

        [JsonProperty("Sacks")]
        [ColumnName("Sacks")]
        public int Sacks
        {
            get { return this.sacks; }
            set { this.sacks = value; }
        }

        [JsonProperty("Sfty")]
        [ColumnName("Safeties")]
        public int Safeties
        {
            get { return this.m_Safety; }
            set { this.m_Safety = value; }
        }

        [JsonProperty("FF")]
        [ColumnName("ForcedFumbles")]
        public int ForcedFumbles
        {
            get { return this.forcedfumbles; }
            set { this.forcedfumbles = value; }
        }

        [JsonProperty("FR")]
        [ColumnName("FumblesRecovered")]
        public int RecoveredFumbles
        {
            get { return this.recoveredfumbles; }
            set { this.recoveredfumbles = value; }
        }

        [JsonProperty("DefTD")]
        [ColumnName("DefensiveTD")]
        public int DefensiveTouchdowns
        {
            get { return this.defensivetouchdowns; }
            set { this.defensivetouchdowns = value; }
        }

        [JsonProperty("BlkFG")]
        [ColumnName("BlockedFG")]
        public int BlockedFG
        {
            get { return this._BlockedFG; }
            set { this._BlockedFG = value; }
        }

        [JsonProperty("BlkPAT")]
        [ColumnName("BlockedPAT")]
        public int BlockedPAT
        {
            get { return this._BlockedPAT; }
            set { this._BlockedPAT = value; }
        }

        [JsonProperty("BlkPunt")]
        [ColumnName("BlockedPunt")]
        public int BlockedPunt
        {
            get { return this._BlockedPunt; }
            set { this._BlockedPunt = value; }
        }

        [JsonProperty("Penalties")]
        [ColumnName("Penalties")]
        public int Penalties
        {
            get { return this.penalties; }
            set { this.penalties = value; }
        }

        [JsonProperty("PenaltyYds")]
        [ColumnName("PenaltyYds")]
        public int PenaltyYards
        {
            get { return this.penaltyyards; }
            set { this.penaltyyards = value; }
        }

        [JsonProperty("Punts")]
        [ColumnName("Punts")]
        public int Punts
        {
            get { return this.punts; }
            set { this.punts = value; }
        }

        [JsonProperty("PuntYds")]
        [ColumnName("PuntYds")]
        public int PuntYards
        {
            get { return this.puntyards; }
            set { this.puntyards = value; }
        }

        [JsonProperty("PuntsI20")]
        [ColumnName("PuntsInside20")]
        public int PuntsInside20
        {
            get { return this.puntinside20; }
            set { this.puntinside20 = value; }
        }

        [JsonProperty("PR")]
        [ColumnName("PuntReturns")]
        public int PuntReturns
        {
            get { return this.puntreturns; }
            set { this.puntreturns = value; }
        }

        [JsonProperty("PRYds")]
        [ColumnName("PuntReturnYds")]
        public int PuntReturnYards
        {
            get { return this.puntreturnyards; }
            set { this.puntreturnyards = value; }
        }

        [JsonProperty("PRTD")]
        [ColumnName("PuntReturnTD")]
        public int PuntReturnTouchdowns
        {
            get { return this.puntreturntouchdowns; }
            set { this.puntreturntouchdowns = value; }
        }

        [JsonProperty("KR")]
        [ColumnName("KickoffReturns")]
        public int KickoffReturns
        {
            get { return this.kickoffreturns; }
            set { this.kickoffreturns = value; }
        }

        [JsonProperty("KRYds")]
        [ColumnName("KickoffReturnYds")]
        public int KickoffReturnYards
        {
            get { return this.kickoffreturnyards; }
            set { this.kickoffreturnyards = value; }
        }

        [JsonProperty("KRTD")]
        [ColumnName("KickoffReturnTD")]
        public int KickoffReturnTouchdowns
        {
            get { return this.kickoffreturntouchdowns; }
            set { this.kickoffreturntouchdowns = value; }
        }

        [JsonProperty("FGA_U20")]
        [ColumnName("FGA_U20")]
        public int FGA_u20
        {
            get { return this.fga_u20; }
            set { this.fga_u20 = value; }
        }
        [JsonProperty("FGA_2029")]
        [ColumnName("FGA_2029")]
        public int FGA_2029
        {
            get { return this.fga_2029; }
            set { this.fga_2029 = value; }
        }
        [JsonProperty("FGA_3039")]
        [ColumnName("FGA_3039")]
        public int FGA_3039
        {
            get { return this.fga_3039; }
            set { this.fga_3039 = value; }
        }
        [JsonProperty("FGA_4049")]
        [ColumnName("FGA_4049")]
        public int FGA_4049
        {
            get { return this.fga_4049; }
            set { this.fga_4049 = value; }
        }
        [JsonProperty("FGA_50")]
        [ColumnName("FGA_50")]
        public int FGA_50
        {
            get { return this.fga_50; }
            set { this.fga_50 = value; }
        }
        [JsonProperty("FGM_U20")]
        [ColumnName("FGM_U20")]
        public int FGM_u20
        {
            get { return this.fgm_u20; }
            set { this.fgm_u20 = value; }
        }
        [JsonProperty("FGM_2029")]
        [ColumnName("FGM_2029")]
        public int FGM_2029
        {
            get { return this.fgm_2029; }
            set { this.fgm_2029 = value; }
        }
        [JsonProperty("FGM_3039")]
        [ColumnName("FGM_3039")]
        public int FGM_3039
        {
            get { return this.fgm_3039; }
            set { this.fgm_3039 = value; }
        }
        [JsonProperty("FGM_4049")]
        [ColumnName("FGM_4049")]
        public int FGM_4049
        {
            get { return this.fgm_4049; }
            set { this.fgm_4049 = value; }
        }
        [ColumnName("FGM_50")]
        [JsonProperty("FGM_50")]
        public int FGM_50
        {
            get { return this.fgm_50; }
            set { this.fgm_50 = value; }
        }

        [JsonProperty("FGA")]
        [ColumnName("FGA")]
        public int FGAttempted
        {
            get
            {
                // Field goal attempts exist only per distance bucket, so the total is rebuilt on
                // every read. Setting a single bucket updates FGAttempted, FGPct, KickingPoints,
                // Points and PerformanceValue.
                return this.FGA_u20 + this.FGA_2029 + this.FGA_3039 + this.FGA_4049 + this.FGA_50;
            }
        }

        [JsonProperty("FGM")]
        [ColumnName("FGM")]
        public int FGMade
        {
            get
            {
                // FGMade sums the made buckets the same way. Each made kick counts 3 in
                // KickingPoints and Points and 25 in PerformanceValue.
                return this.FGM_u20 + this.FGM_2029 + this.FGM_3039 + this.FGM_4049 + this.FGM_50;
            }
        }

        [ColumnName("XPA")]
        [JsonProperty("XPA")]
        public int XPAttempted
        {
            get { return this.xpattempted; }
            set { this.xpattempted = value; }
        }

        [JsonProperty("XPM")]
        [ColumnName("XPM")]
        public int XPMade
        {
            get { return this.xpmade; }
            set { this.xpmade = value; }
        }

        [JsonProperty("POG")]
        [ColumnName("POG")]
        public short PlayerOfGame
        {
            get { return this.playerofgame; }
            set { this.playerofgame = value; }
        }

        [JsonProperty("POW")]
        [ColumnName("POW")]
        public short PlayerOfWeek
        {
            get { return this.playerofweek; }
            set { this.playerofweek = value; }
        }

        [JsonProperty("RushAvg")]
        [ColumnName("RushAvg")]
        public double RushingAverage
        {
            get
            {
                double dbl = 0;
                // Rounds inside the guarded branch. For 95 yards on 20 carries, 4.75 rounds
                // half-to-even to 4.8. Negative rushing yards give a negative average, for example
                // -6 yards on 3 carries gives -2.0.
                if (this.RushingAttempts > 0)
                    dbl = Math.Round((double)this.RushingYards / (double)this.RushingAttempts, 1);
                return dbl;
            }
        }

        [ColumnName("PassAvg"), JsonProperty("PassAvg")]
        public double PassingAverage
        {
            get
            {
                double dbl = 0;
                // Yards per completion rather than per attempt. Only completions are checked, so
                // games played do not matter here.
                if (this.PassingCompletions > 0)
                    dbl = Math.Round((double)this.PassingYards / (double)this.PassingCompletions, 1);
                return dbl;
            }
        }

        [JsonProperty("PassPct")]
        [ColumnName("PassPct")]
        public double PassCompletionPct
        {
            get
            {
                double dbl = 0;
                // Completions over attempts as a percentage. For 15 of 25 the result is 60.0, and
                // with no completions it is 0.
                if (this.PassingCompletions > 0)
                    dbl = Math.Round((((double)this.PassingCompletions / (double)this.PassingAttempts) * 100), 1);
                return dbl;
            }
        }

        [ColumnName("RecAvg"), JsonProperty("RecAvg")]
        public double ReceivingAverage
        {
            get
            {
                double dbl = 0;
                // Yards per catch. For 88 yards on 8 catches the result is 11.0.
                if (this.Catches > 0)
                    dbl = Math.Round((double)this.ReceivingYards / (double)this.Catches, 1);
                return dbl;
            }
        }

        [JsonProperty("FGPct")]
        [ColumnName("")]
        public double FGPct
        {
            get
            {
                double dbl = 0;
                // Made over attempted as a percentage, from the bucket sums. For 8 made on 10
                // attempts the result is 80.0.
                if ((this.FGAttempted + this.FGMade) > 0)
                    dbl = Math.Round((double)this.FGMade / (double)this.FGAttempted * 100, 1);
                return dbl;
            }
        }

        [JsonProperty("XPPct")]
        [ColumnName("")]
        public double XPPct
        {
            get
            {
                double dbl = 0;
                // Extra points use the same pattern as field goals. For 29 made on 30 attempts,
                // 96.666… rounds to 96.7.
                if ((this.XPAttempted + this.XPMade) > 0)
                    dbl = Math.Round((double)this.XPMade / (double)this.XPAttempted * 100, 1);
                return dbl;
            }
        }

        [JsonProperty("PuntAvg")]
        [ColumnName("PuntAvg")]
        public double PuntAverage
        {
            get
            {
                double dbl = 0;
                // Yards per punt. For 220 yards on 5 punts the result is 44.0. PerformanceValue
                // adds this average truncated to an integer.
                if (this.Punts > 0)
                    dbl = Math.Round((double)this.PuntYards / (double)this.Punts, 1);
                return dbl;
            }
        }

        [JsonProperty("PRAvg")]
        [ColumnName("PuntReturnAvg")]
        public double PuntReturnAverage
        {
            get
            {
                double dbl = 0;
                // Return averages divide yards by returns and round to one place. For 3 punt
                // returns for 31 yards the result is 10.3.
                if (this.PuntReturns > 0)
                    dbl = Math.Round((double)this.PuntReturnYards / (double)this.PuntReturns, 1);
                return dbl;
            }
        }

        [JsonProperty("KRAvg")]
        [ColumnName("KickReturnAvg")]
        public double KickoffReturnAverage
        {
            get
            {
                double dbl = 0;
                if (this.KickoffReturns > 0)
                    dbl = Math.Round((double)this.KickoffReturnYards / (double)this.KickoffReturns, 1);
                return dbl;
            }
        }

        [JsonProperty("RushAttPerGame")]
        [ColumnName("RushingAttPerGame")]
        public double RushingAttemptsPerGame
        {
            get
            {
                double dbl = 0;
                // Rounded per-game rate that needs positive attempts and games. For 180 carries
                // over 12 games the result is 15.0.
                if (this.RushingAttempts > 0 && this.Games > 0)
                    dbl = (double)this.RushingAttempts / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("RushYdsPerGame")]
        [ColumnName("RushingYdsPerGame")]
        public double RushingYardsPerGame
        {
            get
            {
                double dbl = 0;
                // The guard needs positive yards, so a negative season rushing total reports 0 per
                // game rather than a negative rate.
                if (this.RushingYards > 0 && this.Games > 0)
                    dbl = (double)this.RushingYards / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonIgnore]
        public double TotalRushingYardsForPerGame
        {
            get
            {
                // Unlike RushingYardsPerGame, this variant keeps full precision and returns a
                // negative rate for negative yards. The only guard is Games being non-zero.
                if (this.Games != 0)
                    return Convert.ToDouble(this.RushingYards) / Convert.ToDouble(this.Games);
                return 0;
            }
        }

        [JsonIgnore]
        public double TotalRushingYardsAgainstPerGame
        {
            get
            {
                // These Total*PerGame variants differ from the rounded per-game properties only in
                // skipping rounding and the positive-value checks.
                if (this.Games != 0)
                    return Convert.ToDouble(this.RushingYardsAgainst) / Convert.ToDouble(this.Games);
                return 0;
            }
        }

        [JsonIgnore]
        public double TotalPassingYardsForPerGame
        {
            get
            {
                if (this.Games != 0)
                    return Convert.ToDouble(this.PassingYards) / Convert.ToDouble(this.Games);
                return 0;
            }
        }

        [JsonIgnore]
        public double TotalPassingYardsAgainstPerGame
        {
            get
            {
                if (this.Games != 0)
                    return Convert.ToDouble(this.PassingYardsAgainst) / Convert.ToDouble(this.Games);
                return 0;
            }
        }

        [JsonProperty("RushFDPct")]
        [ColumnName("RushFDPct")]
        public double RushFDPct
        {
            get
            {
                double dbl = 0;
                // First downs per carry as a percentage. For 6 rushing first downs on 20 carries
                // the result is 30.0.
                if (this.RushFD > 0 && this.RushingAttempts > 0)
                    dbl = (double)this.RushFD / (double)this.RushingAttempts;
                return Math.Round(dbl * 100, 1);
            }
        }

        [ColumnName("CatchesPerGame"), JsonProperty("CatchesPerGame")]
        public double CatchesPerGame
        {
            get
            {
                double dbl = 0;
                // Catches per game, rounded to one place. For 50 catches over 12 games, 4.1666…
                // becomes 4.2.
                if (this.Catches > 0 && this.Games > 0)
                    dbl = (double)this.Catches / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("RecYdsPerGame")]
        [ColumnName("ReceivingYdsPerGame")]
        public double ReceivingYardsPerGame
        {
            get
            {
                double dbl = 0;
                if (this.ReceivingYards > 0 && this.Games > 0)
                    dbl = (double)this.ReceivingYards / (double)this.Games;
                return Math.Round(dbl, 1);
            }
        }

        [JsonProperty("RecFDPct")]
        [ColumnName("RecFDPct")]
        public double RecFDPct
        {
            get
            {
                double dbl = 0;
                // First downs per catch as a percentage, not per target. For 9 on 30 catches the
                // result is 30.0.
                if (this.RecFD > 0 && this.Catches > 0)
                    dbl = (double)this.RecFD / (double)this.Catches;
                return Math.Round(dbl * 100, 1);
            }
        }

        [ColumnName("KickingPoints"), JsonProperty("KckPoints")]
        public int KickingPoints
        {
            // One point per extra point and three per field goal. For 3 extra points and 2 field
            // goals the result is 9.
            get { return XPMade + (3 * FGMade); }
        }

        [ColumnName("Points"), JsonProperty("Points")]
        public int Points
        {
            get
            {
                int Points = 0;
                // A player record rebuilds points from kicks plus 6 per touchdown of every kind,
                // passing included. For 2 extra points, 1 field goal and 1 receiving touchdown: 2
                // + 3 + 6 = 11. A team record instead returns the stored PointsFor unchanged.
                if (this.PlayerID != null && this.PlayerID != 0)
                    Points = this.XPMade + (3 * FGMade) + (6 * (ReceivingTouchdowns + RushingTouchdowns + PassingTouchdowns + KickoffReturnTouchdowns + PuntReturnTouchdowns + DefensiveTouchdowns));
                else
                    Points = m_PointsFor;
                return Points;
            }
        }

        [ColumnName("PointsFor"), JsonProperty("PointsFor")]
        public int PointsFor
        {
            get { return this.m_PointsFor; }
            set { this.m_PointsFor = value; }
        }

        [JsonIgnore]
        public double PointsForPerGame
        {
            get
            {
                // Uses the stored PointsFor rather than Points, so for a player record this
                // ignores the computed kick and touchdown points.
                if (Games != 0)
                    return Convert.ToDouble(PointsFor) / Convert.ToDouble(Games);
                return 0;
            }
        }

        [ColumnName("PointsAgainst"), JsonProperty("PointsAgainst")]
        public int PointsAgainst
        {
            get { return this.m_PointsAgainst; }
            set { this.m_PointsAgainst = value; }
        }

        [JsonIgnore]
        public double PointsAgainstPerGame
        {
            get
            {
                // Divides stored points against by the stored games count. For 240 over 12 games
                // the result is 20, unrounded.
                if (Games != 0)
                    return Convert.ToDouble(PointsAgainst) / Convert.ToDouble(Games);
                return 0;
            }
        }

        /// <summary>
        /// Rushing 20 or more yards
        /// </summary>
        [JsonProperty("Rush20")]
        [ColumnName("Rush20")]
        public int Rush20
        {
            get { return this._Rush20; }
            set { this._Rush20 = value; }
        }

        /// <summary>
        /// Rushing 40 or more yards
        /// </summary>
        [JsonProperty("Rush40")]
        [ColumnName("Rush40")]
        public int Rush40
        {
            get { return this._Rush40; }
            set { this._Rush40 = value; }
        }

        /// <summary>
        /// Rushing First Down
        /// </summary>
        [JsonProperty("RushFD")]
        [ColumnName("RushFD")]
        public int RushFD
        {
            get { return this._RushFD; }
            set { this._RushFD = value; }
        }

        [ColumnName("Pass20"), JsonProperty("Pass20")]
        public int Pass20
        {
            get { return this._Pass20; }
            set { this._Pass20 = value; }
        }

        /// <summary>
        /// Passing 40 or more yards
        /// </summary>
        [JsonProperty("Pass40")]
        [ColumnName("Pass40")]
        public int Pass40
        {
            get { return this._Pass40; }
            set { this._Pass40 = value; }
        }

        /// <summary>
        /// Passing First Down
        /// </summary>
        [JsonProperty("PassFD")]
        [ColumnName("PassFD")]
        public int PassFD
        {
            get { return this._PassFD; }
            set { this._PassFD = value; }
        }

        /// <summary>
        /// Receiving 20 or more yards
        /// </summary>
        [JsonProperty("Rec20")]
        [ColumnName("Rec20")]
        public int Rec20
        {
            get { return this._Rec20; }
            set { this._Rec20 = value; }
        }

        /// <summary>
        /// Receiving 40 or more yards
        /// </summary>
        [JsonProperty("Rec40")]
        [ColumnName("Rec40")]
        public int Rec40
        {
            get { return this._Rec40; }
            set { this._Rec40 = value; }
        }

        /// <summary>
        /// Receiving First Down
        /// </summary>
        [JsonProperty("RecFD")]
        [ColumnName("RecFD")]
        public int RecFD
        {
            get { return this._RecFD; }
            set { this._RecFD = value; }
        }

        [JsonIgnore]
        public int PerformanceValue
        {
            get
            {
                // Builds a single integer score by adding weighted stats and bonuses, then
                // subtracting weighted mistakes. The result can be negative for a poor line.
                int PerfVal = 0;

                // Passing yards count a third as much as rushing or receiving yards. The cast
                // truncates, so 320 passing yards add 106.
                PerfVal += (int)(this.PassingYards / 3.0);
                PerfVal += this.RushingYards;
                PerfVal += this.ReceivingYards;
                // Pancakes count only when the line has no rushing, passing, catching, punting or
                // kicking attempts. A lineman with 4 pancakes gains 40, but a player with a single
                // carry gains nothing from pancakes.
                if ((this.RushingAttempts + this.PassingAttempts + this.Catches + this.Punts + this.FGAttempted + this.XPAttempted) == 0)
                    PerfVal += (this.Pancakes * 10);
                PerfVal += (this.Interceptions * 30);
                PerfVal += (this.Tackles * 5);
                PerfVal += (this.Sacks * 35);
                PerfVal += (this.RecoveredFumbles * 15);
                PerfVal += (this.ForcedFumbles * 5);
                PerfVal += (this.Safeties * 50);
                PerfVal += (this.PassingTouchdowns * 25);
                PerfVal += (this.RushingTouchdowns * 30);
                PerfVal += (this.ReceivingTouchdowns * 15);
                PerfVal += (this.DefensiveTouchdowns * 45);
                PerfVal += (this.BlockedFG * 30);
                PerfVal += (this.FGMade * 25);
                // The punt average is truncated toward zero, so 44.8 adds 44.
                PerfVal += (int)this.PuntAverage;
                PerfVal += (this.PuntsInside20 * 5);
                // The thresholds stack and are strict: 350 passing yards add 25, 401 add 50, and
                // exactly 300 add nothing.
                if (this.PassingYards > 300)
                    PerfVal += 25;
                if (this.PassingYards > 400)
                    PerfVal += 25;
                if (this.RushingYards > 100)
                    PerfVal += 25;
                if (this.ReceivingYards > 100)
                    PerfVal += 25;
                // Turnovers, sacks allowed, drops, missed tackles and missed kicks subtract.
                // Misses are attempts minus makes, so 2 missed field goals cost 20.
                PerfVal -= (this.PassingInterceptions * 10);
                PerfVal -= (this.FumblesLost * 10);
                PerfVal -= (this.SacksAllowed * 10);
                PerfVal -= (this.DroppedPasses * 5);
                PerfVal -= this.MissedTackles;
                PerfVal -= ((this.FGAttempted - this.FGMade) * 10);
                PerfVal -= ((this.XPAttempted - this.XPMade) * 10);
                // One win adds 25, while more than one adds 3 per win. Two wins therefore add 6
                // and ten wins add 30.
                if (this.Wins == 1)
                {
                    PerfVal += 25;
                }
                if (this.Wins > 1)
                {
                    PerfVal += (this.Wins * 3);
                }
                if (this.Championships > 0)
                {
                    PerfVal += (this.Championships * 50);
                }

                // For a quarterback with 320 passing yards, 2 touchdowns, 1 interception and 1
                // win: 106 + 50 + 25 - 10 + 25 = 196.
                return PerfVal;
            }
        }

        public int AwardValue(string award)
        {
            // The award score starts from PerformanceValue and adds an offset drawn by
            // ActionSequenceFactory.RandomBetween with bounds -25 and 25. Two calls on the same
            // line can therefore rank differently.
            int value = this.PerformanceValue;
            value += ActionSequenceFactory.RandomBetween(-25, 25);
            return value;
        }

        public string ShortPerformanceDisplay(Player p, bool ShowWeek = false, bool UsePlayerLink = false)
        {
            // A null week becomes 0, so the prefix reads "[0]" and the strip step below searches
            // for that same number.
            int weeknum = ((this.WeekNumber == null) ? 0 : this.WeekNumber.Value);
            string output;
            // The player's position alone picks the template. Positions without a case, including
            // every defensive position, fall to the default branch.
            switch (p.Position)
            {
                case Enums.Position.QB:
                    output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Yards; <b>{3}</b> TD; <b>{4}</b>/<b>{5}</b>", weeknum, p.ShortNameWithLink(UsePlayerLink), this.PassingYards, this.PassingTouchdowns, this.PassingCompletions, this.PassingAttempts);
                    break;
                case Enums.Position.RB:
                case Enums.Position.FB:
                    // A back gets the longer rushing-plus-receiving line when he has more than 5
                    // catches, more than 50 receiving yards, or any receiving touchdown. For
                    // example, 4 catches for 51 yards qualify, and 5 catches for 50 yards do not.
                    if (this.Catches > 5 || this.ReceivingYards > 50 || this.ReceivingTouchdowns > 0)
                        output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Rush Yards; <b>{3}</b> Rush TD; <b>{4}</b> Rush Att; <b>{5}</b> Rec Yards; <b>{6}</b> Rec TD; <b>{7}</b> Rec", weeknum, p.ShortNameWithLink(UsePlayerLink), this.RushingYards, this.RushingTouchdowns, this.RushingAttempts, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    else
                        output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Yards; <b>{3}</b> TD; <b>{4}</b> Att", weeknum, p.ShortNameWithLink(UsePlayerLink), this.RushingYards, this.RushingTouchdowns, this.RushingAttempts);
                    break;
                case Enums.Position.TE:
                case Enums.Position.WR:
                    output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Yards; <b>{3}</b> TD; <b>{4}</b> Rec", weeknum, p.ShortNameWithLink(UsePlayerLink), this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    break;
                case Enums.Position.P:
                    output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Punt Yards; <b>{3}</b> Avg; <b>{4}</b> Inside 20", weeknum, p.ShortNameWithLink(UsePlayerLink), this.PuntYards, this.PuntAverage, this.PuntsInside20);
                    break;
                case Enums.Position.K:
                    output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b>/<b>{3}</b> FG", weeknum, p.ShortNameWithLink(UsePlayerLink), this.FGMade, this.FGAttempted);
                    break;
                case Enums.Position.G:
                case Enums.Position.T:
                case Enums.Position.C:
                    output = string.Format("<b>[{0}] {1}</b> - <b>{2}</b> Pancakes", weeknum, p.ShortNameWithLink(UsePlayerLink), this.Pancakes);
                    break;
                default:
                    // Only the nonzero defensive stats are listed. A separator goes before each
                    // item once the message has content, so 6 tackles and 1 sack give the two
                    // items joined by "; ".
                    string defensivemessage = string.Empty;
                    if (this.Tackles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Tackles", this.Tackles);
                    }
                    if (this.Sacks > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Sacks", this.Sacks);
                    }
                    if (this.Interceptions > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Interceptions", this.Interceptions);
                    }
                    if (this.DefensiveTouchdowns > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Defensive TD", this.DefensiveTouchdowns);
                    }
                    if (this.BlockedFG > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Blocked FG", this.BlockedFG);
                    }
                    if (this.Safeties > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Safeties", this.Safeties);
                    }
                    if (this.RecoveredFumbles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Fumble Rec", this.RecoveredFumbles);
                    }
                    // When every listed defensive stat is zero the message is empty, and the line
                    // ends with the name followed by " - ".
                    output = string.Format("<b>[{0}] {1}</b> - {2}", weeknum, p.ShortNameWithLink(UsePlayerLink), defensivemessage);
                    break;
            }
            // The week prefix is removed by searching for its exact text, so this pattern has to
            // match the prefix written by the format strings above.
            if (!ShowWeek)
            {
                // This method does not rewrite colour names or special week numbers. The literal
                // green and blue font tags from the defensive branch stay as written, and weeks
                // print as numbers.
                output = output.Replace("<b>[" + weeknum + "] ", "<b>");
            }
            return output;
        }

        public string PerformanceDisplay(Player p, bool ShowWeek, bool UsePlayerLink)
        {
            // Same week handling as ShortPerformanceDisplay, but this longer form uses the full
            // name and the player's team abbreviation in every template.
            int weeknum = ((this.WeekNumber == null) ? 0 : this.WeekNumber.Value);
            string output;
            switch (p.Position)
            {
                case Enums.Position.QB:
                    // Only the quarterback line marks a stat with the 'red' placeholder, for
                    // interceptions, which the colour step later maps to the negative colour.
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Yards; <font color='green'><b>{4}</b></font> TD; <font color='green'>{5}</font>/<font color='green'>{6}</font> Comp; <font color='red'><b>{7}</b></font> INT", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.PassingYards, this.PassingTouchdowns, this.PassingCompletions, this.PassingAttempts, this.PassingInterceptions);
                    break;
                case Enums.Position.RB:
                case Enums.Position.FB:
                    // Uses the same receiving test as the short display, so a back picks the same
                    // template in both.
                    if (this.Catches > 5 || this.ReceivingYards > 50 || this.ReceivingTouchdowns > 0)
                        output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Rush Yards; <font color='green'><b>{4}</b></font> Rush TD; <font color='green'><b>{5}</b></font> Rush Att; <font color='green'><b>{6}</b></font> Rec Yards; <font color='green'><b>{7}</b></font> Rec TD; <font color='green'><b>{8}</b></font> Rec", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.RushingYards, this.RushingTouchdowns, this.RushingAttempts, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    else
                        output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Yards; <font color='green'><b>{4}</b></font> TD; <font color='green'><b>{5}</b></font> Att", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.RushingYards, this.RushingTouchdowns, this.RushingAttempts);
                    break;
                case Enums.Position.TE:
                case Enums.Position.WR:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Yards; <font color='green'><b>{4}</b></font> TD, <font color='green'><b>{5}</b></font> Rec", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    break;
                case Enums.Position.P:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Punt Yards; <font color='green'><b>{4}</b></font> Avg; <font color='green'><b>{5}</b></font> Inside 20", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.PuntYards, this.PuntAverage, this.PuntsInside20);
                    break;
                case Enums.Position.K:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'>{3}</font>/<font color='green'>{4}</font> FG", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.FGMade, this.FGAttempted);
                    break;
                case Enums.Position.G:
                case Enums.Position.T:
                case Enums.Position.C:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'>{3}</font> Pancakes", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.Pancakes);
                    break;
                default:
                    string defensivemessage = string.Empty;
                    if (this.Tackles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Tackles", this.Tackles);
                    }
                    if (this.Sacks > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Sacks", this.Sacks);
                    }
                    if (this.Interceptions > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Interceptions", this.Interceptions);
                    }
                    if (this.DefensiveTouchdowns > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Defensive TD", this.DefensiveTouchdowns);
                    }
                    if (this.BlockedFG > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Blocked FG", this.BlockedFG);
                    }
                    if (this.Safeties > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Safeties", this.Safeties);
                    }
                    if (this.RecoveredFumbles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Fumble Rec", this.RecoveredFumbles);
                    }
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - {3}", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, defensivemessage);
                    break;
            }
            // The strip has to run before the colour rewrite below because its pattern contains
            // font color='blue'. Once that text is replaced, the prefix would no longer match.
            if (!ShowWeek)
            {
                output = output.Replace("<b><font color='blue'>[" + weeknum + "]</font></b> ", string.Empty);
            }
            // The placeholder words green, red and blue become the configured positive, negative
            // and title colours. Each Replace works on the previous result, so a configured value
            // equal to a later placeholder word would be rewritten again.
            output = output.Replace("font color='green'", "font color='" + InternalData.ResultsPositiveColor + "'");
            output = output.Replace("font color='red'", "font color='" + InternalData.ResultsNegativeColor + "'");
            output = output.Replace("font color='blue'", "font color='" + InternalData.ResultsTitleColor + "'");
            // The two weeks just past the league's regular weeks are shown by label. With
            // NumberofWeeks of 12, "[13]" becomes "(CW)" and "[14]" becomes "(BW)". This only has
            // an effect when ShowWeek kept the prefix.
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 1) + "]", "(CW)");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 2) + "]", "(BW)");
            return output;
        }

        public string InternalPerformanceDisplay(Player p, bool ShowWeek, bool UsePlayerLink)
        {
            // Builds the same layouts as PerformanceDisplay, except that the quarterback line
            // shows plain numbers without colour tags and without interceptions.
            int weeknum = ((this.WeekNumber == null) ? 0 : this.WeekNumber.Value);
            string output;
            switch (p.Position)
            {
                case Enums.Position.QB:
                    // Only this quarterback template is uncoloured; the other positions still
                    // carry placeholders for the colour step below.
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - {3} Yards; {4} TD; {5}/{6} Comp", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.PassingYards, this.PassingTouchdowns, this.PassingCompletions, this.PassingAttempts);
                    break;
                case Enums.Position.RB:
                case Enums.Position.FB:
                    if (this.Catches > 5 || this.ReceivingYards > 50 || this.ReceivingTouchdowns > 0)
                        output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Rush Yards; <font color='green'><b>{4}</b></font> Rush TD; <font color='green'><b>{5}</b></font> Rush Att; <font color='green'><b>{6}</b></font> Rec Yards; <font color='green'><b>{7}</b></font> Rec TD; <font color='green'><b>{8}</b></font> Rec", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.RushingYards, this.RushingTouchdowns, this.RushingAttempts, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    else
                        output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Yards; <font color='green'><b>{4}</b></font> TD; <font color='green'><b>{5}</b></font> Att", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.RushingYards, this.RushingTouchdowns, this.RushingAttempts);
                    break;
                case Enums.Position.TE:
                case Enums.Position.WR:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Yards; <font color='green'><b>{4}</b></font> TD, <font color='green'><b>{5}</b></font> Rec", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    break;
                case Enums.Position.P:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'><b>{3}</b></font> Punt Yards; <font color='green'><b>{4}</b></font> Avg; <font color='green'><b>{5}</b></font> Inside 20", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.PuntYards, this.PuntAverage, this.PuntsInside20);
                    break;
                case Enums.Position.K:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'>{3}</font>/<font color='green'>{4}</font> FG", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.FGMade, this.FGAttempted);
                    break;
                case Enums.Position.G:
                case Enums.Position.T:
                case Enums.Position.C:
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - <font color='green'>{3}</font> Pancakes", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, this.Pancakes);
                    break;
                default:
                    string defensivemessage = string.Empty;
                    if (this.Tackles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Tackles", this.Tackles);
                    }
                    if (this.Sacks > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Sacks", this.Sacks);
                    }
                    if (this.Interceptions > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Interceptions", this.Interceptions);
                    }
                    if (this.DefensiveTouchdowns > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Defensive TD", this.DefensiveTouchdowns);
                    }
                    if (this.BlockedFG > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Blocked FG", this.BlockedFG);
                    }
                    if (this.Safeties > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Safeties", this.Safeties);
                    }
                    if (this.RecoveredFumbles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Fumble Rec", this.RecoveredFumbles);
                    }
                    output = string.Format("<b><font color='blue'>[{0}]</font></b> <b>{1}</b> (<u>{2}</u>) - {3}", weeknum, p.FullNameWithLink(UsePlayerLink), p.TeamAbbreviation, defensivemessage);
                    break;
            }
            // The colour and week-label steps that follow repeat PerformanceDisplay in the same
            // order, for the same reason.
            if (!ShowWeek)
            {
                output = output.Replace("<b><font color='blue'>[" + weeknum + "]</font></b> ", string.Empty);
            }
            output = output.Replace("font color='green'", "font color='" + InternalData.ResultsPositiveColor + "'");
            output = output.Replace("font color='red'", "font color='" + InternalData.ResultsNegativeColor + "'");
            output = output.Replace("font color='blue'", "font color='" + InternalData.ResultsTitleColor + "'");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 1) + "]", "(CW)");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 2) + "]", "(BW)");
            return output;
        }

        public string MessagePerformanceDisplay(Player p, bool ShowWeek)
        {
            // The week number is computed and passed to the strip step, although none of the
            // templates below writes a week or name prefix.
            int weeknum = ((this.WeekNumber == null) ? 0 : this.WeekNumber.Value);

            // Builds only the stat text for the position, with no name, team or week. Offensive
            // positions get plain text, while the defensive list keeps its font tags for colouring
            // below.
            string output;
            switch (p.Position)
            {
                case Enums.Position.QB:
                    output = string.Format("{0} Yards; {1} TD; {2}/{3} Comp", this.PassingYards, this.PassingTouchdowns, this.PassingCompletions, this.PassingAttempts);
                    break;
                case Enums.Position.RB:
                case Enums.Position.FB:
                    // Uses the same receiving test for backs as the other display methods, so the
                    // chosen wording stays consistent with the full display.
                    if (this.Catches > 5 || this.ReceivingYards > 50 || this.ReceivingTouchdowns > 0)
                        output = string.Format("{0} Rush Yards; {1} Rush TD; {2} Rush Att; {3} Rec Yards; {4} Rec TD; {5} Rec", this.RushingYards, this.RushingTouchdowns, this.RushingAttempts, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    else
                        output = string.Format("{0} Yards; {1} TD; {2} Att", this.RushingYards, this.RushingTouchdowns, this.RushingAttempts);
                    break;
                case Enums.Position.TE:
                case Enums.Position.WR:
                    output = string.Format("{0} Yards; {1} TD, {2} Rec", this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    break;
                case Enums.Position.P:
                    output = string.Format("{0} Punt Yards; {1} Avg; {2} Inside 20", this.PuntYards, this.PuntAverage, this.PuntsInside20);
                    break;
                case Enums.Position.K:
                    output = string.Format("{0}/{1} FG", this.FGMade, this.FGAttempted);
                    break;
                case Enums.Position.G:
                case Enums.Position.T:
                case Enums.Position.C:
                    output = string.Format("{0} Pancakes", this.Pancakes);
                    break;
                default:
                    string defensivemessage = string.Empty;
                    if (this.Tackles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Tackles", this.Tackles);
                    }
                    if (this.Sacks > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Sacks", this.Sacks);
                    }
                    if (this.Interceptions > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Interceptions", this.Interceptions);
                    }
                    if (this.DefensiveTouchdowns > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Defensive TD", this.DefensiveTouchdowns);
                    }
                    if (this.BlockedFG > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Blocked FG", this.BlockedFG);
                    }
                    if (this.Safeties > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Safeties", this.Safeties);
                    }
                    if (this.RecoveredFumbles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Fumble Rec", this.RecoveredFumbles);
                    }
                    // The defensive text stands alone here and may be an empty string when no
                    // listed stat is nonzero.
                    output = defensivemessage;
                    break;
            }
            if (!ShowWeek)
                output = output.Replace("<b><font color='blue'>[" + weeknum + "]</font></b> ", string.Empty);
            // Colour placeholders appear only in the defensive text, so this step changes nothing
            // for offensive positions.
            output = output.Replace("font color='green'", "font color='" + InternalData.ResultsPositiveColor + "'");
            output = output.Replace("font color='red'", "font color='" + InternalData.ResultsNegativeColor + "'");
            output = output.Replace("font color='blue'", "font color='" + InternalData.ResultsTitleColor + "'");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 1) + "]", "(CW)");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 2) + "]", "(BW)");
            return output;
        }


        /// <summary>
        /// Builds, position by position, the same text as MessagePerformanceDisplay, including the
        /// colour substitution and week-label steps.
        /// </summary>
        public string NewsMessagePerformanceDisplay(Player p, bool ShowWeek, bool UsePlayerLink)
        {
            int weeknum = ((this.WeekNumber == null) ? 0 : this.WeekNumber.Value);

            string output;
            switch (p.Position)
            {
                case Enums.Position.QB:
                    output = string.Format("{0} Yards; {1} TD; {2}/{3} Comp", this.PassingYards, this.PassingTouchdowns, this.PassingCompletions, this.PassingAttempts);
                    break;
                case Enums.Position.RB:
                case Enums.Position.FB:
                    if (this.Catches > 5 || this.ReceivingYards > 50 || this.ReceivingTouchdowns > 0)
                        output = string.Format("{0} Rush Yards; {1} Rush TD; {2} Rush Att; {3} Rec Yards; {4} Rec TD; {5} Rec", this.RushingYards, this.RushingTouchdowns, this.RushingAttempts, this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    else
                        output = string.Format("{0} Yards; {1} TD; {2} Att", this.RushingYards, this.RushingTouchdowns, this.RushingAttempts);
                    break;
                case Enums.Position.TE:
                case Enums.Position.WR:
                    output = string.Format("{0} Yards; {1} TD, {2} Rec", this.ReceivingYards, this.ReceivingTouchdowns, this.Catches);
                    break;
                case Enums.Position.P:
                    output = string.Format("{0} Punt Yards; {1} Avg; {2} Inside 20", this.PuntYards, this.PuntAverage, this.PuntsInside20);
                    break;
                case Enums.Position.K:
                    output = string.Format("{0}/{1} FG", this.FGMade, this.FGAttempted);
                    break;
                case Enums.Position.G:
                case Enums.Position.T:
                case Enums.Position.C:
                    output = string.Format("{0} Pancakes", this.Pancakes);
                    break;
                default:
                    string defensivemessage = string.Empty;
                    if (this.Tackles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Tackles", this.Tackles);
                    }
                    if (this.Sacks > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Sacks", this.Sacks);
                    }
                    if (this.Interceptions > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='blue'><b>{0}</b></font> Interceptions", this.Interceptions);
                    }
                    if (this.DefensiveTouchdowns > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Defensive TD", this.DefensiveTouchdowns);
                    }
                    if (this.BlockedFG > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Blocked FG", this.BlockedFG);
                    }
                    if (this.Safeties > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<font color='green'><b>{0}</b></font> Safeties", this.Safeties);
                    }
                    if (this.RecoveredFumbles > 0)
                    {
                        if (defensivemessage.Length > 0)
                            defensivemessage += "; ";
                        defensivemessage += string.Format("<b>{0}</b> Fumble Rec", this.RecoveredFumbles);
                    }
                    // As in MessagePerformanceDisplay, a defender with no listed stats yields an
                    // empty string.
                    output = defensivemessage;
                    break;
            }
            if (!ShowWeek)
                output = output.Replace("<b><font color='blue'>[" + weeknum + "]</font></b> ", string.Empty);
            output = output.Replace("font color='green'", "font color='" + InternalData.ResultsPositiveColor + "'");
            output = output.Replace("font color='red'", "font color='" + InternalData.ResultsNegativeColor + "'");
            output = output.Replace("font color='blue'", "font color='" + InternalData.ResultsTitleColor + "'");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 1) + "]", "(CW)");
            output = output.Replace("[" + (AppState.ActiveLeague.NumberofWeeks + 2) + "]", "(BW)");
            return output;
        }
    }
}
