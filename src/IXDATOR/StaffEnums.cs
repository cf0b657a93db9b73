using System.ComponentModel;

namespace IXDATOR
{
    /// <summary>The three posts of a team's staff.</summary>
    public enum StaffRole { HeadCoach, OffensiveCoordinator, DefensiveCoordinator }

    /// <summary>Where a coach comes from; CoachEditForm's save maps these descriptions back.</summary>
    public enum StaffBackground
    {
        [Description("Player")] Player,
        [Description("College Coach")] CollegeCoach,
        [Description("Pro Coach")] PositionCoach,
        [Description("Head Pro Coach")] ProCoach
    }

    public enum CoachAttitude { Calm, Demanding, Fiery }

    public enum CoachStyle { Balanced, Aggressive, Conservative }
}

namespace IXDATOR.Libraries
{
    /// <summary>An offensive scheme; its plays come from the formations it names.</summary>
    public enum OffensiveScheme
    {
        All,
        [Description("Pro Style")] ProStyle,
        Spread,
        Option
    }

    public enum DefensiveScheme
    {
        All,
        [Description("4-3")] FourThree,
        [Description("3-4")] ThreeFour,
        [Description("3-3-5")] ThreeThreeFive
    }
}
