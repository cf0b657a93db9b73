using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IXDATOR.Enums;

namespace IXDATOR
{
    /// <summary>
    /// A player while a game is played: where he stands on the field (X 0 to 180 across, Y 0 to
    /// 300 towards the goal of the team on offense, three units a yard), how he moves, his part in
    /// the play and his blocks; and the adding of a game's stats to his totals.
    /// </summary>
    public partial class Player
    {
        public float X { get; set; }
        public float Y { get; set; }
        /// <summary>The move of the last frame; zero for a player who stood still.</summary>
        public PointF Velocity { get; set; }
        public bool HasBall { get; set; }
        /// <summary>100 is fresh; the game sets it at each half and the plays wear it down.</summary>
        public int Energy { get; set; }
        /// <summary>The player's steps in the play; the first one not complete is the one he is on.</summary>
        public List<Action> Actions { get; set; } = new List<Action>();
        /// <summary>His assignment in the play (a route, a block, a coverage or a rush).</summary>
        public string CurrentAction { get; set; } = string.Empty;
        /// <summary>The player he goes for: the man he covers, blocks or chases.</summary>
        public Player TargetPlayer { get; set; }
        /// <summary>The offensive player who blocks this defender.</summary>
        public Player BlockedBy { get; set; }
        /// <summary>Held in a block (or on the ground after a missed tackle) and not moving.</summary>
        public bool EngagedInBlock { get; set; }
        public bool MissedTackle { get; set; }

        /// <summary>Healthy enough to play; only active players dress for a game.</summary>
        public bool IsActive
        {
            get { return InjurySeverity <= 0; }
        }

        /// <summary>Clears the last play's state before the next one, and before the game.</summary>
        public void ResetForPlay()
        {
            X = 0;
            Y = 0;
            Velocity = PointF.Empty;
            HasBall = false;
            Actions = new List<Action>();
            CurrentAction = string.Empty;
            TargetPlayer = null;
            BlockedBy = null;
            EngagedInBlock = false;
            MissedTackle = false;
        }

        /// <summary>How well the player plays the position: the rating Overall gives at it.</summary>
        public int GetPositionSkill(Position position)
        {
            switch (position)
            {
                case Position.QB: return (TotalPAS * 3 + TotalSCR) / 4;
                case Position.RB: return TotalRUN;
                case Position.FB: return (TotalRUN + TotalOFF) / 2;
                case Position.WR: return TotalREC;
                case Position.TE: return (TotalREC + TotalOFF) / 2;
                case Position.T:
                case Position.G:
                case Position.C: return TotalOFF;
                case Position.K:
                case Position.P: return TotalFG;
                default: return TotalDEF;
            }
        }

        public float DistanceTo(Player other)
        {
            return DistanceTo(other.X, other.Y);
        }

        private float DistanceTo(float x, float y)
        {
            return (float)Math.Sqrt((x - X) * (x - X) + (y - Y) * (y - Y));
        }

        /// <summary>Within a yard of the other player.</summary>
        public bool CollidesWith(Player other)
        {
            return DistanceTo(other) <= 3f;
        }

        /// <summary>The units he covers in a frame: his speed, less when he is tired.</summary>
        private float Pace
        {
            get { return (1.2f + Speed / 30f) * (0.7f + 0.3f * Math.Max(0, Math.Min(100, Energy)) / 100f); }
        }

        private void MoveTowards(float x, float y)
        {
            float distance = DistanceTo(x, y);
            if (distance < 0.01f)
            {
                Velocity = PointF.Empty;
                return;
            }
            float step = Math.Min(Pace, distance);
            Velocity = new PointF((x - X) / distance * step, (y - Y) / distance * step);
        }

        /// <summary>
        /// Works on one step: a move to a spot, a hold in place for the frames its kind gives, or a
        /// move by an offset from where the player stands when he starts it. A move is complete
        /// when he is there, or after 40 frames.
        /// </summary>
        public void ExecuteAction(Action action, int cycle, Play play)
        {
            string type = action.Type;
            bool hold = type == StringTable.gvj(-68957795);
            bool spot = type == StringTable.gvj(-68957807) || type == StringTable.gvj(-68957820) || type == StringTable.gvj(-68946301) || type == "run";
            if (action.Frames == 0 && !hold && !spot)
            {
                action.X += X;
                action.Y += Y;
            }
            action.Frames++;
            if (hold)
            {
                Velocity = PointF.Empty;
                if (action.Frames >= Math.Max(1, (int)action.Target))
                    action.Complete = true;
                return;
            }
            MoveTowards(action.X, action.Y);
            if (DistanceTo(action.X, action.Y) <= Pace || action.Frames > 40)
                action.Complete = true;
        }

        /// <summary>
        /// An offensive player without the ball and not out on a route holds the man he blocks, or
        /// takes on a free defender within reach: his blocking against half the defender's strength.
        /// </summary>
        public void Block(List<Player> defenders, Play play)
        {
            if (HasBall || CurrentAction == StringTable.gvj(-68976144))
                return;
            if (TargetPlayer != null && TargetPlayer.BlockedBy == this && TargetPlayer.EngagedInBlock && DistanceTo(TargetPlayer) <= 6f)
                return;
            Player man = defenders.Where(a => !a.EngagedInBlock && DistanceTo(a) <= 5f).OrderBy(DistanceTo).FirstOrDefault();
            if (man == null)
                return;
            int blocking = play.Type == StringTable.gvj(-68978661) ? PassBlocking : RunBlocking;
            if (ActionSequenceFactory.RandomBetween(1, blocking + man.Strength / 2) <= blocking)
            {
                man.EngagedInBlock = true;
                man.BlockedBy = this;
                TargetPlayer = man;
                if (ActionSequenceFactory.RandomBetween(1, 100) <= 3)
                    GameStats.Pancakes += 1;
            }
        }

        /// <summary>
        /// Runs upfield; with the ball he looks for daylight: of the lanes ahead (from three yards to
        /// his left to three to his right) the one farthest from the free defenders, the straighter
        /// the better, and the more so the quicker he is.
        /// </summary>
        public void Run(List<Player> defenders, int cycle, Play play)
        {
            float x = X;
            if (HasBall)
            {
                List<Player> free = defenders.Where(a => !a.EngagedInBlock && a.Y > Y - 6f).ToList();
                float best = float.MinValue;
                for (int lane = -9; lane <= 9; lane += 3)
                {
                    float laneX = Math.Max(8f, Math.Min(172f, X + lane));
                    float room = free.Count == 0 ? 30f : Math.Min(30f, free.Min(a => a.DistanceTo(laneX, Y + 9f)));
                    float score = room * Agility / 100f - Math.Abs(lane) * 0.3f;
                    if (score > best)
                    {
                        best = score;
                        x = laneX;
                    }
                }
            }
            MoveTowards(x, Y + 10f);
        }

        /// <summary>Goes for the target player where he is heading; a blocker holding his man stays.</summary>
        public void Chase(int cycle, Play play)
        {
            if (TargetPlayer == null || TargetPlayer == this || (TargetPlayer.BlockedBy == this && TargetPlayer.EngagedInBlock))
            {
                Velocity = PointF.Empty;
                return;
            }
            float lead = Math.Min(3f, DistanceTo(TargetPlayer) / Pace);
            MoveTowards(TargetPlayer.X + TargetPlayer.Velocity.X * lead, TargetPlayer.Y + TargetPlayer.Velocity.Y * lead);
        }

        /// <summary>Makes the frame's move; only the ball carrier can leave the field.</summary>
        public void InternalUpdate()
        {
            X += Velocity.X;
            Y += Velocity.Y;
            if (!HasBall)
                X = Math.Max(1f, Math.Min(179f, X));
        }

        /// <summary>Adds a game's stats to the season's, with the games he played and his record.</summary>
        public void AddGameToSeason(PlayerStats game)
        {
            AddGame(SeasonStats, game);
        }

        public void AddGameToPlayoffs(PlayerStats game)
        {
            AddGame(PlayoffStats, game);
        }

        private static void AddGame(PlayerStats total, PlayerStats game)
        {
            AddStats(total, game);
            if (game.Plays > 0)
                total.Games += 1;
            total.Plays += game.Plays;
            total.Wins += game.Wins;
            total.Losses += game.Losses;
            total.Ties += game.Ties;
            total.PlayerOfGame += game.PlayerOfGame;
        }

        /// <summary>Adds the figures of a game to a total (a season's, a team's or a coach's): counts are summed, longest plays kept.</summary>
        internal static void AddStats(PlayerStats total, PlayerStats game)
        {
            total.RushingAttempts += game.RushingAttempts;
            total.RushingYards += game.RushingYards;
            total.RushingTouchdowns += game.RushingTouchdowns;
            total.Catches += game.Catches;
            total.CatchableBalls += game.CatchableBalls;
            total.ReceivingYards += game.ReceivingYards;
            total.ReceivingTouchdowns += game.ReceivingTouchdowns;
            total.PassingAttempts += game.PassingAttempts;
            total.PassingCompletions += game.PassingCompletions;
            total.PassingInterceptions += game.PassingInterceptions;
            total.PassingTouchdowns += game.PassingTouchdowns;
            total.PassingYards += game.PassingYards;
            total.WasSacked += game.WasSacked;
            total.Fumbles += game.Fumbles;
            total.FumblesLost += game.FumblesLost;
            total.Interceptions += game.Interceptions;
            total.InterceptionReturnYards += game.InterceptionReturnYards;
            total.FumbleReturnYards += game.FumbleReturnYards;
            total.Tackles += game.Tackles;
            total.TacklesForLoss += game.TacklesForLoss;
            total.MissedTackles += game.MissedTackles;
            total.Sacks += game.Sacks;
            total.SackYards += game.SackYards;
            total.Safeties += game.Safeties;
            total.ForcedFumbles += game.ForcedFumbles;
            total.RecoveredFumbles += game.RecoveredFumbles;
            total.DefensiveTouchdowns += game.DefensiveTouchdowns;
            total.PassesDefensed += game.PassesDefensed;
            total.BlockedFG += game.BlockedFG;
            total.BlockedPAT += game.BlockedPAT;
            total.BlockedPunt += game.BlockedPunt;
            total.Pancakes += game.Pancakes;
            total.SacksAllowed += game.SacksAllowed;
            total.DroppedPasses += game.DroppedPasses;
            total.Penalties += game.Penalties;
            total.PenaltyYards += game.PenaltyYards;
            total.Punts += game.Punts;
            total.PuntYards += game.PuntYards;
            total.PuntsInside20 += game.PuntsInside20;
            total.PuntReturns += game.PuntReturns;
            total.PuntReturnYards += game.PuntReturnYards;
            total.PuntReturnTouchdowns += game.PuntReturnTouchdowns;
            total.KickoffReturns += game.KickoffReturns;
            total.KickoffReturnYards += game.KickoffReturnYards;
            total.KickoffReturnTouchdowns += game.KickoffReturnTouchdowns;
            total.XPAttempted += game.XPAttempted;
            total.XPMade += game.XPMade;
            total.FGA_u20 += game.FGA_u20;
            total.FGA_2029 += game.FGA_2029;
            total.FGA_3039 += game.FGA_3039;
            total.FGA_4049 += game.FGA_4049;
            total.FGA_50 += game.FGA_50;
            total.FGM_u20 += game.FGM_u20;
            total.FGM_2029 += game.FGM_2029;
            total.FGM_3039 += game.FGM_3039;
            total.FGM_4049 += game.FGM_4049;
            total.FGM_50 += game.FGM_50;
            total.Rush20 += game.Rush20;
            total.Rush40 += game.Rush40;
            total.RushFD += game.RushFD;
            total.Pass20 += game.Pass20;
            total.Pass40 += game.Pass40;
            total.PassFD += game.PassFD;
            total.Rec20 += game.Rec20;
            total.Rec40 += game.Rec40;
            total.RecFD += game.RecFD;
            total.LongestRun = Math.Max(total.LongestRun, game.LongestRun);
            total.LongestPass = Math.Max(total.LongestPass, game.LongestPass);
            total.LongestCatch = Math.Max(total.LongestCatch, game.LongestCatch);
            total.LongestPunt = Math.Max(total.LongestPunt, game.LongestPunt);
            total.LongestKickoffReturn = Math.Max(total.LongestKickoffReturn, game.LongestKickoffReturn);
            total.LongestPuntReturn = Math.Max(total.LongestPuntReturn, game.LongestPuntReturn);
            total.LongestFG = Math.Max(total.LongestFG, game.LongestFG);
        }
    }
}
