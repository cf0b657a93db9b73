using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace IXDATOR.Libraries
{
    /// <summary>A team's coaching staff: three posts, each null while vacant, and the budget that pays them.</summary>
    [Serializable]
    [ProtoContract]
    public partial class TeamStaff
    {
        [ProtoMember(1)] public Coach HeadCoach { get; set; }
        [ProtoMember(2)] public Coach OffensiveCoordinator { get; set; }
        [ProtoMember(3)] public Coach DefensiveCoordinator { get; set; }
        /// <summary>The yearly staff budget in millions.</summary>
        [ProtoMember(4)] public double StaffBudget { get; set; }

        public double RemainingBudget
        {
            get { return Math.Round(StaffBudget - Coaches.Sum(a => a.Salary), 2); }
        }

        /// <summary>The coaches in the posts that are filled.</summary>
        public IEnumerable<Coach> Coaches
        {
            get { return new[] { HeadCoach, OffensiveCoordinator, DefensiveCoordinator }.Where(a => a != null); }
        }

        /// <summary>Fills each vacant post with a new coach, as the computer would hire for the team.</summary>
        public void CPUFillStaff(Team team)
        {
            if (StaffBudget <= 0)
                StaffBudget = Math.Round(4 + team.Prestige / 10.0, 2);
            foreach (StaffRole role in Roles)
                if (GetCoach(role) == null)
                    SetCoach(role, Coach.Generate(role, team));
        }

        /// <summary>Empties the post; the fired coach leaves the team.</summary>
        public void FireStaff(StaffRole role)
        {
            Coach fired = GetCoach(role);
            if (fired != null)
                fired.TeamID = 0;
            SetCoach(role, null);
        }
    }
}
