/*
 * Holds a player's saved record: identity, ratings, personality, stats, awards, messages, injury
 * and recruiting data, all tagged for protobuf so the numbering must stay fixed. Most other
 * members are read-only views over that record. Rating getters read through Attributes, skill
 * ratings average them, and Overall picks the skill for the player's position via
 * GetPositionSkill. PlayerValue and RecruitPlayerValue build on Overall. Conference,
 * TeamAbbreviation and recruit offers resolve teams through AppState.ActiveLeague, so those
 * members need a loaded league.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// A player on a roster, a recruit of the league's recruiting class, or a retired player.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public partial class Player
    {
        /// <summary>
        /// Also names the player's page in the links built by ShortNameWithLink and
        /// FullNameWithLink, for example player42.html.
        /// </summary>
        [ProtoMember(1)] public int PlayerID { get; set; }
        [ProtoMember(2)] public string FirstName { get; set; }
        [ProtoMember(3)] public string LastName { get; set; }
        [ProtoMember(4)] public Position Position { get; set; }
        /// <summary>
        /// Resolved through AppState.ActiveLeague by Conference and TeamAbbreviation; an id with no
        /// team gives a null conference and an empty abbreviation.
        /// </summary>
        [ProtoMember(5)] public int TeamID { get; set; }
        [ProtoMember(6)] public int Age { get; set; }
        /// <summary>Height in inches.</summary>
        [ProtoMember(7)] public int Height { get; set; }
        [ProtoMember(8)] public int Weight { get; set; }
        [ProtoMember(9)] public string HomeTown { get; set; }
        /// <summary>Seasons played in college.</summary>
        [ProtoMember(10)] public int Experience { get; set; }
        /// <summary>
        /// Attributes and Personality start as empty objects, so every rating getter below reads
        /// zeros on a new player instead of failing.
        /// </summary>
        [ProtoMember(11)] public PlayerAttributes Attributes { get; set; } = new PlayerAttributes();
        [ProtoMember(12)] public PlayerPersonality Personality { get; set; } = new PlayerPersonality();
        /// <summary>
        /// Unlike its neighbours it has no initializer, so it is null until assigned.
        /// </summary>
        [ProtoMember(13)] public PlayerTraits PlayerTraits { get; set; }
        [ProtoMember(14)] public int Potential { get; set; }
        /// <summary>
        /// GameStats collects the current game's figures, and Block adds pancakes here.
        /// AddGameToSeason and AddGameToPlayoffs fold a game's stats into SeasonStats or
        /// PlayoffStats.
        /// </summary>
        [ProtoMember(15)] public PlayerStats GameStats { get; set; } = new PlayerStats();
        [ProtoMember(16)] public PlayerStats SeasonStats { get; set; } = new PlayerStats();
        [ProtoMember(17)] public PlayerStats PlayoffStats { get; set; } = new PlayerStats();
        [ProtoMember(18)] public PlayerStats CareerStats { get; set; } = new PlayerStats();
        /// <summary>One entry per game played; each entry's ID is the game's GameID.</summary>
        [ProtoMember(19)] public List<PlayerStats> Games { get; set; } = new List<PlayerStats>();
        [ProtoMember(20)] public List<int> GameListHome { get; set; } = new List<int>();
        [ProtoMember(21)] public List<int> GameListAway { get; set; } = new List<int>();
        [ProtoMember(22)] public Records Records { get; set; } = new Records();
        [ProtoMember(23)] public PlayerStreaks RegularSeasonStreaks { get; set; } = new PlayerStreaks();
        [ProtoMember(24)] public List<string> Awards { get; set; } = new List<string>();
        [ProtoMember(25)] public List<Message> Messages { get; set; } = new List<Message>();
        /// <summary>0 is healthy; 100 is out for the season.</summary>
        [ProtoMember(26)] public int InjurySeverity { get; set; }
        /// <summary>The overall rating gained in the last training camp; -999 when none was held.</summary>
        [ProtoMember(27)] public int TrainingCampGains { get; set; } = -999;
        [ProtoMember(28)] public HighSchool HighSchool { get; set; } = new HighSchool();
        [ProtoMember(29)] public List<SchoolOffer> Offers { get; set; } = new List<SchoolOffer>();
        /// <summary>
        /// Read as a count of '*' by StarRatingDisplay, and worth 5 points a star in
        /// RecruitPlayerValue.
        /// </summary>
        [ProtoMember(30)] public int StarRating { get; set; }
        [ProtoMember(31)] public int CurrentRecruitingRank { get; set; }
        /// <summary>Named to this season's all-star first team.</summary>
        [ProtoMember(32)] public bool ConsensusFirstTeamAll { get; set; }
        [ProtoMember(33)] public bool ConsensusSecondTeamAll { get; set; }

        /// <summary>Named to either all-star team.</summary>
        public bool ConsensusAll
        {
            // True when the player is named to either team.
            get { return ConsensusFirstTeamAll || ConsensusSecondTeamAll; }
        }

        public Conference Conference
        {
            get
            {
                // Looked up on every read; the active league must be set.
                Team team = AppState.ActiveLeague.GetTeamByID(TeamID);
                return team == null ? null : team.Conference;
            }
        }

        public string FullName
        {
            // String concatenation treats a null part as empty, so a missing first name leaves a
            // leading space.
            get { return FirstName + " " + LastName; }
        }

        public string ShortName
        {
            // Initial plus last name: "John Smith" gives "J. Smith"; with no first name only
            // "Smith" remains.
            get { return (string.IsNullOrEmpty(FirstName) ? string.Empty : FirstName.Substring(0, 1) + ". ") + LastName; }
        }

        public string FullNameWithPosition
        {
            // The Position enum prints by name, as in "QB John Smith".
            get { return Position + " " + FullName; }
        }

        public string ShortNameWithLink(bool UsePlayerLink)
        {
            // With true, wraps the short name in an anchor to the player's page: id 42 gives href
            // player42.html. With false, only the name is returned.
            return UsePlayerLink ? string.Format("<a href=\"player{0}.html\">{1}</a>", PlayerID, ShortName) : ShortName;
        }

        public string FullNameWithLink(bool UsePlayerLink)
        {
            // The same as ShortNameWithLink, but with the full name.
            return UsePlayerLink ? string.Format("<a href=\"player{0}.html\">{1}</a>", PlayerID, FullName) : FullName;
        }

        public string TeamAbbreviation
        {
            get
            {
                Team team = AppState.ActiveLeague.GetTeamByID(TeamID);
                return team == null ? string.Empty : team.Abbreviation;
            }
        }

        public string HeightDisplay
        {
            // Splits inches into feet and inches: 74 gives 6' 2".
            get { return string.Format("{0}' {1}\"", Height / 12, Height % 12); }
        }

        public string StarRatingDisplay
        {
            // The new string(char, count) constructor throws on a negative count.
            get { return new string('*', StarRating); }
        }

        /// <summary>
        /// Each of these passes straight through to Attributes.
        /// </summary>
        public int Intelligence { get { return Attributes.Intelligence; } }
        public int Speed { get { return Attributes.Speed; } }
        public int Strength { get { return Attributes.Strength; } }
        public int Agility { get { return Attributes.Agility; } }
        public int Hands { get { return Attributes.Hands; } }
        public int Endurance { get { return Attributes.Endurance; } }
        public int Accuracy { get { return Attributes.Accuracy; } }
        public int Arm { get { return Attributes.Arm; } }
        public int PassBlocking { get { return Attributes.PassBlocking; } }
        public int RunBlocking { get { return Attributes.RunBlocking; } }
        public int Tackling { get { return Attributes.Tackling; } }

        // The skill ratings, each an average of the ratings that skill rests on.
        public int TotalPAS { get { return (Accuracy * 2 + Arm + Intelligence) / 4; } }
        /// <summary>
        /// Integer division truncates: Speed 80, Agility 70 and Strength 61 give 211 / 3 = 70.
        /// </summary>
        public int TotalRUN { get { return (Speed + Agility + Strength) / 3; } }
        public int TotalREC { get { return (Hands * 2 + Speed + Agility) / 4; } }
        public int TotalSCR { get { return (Speed + Agility + Intelligence) / 3; } }
        public int TotalOFF { get { return (PassBlocking + RunBlocking + Strength) / 3; } }
        public int TotalDEF { get { return (Tackling * 2 + Speed + Strength) / 4; } }
        /// <summary>
        /// Kicking ratings: Strength 60 and Accuracy 90 give TotalFG 75. TotalFGA counts accuracy
        /// twice, giving 240 / 3 = 80.
        /// </summary>
        public int TotalFG { get { return (Strength + Accuracy) / 2; } }
        public int TotalFGA { get { return (Strength + Accuracy * 2) / 3; } }
        /// <summary>How well the player reads the game.</summary>
        public int MentalWaterMark { get { return (Intelligence + Personality.WorkEthic + Personality.Competitiveness) / 3; } }

        /// <summary>The rating of the skill the player's position calls for.</summary>
        public int Overall
        {
            // For a QB, TotalPAS 80 and TotalSCR 60 give (240 + 60) / 4 = 75. Positions
            // GetPositionSkill does not list use TotalDEF.
            get { return GetPositionSkill(Position); }
        }

        /// <summary>The player's worth to a team: his rating, with room to grow counting for the young.</summary>
        public double PlayerValue
        {
            // Room to grow counts less with each season played. Overall 60, Potential 80 and
            // Experience 1 give 60 + 20 × 3 / 8 = 67.5. From Experience 4 on, or with Potential at
            // or below Overall, the value is just Overall.
            get { return Overall + Math.Max(0, Potential - Overall) * Math.Max(0, 4 - Experience) / 8.0; }
        }

        /// <summary>A recruit's worth to the team with this id: his value, more when he holds its offer.</summary>
        public double RecruitPlayerValue(int teamId)
        {
            // Offers whose school the league cannot resolve are skipped; if a team appears twice,
            // the first offer counts. PlayerValue 67.5, 3 stars and 250 points give 67.5 + 15 + 25
            // = 107.5.
            SchoolOffer offer = Offers.FirstOrDefault(a => a.School != null && a.School.TeamID == teamId);
            return PlayerValue + StarRating * 5 + (offer == null ? 0 : offer.RctPts / 10.0);
        }
    }

    /// <summary>
    /// The raw ratings behind the player's pass-through getters; the skill ratings and
    /// GetPositionSkill are averages of these.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PlayerAttributes
    {
        [ProtoMember(1)] public int Speed { get; set; }
        [ProtoMember(2)] public int Strength { get; set; }
        [ProtoMember(3)] public int Agility { get; set; }
        [ProtoMember(4)] public int Intelligence { get; set; }
        [ProtoMember(5)] public int Hands { get; set; }
        [ProtoMember(6)] public int Endurance { get; set; }
        [ProtoMember(7)] public int Accuracy { get; set; }
        [ProtoMember(8)] public int Arm { get; set; }
        [ProtoMember(9)] public int PassBlocking { get; set; }
        [ProtoMember(10)] public int RunBlocking { get; set; }
        [ProtoMember(11)] public int Tackling { get; set; }
    }

    /// <summary>
    /// WorkEthic and Competitiveness feed MentalWaterMark together with Intelligence.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PlayerPersonality
    {
        [ProtoMember(1)] public int Leadership { get; set; }
        [ProtoMember(2)] public int WorkEthic { get; set; }
        [ProtoMember(3)] public int TeamPlayer { get; set; }
        [ProtoMember(4)] public int Sportsmanship { get; set; }
        [ProtoMember(5)] public int SocialDisposition { get; set; }
        [ProtoMember(6)] public int Loyalty { get; set; }
        [ProtoMember(7)] public int Winning { get; set; }
        [ProtoMember(8)] public int Morale { get; set; }
        [ProtoMember(9)] public int Competitiveness { get; set; }
    }

    /// <summary>
    /// The school a recruit comes from, by name and state; a new player gets an empty one.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class HighSchool
    {
        [ProtoMember(1)] public string Name { get; set; }
        [ProtoMember(2)] public string State { get; set; }
    }
}
