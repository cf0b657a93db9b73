using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IXDATOR;
using IXDATOR.Enums;
using Action = IXDATOR.Action;

/// <summary>
/// The play on the field: the 22 players and their parts, the moves of each frame, blocks,
/// tackles, fumbles, coverage, interceptions, injuries and penalties.
/// </summary>
public static partial class GameFlow
{
    // Steps whose last two values are taken as offsets when they are handed out by AssignPlayActions.
    private static string FormationMove { get { return StringTable.gvj(-68957807); } }
    private static string RouteAction { get { return StringTable.gvj(-68976144); } }
    private static string BlockAction { get { return StringTable.gvj(-68957795); } }

    private static readonly Func<Action, bool> IsComplete = a => a.Complete;
    /// <summary>A held defender's hold that has not run out.</summary>
    private static readonly Predicate<Action> IsActiveBlockHold = a => a.Target == EngageTarget.Block && !a.Complete;
    /// <summary>A receiver on the right half near the line.</summary>
    private static readonly Func<Player, bool> IsRightSideNearLine = a => a.X > 90f && a.Y < LineOfScrimmage + 10;
    private static readonly Func<PlayerCoordinate, int?> CoordinateFrame = a => a.Frame;

    /// <summary>
    /// The position that plays a slot (0 to 10) of a formation. On offense slot 0 is the
    /// quarterback, 1 the tailback and 6 to 10 the line; on defense the front comes first and the
    /// safeties last.
    /// </summary>
    public static Position SlotPosition(int slot, Formation formation)
    {
        Position[] backs;
        switch (formation)
        {
            case Formation.ProSet:
            case Formation.IFormation: backs = new[] { Position.RB, Position.FB, Position.TE, Position.WR, Position.WR }; break;
            case Formation.Spread: backs = new[] { Position.RB, Position.WR, Position.WR, Position.WR, Position.WR }; break;
            case Formation.Wishbone: backs = new[] { Position.RB, Position.FB, Position.RB, Position.WR, Position.TE }; break;
            case Formation.Shotgun: backs = new[] { Position.RB, Position.TE, Position.WR, Position.WR, Position.WR }; break;
            case Formation.TwoTE: backs = new[] { Position.RB, Position.TE, Position.TE, Position.WR, Position.WR }; break;
            case Formation.Kickoff:
            case Formation.Punt:
            case Formation.FG:
                return slot == 0 ? (formation == Formation.Punt ? Position.P : Position.K) : new[] { Position.LB, Position.LB, Position.LB, Position.SS, Position.FS, Position.TE, Position.FB, Position.RB, Position.CB, Position.CB }[slot - 1];
            case Formation.KickoffReturn:
            case Formation.PuntReturn:
            case Formation.FGDefense:
                return new[] { Position.DE, Position.DT, Position.DE, Position.LB, Position.LB, Position.LB, Position.TE, Position.FB, Position.CB, Position.WR, Position.RB }[slot];
            default:
                return DefensivePosition(slot, formation);
        }
        if (slot == 0)
            return Position.QB;
        if (slot <= 5)
            return backs[slot - 1];
        return new[] { Position.T, Position.G, Position.C, Position.G, Position.T }[slot - 6];
    }

    private static Position DefensivePosition(int slot, Formation formation)
    {
        bool threeFront = formation == Formation.D335 || formation == Formation.D335Wide || formation == Formation.D335Soft || formation == Formation.D34 || formation == Formation.D34Over || formation == Formation.D34Under || formation == Formation.D34Wide;
        bool threeThreeFive = formation == Formation.D335 || formation == Formation.D335Wide || formation == Formation.D335Soft;
        bool nickel = formation == Formation.NickelOff || formation == Formation.NickelWide || formation == Formation.Nickel;
        bool dime = formation == Formation.Dime || formation == Formation.DimePrevent || formation == Formation.DimePress;
        if (slot >= 9)
            return slot == 9 ? Position.FS : Position.SS;
        if (slot >= 7)
            return Position.CB;
        if (threeFront)
            return slot <= 2 ? (slot == 1 ? Position.DT : Position.DE) : slot == 6 && threeThreeFive ? Position.CB : Position.LB;
        if (slot <= 3)
            return slot <= 1 ? Position.DE : Position.DT;
        if ((nickel && slot == 6) || (dime && slot >= 5))
            return Position.CB;
        return Position.LB;
    }

    /// <summary>
    /// Puts each side's 11 on the field for the formations: slot by slot the best healthy player
    /// of the slot's position, a fresh one before a tired one. Players on the sideline get their
    /// wind back; those on the field tire and are counted in the play.
    /// </summary>
    public static void SetLineups(Play offensivePlay, Play defensivePlay, Game game)
    {
        List<Player> offense = Lineup(game.OffensiveTeam, offensivePlay.Formation);
        List<Player> defense = Lineup(game.DefensiveTeam, defensivePlay.Formation);
        OffensivePlayers.Clear();
        OffensivePlayers.AddRange(offense);
        DefensivePlayers.Clear();
        DefensivePlayers.AddRange(defense);
        foreach (Player player in game.HomeTeam.Players.Concat(game.AwayTeam.Players))
        {
            if (offense.Contains(player) || defense.Contains(player))
            {
                player.ResetForPlay();
                player.Energy -= 1;
                if (!IsOvertimeEnabled)
                    player.GameStats.Plays += 1;
            }
            else
            {
                player.Energy = Math.Min(100 - Math.Max(0, player.InjurySeverity), player.Energy + 3);
            }
        }
    }

    private static List<Player> Lineup(Team team, Formation formation)
    {
        List<Player> lineup = new List<Player>(11);
        for (int slot = 0; slot < 11; slot++)
        {
            Position position = SlotPosition(slot, formation);
            List<Player> depth = team.PlayerList.Where(a => a.Position == position && a.IsActive && !lineup.Contains(a)).ToList();
            Player player = depth.FirstOrDefault(a => a.Energy >= 50) ?? depth.FirstOrDefault()
                ?? team.PlayerList.Where(a => a.IsActive && !lineup.Contains(a)).OrderByDescending(a => a.GetPositionSkill(position)).FirstOrDefault()
                ?? team.PlayerList.First(a => !lineup.Contains(a));
            lineup.Add(player);
        }
        return lineup;
    }

    /// <summary>
    /// Gives each slot its part: the move to its spot in the formation (where the player is set
    /// before the snap) first, then the steps of its movement, each from the spot the last one
    /// reached. On offense a pass catcher going downfield runs a route and everyone else blocks;
    /// on defense each position gets its assignment from the play and the game plan.
    /// </summary>
    public static void AssignPlayActions(List<Player> players, Play play, Game game, bool passPlay)
    {
        bool offense = players == OffensivePlayers;
        int actionId = 0;
        for (int slot = 0; slot < players.Count; slot++)
        {
            Player player = players[slot];
            string movement = slot < play.Movements.Count ? play.Movements[slot] : string.Empty;
            List<Action> actions = ActionSequenceFactory.BuildPlayActions(play.Formation, slot, movement, ref actionId);
            float x = 90f, y = LineOfScrimmage;
            bool downfield = false, first = true;
            foreach (Action action in actions)
            {
                if (action.Type == FormationMove)
                {
                    action.X = x = 90f + action.X;
                    action.Y = y = LineOfScrimmage + action.Y;
                }
                else if (action.Type == StringTable.gvj(-68957820) || action.Type == StringTable.gvj(-68946301))
                {
                    if (first)
                        downfield = action.Y >= 0;
                    first = false;
                    action.X = x = x + action.X;
                    action.Y = y = y + action.Y;
                }
            }
            player.X = actions[0].X;
            player.Y = actions[0].Y;
            player.Actions = actions;
            if (offense)
                player.CurrentAction = (passPlay || play.Type == PassType) && slot >= 1 && slot <= 5 && downfield ? RouteAction : BlockAction;
            else
                player.CurrentAction = Assignment(slot, play, game);
        }
    }

    /// <summary>
    /// A defender's part: the line rushes (or plays the run first when the plan says so); the
    /// linebackers read, or drop into the hook zones when the plan puts them in coverage, and
    /// half of them go on a blitz; the corners cover a man, the free safety the deep middle and
    /// the strong safety reads the backfield.
    /// </summary>
    private static string Assignment(int slot, Play play, Game game)
    {
        GamePlan plan = game.DefensiveTeam.ActiveGamePlan;
        switch (SlotPosition(slot, play.Formation))
        {
            case Position.DE:
            case Position.DT:
                return StringTable.gvj(plan.DLRole == DLRole.RunSupport ? -68974634 : -68974686);
            case Position.LB:
                if (play.IsBlitz && slot % 2 == 0)
                    return StringTable.gvj(-68974702);
                return StringTable.gvj(plan.LBRole == LBRole.Coverage ? -68974664 : -68974620);
            case Position.CB:
                return StringTable.gvj(-68974620);
            case Position.FS:
                return StringTable.gvj(-68974715);
            default:
                return StringTable.gvj(-68974596);
        }
    }

    /// <summary>
    /// The player with the ball in a run (the tailback, or the quarterback on an option), or the
    /// target of a pass: one of the receivers out on routes, the primary receiver more often.
    /// </summary>
    public static Player GetPlayerByPosition(Play play, int primaryReceiver, GamePlan plan)
    {
        if (play.Type != PassType)
            return play.Name.Contains(StringTable.gvj(-68946109)) ? OffensivePlayers[0] : OffensivePlayers[1];
        List<Player> receivers = OffensivePlayers.Skip(1).Take(5).Where(a => a.CurrentAction == RouteAction).ToList();
        if (receivers.Count < 2)
            receivers = OffensivePlayers.Skip(1).Take(5).ToList();
        Player primary = receivers.FirstOrDefault(a => a.PlayerID == primaryReceiver);
        if (primary != null && ActionSequenceFactory.RandomBetween(1, 100) <= 35)
            return primary;
        return ActionSequenceFactory.RandomItem(receivers);
    }

    /// <summary>The nearest player of the other side.</summary>
    public static Player FindClosePlayer(Player player)
    {
        List<Player> others = OffensivePlayers.Contains(player) ? DefensivePlayers : OffensivePlayers;
        return others.OrderBy(player.DistanceTo).First();
    }

    /// <summary>The man a defender takes on: a lineman the nearest blocker, anyone else the nearest back or receiver.</summary>
    public static Player SelectDefensiveBlocker(Player defender)
    {
        bool lineman = defender.Position == Position.DE || defender.Position == Position.DT;
        return OffensivePlayers.Where(a => a.Position != Position.QB && ActionSequenceFactory.OffensiveLinePositions.Contains(a.Position) == lineman).OrderBy(defender.DistanceTo).FirstOrDefault() ?? FindClosePlayer(defender);
    }

    /// <summary>
    /// An offensive player's frame in a run: his next step, the ball carrier's run, or a block
    /// on the free defender nearest him and the ball.
    /// </summary>
    private static void MoveOffensivePlayer(Player player, Player carrier, int frame, Play play)
    {
        Action pending = player.Actions.FirstOrDefault(a => !a.Complete);
        if (pending != null)
        {
            player.Block(DefensivePlayers, play);
            player.ExecuteAction(pending, frame, play);
        }
        else if (player.HasBall)
        {
            player.Run(DefensivePlayers, frame, play);
        }
        else
        {
            player.Block(DefensivePlayers, play);
            if (player.TargetPlayer == null || player.TargetPlayer.BlockedBy != player || !player.TargetPlayer.EngagedInBlock)
                player.TargetPlayer = DefensivePlayers.Where(a => !a.EngagedInBlock).OrderBy(a => a.DistanceTo(player) + a.DistanceTo(carrier)).FirstOrDefault();
            player.Chase(frame, play);
        }
        player.InternalUpdate();
    }

    /// <summary>
    /// A defender's frame: held by a block he stays (driven back by a run block); else he goes for the man with the ball, or
    /// works on his next step, or covers his man.
    /// </summary>
    private static void MoveDefensivePlayer(Player defender, int frame, Play play)
    {
        if (defender.EngagedInBlock)
        {
            // A run block drives him back a little.
            defender.Velocity = play.Type == RunType && defender.BlockedBy != null ? new PointF(0f, 1f) : PointF.Empty;
            defender.InternalUpdate();
            return;
        }
        Action pending = defender.Actions.FirstOrDefault(a => !a.Complete);
        if (pending != null && (defender.TargetPlayer == null || !defender.TargetPlayer.HasBall))
            defender.ExecuteAction(pending, frame, play);
        else
            defender.Chase(frame, play);
        defender.InternalUpdate();
    }

    /// <summary>
    /// Whether the defender in contact brings the carrier down: his tackling and strength against
    /// the carrier's running and strength, much less while he is held. One who misses is left on
    /// the ground until he gets up.
    /// </summary>
    public static bool IsTackleMade(Game game, Player defender, Player carrier, Play offensivePlay, Play defensivePlay)
    {
        int chance = 35 + (defender.Tackling - carrier.TotalRUN) / 2 + (defender.Strength - carrier.Strength) / 4;
        if (defender.PlayerTraits == PlayerTraits.Thumper)
            chance += 5;
        if (carrier.PlayerTraits == PlayerTraits.PowerRunner)
            chance -= 5;
        if (defender.EngagedInBlock)
            chance /= 3;
        if (ActionSequenceFactory.RandomBetween(1, 100) <= ActionSequenceFactory.Clamp(chance, 10, 92))
            return true;
        defender.MissedTackle = true;
        defender.EngagedInBlock = true;
        if (!IsOvertimeEnabled)
            defender.GameStats.MissedTackles += 1;
        return false;
    }

    /// <summary>Whether the tackle jars the ball loose: about one in seventy, more for a strong hitter, fewer for sure hands.</summary>
    public static bool FumbleCheck(Game game, Player defender, Player carrier, bool passThrown = false)
    {
        int chance = 15 + (defender.Strength - carrier.Strength) / 5 - (carrier.Hands - 50) / 10;
        if (defender.PlayerTraits == PlayerTraits.HandSmasher)
            chance += 8;
        return ActionSequenceFactory.RandomBetween(1, 1000) <= ActionSequenceFactory.Clamp(chance, 3, 40);
    }

    /// <summary>The hit that jarred the ball loose or dropped the passer costs him wind and marks where the ball ended.</summary>
    public static void RunningFumble(Game game, Player player, PlayData playData)
    {
        player.Energy -= 3;
        playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(player.X), Y = Convert.ToInt16(Math.Max(-30f, Math.Min(330f, player.Y))) };
    }

    /// <summary>
    /// Checks a moment of the play (situation key, the play's kind, the yards made) for what
    /// stops it: before a pass a defender may jump offside ("offside_against": five yards); at any
    /// other moment a player may be hurt (three in a thousand), out for games, now and then for
    /// the season. True when the play ends here.
    /// </summary>
    public static bool Injuries(Game game, string situation, string playType, int yards, PlayData playData)
    {
        if (situation == "offside_against")
        {
            if (ActionSequenceFactory.RandomBetween(1, 100) > 3)
                return false;
            Player offender = ActionSequenceFactory.RandomItem(DefensivePlayers);
            CommentaryMessage(game, "Offside, defense: five yards, " + offender.ShortName, true, playData, 5, false);
            if (!IsOvertimeEnabled)
            {
                offender.GameStats.Penalties += 1;
                offender.GameStats.PenaltyYards += 5;
            }
            LineOfScrimmage = Math.Min(LineOfScrimmage + 15, (LineOfScrimmage + 300) / 2);
            if (LineOfScrimmage >= LineToGain)
            {
                CurrentDown = 1;
                LineToGain = Math.Min(300, LineOfScrimmage + 30);
            }
            BallWentOutOfBounds = true;
            return true;
        }
        if (ActionSequenceFactory.RandomBetween(1, 1000) > 3)
            return false;
        Player hurt = ActionSequenceFactory.RandomItem(OffensivePlayers.Concat(DefensivePlayers).ToList());
        hurt.InjurySeverity = ActionSequenceFactory.RandomBetween(1, 100) <= 5 ? 100 : ActionSequenceFactory.RandomBetween(1, 6);
        CommentaryMessage(game, hurt.ShortName + " is hurt on the play" + (hurt.InjurySeverity == 100 ? " and is out for the season" : string.Empty), true, playData, 0, false);
        BallWentOutOfBounds = true;
        return true;
    }

    /// <summary>
    /// How open the target is, 5 to 98: his speed and quickness against the nearest defender's,
    /// the passer's accuracy and the target's hands; a blitz, a defense set against the pass and
    /// a shutdown corner close him down.
    /// </summary>
    private static int TargetOpenness(bool isBlitz, Player quarterback, Player target, Play defensivePlay, Play offensivePlay, Game game)
    {
        Player cover = FindClosePlayer(target);
        int open = 72 + ((target.Speed + target.Agility) - (cover.Speed + cover.Agility)) / 4 + (quarterback.Accuracy - 60) / 3 + (target.Hands - 60) / 6;
        if (isBlitz)
            open -= 6;
        if (game.DefensiveTeam.ActiveGamePlan.DefenseFocus == SchemeFocus.Pass)
            open -= 4;
        if (cover.PlayerTraits == PlayerTraits.ShutDownCorner)
            open -= 8;
        return ActionSequenceFactory.Clamp(open, 5, 98);
    }

    /// <summary>The defender who may pick the pass off: the nearest back or linebacker to the target.</summary>
    private static Player FindInterceptor(Player target)
    {
        return DefensivePlayers.Where(a => a.Position == Position.LB || ActionSequenceFactory.DefensiveBackPositions.Contains(a.Position)).OrderBy(target.DistanceTo).FirstOrDefault() ?? FindClosePlayer(target);
    }

    /// <summary>Whether the throw is intercepted: about one in twenty, more for a ball hawk with good hands, fewer for a smart, accurate passer.</summary>
    private static bool IsIntercepted(Game game, Player defender, Player quarterback)
    {
        int chance = 55 + (defender.Hands - 50) / 2 - (quarterback.Intelligence - 60) / 3 - (quarterback.Accuracy - 60) / 3;
        if (defender.PlayerTraits == PlayerTraits.BallHawk)
            chance += 8;
        return ActionSequenceFactory.RandomBetween(1, 1000) <= ActionSequenceFactory.Clamp(chance, 8, 80);
    }

    /// <summary>A pass play's ball carrier, and who can fall on a loose ball.</summary>
    private sealed class PlayState
    {
        public Player BallCarrier;

        /// <summary>A player at the loose ball: within five yards of the man who lost it.</summary>
        public bool IsAtLooseBall(Player player)
        {
            return player.DistanceTo(BallCarrier) <= 15f;
        }
    }

    /// <summary>
    /// The frames of a turnover, for the replay: the ball goes to the player who took it from the
    /// last frame recorded for each side.
    /// </summary>
    private class TurnoverReplayFrames
    {
        public int MaxDefensiveFrame;
        public int MaxOffensiveFrame;

        public bool IsDefensiveReplayFrame(PlayerCoordinate coordinate)
        {
            return coordinate.Frame >= MaxDefensiveFrame && MaxOffensiveFrame + 3 > coordinate.Frame;
        }

        public bool IsOffensiveReplayFrame(PlayerCoordinate coordinate)
        {
            return coordinate.Frame >= MaxOffensiveFrame;
        }
    }
}
