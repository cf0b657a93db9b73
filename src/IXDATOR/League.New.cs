/*
 * Builds a playable league from a semicolon-separated data file, one team per line, creating each
 * conference and division the first time its name appears and numbering teams in file order. Once
 * all teams are read, each one gets a generated roster, a staff and season stats, and then the
 * recruiting class, the first schedule, rankings and log-in state follow in that order.
 * GeneratePlayer draws every player ID from the league's lastplayerid counter, so rostered players
 * and recruits share one ID sequence. GenerateRecruitingClass reads the loaded teams for home
 * states, locations and offers, so it must run after the teams exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;

namespace IXDATOR
{
    /// <summary>
    /// A new league: the conferences, divisions and teams of the data file, filled by the
    /// league's own generation with rosters, a recruiting class, staffs and the season's schedule.
    /// </summary>
    public partial class League
    {
        private static readonly string[] FirstNames = { "James", "Marcus", "Tyler", "Andre", "Cole", "Darius", "Evan", "Jalen", "Kyle", "Luke", "Malik", "Nate", "Owen", "Reggie", "Sam", "Trey", "Victor", "Wes", "Zach", "Caleb", "Derek", "Isaiah", "Jordan", "Logan", "Mason", "Brandon", "Chris", "Devon", "Grant", "Hunter" };
        private static readonly string[] LastNames = { "Adams", "Baker", "Carter", "Dawson", "Ellis", "Foster", "Griffin", "Hayes", "Irving", "Jenkins", "Keller", "Lawson", "Morris", "Nash", "Owens", "Parker", "Quinn", "Reed", "Sanders", "Turner", "Underwood", "Vaughn", "Walker", "Young", "Brooks", "Coleman", "Fletcher", "Harper", "Mitchell", "Porter", "Russell", "Simmons", "Tate", "Wallace", "Barnes", "Crawford", "Dixon", "Gibson", "Holland", "Lambert" };

        /// <summary>The number of players a roster holds at each position.</summary>
        private static readonly Dictionary<Position, int> RosterSpots = new Dictionary<Position, int>
        {
            { Position.QB, 3 }, { Position.RB, 4 }, { Position.FB, 2 }, { Position.WR, 6 }, { Position.TE, 3 }, { Position.T, 4 },
            { Position.G, 4 }, { Position.C, 2 }, { Position.DE, 4 }, { Position.DT, 4 }, { Position.LB, 6 }, { Position.CB, 5 },
            { Position.SS, 2 }, { Position.FS, 2 }, { Position.K, 1 }, { Position.P, 1 }
        };

        private const int RecruitsPerClass = 100;

        /// <summary>The data file that ships with the program.</summary>
        public static string DefaultDataFile
        {
            // Resolved under the program's base directory, not the current working directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "league.txt"); }
        }

        /// <summary>
        /// Builds a new league from the data file and makes it the active one. The first team of
        /// the file is the user's.
        /// </summary>
        public static League NewLeague(string dataFile)
        {
            League league = new League();
            league.leaguename = "College Football League";
            league.currentseason = DateTime.Now.Year;
            league.state = LeagueState.RegularSeason;
            league.m_LeagueType = LeagueType.Solo;
            league.m_LeagueFormat = LeagueFormat.NCAAFBS;
            league.m_RecruitingClass = new RecruitingClass();
            // The league becomes the active one before any team or player is built, so anything
            // that reads AppState.ActiveLeague during generation sees this league.
            AppState.ActiveLeague = league;

            foreach (string line in File.ReadAllLines(dataFile))
            {
                // Only an unindented '#' marks a comment, because the check runs on the untrimmed
                // line.
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                // Fields in order: conference, division, school, mascot, abbreviation, HTML color,
                // state, latitude, longitude, prestige; a line with fewer than ten fields throws
                // here.
                string[] f = line.Split(';');
                Conference conference = league.m_Conferences.FirstOrDefault(a => a.Name == f[0]);
                if (conference == null)
                {
                    conference = new Conference { Name = f[0], Type = "Conference" };
                    league.m_Conferences.Add(conference);
                }
                // Divisions are matched only within their own conference, so the same division
                // name under two conferences yields two divisions.
                Division division = conference.Divisions.FirstOrDefault(a => a.Name == f[1]);
                if (division == null)
                {
                    division = new Division { Name = f[1] };
                    conference.Divisions.Add(division);
                }
                // IDs run 1 to n in file order, which leaves 0 free to mean "no team", as used for
                // cut players and recruits; numbers are parsed with the invariant culture, so
                // "30.28" reads the same on every machine.
                Team team = new Team
                {
                    TeamID = league.teams.Count + 1,
                    School = f[2],
                    Mascot = f[3],
                    Abbreviation = f[4],
                    TeamColor = ColorTranslator.FromHtml(f[5]),
                    State = f[6],
                    Latitude = double.Parse(f[7], CultureInfo.InvariantCulture),
                    Longitude = double.Parse(f[8], CultureInfo.InvariantCulture),
                    Prestige = int.Parse(f[9], CultureInfo.InvariantCulture),
                    CPURun = true
                };
                team.Conference = conference;
                team.DivisionName = division.Name;
                division.TeamIDs.Add(team.TeamID);
                league.teams.Add(team);
            }
            // The cast truncates the average: prestiges 80, 75 and 72 average 75.67 and give 75.
            foreach (Conference conference in league.m_Conferences)
                conference.ConfPrestige = (int)conference.Divisions.SelectMany(a => a.Teams).Average(a => a.Prestige);

            // The first team in the file is the user's; a file with no team lines leaves the list
            // empty and this index throws.
            Team userTeam = league.teams[0];
            userTeam.CPURun = false;
            userTeam.CallPlays = true;

            // RosterSpots sums to 53 players per team, below RosterLimit, so a new roster needs no
            // cuts.
            foreach (Team team in league.teams)
            {
                foreach (KeyValuePair<Position, int> spot in RosterSpots)
                    for (int i = 0; i < spot.Value; i++)
                        team.Players.Add(league.GeneratePlayer(spot.Key, team));
                team.TeamStaff = new TeamStaff();
                team.TeamStaff.CPUFillStaff(team);
                team.SeasonStats = new PlayerStats(league.currentseason, null, null) { Team = team.TeamID };
            }
            // Must follow team creation, because recruits take their states and offers from the
            // teams.
            league.GenerateRecruitingClass();
            // Appended to schedules, where the Schedule property reads the last entry as the
            // current season.
            league.schedules.Add(Schedule.Create(league));
            league.UpdateRankings();
            league.LogIn();
            return league;
        }

        public static string RandomFirstName()
        {
            return FirstNames[ActionSequenceFactory.RandomBetween(0, FirstNames.Length - 1)];
        }

        public static string RandomLastName()
        {
            return LastNames[ActionSequenceFactory.RandomBetween(0, LastNames.Length - 1)];
        }

        /// <summary>
        /// A new player at the position, with random ratings around a level that a prestigious
        /// team raises, and those his position calls for raised further.
        /// </summary>
        public Player GeneratePlayer(Position position, Team team)
        {
            // Integer division of prestige: a prestige of 80 gives level 61, and a null team, as
            // for recruits, gives 45.
            int level = 45 + (team == null ? 0 : team.Prestige / 5);
            // Each rating is level plus a position bonus plus a roll from -15 to 15, clamped to
            // 1–99: a lineman on a level-61 team rolling +10 gets Strength 61+20+10 = 91.
            Func<int, int> rating = bonus => ActionSequenceFactory.Clamp(level + bonus + ActionSequenceFactory.RandomBetween(-15, 15), 1, 99);
            // QB, TE, LB, K and P fall in neither the back nor the line group, so they get no
            // speed, strength or agility adjustment.
            bool back = position == Position.RB || position == Position.FB || position == Position.WR || position == Position.CB || position == Position.SS || position == Position.FS;
            bool line = position == Position.T || position == Position.G || position == Position.C || position == Position.DE || position == Position.DT;
            bool defense = ActionSequenceFactory.DefensivePositions.Contains(position);
            bool kicker = position == Position.K || position == Position.P;
            // Pre-incrementing the counter gives each new player an ID one above the last ID used,
            // whether for a roster player or a recruit.
            Player player = new Player
            {
                PlayerID = ++lastplayerid,
                FirstName = RandomFirstName(),
                LastName = RandomLastName(),
                Position = position,
                TeamID = team == null ? 0 : team.TeamID,
                Age = ActionSequenceFactory.RandomBetween(18, 22),
                Height = line ? ActionSequenceFactory.RandomBetween(74, 79) : ActionSequenceFactory.RandomBetween(68, 76),
                Weight = line ? ActionSequenceFactory.RandomBetween(260, 320) : kicker ? ActionSequenceFactory.RandomBetween(170, 200) : ActionSequenceFactory.RandomBetween(180, 240),
                HomeTown = RandomLastName() + "ville",
                Experience = ActionSequenceFactory.RandomBetween(0, 3),
                PlayerTraits = (PlayerTraits)ActionSequenceFactory.RandomBetween(0, Enum.GetValues(typeof(PlayerTraits)).Length - 1),
                InjurySeverity = 0
            };
            // Hands gets +20 for WR and TE, +5 for RB and -20 for every other position.
            player.Attributes = new PlayerAttributes
            {
                Speed = rating(back ? 15 : line ? -15 : 0),
                Strength = rating(line ? 20 : back ? -5 : 0),
                Agility = rating(back ? 10 : line ? -10 : 0),
                Intelligence = rating(position == Position.QB ? 10 : 0),
                Hands = rating(position == Position.WR || position == Position.TE ? 20 : position == Position.RB ? 5 : -20),
                Endurance = rating(0),
                Accuracy = rating(position == Position.QB || kicker ? 20 : -25),
                Arm = rating(position == Position.QB ? 20 : kicker ? 10 : -25),
                PassBlocking = rating(position == Position.T || position == Position.G || position == Position.C ? 20 : position == Position.TE || position == Position.FB ? 0 : -25),
                RunBlocking = rating(position == Position.T || position == Position.G || position == Position.C ? 20 : position == Position.TE || position == Position.FB ? 5 : -25),
                Tackling = rating(defense ? 20 : -25)
            };
            // Personality traits do not depend on position; Morale uses a narrower range of 50 to
            // 90 than the other traits.
            player.Personality = new PlayerPersonality
            {
                Leadership = ActionSequenceFactory.RandomBetween(1, 100),
                WorkEthic = ActionSequenceFactory.RandomBetween(1, 100),
                TeamPlayer = ActionSequenceFactory.RandomBetween(1, 100),
                Sportsmanship = ActionSequenceFactory.RandomBetween(1, 100),
                SocialDisposition = ActionSequenceFactory.RandomBetween(1, 100),
                Loyalty = ActionSequenceFactory.RandomBetween(1, 100),
                Winning = ActionSequenceFactory.RandomBetween(1, 100),
                Morale = ActionSequenceFactory.RandomBetween(50, 90),
                Competitiveness = ActionSequenceFactory.RandomBetween(1, 100)
            };
            // Overall is read only after Position and Attributes are set; potential adds 0 to 20
            // to it and is capped at 99, so an overall of 92 with a roll of 15 gives 99, not 107.
            player.Potential = ActionSequenceFactory.Clamp(player.Overall + ActionSequenceFactory.RandomBetween(0, 20), 1, 99);
            player.SeasonStats = new PlayerStats(currentseason, null, player.PlayerID) { Team = player.TeamID };
            // The team's state is used when there is one; recruits get this high school replaced
            // in GenerateRecruitingClass.
            player.HighSchool = new HighSchool { Name = RandomLastName() + " High", State = team == null ? "TX" : team.State };
            return player;
        }

        /// <summary>
        /// The season's recruiting class: high-school players, ranked by their worth, with stars
        /// by rank and the offers of the schools nearest their home.
        /// </summary>
        public void GenerateRecruitingClass()
        {
            // Replaces any earlier class instead of adding to it.
            m_RecruitingClass = new RecruitingClass();
            List<Position> positions = RosterSpots.Keys.ToList();
            for (int i = 0; i < RecruitsPerClass; i++)
            {
                // This team supplies only the state for the recruit's high school, so every
                // recruit comes from a state that has a team.
                Team home = teams[ActionSequenceFactory.RandomBetween(0, teams.Count - 1)];
                Player recruit = GeneratePlayer(positions[ActionSequenceFactory.RandomBetween(0, positions.Count - 1)], null);
                // With a null team GeneratePlayer already uses level 45 and TeamID 0; these lines
                // also make the recruit 17 with no experience.
                recruit.TeamID = 0;
                recruit.Age = 17;
                recruit.Experience = 0;
                recruit.HighSchool = new HighSchool { Name = RandomLastName() + " High", State = home.State };
                recruit.HomeTown = RandomLastName() + "ville";
                m_RecruitingClass.Recruits.Add(recruit);
            }
            // Ranks are 1-based and ordered by PlayerValue from highest to lowest.
            List<Player> ranked = m_RecruitingClass.Recruits.OrderByDescending(a => a.PlayerValue).ToList();
            for (int i = 0; i < ranked.Count; i++)
            {
                Player recruit = ranked[i];
                recruit.CurrentRecruitingRank = i + 1;
                // Out of 100 recruits, ranks 1–5 get five stars, 6–25 four, 26–60 three and 61–100
                // two.
                recruit.StarRating = i < 5 ? 5 : i < 25 ? 4 : i < 60 ? 3 : 2;
                // Takes the first team in file order located in the recruit's state, which may
                // differ from the team drawn above; a match always exists because the state came
                // from a team.
                Team home = teams.First(a => a.State == recruit.HighSchool.State);
                // Between one and five schools nearest the home team make offers, and the home
                // team itself, at distance zero, sorts first; each offer starts with a random 0 to
                // 100 recruiting points.
                foreach (Team school in teams.OrderBy(a => GeoMath.HaversineMiles(home.Longitude, home.Latitude, a.Longitude, a.Latitude)).Take(ActionSequenceFactory.RandomBetween(1, 5)))
                    recruit.Offers.Add(new SchoolOffer { SchoolID = school.TeamID, RctPts = ActionSequenceFactory.RandomBetween(0, 100) });
            }
        }
    }
}
