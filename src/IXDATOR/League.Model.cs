using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// The properties over League's saved fields (League.SavedFields.cs), the fields
    /// League.TeamSorting.cs reads, and the league's teams and schedules. New fields take tag
    /// numbers above the highest one already in use.
    /// </summary>
    public partial class League
    {
        [ProtoMember(121)]
        private List<Team> teams = new List<Team>();
        /// <summary>Every season's schedule, the current one last.</summary>
        [ProtoMember(122)]
        private List<Schedule> schedules = new List<Schedule>();
        [ProtoMember(123)]
        private List<Player> retiredplayers = new List<Player>();
        [ProtoMember(124)]
        private List<Player> _draftclass = new List<Player>();
        [ProtoMember(125)]
        private List<PlayData> m_GameHighlights;
        [ProtoMember(126)]
        private List<BowlGame> bowlgamelist = new List<BowlGame>();
        [ProtoMember(127)]
        private List<Conference> m_Conferences = new List<Conference>();
        [ProtoMember(128)]
        private List<NewsMessage> m_NewsMessages = new List<NewsMessage>();

        /// <summary>The file the league was loaded from or last saved to; not saved.</summary>
        public string FileName { get; set; }

        public string LeagueName { get { return leaguename; } set { leaguename = value; } }
        public int CurrentSeason { get { return currentseason; } set { currentseason = value; } }
        public LeagueState State { get { return state; } set { state = value; } }
        public string Password { get { return leaguepassword; } set { leaguepassword = value; } }
        /// <summary>The commissioner is logged in; this is not saved.</summary>
        public bool LoggedIn { get { return loggedin; } set { loggedin = value; } }
        public Guid ExportKey { get { return exportkey; } set { exportkey = value; } }
        public Records Records { get { return m_Records ?? (m_Records = new Records()); } set { m_Records = value; } }
        public RecruitingClass RecruitingClass { get { return m_RecruitingClass; } set { m_RecruitingClass = value; } }
        public LeagueType LeagueType { get { return m_LeagueType; } set { m_LeagueType = value; } }
        public LeagueFormat LeagueFormat { get { return m_LeagueFormat; } set { m_LeagueFormat = value; } }
        public OvertimeFormat LeagueOvertimeFormat { get { return _LeagueOvertimeFormat; } set { _LeagueOvertimeFormat = value; } }
        public bool PersonalitiesEnabled { get { return _PersonalitiesEnabled; } set { _PersonalitiesEnabled = value; } }
        public bool DisablePlayDisplay { get { return _DisablePlayDisplay; } set { _DisablePlayDisplay = value; } }
        public int LastPlayerID { get { return lastplayerid; } set { lastplayerid = value; } }
        public int LastGameID { get { return lastgameid; } set { lastgameid = value; } }
        public int LastCoachID { get { return lastcoachid; } set { lastcoachid = value; } }
        public List<Team> Teams { get { return teams; } set { teams = value; } }
        public List<Schedule> Schedules { get { return schedules; } set { schedules = value; } }
        public List<NewsMessage> NewsMessages { get { return m_NewsMessages; } set { m_NewsMessages = value; } }

        /// <summary>The current season's schedule.</summary>
        public Schedule Schedule
        {
            get { return schedules.LastOrDefault(); }
        }

        public int CurrentWeek
        {
            get { return Schedule == null ? 0 : Schedule.CurrentWeek; }
        }

        /// <summary>The weeks of the regular season.</summary>
        public int NumberofWeeks
        {
            get { return Schedule == null ? 0 : Schedule.NumberOfWeeks; }
        }

        public Bitmap LeagueBackground
        {
            get
            {
                if (_LeagueBackground == null && _LeagueBackgroundBytes != null && _LeagueBackgroundBytes.Length > 0)
                    _LeagueBackground = new Bitmap(new MemoryStream(_LeagueBackgroundBytes));
                return _LeagueBackground;
            }
        }

        /// <summary>Every player on a roster.</summary>
        public List<Player> AllActivePlayers
        {
            get { return teams.SelectMany(a => a.Players).ToList(); }
        }

        public Team GetTeamByID(int id)
        {
            return teams.FirstOrDefault(a => a.TeamID == id);
        }

        /// <summary>The start of a report page.</summary>
        public string GetHeader(bool showTitle, OutputFormat htmltype)
        {
            StringBuilder sb = new StringBuilder("<html><head><title>" + leaguename + "</title></head><body>");
            if (showTitle)
                sb.Append("<h2>" + leaguename + " " + currentseason + "</h2>");
            return sb.ToString();
        }

        public string GetFooter(OutputFormat htmltype)
        {
            return "</body></html>";
        }

        /// <summary>The address the report pages' links start from.</summary>
        public string GetRoot()
        {
            return string.Empty;
        }

        /// <summary>Saves the league to its file with protobuf-net.</summary>
        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                Serializer.Serialize(stream, this);
            FileName = fileName;
        }

        /// <summary>
        /// Loads a league saved by Save. A league with no password logs its commissioner in, and
        /// the user's team is logged in.
        /// </summary>
        public static League Load(string fileName)
        {
            League league;
            using (FileStream stream = File.OpenRead(fileName))
                league = Serializer.Deserialize<League>(stream);
            league.FileName = fileName;
            league.LogIn();
            return league;
        }

        public void LogIn()
        {
            LoggedIn = string.IsNullOrEmpty(leaguepassword);
            foreach (Team team in teams)
                team.LoggedIn = !team.CPURun;
        }
    }
}
