using System.Linq;

namespace IXDATOR
{
    public partial class League
    {
        /// <summary>The coach with the id, on a team's staff or among a team's candidates; null when none is.</summary>
        public Coach GetCoachByID(int id)
        {
            return teams.Where(a => a.TeamStaff != null)
                .SelectMany(a => a.TeamStaff.Coaches)
                .Concat(teams.SelectMany(a => a.CoachCandidates))
                .FirstOrDefault(a => a.ID == id);
        }
    }
}
