/*
 * Maps each staff post to its matching coach property, so TeamStaff can loop over Roles and read
 * or fill any post by its role rather than by naming each of the three properties.
 */
namespace IXDATOR.Libraries
{
    public partial class TeamStaff
    {
        /// <summary>The staff's posts.</summary>
        public static readonly StaffRole[] Roles = { StaffRole.HeadCoach, StaffRole.OffensiveCoordinator, StaffRole.DefensiveCoordinator };

        /// <summary>The coach in the post; null while it is vacant.</summary>
        public Coach GetCoach(StaffRole role)
        {
            // Any role other than head coach or offensive coordinator falls through to the
            // defensive coordinator.
            return role == StaffRole.HeadCoach ? HeadCoach : role == StaffRole.OffensiveCoordinator ? OffensiveCoordinator : DefensiveCoordinator;
        }

        public void SetCoach(StaffRole role, Coach coach)
        {
            // As in GetCoach, every other role writes the defensive coordinator; passing null
            // empties the post.
            if (role == StaffRole.HeadCoach)
                HeadCoach = coach;
            else if (role == StaffRole.OffensiveCoordinator)
                OffensiveCoordinator = coach;
            else
                DefensiveCoordinator = coach;
        }
    }
}
