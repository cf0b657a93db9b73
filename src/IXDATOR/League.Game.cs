using System.Linq;
using IXDATOR.Enums;

namespace IXDATOR
{
    public partial class League
    {
        /// <summary>The players a roster may hold.</summary>
        public const int RosterLimit = 85;

        /// <summary>Cuts a roster over the limit: its least valuable players leave the team; the team is told when tell is set.</summary>
        public void RunRosterCuts(Team team, bool tell)
        {
            foreach (Player cut in team.Players.OrderByDescending(a => a.PlayerValue).Skip(RosterLimit).ToList())
            {
                team.Players.Remove(cut);
                cut.TeamID = 0;
                if (tell)
                    team.Messages.Add(new Message { Type = MessageType.Transaction, TeamID = team.TeamID, Season = CurrentSeason, Week = CurrentWeek, Subject = "Roster cut", Text = cut.FullNameWithPosition + " was cut from the roster." });
            }
        }
    }
}
