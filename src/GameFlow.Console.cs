/// <summary>What the game console reads of the game between the plays.</summary>
public static partial class GameFlow
{
    /// <summary>The next play is a kickoff: the console offers only the kickoff and its return.</summary>
    public static bool IsKickoffPending { get { return KickoffPending; } }
}
