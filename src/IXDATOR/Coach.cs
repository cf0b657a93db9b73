/*
 * Holds a coach's identity, job, contract, 25 ratings, schemes, stats and messages as protobuf
 * members of a saved league, and works out new coaches and their asking terms. Generate must fill
 * a coach in a fixed order: identity and traits drawn around a level set by the team's prestige,
 * then the ratings and schemes, then the salary, which GetReSignSalary derives from those ratings,
 * reputation and job, then the playbooks, which come from the schemes. The team properties are not
 * stored: they look the team up by TeamID in the active league on every read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IXDATOR.Libraries;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A coach: a team's head coach or coordinator, or a candidate for a post.</summary>
    [Serializable]
    [ProtoContract]
    public partial class Coach
    {
        /// <summary>
        /// Each ProtoMember number names its value in saved leagues and must stay unique across
        /// every part of this partial class (the playbook holds 30); renumbering a member makes
        /// saved data load into the wrong member or not at all.
        /// </summary>
        [ProtoMember(1)] public int ID { get; set; }
        [ProtoMember(2)] public string FirstName { get; set; }
        [ProtoMember(3)] public string LastName { get; set; }
        [ProtoMember(4)] public int TeamID { get; set; }
        [ProtoMember(5)] public StaffRole Job { get; set; }
        [ProtoMember(6)] public CoachRatings Ratings { get; set; } = new CoachRatings();
        [ProtoMember(7)] public CoachAttitude Attitude { get; set; }
        [ProtoMember(8)] public CoachStyle Style { get; set; }
        [ProtoMember(9)] public StaffBackground Background { get; set; }
        [ProtoMember(10)] public int Age { get; set; }
        [ProtoMember(11)] public int Experience { get; set; }
        [ProtoMember(12)] public int Reputation { get; set; }
        [ProtoMember(13)] public int ContractYears { get; set; }
        /// <summary>The yearly salary in millions.</summary>
        [ProtoMember(14)] public double Salary { get; set; }
        /// <summary>
        /// Generate replaces SeasonStats with one tied to the league's current season;
        /// AddGameToSeason and AddGameToPlayoffs add each game into SeasonStats and BowlStats.
        /// </summary>
        [ProtoMember(15)] public PlayerStats SeasonStats { get; set; } = new PlayerStats();
        [ProtoMember(16)] public PlayerStats BowlStats { get; set; } = new PlayerStats();
        [ProtoMember(17)] public PlayerStats CareerStats { get; set; } = new PlayerStats();
        [ProtoMember(18)] public PlayerStats CareerBowlStats { get; set; } = new PlayerStats();
        [ProtoMember(19)] public List<Message> Messages { get; set; } = new List<Message>();
        [ProtoMember(20)] public bool WantsNewContract { get; set; }
        [ProtoMember(21)] public bool Resigned { get; set; }
        [ProtoMember(22)] public double ResignSalary { get; set; }
        [ProtoMember(23)] public int ResignContractYears { get; set; }

        /// <summary>No picture is kept; the screens show a placeholder.</summary>
        public Bitmap CoachPicture
        {
            get { return null; }
        }

        public string FullName
        {
            get { return FirstName + " " + LastName; }
        }

        /// <summary>
        /// Read again from AppState.ActiveLeague on each access, so it needs an active league;
        /// TeamMascot and TeamAbbreviation turn a null lookup into an empty string.
        /// </summary>
        public Team Team
        {
            get { return AppState.ActiveLeague.GetTeamByID(TeamID); }
        }

        public string TeamMascot
        {
            get { return Team == null ? string.Empty : Team.Mascot; }
        }

        public string TeamAbbreviation
        {
            get { return Team == null ? string.Empty : Team.Abbreviation; }
        }

        /// <summary>"$" and the salary in millions as a bare number, which the editor parses back.</summary>
        public string SalaryDisplay
        {
            // Always two decimals: a salary of 2.5 shows as "$2.50".
            get { return "$" + Salary.ToString("0.00"); }
        }

        public string ResignSalaryDisplay
        {
            get { return "$" + ResignSalary.ToString("0.00"); }
        }

        /// <summary>The coach's ratings on a scale of 0 to 10.</summary>
        public double AbsoluteCoachRating
        {
            get { return Ratings.Average; }
        }

        /// <summary>
        /// A new coach for the post at the team, with random ratings around a level that a
        /// prestigious team raises, a contract and the playbooks of his schemes.
        /// </summary>
        public static Coach Generate(StaffRole job, Team team)
        {
            // The active league supplies the new coach's ID, names and season.
            League league = AppState.ActiveLeague;
            // Prestige raises the level by a third: prestige 60 gives a level of 60.
            int level = 40 + team.Prestige / 3;
            // Each call draws anew, so the 25 ratings differ; the sum is divided as integers, then
            // clamped. At level 60 a draw of -20 gives 40 / 10 = 4 and a draw of +20 gives 8.
            Func<int> rating = () => ActionSequenceFactory.Clamp((level + ActionSequenceFactory.RandomBetween(-20, 20)) / 10, 1, 10);
            Coach coach = new Coach
            {
                ID = ++league.LastCoachID,
                FirstName = League.RandomFirstName(),
                LastName = League.RandomLastName(),
                TeamID = team.TeamID,
                Job = job,
                Attitude = (CoachAttitude)ActionSequenceFactory.RandomBetween(0, 2),
                Style = (CoachStyle)ActionSequenceFactory.RandomBetween(0, 2),
                Background = (StaffBackground)ActionSequenceFactory.RandomBetween(0, 3),
                Age = ActionSequenceFactory.RandomBetween(32, 60),
                Reputation = ActionSequenceFactory.Clamp(level + ActionSequenceFactory.RandomBetween(-20, 20), 1, 99),
                ContractYears = ActionSequenceFactory.RandomBetween(1, 5)
            };
            // Set after Age because its bound depends on it: a coach of 45 gets at most 15 years
            // of experience.
            coach.Experience = ActionSequenceFactory.RandomBetween(0, coach.Age - 30);
            CoachRatings r = coach.Ratings;
            r.Discipline = rating(); r.CoachingDefense = rating(); r.CoachingOffense = rating(); r.Motivating = rating(); r.Development = rating();
            r.AssessPotential = rating(); r.AssessAbility = rating(); r.Intelligence = rating(); r.Flexibility = rating(); r.AttentionToDetail = rating();
            r.Scouting = rating(); r.Preparation = rating(); r.Leadership = rating(); r.TrainOffSkillPos = rating(); r.TrainOL = rating();
            r.TrainSTS = rating(); r.Youngsters = rating(); r.PhysicalTraining = rating(); r.TrainDLine = rating(); r.TrainLBs = rating();
            r.Loyalty = rating(); r.TrainDBs = rating(); r.TrainQB = rating(); r.Charisma = rating(); r.Recruiting = rating();
            // The schemes must be set before GeneratePlaybooks runs, since the playbook's
            // formations come from them.
            r.OffensiveScheme = (OffensiveScheme)ActionSequenceFactory.RandomBetween(1, 3);
            r.DefensiveScheme = (DefensiveScheme)ActionSequenceFactory.RandomBetween(1, 3);
            // Comes after the ratings, reputation and Job are set, since GetReSignSalary reads all
            // three.
            coach.Salary = GetReSignSalary(coach, team);
            // A contract with one year left marks the coach as wanting a new one.
            coach.WantsNewContract = coach.ContractYears == 1;
            coach.SeasonStats = new PlayerStats(league.CurrentSeason, null, null);
            coach.GeneratePlaybooks();
            return coach;
        }

        /// <summary>The contract a coach asks for: longer for the young, shorter for the old.</summary>
        public static int GetResignYears(Coach coach, Team team)
        {
            // Five years off each year short of 70, clamped to 1 to 5: age 45 gives 25 / 5 = 5,
            // age 58 gives 12 / 5 = 2, and age 66 gives 0, raised to 1.
            return Math.Max(1, Math.Min(5, (70 - coach.Age) / 5));
        }

        /// <summary>
        /// The salary a coach asks for, in millions: his rating and reputation, and more at a
        /// prestigious school, between 1 and 10.
        /// </summary>
        public static double GetReSignSalary(Coach coach, Team team)
        {
            // With a rating of 6, reputation 60 and prestige 50: 3.6 + 1.5 + 1.0 = 6.1. Integer
            // division makes prestige count only in whole steps of 50, and a null team adds
            // nothing.
            double salary = coach.AbsoluteCoachRating * 0.6 + coach.Reputation / 40.0 + (team == null ? 0 : team.Prestige / 50.0);
            // Anyone but a head coach asks half, so the example above drops to 3.05.
            if (coach.Job != StaffRole.HeadCoach)
                salary /= 2;
            // Clamped to 1 to 10 before rounding to cents, so the result never leaves that range.
            return Math.Round(Math.Max(1.0, Math.Min(10.0, salary)), 2);
        }
    }

    /// <summary>A coach's 25 ratings, each 1 to 10 as CoachEditForm edits them, and his schemes.</summary>
    [Serializable]
    [ProtoContract]
    public class CoachRatings
    {
        [ProtoMember(1)] public int Discipline { get; set; }
        [ProtoMember(2)] public int CoachingDefense { get; set; }
        [ProtoMember(3)] public int CoachingOffense { get; set; }
        [ProtoMember(4)] public int Motivating { get; set; }
        [ProtoMember(5)] public int Development { get; set; }
        [ProtoMember(6)] public int AssessPotential { get; set; }
        [ProtoMember(7)] public int AssessAbility { get; set; }
        [ProtoMember(8)] public int Intelligence { get; set; }
        [ProtoMember(9)] public int Flexibility { get; set; }
        [ProtoMember(10)] public int AttentionToDetail { get; set; }
        [ProtoMember(11)] public int Scouting { get; set; }
        [ProtoMember(12)] public int Preparation { get; set; }
        [ProtoMember(13)] public int Leadership { get; set; }
        [ProtoMember(14)] public int TrainOffSkillPos { get; set; }
        [ProtoMember(15)] public int TrainOL { get; set; }
        [ProtoMember(16)] public int TrainSTS { get; set; }
        [ProtoMember(17)] public int Youngsters { get; set; }
        [ProtoMember(18)] public int PhysicalTraining { get; set; }
        [ProtoMember(19)] public int TrainDLine { get; set; }
        [ProtoMember(20)] public int TrainLBs { get; set; }
        [ProtoMember(21)] public int Loyalty { get; set; }
        [ProtoMember(22)] public int TrainDBs { get; set; }
        [ProtoMember(23)] public int TrainQB { get; set; }
        [ProtoMember(24)] public int Charisma { get; set; }
        [ProtoMember(25)] public int Recruiting { get; set; }
        [ProtoMember(26)] public OffensiveScheme OffensiveScheme { get; set; }
        [ProtoMember(27)] public DefensiveScheme DefensiveScheme { get; set; }

        public double Average
        {
            get
            {
                // The sum of 25 ints is divided by 25.0 to keep the fraction: 24 ratings of 6 and
                // one of 8 give 152 / 25 = 6.08.
                return (Discipline + CoachingDefense + CoachingOffense + Motivating + Development + AssessPotential + AssessAbility
                    + Intelligence + Flexibility + AttentionToDetail + Scouting + Preparation + Leadership + TrainOffSkillPos + TrainOL
                    + TrainSTS + Youngsters + PhysicalTraining + TrainDLine + TrainLBs + Loyalty + TrainDBs + TrainQB + Charisma + Recruiting) / 25.0;
            }
        }
    }
}
