/*
 * Simulates one running play frame by frame, from setting the lineups to crediting the yards, and
 * stores it as a PlayData record holding each player's stat line and, when display is on,
 * per-frame coordinates. Before the snap it runs an injury check that can end the play, assigns
 * actions, picks and tires the ball carrier, and gives some defenders an opening target. Each
 * frame moves the offense, with an optional handoff switch and cuts by the carrier, then checks
 * for a touchdown and for out of bounds. If neither ends the play, each frame goes on to retarget
 * and move the defenders and to check collisions for tackles and fumbles. Afterwards it turns the
 * carrier's Y into yards, writes commentary, moves the ball, credits stats and resolves fumble
 * recovery. The steps share static state such as OffensivePlayers, DefensivePlayers,
 * LineOfScrimmage, LineToGain, GameClock and IsOvertimeEnabled, and the play can end early through
 * injury checks or a defensive fumble recovery.
 */
using IXDATOR;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using System;
using System.Collections.Generic;
using System.Linq;
using Action = IXDATOR.Action;

public static partial class GameFlow
{
    /// <summary>
    /// Runs a whole running play for the current possession. It leaves early without crediting
    /// rushing stats when either injury check returns true, or after CreateTurnover when the
    /// defense recovers a fumble. Otherwise it ends with RecordPlayEnd and ApplyPlayResult.
    /// </summary>
    public static void SimulateRunPlay(Game m_Game, Play m_OffensivePlay, Play m_DefensivePlay)
    {
        //This function simulates the actual running play Draft Day Sports College Football

        ClockAtSnap = GameClock;

        // This static flag is set to true only in the frame loop when the carrier crosses a
        // sideline, so it has to be cleared here for each new play.
        BallWentOutOfBounds = false;

        // The offensive plan is used only to pick the ball carrier through GetPlayerByPosition.
        GamePlan offPlan = m_Game.OffensiveTeam.ActiveGamePlan;

        // The defensive plan feeds the pursuit bonuses below (DefenseFocus, LBRole and DLRole).
        GamePlan defPlan = m_Game.DefensiveTeam.ActiveGamePlan;

        // Must run before anything that reads OffensivePlayers or DefensivePlayers, because the
        // stat snapshots, action assignment and the whole frame loop iterate those lists.
        SetLineups(m_OffensivePlay, m_DefensivePlay, m_Game);

        // One record per play. The coordinate lists written during the frames and the fumble flag
        // are all attached to this object.
        PlayData CurrentPlay = (new PlayData
        {
            OffensiveTeamID = m_Game.OffensiveTeam.TeamID,
            OffensiveFormation = m_OffensivePlay.Formation.ToString(),
            OffensivePlayName = m_OffensivePlay.Name,
            DefensiveFormation = m_DefensivePlay.Formation.ToString(),
            DefensivePlayName = m_DefensivePlay.Name,
            GameID = m_Game.GameID,
            OffensiveStats = new List<string>(),
            DefensiveStats = new List<string>()
        });

        // Each player's stat line is captured before the play runs, so these strings show the
        // totals going into this snap.
        foreach (Player p in OffensivePlayers)
            CurrentPlay.OffensiveStats.Add(p.GameStats.ShortPerformanceDisplay(p));

        foreach (Player p in DefensivePlayers)
            CurrentPlay.DefensiveStats.Add(p.GameStats.ShortPerformanceDisplay(p));

        // The record is added to the game before the injury check, so a play cut short by an
        // injury still appears in GamePlayData.
        m_Game.GamePlayData.Add(CurrentPlay);

        if (Injuries(m_Game, StringTable.Get(-68974827), StringTable.Get(-68978460), 0, CurrentPlay)) //Return, run injury check. Will send out whole play if someone gets hurt
            return;

        // Both sides receive the same flag, computed from the offensive play's Type. The defensive
        // assignment is also driven by what the offense called, not by the defensive play's own
        // type.
        AssignPlayActions(OffensivePlayers, m_OffensivePlay, m_Game, m_OffensivePlay.Type == StringTable.Get(-68978661));
        AssignPlayActions(DefensivePlayers, m_DefensivePlay, m_Game, m_OffensivePlay.Type == StringTable.Get(-68978661));

        //Setup Main Variables
        Player m_Ballcarrier = GetPlayerByPosition(m_OffensivePlay, m_Game.OffensiveTeam.StrategyPrimaryReceiver, offPlan);
        // HasBall selects which offensive player runs the cut logic in the frame loop. The
        // recorded coordinates work out ball possession separately by comparing PlayerID with
        // m_Ballcarrier.
        m_Ballcarrier.HasBall = true;

        //Get Stamina required
        int minusStam = 8 - ActionSequenceFactory.RandomBetween(0, m_Ballcarrier.Endurance / 4);
        // Example: Endurance 80 gives a roll of 0 to 20. A roll of 3 costs 8 - 3 = 5 energy, while
        // a roll of 12 gives -4, which is clamped to 0 here.
        if (minusStam < 0)
            minusStam = 0;

        // A carrier with more than 18 rushes this game pays 2 extra energy, even when the
        // endurance roll brought the cost down to 0.
        if (m_Ballcarrier.GameStats.RushingAttempts > 18)
            minusStam += 2;

        m_Ballcarrier.Energy -= minusStam; //We no longer restrict Energy beyond 0!

        // Set only when a collision becomes a tackle. On a touchdown or an out-of-bounds play it
        // stays null.
        Player tackler = null;
        // Team-wide pursuit percent that is added to each eligible defender's own bonus below.
        int defensePursuit = 0;
        if (defPlan.DefenseFocus == SchemeFocus.Run) defensePursuit = 4;
        // Only the first defender with the PressCorner trait counts, however many are on the
        // field.
        Player pressCorner = DefensivePlayers.FirstOrDefault(p2 => p2.PlayerTraits == PlayerTraits.PressCorner);
        // Chance of about Intelligence / 2 percent. Example: Intelligence 70 gives 35, so rolls
        // from 1 to 34 add 2 to the team pursuit.
        if (pressCorner != null && ActionSequenceFactory.RandomBetween(1, 100) < (pressCorner.Intelligence / 2)) defensePursuit += 2;

        // Pre-snap targeting: only defenders whose CurrentAction matches this table entry,
        // compared case-insensitively, get a target here. All others keep whatever
        // AssignPlayActions gave them.
        foreach (Player p in DefensivePlayers)
        {
            // Per-defender bonus. It is reset for each defender, so bonuses never carry over from
            // one player to the next.
            int playerPursuit = 0;
            if (p.CurrentAction.Equals(StringTable.Get(-68974620), StringComparison.OrdinalIgnoreCase))
            {
                // LB run support adds 4. For DE and DT the 2 points apply only under DL run
                // support, and other positions get no role bonus.
                if (p.Position == Position.LB && defPlan.LBRole == LBRole.RunSupport)
                    playerPursuit += 4;
                else if (p.Position == Position.DE || p.Position == Position.DT)
                {
                    if (defPlan.DLRole == DLRole.RunSupport)
                        playerPursuit += 2;
                }

                // Trait bonuses are exclusive because of the else-if chain. A player has one
                // PlayerTraits value, and only the matching branch adds its points.
                if (p.PlayerTraits == PlayerTraits.Perceptive)
                    playerPursuit += 5;
                else if (p.PlayerTraits == PlayerTraits.BoxSafety)
                    playerPursuit += 2;
                else if (p.PlayerTraits == PlayerTraits.PressCorner)
                    playerPursuit += 1;
                else if (p.PlayerTraits == PlayerTraits.Thumper)
                    playerPursuit += 2;

                // The pursuit chance is defensePursuit + playerPursuit percent. Example: run focus 4, press
                // corner 2, LB run support 4 and Perceptive 5 make 15, so rolls of 1 to 14 target
                // the carrier.
                if ((ActionSequenceFactory.RandomBetween(1, 100) < (defensePursuit + playerPursuit))) p.TargetPlayer = m_Ballcarrier; else p.TargetPlayer = SelectDefensiveBlocker(p);
            }
        }

        //We now have the final QB part of the play and we'll move into the runner broken into frames.
        //For visualization we will need to adjust based on Frame and divide by 3 to get the right result.
        bool tackled = false;
        // The loop runs until one of tackled, touchdown or outOfBounds is set. The only other way
        // out is a return after the injury check on a tackle.
        bool touchdown = false;
        bool outOfBounds = false;
        // Set only inside a tackle, and used after the loop to start fumble recovery.
        bool fumble = false;
        // Frame counter. It is 1 on the first pass, which is also the frame always captured for
        // animation.
        int i = 0;
        // Ensures the handoff switch below is settled at most once per play.
        bool powerSwitched = false;
        while (!touchdown && !tackled && !outOfBounds)
        {
            #region Move Players

            // Incremented before anything else, so every check in this pass sees the current frame
            // number.
            i += 1;

            // The clock runs on frames divisible by 2 or 3. Of frames 1 to 6, frames 2, 3, 4 and 6
            // tick, so four ticks are spent every six frames.
            if (i % 2 == 0 || i % 3 == 0)
                RunClock(m_Game, 1);

            foreach (Player p in OffensivePlayers)
            {
                // This check runs once for every offensive player on every frame until
                // powerSwitched is set. OffensivePlayers[0] is used as the current carrier and OffensivePlayers[1] as the
                // player who may take the ball.
                if (m_OffensivePlay.Name.Contains(StringTable.Get(-68946109)) && m_Ballcarrier.Position == Position.QB && !powerSwitched && i > 1)
                {
                    //We'll switch them
                    OffensivePlayers[1].Actions.Clear();

                    // The new target sits 10 units to the right of OffensivePlayers[0] when the
                    // name also contains this second entry, and 10 units to the left otherwise. It
                    // is 4 units lower in Y, on the side away from the touchdown line at Y 300.
                    if (m_OffensivePlay.Name.Contains(StringTable.Get(-68974608))) OffensivePlayers[1].Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, OffensivePlayers[0].X + 10, OffensivePlayers[0].Y - 4));
                    else OffensivePlayers[1].Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, OffensivePlayers[0].X - 10, OffensivePlayers[0].Y - 4));

                    //Switch Rusher

                    if (i > (8 + ActionSequenceFactory.RandomBetween(0, 12)))
                    {
                        // Chance is (Intelligence + Agility + Hands) in 220. Example: 70 + 60 + 50
                        // = 180, so rolls from 1 to 179 hand the ball over.
                        if (ActionSequenceFactory.RandomBetween(1, 220) < (m_Ballcarrier.Attributes.Intelligence + m_Ballcarrier.Attributes.Agility + m_Ballcarrier.Attributes.Hands)) //Switch him out
                        {
                            // From here on every carrier check, tackle test and stat credit uses
                            // OffensivePlayers[1], because m_Ballcarrier now points to him.
                            m_Ballcarrier = OffensivePlayers[1];
                            OffensivePlayers[0].HasBall = false;
                            OffensivePlayers[1].HasBall = true;
                            OffensivePlayers[1].Actions.Clear();
                            // 90 is half of the field width between the sidelines at 0 and 180.
                            // Right of center, the new carrier aims between X - 2 and X + 8,
                            // otherwise between X - 8 and X + 2, and always 5 units further toward
                            // Y 300.
                            if (m_Ballcarrier.X > 90)
                                m_Ballcarrier.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, m_Ballcarrier.X - 2 + ActionSequenceFactory.RandomBetween(0, 10), m_Ballcarrier.Y + 5));
                            else
                                m_Ballcarrier.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, m_Ballcarrier.X + 2 - ActionSequenceFactory.RandomBetween(0, 10), m_Ballcarrier.Y + 5));
                        }

                        // Set once the frame passes the rerolled threshold, whether or not the
                        // handoff roll succeeded, so the switch gets a single try. The threshold 8
                        // plus 0 to 12 is drawn again on each check, so the earliest frame for the
                        // try is 9.
                        powerSwitched = true;
                    }
                }

                // Cuts are only considered for the player holding the ball, once all his queued
                // actions are complete, and never for PowerRunner carriers.
                if (p.HasBall == true)
                {
                    if (p.Actions.All(IsComplete) && p.PlayerTraits != PlayerTraits.PowerRunner)
                    {
                        //Player is carrying the ball and should move more towards LOS. Assess Weight, turbo, and PlayerTraits
                        int turboLimit = 25;
                        // Lower limits make a cut more likely. Example: Speed 65, Agility 60,
                        // Endurance 85 give 25 - 2 + 10 = 33.
                        if (p.PlayerTraits == PlayerTraits.SlotCorner) turboLimit = 15;
                        if (p.Agility + p.Speed > 160) turboLimit -= 5;
                        if (p.Attributes.Endurance > 80) turboLimit -= 2;
                        if (p.Speed < 70) turboLimit += 10;

                        // A carrier whose Intelligence does not exceed turboLimit can never pass
                        // this roll. With Intelligence 50 and a limit of 33, rolls from 34 to 50
                        // pass, which is 17 chances in 50.
                        if (ActionSequenceFactory.RandomBetween(1, p.Intelligence) > turboLimit)
                        {
                            //Move back towards LOS, but not always.
                            if ((p.Y - LineOfScrimmage) > 60) { } //Already far.
                            else if ((p.Y - LineOfScrimmage) > 15)
                            {
                                //Pick closest player
                                Player nearestDefender = FindClosePlayer(p);
                                //Check Y
                                if (nearestDefender.Y > p.Y)
                                {
                                    // The sideways step goes away from the nearest defender:
                                    // positive when he is to the left, negative when he is to the
                                    // right. The forward step is 2 to 8 units.
                                    int xset = ActionSequenceFactory.RandomBetween(5, 15);
                                    if (nearestDefender.X > p.X)
                                        xset = ActionSequenceFactory.RandomBetween(-15, -5);

                                    int yset = ActionSequenceFactory.RandomBetween(2, 8);

                                    p.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, p.X + xset, p.Y + yset));
                                }
                            }
                            else if ((p.Y - LineOfScrimmage) < 3)
                            {
                                // Near or behind the line, a carrier cuts only when outside the
                                // band from X 75 to X 105.
                                if (p.X > 105 || p.X < 75)
                                {
                                    Player nearestDefender = FindClosePlayer(p);

                                    if (nearestDefender.Y > p.Y)
                                    {
                                        //Based on Def, with a little random
                                        int cutRoll = ActionSequenceFactory.RandomBetween(1, 100);
                                        // Being faster than the nearest defender shifts the roll
                                        // up by 15. The crossing cut above 70 then goes from 30 to
                                        // 45 percent, and the band from 51 to 70 becomes a small
                                        // sidestep.
                                        if (p.Speed > nearestDefender.Speed)
                                            cutRoll += 15;

                                        if (cutRoll > 70)//Move him across field
                                        {
                                            if (p.X > 105) //Go Right
                                            {
                                                // On the right side the carrier moves further right,
                                                // by 3 to 12, and 1 to 5 toward Y 300.
                                                int xset = ActionSequenceFactory.RandomBetween(3, 12);
                                                int yset = ActionSequenceFactory.RandomBetween(1, 5);
                                                p.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, p.X + xset, p.Y + yset));
                                            }
                                            else
                                            {
                                                int xset = ActionSequenceFactory.RandomBetween(-12, -3);
                                                int yset = ActionSequenceFactory.RandomBetween(1, 5);
                                                p.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, p.X + xset, p.Y + yset));
                                            }
                                        }
                                        else if (cutRoll > 50)
                                        {
                                            // Sidestep of 3 to 12 away from the nearest defender,
                                            // plus 2 to 5 forward.
                                            int xset = ActionSequenceFactory.RandomBetween(3, 12);
                                            if (nearestDefender.X > p.X)
                                                xset = ActionSequenceFactory.RandomBetween(-12, -3);

                                            int yset = ActionSequenceFactory.RandomBetween(2, 5);
                                            p.Actions.Add(new Action(false, StringTable.Get(-68957820), 0, 0, p.X + xset, p.Y + yset));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Every offensive player moves each frame, whether or not a new action was queued
                // above, and the carrier reference is passed along after any handoff switch.
                MoveOffensivePlayer(p, m_Ballcarrier, i, m_OffensivePlay);

                // Coordinates are captured only when play display is on and the game meets the
                // condition below. The simulation itself does not depend on them.
                if (!AppState.ActiveLeague.DisablePlayDisplay)
                {
                    if (m_Game.HomeTeam.CallPlays || m_Game.AwayTeam.CallPlays || !m_Game.HomeTeam.CPURun || !m_Game.AwayTeam.CPURun || AppState.ActiveLeague.LeagueType == LeagueType.Standard || AppState.ActiveLeague.LeagueType == LeagueType.Career || m_Game.GameType == GameType.BowlGame)
                    {
                        //Capture Positioning for Animation; the first frame (starting position) is always kept.
                        //Players that did not move are skipped, which saves quite a bit of data.
                        if (i != 1 && ActionSequenceFactory.NearlyEquals(p.Velocity.X, 0f) && ActionSequenceFactory.NearlyEquals(p.Velocity.Y, 0f))
                            continue;

                        // Reached on frame 1 or when the player has velocity. The skip above comes
                        // after MoveOffensivePlayer, so it only leaves out the recording, never
                        // the movement.
                        PlayerCoordinate coordinates = new PlayerCoordinate()
                        {
                            PlayerID = p.PlayerID,
                            HasBall = p.PlayerID == m_Ballcarrier.PlayerID,
                            X = Convert.ToInt16(p.X),
                            Y = Convert.ToInt16(p.Y),
                            Frame = Convert.ToInt16(i)
                        };

                        // Frames are stored as they happen, so later steps such as fumble recovery
                        // can find the last frame with Max over Frame.
                        CurrentPlay.OffensiveTeam.Add(coordinates);
                    }
                }
            }//End Off Players

            //Do we have a touchdown? If so, we are done!
            if (m_Ballcarrier.Y >= 300)
            {
                // Y 300 is the goal line. Reaching it ends the loop before any defender moves or
                // tackles this frame.
                touchdown = true;
            }

            //Check to see if the ball carrier ran out of bounds
            if (m_Ballcarrier.X >= 180 || m_Ballcarrier.X <= 0)
            {
                // The static flag lets other code see this play's result. The local outOfBounds
                // controls the loop and the commentary.
                BallWentOutOfBounds = true;
                outOfBounds = true;
            }

            // When the offense ended the play this frame, defenders neither move nor get a chance
            // to tackle, and no defensive coordinates are written for this frame.
            if (!touchdown && !outOfBounds)
            {
                foreach (Player def in DefensivePlayers)
                {
                    // Reset each frame, so the flag only reflects the current frame.
                    def.MissedTackle = false;

                    // CurrentAction may be overwritten below to force the hold behavior for one
                    // frame. savedAction keeps the assigned action so it can be put back.
                    bool holdAction = false;
                    string savedAction = def.CurrentAction;

                    //Bonuses for PlayerTraits
                    int bonus = 0;
                    // Trait bonus that is added to several intelligence rolls below, making those
                    // defenders more likely to turn toward the carrier.
                    if (def.PlayerTraits == PlayerTraits.Perceptive) bonus = 4;
                    else if (def.PlayerTraits == PlayerTraits.Thumper) bonus = 2;
                    else if (def.PlayerTraits == PlayerTraits.BoxSafety) bonus = 1;

                    //Quick Fire Zone Bust Check for LB, moving towards His zone. This is here to make sure we incorporate Intelligence!
                    if (i <= 5 && SlotPosition(DefensivePlayers.IndexOf(def), m_DefensivePlay.Formation) == Position.LB)
                    {
                        // Only during the first 5 frames and only for the LB slot of the
                        // formation. Example: skill below 60 and Intelligence 70 give rolls from 1
                        // to 14 out of 70, a 20 percent chance to hold this frame.
                        int linebackerSkill = def.GetPositionSkill(Position.LB);
                        if (linebackerSkill < 60 && ActionSequenceFactory.RandomBetween(1, def.Intelligence) < 15) def.CurrentAction = StringTable.Get(-68957795);
                    }

                    // Any queued action of either of these two types also forces the hold behavior
                    // for this frame.
                    if (def.Actions.Any(a => a.Type == StringTable.Get(-68976541) || a.Type == StringTable.Get(-68976532))) def.CurrentAction = StringTable.Get(-68957795);

                    // Read after both overrides, so a forced hold takes priority over the assigned
                    // action.
                    string action = def.CurrentAction;
                    // A roll above 10 on 1 to Intelligence sends the defender at the carrier.
                    // Otherwise a defender who is not on the carrier yet is handed a blocker from
                    // SelectDefensiveBlocker.
                    if (action == StringTable.Get(-68974620))
                    {
                        if ((ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) > 10) || i > 20) //Send everyone if i > 20 (they were slow..)
                            def.TargetPlayer = m_Ballcarrier;
                        else if (def.TargetPlayer != m_Ballcarrier)
                            def.TargetPlayer = SelectDefensiveBlocker(def);
                    }
                    else if (action == StringTable.Get(-68974596))
                    {
                        // && binds tighter than ||, so the defender holds when the carrier is a QB
                        // behind the line, or on a roll of 5 or less on 1 to Intelligence. In
                        // every other case he targets the carrier.
                        if (m_Ballcarrier.Position == Position.QB && m_Ballcarrier.Y < LineOfScrimmage || ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) <= 5) { } //are scanning backfield
                        else
                            def.TargetPlayer = m_Ballcarrier;
                    }
                    else if (action == StringTable.Get(-68974647))
                    {
                        // Marks the first queued action complete with a chance of Agility times
                        // 0.8 percent. Example: Agility 75 gives 60, so rolls from 1 to 59 pass.
                        if (ActionSequenceFactory.RandomBetween(1, 100) < (def.Agility * 0.8))
                            def.Actions[0].Complete = true;
                    }
                    else if (action == StringTable.Get(-68974634))
                    {
                        // In frames 1 to 4, under DL run support only DT and DE are retargeted and
                        // any other position keeps its target. Without run support every defender
                        // with this action is sent at OffensivePlayers[0].
                        if (i < 5)
                        {
                            if (defPlan.DLRole == DLRole.RunSupport)
                            {
                                if (def.Position == Position.DT || def.Position == Position.DE)
                                {
                                    // Chance is bonus + Intelligence / 2 percent. Example: Thumper
                                    // with Intelligence 60 makes 2 + 30 = 32, so rolls from 1 to
                                    // 31 go after the carrier.
                                    if (ActionSequenceFactory.RandomBetween(1, 100) < (bonus + (def.Intelligence / 2)))
                                    {
                                        //Go towards target
                                        def.TargetPlayer = m_Ballcarrier;
                                    }
                                    else
                                        def.TargetPlayer = OffensivePlayers[0]; //Always goes at RB
                                }
                            }
                            else
                                def.TargetPlayer = OffensivePlayers[0];
                        }
                        else if (def.TargetPlayer == null || def.TargetPlayer.PlayerID != m_Ballcarrier.PlayerID)
                        {
                            //Assess Intelligence
                            if (ActionSequenceFactory.RandomBetween(1, def.Intelligence) + bonus > 20)
                                def.TargetPlayer = m_Ballcarrier;
                            else
                                def.TargetPlayer = OffensivePlayers[0]; //Performs everyone
                        }
                    }
                    else if (action == StringTable.Get(-68974686))
                    {
                        // A higher roll lets the defender react to a carrier still further behind
                        // the line. Example with LineOfScrimmage 120 and the carrier at 116: a
                        // roll of 65 needs more than 114 and takes the carrier, while a roll of 20
                        // needs more than 118 and takes OffensivePlayers[0].
                        int intelligenceRoll = ActionSequenceFactory.RandomBetween(1, def.Intelligence) + bonus;
                        if (intelligenceRoll > 60) //Highly Intelligent
                            def.TargetPlayer = (m_Ballcarrier.Y > LineOfScrimmage - 6 ? m_Ballcarrier : OffensivePlayers[0]); //If the player has made a little progress downfield due to his route, let's not send everyone towards the ball
                        else if (intelligenceRoll > 40) //60-40 is good
                            def.TargetPlayer = (m_Ballcarrier.Y > LineOfScrimmage - 4 ? m_Ballcarrier : OffensivePlayers[0]);
                        else if (intelligenceRoll > 15) //40-15 is average
                            def.TargetPlayer = (m_Ballcarrier.Y > LineOfScrimmage - 2 ? m_Ballcarrier : OffensivePlayers[0]);
                        else //Lower half, slow thinkers
                            def.TargetPlayer = (m_Ballcarrier.Y > LineOfScrimmage ? m_Ballcarrier : OffensivePlayers[0]);
                    }
                    else if (action == StringTable.Get(-68974673))
                    {
                        // The side is chosen by the defender's own X against the 90 midline.
                        bool right = false;
                        if (def.X > 90)
                            right = true;

                        if (right) //Shift right
                        {
                            // Cornerbacks never queue the extra action on this path and always
                            // target the carrier.
                            if (def.Position == Position.CB) //Too slow to shift - chance to docus
                                def.TargetPlayer = m_Ballcarrier;
                            else
                            {
                                // A roll plus bonus under 8 queues the longer of the two actions.
                                // A QB carrier behind the line gets the shorter one, and everyone
                                // else pursues.
                                if ((ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) + bonus) < 8) //No other chance
                                    def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 3, 10, 0));
                                else if ((m_Ballcarrier.Position == Position.QB && m_Ballcarrier.Y < LineOfScrimmage))
                                    def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 5, 0));
                                else
                                    def.TargetPlayer = m_Ballcarrier;
                            }
                        }
                        else //Shift back left, Position.CB
                        {
                            // Cornerbacks target the carrier here too.
                            if (def.Position == Position.CB) //Too slow to shift - chance to docus
                                def.TargetPlayer = m_Ballcarrier;
                            else
                            {
                                // Same three-way choice as on the right side: a low roll, then a
                                // QB carrier behind the line, then pursuit.
                                if ((ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) + bonus) < 8) //No other chance
                                    def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 3, 10, 0));
                                else if ((m_Ballcarrier.Position == Position.QB && m_Ballcarrier.Y < LineOfScrimmage))
                                    def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 5, 0));
                                else
                                    def.TargetPlayer = m_Ballcarrier;
                            }
                        }
                    }
                    else if (action == StringTable.Get(-68974664))
                    {
                        // A roll plus bonus under 8 queues an action whose last argument is drawn
                        // from -3 to 3 for linebackers and from -1 to 1 for others. Any higher
                        // roll sends the defender at the carrier.
                        if (ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) + bonus < 8) //No other chance
                        {
                            if (def.Position == Position.LB)
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 1, 0, ActionSequenceFactory.RandomBetween(-3, 3)));
                            else
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 1, 0, ActionSequenceFactory.RandomBetween(-1, 1)));
                        }
                        else
                            def.TargetPlayer = m_Ballcarrier;
                    }
                    else if (action == StringTable.Get(-68974715))
                    {
                        // The threshold here is 10 rather than 8. A QB carrier behind the line
                        // gives smaller values to linebackers, and any other case chases the
                        // carrier.
                        if (ActionSequenceFactory.RandomBetween(1, def.Attributes.Intelligence) + bonus < 10) //No other chance
                        {
                            if (def.Position == Position.LB)
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 0, 4));
                            else
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 0, 1));
                        }
                        else if ((m_Ballcarrier.Position == Position.QB && m_Ballcarrier.Y < LineOfScrimmage))
                        {
                            if (def.Position == Position.LB)
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 0, 2));
                            else
                                def.Actions.Add(new Action(false, StringTable.Get(-68976541), 0, 2, 0, 1));
                        }
                        else
                            def.TargetPlayer = m_Ballcarrier;
                    }
                    else if (action == StringTable.Get(-68974702))
                    {
                        // A roll above 25 watches the carrier, falling back to
                        // OffensivePlayers[1]. A roll below 5 takes OffensivePlayers[0], and rolls
                        // from 5 to 25 leave the target unchanged.
                        int intelligenceRoll = ActionSequenceFactory.RandomBetween(1, def.Intelligence) + bonus;
                        if (intelligenceRoll > 25)
                            def.TargetPlayer = (m_Ballcarrier.Y > LineOfScrimmage - 3 ? m_Ballcarrier : OffensivePlayers[1]);
                        else if (intelligenceRoll < 5)
                            def.TargetPlayer = OffensivePlayers[0];
                        // Checked after the roll, so once the carrier is past the line every
                        // defender with this action chases him, whatever the roll was.
                        if (m_Ballcarrier.Y > LineOfScrimmage) //Run Blitz
                            def.TargetPlayer = m_Ballcarrier;
                    }
                    else if (action == StringTable.Get(-68957795))
                    {
                        // This action changes no target. It only marks the frame for restoring the
                        // action and for the chance to drop the block hold.
                        holdAction = true;
                    }
                    else
                    {
                        // Any action not listed above sends the defender straight at the carrier.
                        def.TargetPlayer = m_Ballcarrier;
                    }

                    if (holdAction == true)
                    {
                        // Restoring the saved action limits a forced hold to this frame. The
                        // checks above run again on the next frame.
                        def.CurrentAction = savedAction;
                        // A roll above 20 on 1 to Agility removes hold-type actions. A defender
                        // with Agility of 20 or less never clears them this way.
                        if (ActionSequenceFactory.RandomBetween(1, def.Agility) > 20)
                        {
                            //Remove Artficial Block
                            def.Actions.RemoveAll(IsActiveBlockHold);
                        }
                    }

                    // Movement uses the target chosen above, so a retarget takes effect in the
                    // same frame.
                    MoveDefensivePlayer(def, i, m_OffensivePlay);

                    // Same recording gate as for the offense, with the two checks in the other
                    // order, and with the same rule of skipping defenders that did not move after
                    // frame 1.
                    if (m_Game.HomeTeam.CallPlays || m_Game.AwayTeam.CallPlays || !m_Game.HomeTeam.CPURun || !m_Game.AwayTeam.CPURun || AppState.ActiveLeague.LeagueType == LeagueType.Standard || AppState.ActiveLeague.LeagueType == LeagueType.Career || m_Game.GameType == GameType.BowlGame)
                    {
                        if (!AppState.ActiveLeague.DisablePlayDisplay)
                        {
                            // This continue comes after MoveDefensivePlayer, so only the recording
                            // is skipped.
                            if (i != 1 && ActionSequenceFactory.NearlyEquals(def.Velocity.X, 0f) && ActionSequenceFactory.NearlyEquals(def.Velocity.Y, 0f))
                                continue;

                            PlayerCoordinate defCoordinates = new PlayerCoordinate()
                            {
                                PlayerID = def.PlayerID,
                                HasBall = def.PlayerID == m_Ballcarrier.PlayerID,
                                X = Convert.ToInt16(def.X),
                                Y = Convert.ToInt16(def.Y),
                                Frame = Convert.ToInt16(i)
                            };

                            CurrentPlay.DefensiveTeam.Add(defCoordinates);
                        }
                    }
                }

                //Tackle?
                foreach (Player d in DefensivePlayers)
                {
                    // Contact alone is not a tackle. IsTackleMade must also return true,
                    // otherwise the defender gets the block-shedding roll instead.
                    if (m_Ballcarrier.CollidesWith(d) && IsTackleMade(m_Game, d, m_Ballcarrier, m_OffensivePlay, m_DefensivePlay))
                    {
                        // A tackle runs a second injury check with the gain in whole yards, (Y -
                        // LineOfScrimmage) / 3. If it returns true the play ends here, with no
                        // tackle stats or rushing stats credited.
                        if (Injuries(m_Game, StringTable.Get(-68976528), StringTable.Get(-68978460), (int)((m_Ballcarrier.Y - LineOfScrimmage) / 3), CurrentPlay))
                            return;

                        // In overtime no individual defensive stats are credited, and the same
                        // rule applies to every stat update below.
                        if (!IsOvertimeEnabled)
                        {
                            d.GameStats.Tackles += 1;

                            // A tackle behind the line also counts as a tackle for loss.
                            if (m_Ballcarrier.Y < LineOfScrimmage)
                            {
                                d.GameStats.TacklesForLoss += 1;
                            }
                        }

                        tackled = true;
                        tackler = d;

                        // A fumble can only come from a tackle, so touchdowns and out-of-bounds
                        // plays never fumble.
                        if (FumbleCheck(m_Game, d, m_Ballcarrier))
                        {
                            CurrentPlay.Fumble = true;

                            tackler = d;
                            if (!IsOvertimeEnabled)
                            {
                                d.GameStats.ForcedFumbles += 1;
                                m_Ballcarrier.GameStats.Fumbles += 1;
                            }

                            fumble = true;
                            // Called before the loop ends, while the carrier and the play record
                            // still reflect the tackle frame.
                            RunningFumble(m_Game, m_Ballcarrier, CurrentPlay);
                        }

                        // Only the first defender in list order who makes the tackle gets credit.
                        // The rest of the list is not checked, and gets no block-shedding roll
                        // this frame.
                        break;
                    }
                    else
                    {
                        // A defender with no tackle this frame sheds his block with a chance of
                        // Strength percent. Example: Strength 80 frees him on rolls from 1 to 79.
                        if (ActionSequenceFactory.RandomBetween(1, 100) < d.Attributes.Strength)
                            d.EngagedInBlock = false;
                    }
                }
            }

        }

        #endregion

        // Y is in thirds of a yard measured from LineOfScrimmage and capped at 300.
        // Example: start 120, carrier at 200 gives (200 - 120) / 3 = 26 yards, with integer
        // truncation.
        int yardsGainedOnPlay = (int)((Math.Min(300, m_Ballcarrier.Y) - LineOfScrimmage) / 3);

        // A touchdown, or a carrier at or past LineToGain, is credited at least one yard even when
        // truncation gives zero.
        if (yardsGainedOnPlay == 0 && (touchdown || m_Ballcarrier.Y >= LineToGain))
            yardsGainedOnPlay = 1;

        // This branch covers a carrier past the line but short of a full yard, and not at
        // LineToGain, which the rule above already raised to 1. It uses separate commentary
        // strings with no yardage argument.
        if (yardsGainedOnPlay == 0 && m_Ballcarrier.Y > LineOfScrimmage)
        {
            if (outOfBounds)
            {
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976576), m_Ballcarrier.ShortName), true, CurrentPlay, yardsGainedOnPlay, false);
            }
            else if (!touchdown)
            {
                // Neither a touchdown nor out of bounds leaves only a tackle as the way the loop
                // ended, so tackler has been set on this path.
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976604), m_Ballcarrier.ShortName, tackler.ShortName), true, CurrentPlay, yardsGainedOnPlay, false);
            }
            else
            {
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976576), m_Ballcarrier.FullName), true, CurrentPlay, yardsGainedOnPlay, false);
            }
        }
        else
        {
            // Gains of one or more yards, and every loss or no-gain, pass yardsGainedOnPlay into
            // the text. A tackled run also names the tackler.
            if (outOfBounds)
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976615), m_Ballcarrier.ShortName, yardsGainedOnPlay), true, CurrentPlay, yardsGainedOnPlay, false);
            else if (!touchdown)
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976394), m_Ballcarrier.ShortName, yardsGainedOnPlay, tackler.ShortName), true, CurrentPlay, yardsGainedOnPlay, false);
            else
                CommentaryMessage(m_Game, String.Format(StringTable.Get(-68976615), m_Ballcarrier.FullName, yardsGainedOnPlay), true, CurrentPlay, yardsGainedOnPlay, false);
        }

        // After a touchdown LineOfScrimmage is 300, so the term subtracted from the yards
        // in the last call becomes zero.
        if (touchdown)
            LineOfScrimmage = 300;
        else
            AdvanceBall(yardsGainedOnPlay);

        //Add long runs to the game highlights
        if (!AppState.ActiveLeague.DisablePlayDisplay && yardsGainedOnPlay >= 50 && (m_Game.GameType != GameType.RegularSeason && m_Game.GameType != GameType.Exhibition && m_Game.GameType != GameType.SeniorBowl))
            AppState.ActiveLeague.GameHighlights.Add(CurrentPlay);

        //Stats...
        if (!touchdown)
        {
            // Non-touchdown rushes are credited here, including negative yards. Losses can lower
            // RushingYards but never LongestRun.
            if (!IsOvertimeEnabled)
            {
                m_Ballcarrier.GameStats.RushingAttempts += 1;
                m_Ballcarrier.GameStats.RushingYards += yardsGainedOnPlay;
                // Both thresholds are strictly greater than, so a run of exactly 20 or 40 yards
                // counts for neither bucket.
                if (yardsGainedOnPlay > 20) m_Ballcarrier.GameStats.Rush20 += 1;
                if (yardsGainedOnPlay > 40) m_Ballcarrier.GameStats.Rush40 += 1;
                if (yardsGainedOnPlay > m_Ballcarrier.GameStats.LongestRun) m_Ballcarrier.GameStats.LongestRun = yardsGainedOnPlay;
            }

            // fumble is set only inside a tackle, so a fumble is never handled on a touchdown.
            if (fumble == true)
            {
                //Fumble Recovery
                var onField = OffensivePlayers.Concat(DefensivePlayers);
                // Players from both teams with these traits are preferred for the recovery.
                List<Player> recoveryCandidates = onField.Where(p => p.PlayerTraits == PlayerTraits.HandSmasher || p.PlayerTraits == PlayerTraits.BallHawk || p.PlayerTraits == PlayerTraits.BoxSafety).ToList();
                // When no player on either team has one of these traits, everyone on the field
                // becomes eligible.
                if (recoveryCandidates.Count == 0) recoveryCandidates = onField.ToList();
                // The index is drawn from 0 to Count - 1, so the pick stays inside the list
                // whether or not there were trait holders.
                Player fumbleRecoverer = recoveryCandidates[ActionSequenceFactory.RandomBetween(0, recoveryCandidates.Count - 1)];
                if (!IsOvertimeEnabled)
                {
                    fumbleRecoverer.GameStats.RecoveredFumbles += 1;
                }

                CurrentPlay.Fumble = true;

                if (!AppState.ActiveLeague.DisablePlayDisplay)
                {
                    // Max over int? returns null for an empty list, and ?? 0 turns that into 0, so
                    // an empty coordinate list does not throw.
                    int maxDefensiveFrame = CurrentPlay.DefensiveTeam.Max(q => (int?)q.Frame) ?? 0;
                    int maxOffensiveFrame = CurrentPlay.OffensiveTeam.Max(a => (int?)a.Frame) ?? 0;

                    // Only defensive coordinates from the last recorded defensive frame, and below
                    // the last offensive frame plus 3, are relabeled to give the ball to the
                    // recoverer.
                    foreach (PlayerCoordinate coordinate in CurrentPlay.DefensiveTeam.Where(a => a.Frame >= maxDefensiveFrame && (maxOffensiveFrame + 3) > a.Frame))
                        coordinate.HasBall = (coordinate.PlayerID == fumbleRecoverer.PlayerID);

                    // Offensive coordinates from the final offensive frame are relabeled the same
                    // way.
                    foreach (PlayerCoordinate coordinate in CurrentPlay.OffensiveTeam.Where(a => a.Frame >= maxOffensiveFrame))
                        coordinate.HasBall = (coordinate.PlayerID == fumbleRecoverer.PlayerID);
                }

                // An offensive recovery only adds commentary and the play goes on to the normal
                // end below.
                if (OffensivePlayers.Contains(fumbleRecoverer))
                {
                    //Fumble recovered by Offense
                    DescribePlay(m_Game, String.Format(StringTable.Get(-68976476), m_Ballcarrier.ShortName, fumbleRecoverer.ShortName), CurrentPlay);
                }
                else
                {
                    //Fumble recovered by Defense
                    if (!IsOvertimeEnabled)
                    {
                        // A defensive recovery counts as a lost fumble and flips the possession
                        // stat, unless in overtime.
                        m_Ballcarrier.GameStats.FumblesLost += 1;
                        FlipFlopPossessionStat(m_Game);
                    }
                    // CreateTurnover takes over the end of the play, so the return skips
                    // RecordPlayEnd and ApplyPlayResult.
                    CreateTurnover(m_Game, fumbleRecoverer, StringTable.Get(-68976500), CurrentPlay);
                    return;
                }
            }
        }
        else
        {
            // A touchdown run is credited the same way as any other run. This branch has no fumble
            // handling, because a fumble requires a tackle.
            if (!IsOvertimeEnabled)
            {
                m_Ballcarrier.GameStats.RushingAttempts += 1;
                m_Ballcarrier.GameStats.RushingYards += yardsGainedOnPlay;

                if (yardsGainedOnPlay > 20)
                {
                    m_Ballcarrier.GameStats.Rush20 += 1;
                }

                if (yardsGainedOnPlay > 40)
                {
                    m_Ballcarrier.GameStats.Rush40 += 1;
                }

                if (yardsGainedOnPlay > m_Ballcarrier.GameStats.LongestRun)
                {
                    m_Ballcarrier.GameStats.LongestRun = yardsGainedOnPlay;
                }
            }
        }

        // Reached on every path that did not return early, after the stats and the LineOfScrimmage
        // update.
        RecordPlayEnd(m_Game, CurrentPlay);

        // On a run without a touchdown, the LineOfScrimmage left by AdvanceBall enters this
        // argument. Example: 5 yards with LineOfScrimmage at 150 gives 5 - (150 - 300) = 155.
        ApplyPlayResult(m_Game, m_OffensivePlay.Type, m_Ballcarrier, yardsGainedOnPlay - (LineOfScrimmage - 300), tackler, CurrentPlay);
    }
}
