/*
 * Enumerations shared by the league, game and play code; some are built from plain ints, so a
 * member's position sets its number and reordering changes what those ints mean.
 */
namespace IXDATOR.Enums
{
    public enum BowlType { Regular, QuarterFinal, SemiFinal, Championship }

    public enum GameType { None, RegularSeason, BowlGame, Exhibition, Practice, SeniorBowl }

    /// <summary>Which side a team takes at the opening kick.</summary>
    public enum ReceiveChoice { None, KickOff, Receive }

    public enum KickReceiveCoin { None, Tails, Heads, Edge }

    /// <summary>The season's states, in the order a season runs through them.</summary>
    public enum LeagueState { BeginningOfSeason, RegularSeason, BowlGames, EndOfYearAwards, StaffSigningWeek1, StaffSigningWeek2, EndOfSeason }

    public enum LeagueType { Standard, Solo, Career, FBS }

    public enum LeagueFormat { NCAAFBS }

    public enum MessageType { EMail, PlayerHistory, Transaction }

    public enum MessageSubType { None, ContractExtension }

    public enum NewsMessageType { None, BigExtension }

    public enum OutputFormat { Internal, ESPN }

    public enum OvertimeFormat { ExtraPeriods, SuddenDeath }

    public enum PlayStyle { Balanced }

    public enum PlayerImportType { None }

    /// <summary>
    /// The playbook's block and pass movements test for QB, RB, FB, WR and TE; every other position
    /// falls through to the line's blocks.
    /// </summary>
    public enum Position { QB, RB, FB, WR, TE, T, G, C, DE, DT, LB, CB, SS, FS, K, P }

    public enum RecordType { Game, Playoff }

    public enum PlayerTraits
    {
        None, BallHawk, BoxSafety, Centerfielder, Competitor, GameManager, HandSmasher, Perceptive, PossessionWR,
        PowerRunner, PressCorner, ReceivingTE, ShutDownCorner, SlotCorner, SlotReceiver, Thumper
    }

    /// <summary>The streaks a player's season keeps.</summary>
    public enum Streaks { ConsecutiveCompletions, ConsecutivePassesNoInt }

    public enum StadiumType { Open }

    public enum Tempo { Normal }

    /// <summary>
    /// Action casts its int kind straight to this type: 0 is None and 1 is Block.
    /// </summary>
    public enum EngageTarget { None, Block }

    public enum SchemeFocus { Balanced, Run, Pass }

    public enum LBRole { RunSupport, Coverage }

    public enum DLRole { RunSupport, PassRush }

    /// <summary>
    /// The first six are the kicking and return sets, the next six the offensive sets and the rest
    /// the defensive sets. Play names are built from these names ("D43 Zone"), so renaming a member
    /// renames its plays.
    /// </summary>
    public enum Formation
    {
        Kickoff, Punt, FG, KickoffReturn, PuntReturn, FGDefense,
        ProSet, IFormation, Spread, Wishbone, Shotgun, TwoTE,
        D335, D335Wide, D335Soft, D43, D43Over, D43Under, D43Wide, D34, D34Over, D34Under, D34Wide,
        NickelOff, NickelWide, Nickel, Dime, DimePrevent, DimePress
    }
}
