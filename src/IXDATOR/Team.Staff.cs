using System.Linq;
using IXDATOR.Libraries;

namespace IXDATOR
{
    public partial class Team
    {
        /// <summary>How many candidates the team may choose from for a vacant post.</summary>
        private const int CandidatesPerPost = 5;

        /// <summary>
        /// Gives each vacant post its candidates, when it has none: new coaches without a team,
        /// asking the salary this team would pay them.
        /// </summary>
        public void FillCoachCandidates()
        {
            foreach (StaffRole role in TeamStaff.Roles)
            {
                if (TeamStaff.GetCoach(role) != null || CoachCandidates.Any(a => a.Job == role))
                    continue;
                for (int i = 0; i < CandidatesPerPost; i++)
                {
                    Coach candidate = Coach.Generate(role, this);
                    candidate.TeamID = 0;
                    CoachCandidates.Add(candidate);
                }
            }
        }

        /// <summary>
        /// Hires the candidate into his post, which must be vacant (false when it is not); the
        /// other candidates for the post are let go.
        /// </summary>
        public bool HireCoach(Coach candidate)
        {
            if (TeamStaff.GetCoach(candidate.Job) != null)
                return false;
            candidate.TeamID = TeamID;
            TeamStaff.SetCoach(candidate.Job, candidate);
            CoachCandidates.RemoveAll(a => a.Job == candidate.Job);
            return true;
        }
    }
}
