/*
 * Sorts a league's teams by a named statistic or record and looks up players by ID.
 * GetTeamsSortedList orders one conference's teams by current-season values. GetTeamRank gives a
 * team's 1-based place in an ordering built from last week's stored values of the active league.
 * Both normalise the sort key the same way and swallow exceptions, so an unknown key gives an
 * empty list or a rank of 0 rather than an error. GetPlayerByID searches team rosters, then the
 * recruiting class, then retired players, and returns the first match. The properties at the end
 * expose backing fields; only GameHighlights adds logic, creating its list on first read.
 */
using IXDATOR;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace IXDATOR
{
    public partial class League
    {

		/// <summary>
		/// Returns the teams of conf in descending order of the chosen key, or an empty list when
		/// the league has no teams, no team is in conf, the key is unknown or sorting throws.
		/// Callers therefore never receive null from this method.
		/// </summary>
		public List<Team> GetTeamsSortedList(string SortBy, Conference conf)
        {
            List<Team> sortedlist;

            if (this.Teams == null || this.Teams.Count == 0)
            {
                return new List<Team>();
            }
            else
            {
                // The appended "%" is stripped again by the normalisation at the switch, so it
                // does not change which case matches; it only appears in the exception text.
                if (SortBy.EndsWith("Record"))
                {
                    SortBy = SortBy + "%";
                }
            }

            sortedlist = new List<Team>();
            // Only teams whose Conference equals conf are sorted, so this list, and the result,
            // can be empty even when Teams is not.
            List<Team> templist = Teams.Where(a => a.Conference == conf).ToList();

            try
            {
                // Underscores and "%" are removed and the rest upper-cased, so
                // "Conference_Record%" and "conferencerecord" both select CONFERENCERECORD.
                switch (SortBy.Replace("_", "").Replace("%", "").ToUpper())
                {
                    case "RECORD":
                        // No tie-break is applied here; OrderByDescending is stable, so teams with
                        // equal WinPct keep their order from Teams.
                        sortedlist =
                        templist.OrderByDescending(a => a.WinPct).ToList();
                        break;
                    case "CONFERENCERECORD":
                        sortedlist =
                        templist.OrderByDescending(a => a.ConferenceWins / Math.Max(1.0, a.ConferenceWins + a.ConferenceLosses)).ToList();
                        break;
                    case "PASSYARDS":
                        // Stat sorts break ties by TeamName ascending, so teams with equal values
                        // appear alphabetically.
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.PassingYards).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "RUSHYARDS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.RushingYards).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "RECYARDS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.ReceivingYards).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "TACKLES":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.Tackles).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "SACKS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.Sacks).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "PASSTDS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.PassingTouchdowns).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "PASSTDPCT":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.TDPct).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "PSR":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.PassingRating).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "INTS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.Interceptions).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    case "POINTS":
                        sortedlist = templist.OrderByDescending(a => a.SeasonStats.Points).ThenBy(a => a.TeamName).ToList(); ;
                        break;
                    default:
                        // This throw is caught below, leaving sortedlist as the empty list created
                        // before the try.
                        throw new Exception("Invalid control value" + SortBy);

                }
            }
            catch
            {

            }
            // Holds either the full ordering or the empty list set before the try, never a partial
            // result.
            return sortedlist;
		}
		
		
		
		  /// <summary>
		  /// Returns the first player with a matching PlayerID, or null when none is found. An ID
		  /// of 0 returns null immediately without searching. Team rosters are searched first, then
		  /// recruits, then retired players, so if the same ID were in more than one place, the
		  /// roster copy would win.
		  /// </summary>
		  public Player GetPlayerByID(int id)
        {
            Player player;
            if (id == 0)
            {
                return null;
            }
            foreach (Team team in this.Teams)
            {
                // FirstOrDefault yields null when this team has no match, so the loop moves on to
                // the next team.
                player = team.AllPlayers.FirstOrDefault(a => a.PlayerID == id);

                if (player != null)
                {
                    return player;
                }
            }


            // The recruiting class is optional; when it is null, that search is skipped and lookup
            // falls through to retired players.
            if (this.RecruitingClass != null)
            {
                player = this.RecruitingClass.Recruits.FirstOrDefault(a => a.PlayerID == id);
                if (player != null)
                {
                    return player;
                }

            }

            player = this.RetiredPlayers.FirstOrDefault(a => a.PlayerID == id);
            if (player != null)
            {
                return player;
            }


            return null;
		}
		
		
		
		
		
		
		  /// <summary>
		  /// Reads AppState.ActiveLeague rather than an instance, so it ranks within the active
		  /// league whatever league the caller holds. whichconf picks the mode: CONFERENCEKEY ranks
		  /// only teams that have last-week data, POLLKEY ranks every team, and any other value
		  /// returns 0. A result of 0 means not ranked, an unknown key, or an exception.
		  /// </summary>
		  private static int GetTeamRank(Team team, int week, string sortedby, string whichconf)
        {
            int rank;
            // Despite the key's name, this branch does not filter by the team's conference; it
            // ranks all teams of the active league that have the needed last-week data.
            if (whichconf == GlobalConstants.CONFERENCEKEY)
            {
                try
                {
                    List<Team> sortedlist = new List<Team>();
                    switch (sortedby.Replace("_", "").Replace("%", "").ToUpper())
                    {
                        case "RECORD":
                            // Teams whose LastWeekRecordOverallWLT is null are dropped, so such a
                            // team is not in sortedlist and gets rank 0.
                            sortedlist =
                            AppState.ActiveLeague.Teams.Where(a => a.LastWeekRecordOverallWLT != null).OrderByDescending(a => a.LastWeekRecordOverall.WLT.WinPct).ToList();
                            break;
                        case "CONFERENCERECORD":
                            sortedlist =
                            AppState.ActiveLeague.Teams.Where(a => a.LastWeekRecordConfWLT != null).OrderByDescending(a => a.LastWeekRecordConf.WLT.WinPct).ToList();
                            break;
                        case "PASSYARDS":
                            // Teams without LastWeekSeasonStatsIndividual are excluded; ties are
                            // ordered by TeamName, as in GetTeamsSortedList.
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingYards).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "RUSHYARDS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.RushingYards).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "RECYARDS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.ReceivingYards).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "TACKLES":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Tackles).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "SACKS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Sacks).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "PASSTDS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingTouchdowns).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "PASSTDPCT":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.TDPct).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "PSR":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingRating).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "INTS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Interceptions).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        case "POINTS":
                            sortedlist = AppState.ActiveLeague.Teams.Where(a => a.LastWeekSeasonStatsIndividual != null).OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Points).ThenBy(a => a.TeamName).ToList(); ;
                            break;
                        default:
                            throw new Exception("Invalid control value" + sortedby);

                    }
                    // FindIndex is zero-based and returns -1 when the team is absent, so adding 1
                    // gives a 1-based rank or 0. For example, a team at index 2 ranks 3rd, and an
                    // excluded team ranks 0.
                    rank = sortedlist.FindIndex(a => a == team) + 1;
                }
                catch
                {
                    rank = 0;
                }

            }
            else if (whichconf == GlobalConstants.POLLKEY)
            {
                // Unlike the branch above, teams are not filtered first. If any team's last-week
                // record or stats is null, the key selector throws while sorting and the catch
                // sets rank to 0 for whichever team was asked about.
                try
                {
                    List<Team> sortedlist = new List<Team>();
                    switch (sortedby.Replace("_", "").Replace("%", "").ToUpper())
                    {
                        case "RECORD":
                            sortedlist =
                            AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekRecordOverall.WLT.WinPct).ToList();
                            break;
                        case "CONFERENCERECORD":
                            sortedlist =
                            AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekRecordConf.WLT.WinPct).ToList();
                            break;
                        case "PASSYARDS":
                            // No ThenBy here, so equal values keep the order of
                            // AppState.ActiveLeague.Teams instead of alphabetical order.
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingYards).ToList(); ;
                            break;
                        case "RUSHYARDS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.RushingYards).ToList(); ;
                            break;
                        case "RECYARDS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.ReceivingYards).ToList(); ;
                            break;
                        case "TACKLES":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Tackles).ToList(); ;
                            break;
                        case "SACKS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Sacks).ToList(); ;
                            break;
                        case "PASSTDS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingTouchdowns).ToList(); ;
                            break;
                        case "PASSTDPCT":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.TDPct).ToList(); ;
                            break;
                        case "PSR":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.PassingRating).ToList(); ;
                            break;
                        case "INTS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Interceptions).ToList(); ;
                            break;
                        case "POINTS":
                            sortedlist = AppState.ActiveLeague.Teams.OrderByDescending(a => a.LastWeekSeasonStatsIndividual.Points).ToList(); ;
                            break;
                        default:
                            throw new Exception("Invalid control value" + sortedby);

                    }
                    // Same conversion as above: 0-based index plus 1, with -1 becoming 0.
                    rank = sortedlist.FindIndex(a => a == team) + 1;
                }
                catch
                {
                    rank = 0;
                }
            }
            else
            {
                // An unrecognised whichconf returns at once without sorting anything.
                return 0;
            }
            return rank;
        }

        #region other things
        /// <summary>
        /// Exposes the backing list unchanged; it is not created on read, so it may be null.
        /// GetPlayerByID reads it directly.
        /// </summary>
        public List<Player> RetiredPlayers
        {
            get
            {
                return this.retiredplayers;
            }
            set
            {
                retiredplayers = value;
            }
        }
        public List<Player> DraftClass
        {
            get
            {
                return _draftclass;
            }
            set
            {
                _draftclass = value;
            }
        }
        /// <summary>
        /// The getter creates and stores an empty list when the field is null, so reads never
        /// return null, even after null has been assigned.
        /// </summary>
        public List<PlayData> GameHighlights
        {
            get
            {
                return m_GameHighlights ?? (m_GameHighlights = new List<PlayData>());
            }
            set
            {
                m_GameHighlights = value;
            }
        }
        public List<BowlGame> BowlGameList
        {
            get
            {
                return this.bowlgamelist;
            }
            set
            {
                this.bowlgamelist = value;
            }
        }
        /// <summary>
        /// A plain accessor for the stored list; it is not created on read, so it may be null.
        /// </summary>
        public List<Conference> Conferences
        {
            get
            {
                return this.m_Conferences;
            }
            set
            {
                this.m_Conferences = value;
            }
        }
        #endregion
    }
}
