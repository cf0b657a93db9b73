using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXDATOR.Enums;

namespace IXDATOR
{
    /// <summary>The helpers League's reports call.</summary>
    public partial class League
    {
        /// <summary>Records the season's award on the player's history.</summary>
        private void RecordAward(string award, Player player)
        {
            player.Awards.Add(currentseason + " " + award);
            player.Messages.Add(new Message { Type = MessageType.PlayerHistory, Season = currentseason, Text = currentseason + " " + award });
        }

        /// <summary>Appends a table of the players under the title.</summary>
        private void AppendPlayerTable(StringBuilder sb, string title, List<Player> players)
        {
            sb.Append("<table><tr><th colspan=\"3\">" + title + "</th></tr>");
            foreach (Player player in players)
                sb.Append("<tr><td>" + player.Position + "</td><td>" + player.FullName + getteamname(player, false) + "</td><td>" + player.SeasonStats.PerformanceValue + "</td></tr>");
            sb.Append("</table>");
        }

        /// <summary>The player's team in brackets, as a link to its page when asked.</summary>
        public string getteamname(Player player, bool UseLink)
        {
            Team team = GetTeamByID(player.TeamID);
            if (team == null)
                return string.Empty;
            return UseLink ? string.Format(" (<a href=\"{0}Team_{1}.html\">{2}</a>)", GetRoot(), team.TeamID, team.School) : " (" + team.School + ")";
        }

        /// <summary>
        /// Seeds the playoff from the standings: in each of the first two conferences the four
        /// division winners, best first, then the two best of the rest as wildcards.
        /// </summary>
        public void GetCurrentPlayoffOrder()
        {
            Schedule schedule = Schedule;
            for (int c = 0; c < 2 && c < m_Conferences.Count; c++)
            {
                List<Team> winners = m_Conferences[c].Divisions.Select(d => Team.GetOrderedTeamListByStandings(d.Teams).FirstOrDefault()).Where(a => a != null).ToList();
                winners = Team.GetOrderedTeamListByStandings(winners);
                List<Team> wildcards = Team.GetOrderedTeamListByStandings(m_Conferences[c].Divisions.SelectMany(d => d.Teams).Except(winners).ToList());
                int[] seeds = winners.Select(a => a.TeamID).Concat(wildcards.Take(2).Select(a => a.TeamID)).Concat(new int[6]).Take(6).ToArray();
                if (c == 0)
                {
                    schedule.NFCDivision1 = seeds[0]; schedule.NFCDivision2 = seeds[1]; schedule.NFCDivision3 = seeds[2];
                    schedule.NFCDivision4 = seeds[3]; schedule.NFCWildcard1 = seeds[4]; schedule.NFCWildcard2 = seeds[5];
                }
                else
                {
                    schedule.AFCDivision1 = seeds[0]; schedule.AFCDivision2 = seeds[1]; schedule.AFCDivision3 = seeds[2];
                    schedule.AFCDivision4 = seeds[3]; schedule.AFCWildcard1 = seeds[4]; schedule.AFCWildcard2 = seeds[5];
                }
            }
        }
    }
}
