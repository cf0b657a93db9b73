/*
 * Runs one pass play frame by frame, then scores it and updates the game state. Setup reads the
 * scenario, adjusts the defense, sets lineups, assigns actions to OffensivePlayers and
 * DefensivePlayers, and adds a PlayData with pre-snap stat lines to game.GamePlayData. Each loop
 * cycle then moves the offense, checks the end zone and sidelines, moves the defense and tests for
 * tackles. The loop runs until a touchdown, tackle, sideline exit, interception or throwaway.
 * Afterwards the carrier's Y becomes yards, commentary and stats are written, and the play ends
 * through CreateTurnover, or through RecordPlayEnd followed by ApplyPlayResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using Action = IXDATOR.Action;

public static partial class GameFlow
{
	/// <summary>
	/// Returns early, with no yardage step, when Injuries reports true, on an incompletion, or on a
	/// turnover. Otherwise it finishes through AdvanceBall or the end-zone spot, then RecordPlayEnd
	/// and ApplyPlayResult. It reads and writes the shared static state GameClock, LineOfScrimmage,
	/// CurrentQuarter, CurrentDown and BallWentOutOfBounds.
	/// </summary>
	public static void SimulatePassPlay(Game game, Play offensivePlay, Play defensivePlay)
	{
		// Setup and Pre-Snap Evaluation
		// Setup variables for later evaluation
		ClockAtSnap = GameClock;
		// Cleared for each play. It is set true again for every incompletion, sideline exit and
		// throwaway.
		BallWentOutOfBounds = false;

		// The scenario goes to AdjustDefenseToScenario before SetLineups and AssignPlayActions
		// run.
		var scenario = ReadScenario(game);

		ActionSequenceFactory.AdjustDefenseToScenario(game.DefensiveTeam, scenario);

		SetLineups(offensivePlay, defensivePlay, game);

		// The last argument is true only when offensivePlay.Type is "defensive". The defensive
		// call below uses the same test on offensivePlay, not on defensivePlay.
		AssignPlayActions(OffensivePlayers, offensivePlay, game, offensivePlay.Type == "defensive");

		AssignPlayActions(DefensivePlayers, defensivePlay, game, offensivePlay.Type == "defensive");

		// Setup Play Data to Record 
		var playData = new PlayData() { OffensiveTeamID = game.OffensiveTeam.TeamID, OffensiveFormation = offensivePlay.Formation.ToString(), OffensivePlayName = offensivePlay.Name, DefensiveFormation = defensivePlay.Formation.ToString(), DefensivePlayName = defensivePlay.Name, GameID = game.GameID, OffensiveStats = new List<string>(), DefensiveStats = new List<string>() };
		// Each player's pre-snap stat line is stored in lineup order, one string per player.
		foreach (var player in OffensivePlayers)
			playData.OffensiveStats.Add(player.GameStats.ShortPerformanceDisplay(player, false, false));
		foreach (var player in DefensivePlayers)
			playData.DefensiveStats.Add(player.GameStats.ShortPerformanceDisplay(player, false, false));
		// The record joins the game before the snap, so plays that end early still leave an entry.
		game.GamePlayData.Add(playData);

		// When Injuries returns true, the play stops here before anyone is given the ball.
		if (Injuries(game, "offside_against", "defensive", 0, playData))
			return;

		// Set QB with Ball
		var state = new PlayState();
		// OffensivePlayers[0] is the quarterback and OffensivePlayers[1] the back. The play needs at least two offensive
		// players.
		state.BallCarrier = OffensivePlayers[0];

		// From here state.BallCarrier tracks who holds the ball. HasBall is moved along with it on
		// a throw.
		state.BallCarrier.HasBall = true;

		// A CPU-run team with no primary receiver gets a strategy first, because target selection
		// reads StrategyPrimaryReceiver.
		if (game.OffensiveTeam.CPURun && game.OffensiveTeam.StrategyPrimaryReceiver == 0)
			game.OffensiveTeam.AutoSetStrategy();

		// Set Safety Blitz if necessary
		if (GameClock > 120 || CurrentQuarter == 1 || CurrentQuarter == 3)
			SendSafetyBlitz(game, 3, 7);

		// Select Primary Receiver
		var targetPlayer = GetPlayerByPosition(offensivePlay, game.OffensiveTeam.StrategyPrimaryReceiver, game.OffensiveTeam.ActiveGamePlan);

		// Set to the tackler or the interceptor. It stays null when the play ends at the sideline
		// or the end zone, and the commentary only reads it on tackle paths.
		Player endOfScrimmagePlayer = null; // Player who ended the play
		// Stays fixed as the passer for stats and messages even after state.BallCarrier moves to
		// the receiver.
		var quarterback = OffensivePlayers[0];

		// Defenders whose action matches this entry (ignoring case) get a target from
		// SelectDefensiveBlocker before the snap.
		foreach (var defender in DefensivePlayers.Where(candidate => candidate.CurrentAction.Equals(StringTable.gvj(-68974620), StringComparison.OrdinalIgnoreCase)))
			defender.TargetPlayer = SelectDefensiveBlocker(defender);

		// Each cycle the ball is held, a roll above openness is an incompletion. For example,
		// openness 70 fails on rolls of 71 to 100. Only openness below 51 allows the quarterback's
		// read below.
		int openness = TargetOpenness(defensivePlay.IsBlitz, quarterback, targetPlayer, defensivePlay, offensivePlay, game);
		// With personalities off, morale is fixed at 90. The read roll below then needs 1 to 200
		// under Intelligence + Experience + 9; for example Intelligence 80 and Experience 10 give
		// 99.
		int morale = AppState.ActiveLeague.PersonalitiesEnabled ? quarterback.Personality.Morale : 90;

		// Check for blitz and adjust target player if the quarterback reads it
		if (ActionSequenceFactory.RandomBetween(1, 200) < quarterback.Attributes.Intelligence + quarterback.Experience + morale / 10 && openness < 51)
		{
			// Drawn with the same call as the first pick. It replaces the target only if its
			// openness is strictly higher.
			var alternateTarget = GetPlayerByPosition(offensivePlay, game.OffensiveTeam.StrategyPrimaryReceiver, game.OffensiveTeam.ActiveGamePlan);
			if (TargetOpenness(defensivePlay.IsBlitz, quarterback, alternateTarget, defensivePlay, offensivePlay, game) > openness)
			{
				targetPlayer = alternateTarget;
				// The stored openness comes from a fresh TargetOpenness call, not from the value
				// compared in the test above.
				openness = TargetOpenness(defensivePlay.IsBlitz, quarterback, alternateTarget, defensivePlay, offensivePlay, game);
			}
			else if (!defensivePlay.IsBlitz)
			{
				double drift = 5d;
				// With no blitz and no better target, the quarterback gets a run action to an X up
				// to 5 units either side of where he stands, at the same Y.
				quarterback.Actions.Add(new Action(false, "run", 0, 0, quarterback.X + (int)ActionSequenceFactory.RandomDouble(-drift, drift), quarterback.Y));
			}

			// The chance scales with Intelligence / 8; for example Intelligence 80 needs a roll of
			// 1 to 100 below 10.
			if (defensivePlay.IsBlitz && ActionSequenceFactory.RandomBetween(1, 100) < quarterback.Intelligence / 8)
			{
				// The back is kept in to block, so the target is redrawn until GetPlayerByPosition returns someone
				// other than OffensivePlayers[1].
				while (targetPlayer.PlayerID == OffensivePlayers[1].PlayerID)
					targetPlayer = GetPlayerByPosition(offensivePlay, game.OffensiveTeam.StrategyPrimaryReceiver, game.OffensiveTeam.ActiveGamePlan);

				// Keep the back in to pick up the blitz
				var firstAction = OffensivePlayers[1].Actions[0];
				// The back's first action is kept and the rest are dropped. This assumes the back
				// has at least one action.
				OffensivePlayers[1].Actions.Clear();
				OffensivePlayers[1].Actions.Add(firstAction);
				// Y grows downfield, so LineOfScrimmage - 3 puts the back just behind the line.
				OffensivePlayers[1].Actions.Add(new Action(false, "run", 0, 0, OffensivePlayers[1].X, LineOfScrimmage - 3));
				// The added action uses the same action type that the defense loop treats as a
				// hold.
				OffensivePlayers[1].Actions.Add(new Action(false, StringTable.gvj(-68957795), 1, 3, 0f, 0f));
			}
		}

		// Begin Playing the Snap
		bool tackled = false;
		// These flags carry the outcome out of the loop. fumble does not stop the loop itself, but
		// it is only set together with tackled.
		bool interception = false;
		bool passThrown = false;
		bool fumble = false;
		bool thrownAway = false;
		bool runout = false;
		bool reachedEndZone = false;
		int cycles = 0;
		// Any one of the five flags ends the play. They are set at the end-zone and sideline
		// checks, on an interception, and in the tackle pass.
		while (!reachedEndZone && !tackled && !runout && !interception && !thrownAway)
		{
			// Increment number of cycles
			cycles++;

			// RunClock runs on cycles divisible by 2 or 3, which is four of every six cycles.
			if (cycles % 2 == 0 || cycles % 3 == 0)
			{
				RunClock(game, 1);
			}

			// ============================================================================================
			// Part 1: Adjust Player Coordinates for the offense
			// ============================================================================================
			foreach (var player in OffensivePlayers)
			{
				// Only the first incomplete action runs each cycle. Block is called before
				// ExecuteAction, and the break stops at that one action.
				bool continueAction = false;
				foreach (var action in player.Actions.Where(pending => !pending.Complete))
				{
					continueAction = true;

					player.Block(DefensivePlayers, offensivePlay);

					player.ExecuteAction(action, cycles, offensivePlay);

					break;
				}
				// A player with no pending actions falls through to free play: the ball holder
				// decides to throw, scramble or run, and everyone else blocks or chases.
				if (!continueAction)
				{
					if (player.HasBall)
					{
						// The incompletion test comes before the throw test, so every cycle the
						// ball is still held carries a fresh incompletion chance.
						if (!passThrown && ActionSequenceFactory.RandomBetween(1, 100) > openness)
						{
							// Every stat change in this method is skipped while IsOvertimeEnabled
							// is true.
							if (!IsOvertimeEnabled)
								quarterback.GameStats.PassingAttempts += 1;

							// For example, Hands 80 gives a threshold of 130, or 115 for a
							// PossessionWR. With Experience 5 the pass is dropped on rolls of 86
							// to 115. A threshold at or below Hands + Experience never drops.
							int dropThreshold = 210 - targetPlayer.Attributes.Hands;

							if (targetPlayer.PlayerTraits == PlayerTraits.PossessionWR)
								dropThreshold -= 15;
							else if (targetPlayer.PlayerTraits == PlayerTraits.ReceivingTE)
								dropThreshold -= 5;

							if (ActionSequenceFactory.RandomBetween(1, dropThreshold) > targetPlayer.Attributes.Hands + targetPlayer.Experience)
							{
								// Both incompletion branches record the ball from the
								// quarterback's spot to the target's current spot.
								playData.Incompletion = true;

								playData.BallStart = new PlayerCoordinate { X = Convert.ToInt16(quarterback.X), Y = Convert.ToInt16(quarterback.Y) };
								playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(targetPlayer.X), Y = Convert.ToInt16(targetPlayer.Y) };

								if (!IsOvertimeEnabled)
									targetPlayer.GameStats.DroppedPasses += 1;

								CommentaryMessage(game, string.Format("{0} to {1} - was dropped", state.BallCarrier.ShortName, targetPlayer.ShortName), true, playData, 0, false);
							}
							else
							{
								playData.Incompletion = true;

								playData.BallStart = new PlayerCoordinate { X = Convert.ToInt16(quarterback.X), Y = Convert.ToInt16(quarterback.Y) };
								playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(targetPlayer.X), Y = Convert.ToInt16(targetPlayer.Y) };

								GamePlan defensePlan = game.DefensiveTeam.ActiveGamePlan;

								int defenderBonus = 0;
								// The linebacker bonus applies only when the nearest player to the
								// target is a linebacker and the plan uses coverage linebackers.
								if (defensePlan.LBRole == LBRole.Coverage && FindClosePlayer(targetPlayer).Position == Position.LB)
									defenderBonus += 10;
								if (defensePlan.DefenseFocus == SchemeFocus.Pass)
									defenderBonus += 5;

								// This looks up the player nearest the target again. That player
								// is credited with the pass defensed.
								var coveringDefender = FindClosePlayer(targetPlayer);

								if (coveringDefender.PlayerTraits == PlayerTraits.Centerfielder)
									defenderBonus += 5;
								else if (coveringDefender.PlayerTraits == PlayerTraits.Competitor)
									defenderBonus += 2;
								else if (coveringDefender.PlayerTraits == PlayerTraits.PressCorner)
									defenderBonus += 2;
								else if (coveringDefender.PlayerTraits == PlayerTraits.ShutDownCorner)
									defenderBonus += 15;

								// The pass is defensed when roll + bonus exceeds 60. For example,
								// a ShutDownCorner against a pass-focused plan has bonus 20, so
								// rolls above 40 are defensed.
								if ((ActionSequenceFactory.RandomBetween(1, 100) + defenderBonus) > 60)
								{
									if (!IsOvertimeEnabled)
										coveringDefender.GameStats.PassesDefensed += 1;

									CommentaryMessage(game, string.Format("{0} to {1} - incomplete, defensed by {2} - bumped 200 points", state.BallCarrier.ShortName, targetPlayer.ShortName, coveringDefender.ShortName), true, playData, 0, false);
								}
								else
								{
									CommentaryMessage(game, string.Format("{0} to {1} - incomplete", state.BallCarrier.ShortName, targetPlayer.ShortName), true, playData, 0, false);
								}
							}

							// On an incompletion both streaks get these arguments. An interception
							// passes (0, true) for both, and a completion that ends in a tackle
							// passes (1, false) for both.
							if (game.GameType == GameType.RegularSeason)
							{
								quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutiveCompletions, 0, true);
								quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutivePassesNoInt, 1, false);
							}

							// Every incompletion marks the ball out of bounds, the same flag a
							// sideline exit sets.
							BallWentOutOfBounds = true;

							RecordPlayEnd(game, playData);

							// The result has 0 yards and no ending player. The return skips the
							// yardage and AdvanceBall steps after the loop.
							ApplyPlayResult(game, offensivePlay.Type, quarterback, 0, null, playData);
							return;
						}

						// A blitz read needs a blitz and Intelligence above a 1 to 100 roll. For
						// example, Intelligence 80 gives blitzRead 4.
						int blitzRead = 0;
						if (defensivePlay.IsBlitz && quarterback.Intelligence > ActionSequenceFactory.RandomBetween(1, 100))
							blitzRead = quarterback.Intelligence / 20;

						// The throw needs a roll of 1 to Intelligence/4 above 10 - blitzRead. For
						// Intelligence 80 the roll is 1 to 20, so rolls above 10 throw, or above 6
						// after a blitz read. Below Intelligence 44 the quarterback throws only
						// after a blitz read.
						if (!passThrown && 10 - blitzRead < ActionSequenceFactory.RandomBetween(1, quarterback.Attributes.Intelligence / 4))
						{
							// The pass is thrown
							playData.BallStart = new PlayerCoordinate { X = Convert.ToInt16(quarterback.X), Y = Convert.ToInt16(quarterback.Y) };
							playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(targetPlayer.X), Y = Convert.ToInt16(targetPlayer.Y) };
							// MaxFrame is the highest offensive frame recorded so far, or 0 when
							// none was recorded.
							playData.MaxFrame = playData.OffensiveTeam.Max(coordinate => (int?)coordinate.Frame) ?? 0;

							passThrown = true;
							quarterback.HasBall = false;
							targetPlayer.HasBall = true;
							// The catch costs 13 - Endurance/10 energy; for example Endurance 70
							// costs 6.
							targetPlayer.Energy -= 13 - targetPlayer.Endurance / 10;
							state.BallCarrier = targetPlayer;
							// Clearing the receiver's actions sends them to the free-play branch
							// next cycle, where they run with the ball.
							targetPlayer.Actions.Clear();

							// The interceptor is looked up before the roll. On an interception the
							// ball's end point is moved from the receiver to the defender.
							var defender = FindInterceptor(targetPlayer);
							if (IsIntercepted(game, defender, quarterback))
							{
								playData.BallStart = new PlayerCoordinate { X = Convert.ToInt16(quarterback.X), Y = Convert.ToInt16(quarterback.Y) };
								playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(defender.X), Y = Convert.ToInt16(defender.Y) };
								playData.MaxFrame = playData.OffensiveTeam.Max(coordinate => (int?)coordinate.Frame) ?? 0;

								defender.HasBall = true;
								endOfScrimmagePlayer = defender;
								if (!IsOvertimeEnabled)
								{
									defender.GameStats.Interceptions += 1;
									defender.GameStats.PassesDefensed += 1;
									// The attempt is counted here because the interception path
									// after the loop returns before the completion stats.
									quarterback.GameStats.PassingAttempts += 1;
									quarterback.GameStats.PassingInterceptions += 1;
								}

								// The loop stops at its next test. Parts 2 and 3 are skipped for
								// this cycle.
								interception = true;
								playData.Interception = true;

								if (game.GameType == GameType.RegularSeason)
								{
									quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutiveCompletions, 0, true);
									quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutivePassesNoInt, 0, true);
								}
							}
						}
						else if (!passThrown && cycles > 4)
						{
							// Quarterback drifts in the pocket
							int leadership = AppState.ActiveLeague.PersonalitiesEnabled ? player.Personality.Leadership : 80;
							// With leadership 80, Intelligence 80 and Experience 10 the sum is
							// 170, so rolls of 171 to 250 make the quarterback drift.
							if (ActionSequenceFactory.RandomBetween(1, 250) > leadership + player.Attributes.Intelligence + player.Experience)
							{
								// For example, Intelligence 80 allows a drift of up to 7 units to
								// either side.
								double drift = 15 - player.Attributes.Intelligence / 10;
								player.Actions.Add(new Action(false, "run", 0, 0, player.X + (int)ActionSequenceFactory.RandomDouble(-drift, drift), player.Y));
							}
						}
						else if (player.HasBall && player.Position != Position.QB)
						{
							// This branch is reached only after the throw or in the first four
							// cycles, because the drift branch above takes cycles after the fourth
							// while the ball is held. It acts only on a non-quarterback whose
							// actions are all complete.
							if (player.Actions.All(IsComplete))
							{
								if (player.PlayerTraits != PlayerTraits.PowerRunner)
								{
									// Base 25, or 15 for a SlotReceiver. It is 5 lower when
									// Agility + Speed is above 160, 2 lower when Endurance is
									// above 80, and 10 higher when Speed is below 70. For example,
									// a fast slot receiver gets 10, so a roll of 1 to Intelligence
									// above 10 picks a move.
									int passAffectAmount = 25;

									if (player.PlayerTraits == PlayerTraits.SlotReceiver)
										passAffectAmount = 15;

									if (player.Agility + player.Speed > 160)
										passAffectAmount -= 5;

									if (player.Attributes.Endurance > 80)
										passAffectAmount -= 2;

									if (player.Speed < 70)
										passAffectAmount += 10;

									if (ActionSequenceFactory.RandomBetween(1, player.Intelligence) > passAffectAmount)
									{
										// Within 60 units past the line the carrier sidesteps
										// beyond 15 units and runs inside 15. Beyond 60 units no
										// move is made this cycle.
										if (player.Y - LineOfScrimmage <= 60f)
										{
											if (player.Y - LineOfScrimmage > 15f)
											{
												var nearestDefender = FindClosePlayer(player);
												if (nearestDefender.Y > player.Y)
												{
													// The carrier steps 3 to 10 units away from a
													// nearest defender who is downfield, and 4 to 8
													// units deeper.
													int randomRight = ActionSequenceFactory.RandomBetween(3, 10);
													if (nearestDefender.X > player.X)
														randomRight = ActionSequenceFactory.RandomBetween(-10, -3);

													int randomDown = ActionSequenceFactory.RandomBetween(4, 8);

													player.Actions.Add(new Action(false, "run", 0, 0, player.X + randomRight, player.Y + randomDown));
												}
											}
											else
											{
												player.Run(DefensivePlayers, cycles, offensivePlay);
											}
										}
									}
									else
									{
										player.Run(DefensivePlayers, cycles, offensivePlay);
									}
								}
								else
								{
									player.Run(DefensivePlayers, cycles, offensivePlay);
								}
							}
						}
					}
					else
					{
						// A player with no pending actions always blocks first. Before the throw,
						// one whose action matches this entry runs; everyone else chases
						// state.BallCarrier.
						player.Block(DefensivePlayers, offensivePlay);

						if (!player.HasBall && !passThrown && player.CurrentAction.Equals(StringTable.gvj(-68976144)))
						{
							player.Run(DefensivePlayers, cycles, offensivePlay);
						}
						else
						{
							player.TargetPlayer = state.BallCarrier;
							player.Chase(cycles, offensivePlay);
						}
					}
				}

				// Called for every offensive player each cycle, whether it acted or not.
				player.InternalUpdate();

				// Write an already played frame to the game record
				if (game.HomeTeam.CallPlays || game.AwayTeam.CallPlays || !game.HomeTeam.CPURun || !game.AwayTeam.CPURun || AppState.ActiveLeague.LeagueType == LeagueType.FBS || AppState.ActiveLeague.LeagueType == LeagueType.Career || game.GameType == GameType.BowlGame)
				{
					if (AppState.ActiveLeague.DisablePlayDisplay == false)
					{
						// Frames are recorded on the first cycle and afterwards only while the
						// player's velocity is not nearly zero.
						if (cycles == 1 || !ActionSequenceFactory.NearlyEquals(player.Velocity.X, 0f) || !ActionSequenceFactory.NearlyEquals(player.Velocity.Y, 0f))
						{
							// Records the offensive team player positions
							var coordinates = new PlayerCoordinate { PlayerID = player.PlayerID, HasBall = !interception && player.PlayerID == state.BallCarrier.PlayerID, X = Convert.ToInt16(player.X), Y = Convert.ToInt16(player.Y), Frame = Convert.ToInt16(cycles) };
							// After an interception every offensive frame is recorded with HasBall
							// false.
							playData.OffensiveTeam.Add(coordinates);
						}
					}
				}
			}

			// Check for the end zone and the sideline
			if (state.BallCarrier.Y >= 300f)
				reachedEndZone = true;
			// The field runs from 0 to 180 across. Reaching either edge ends the play as a
			// sideline exit.
			if (state.BallCarrier.X >= 180f || state.BallCarrier.X <= 0f)
			{
				BallWentOutOfBounds = true;
				runout = true;
			}

			// ============================================================================================
			// Part 2: Adjust Player Coordinates for the defense
			// ============================================================================================
			if (!reachedEndZone && !runout && !interception)
			{
				foreach (var player in DefensivePlayers)
				{
					// MissedTackle is cleared for each defender every cycle.
					player.MissedTackle = false;

					// 90 is the middle of the 0 to 180 width. Later branches use it to pick a
					// side.
					bool isRight = false;
					if (player.X > 90f)
						isRight = true;

					bool holdAction = false;
					// The action is saved before any override, so the hold branch below can
					// restore it and an override lasts one cycle.
					var savedAction = player.CurrentAction;

					// Weak linebackers may hesitate early in the play
					if (cycles <= 5 && SlotPosition(DefensivePlayers.IndexOf(player), defensivePlay.Formation) == Position.LB)
					{
						// In the first five cycles, a linebacker slot with skill below 60
						// hesitates when a roll of 1 to Intelligence is under 15.
						int linebackerSkill = player.GetPositionSkill(Position.LB);
						if (linebackerSkill < 60 && ActionSequenceFactory.RandomBetween(1, player.Intelligence) < 15)
							player.CurrentAction = StringTable.gvj(-68957795);
					}

					if (player.Actions.Any(pending => pending.Type == StringTable.gvj(-68974647)))
						player.CurrentAction = StringTable.gvj(-68957795);

					var currentAction = player.CurrentAction;
					// Each branch matches CurrentAction against a StringTable entry. All but the
					// last two set a target and call MoveDefensivePlayer.
					if (currentAction == StringTable.gvj(-68974620))
					{
						// When neither condition holds, the previous target stays, for example the
						// one SelectDefensiveBlocker chose at the snap.
						if (targetPlayer.HasBall)
							player.TargetPlayer = targetPlayer;
						else if (state.BallCarrier.Y > LineOfScrimmage)
							player.TargetPlayer = state.BallCarrier;
						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974634))
					{
						// Run to where the ball was thrown
						player.TargetPlayer = targetPlayer.HasBall ? targetPlayer : state.BallCarrier;
						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974647))
					{
						// Actions[0] is completed on a roll below 80% of Agility; for example
						// Agility 75 needs a roll under 60.
						if (ActionSequenceFactory.RandomBetween(1, 100) < (player.Agility * .8))
							player.Actions[0].Complete = true;
					}
					else if (currentAction == StringTable.gvj(-68974596))
					{
						// Find the Person to Cover 
						int coverRoll = ActionSequenceFactory.RandomBetween(1, 100);
						// A receiver with the ball takes precedence. Otherwise a roll of 75 or
						// more adds a small man_cover step of -2 plus a 0 to 4 roll on each axis,
						// a roll under 10 picks a target through SelectDefensiveBlocker, and any
						// other roll follows a carrier who is past the line.
						if (targetPlayer.HasBall)
							player.TargetPlayer = targetPlayer;
						else if (coverRoll >= 75)
						{
							player.Actions.Add(new Action(false, "man_cover", 0, 2, -2 + ActionSequenceFactory.RandomBetween(0, 4), -2 + ActionSequenceFactory.RandomBetween(0, 4)));
						}
						else if (coverRoll < 10)
						{
							player.TargetPlayer = SelectDefensiveBlocker(player);
						}
						else if (state.BallCarrier.Y > LineOfScrimmage)
						{
							player.TargetPlayer = state.BallCarrier;
						}
						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974673))
					{
						// Before the catch and before cycle 10, the defender steps 25 units toward
						// its own sideline.
						if (!targetPlayer.HasBall && cycles < 10)
						{
							if (isRight)
							{
								player.Actions.Add(new Action(false, "man_cover", 0, 6, 25f, 0f));
							}
							else
							{
								player.Actions.Add(new Action(false, "man_cover", 0, 6, -25f, 0f));
							}
						}
						else
						{
							if (!targetPlayer.HasBall)
							{
								try
								{
									Player zone = null;

									if (isRight)
									{
										// The defender picks the receiver nearest its own
										// sideline: greatest X on the right, least X on the left.
										// A null result keeps the current target.
										zone = OffensivePlayers.OrderByDescending(receiver => receiver.X).FirstOrDefault(IsRightSideNearLine);
									}
									if (!isRight)
									{
										zone = OffensivePlayers.OrderBy(receiver => receiver.X).FirstOrDefault(receiver => receiver.X < 90f && receiver.Y < LineOfScrimmage + 10);
									}
									if (zone != null)
										player.TargetPlayer = zone;
								}
								catch
								{
									// Any exception while choosing a receiver falls back to SelectDefensiveBlocker.
									player.TargetPlayer = SelectDefensiveBlocker(player);
								}
							}
							else
								player.TargetPlayer = targetPlayer;
						}

						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974664))
					{
						if (passThrown)
							player.TargetPlayer = targetPlayer;
						else if (cycles < 12)
						{
							// Outside the 82 to 98 band the defender shifts 3 units outward. The Y
							// step brings it to LineOfScrimmage + 20; for example a line at 90 and
							// Y 120 gives -10.
							int lateralShift = 0;
							if (player.X > 98f)
								lateralShift = 3;
							else if (player.X < 82f)
								lateralShift = -3;

							if (player.Y >= LineOfScrimmage + 20)
								player.Actions.Add(new Action(false, "man_cover", 0, 2, lateralShift, -(player.Y - (LineOfScrimmage + 20))));
							else
								player.Actions.Add(new Action(false, "man_cover", 0, 2, lateralShift, LineOfScrimmage + 20 - player.Y));
						}
						else
							player.TargetPlayer = SelectDefensiveBlocker(player);

						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974715))
					{
						if (passThrown)
							player.TargetPlayer = targetPlayer;
						else if (!passThrown && cycles < 8)
						{
							// Before cycle 8 the defender moves to LineOfScrimmage + 35. Later it
							// jitters on rolls above 80, and otherwise a target is picked through
							// SelectDefensiveBlocker.
							if (player.Y >= LineOfScrimmage + 35)
								player.Actions.Add(new Action(false, "man_cover", 0, 3, 0f, -(player.Y - (LineOfScrimmage + 35))));
							else
								player.Actions.Add(new Action(false, "man_cover", 0, 3, 0f, LineOfScrimmage + 35 - player.Y));
						}
						else if (ActionSequenceFactory.RandomBetween(1, 100) > 80)
							player.Actions.Add(new Action(false, "man_cover", 0, 3, ActionSequenceFactory.RandomBetween(-2, 2), ActionSequenceFactory.RandomBetween(-2, 2)));
						else
							player.TargetPlayer = SelectDefensiveBlocker(player);

						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68974686))
					{
						// Against a RunSupport line, a roll of 1 to Intelligence under 10 in
						// cycles 1 and 2 holds the rusher in place for that cycle.
						bool holdForRun = game.DefensiveTeam.ActiveGamePlan.DLRole == DLRole.RunSupport && ActionSequenceFactory.RandomBetween(1, player.Intelligence) < 10 && cycles < 3;
						if (!holdForRun)
						{
							player.TargetPlayer = quarterback;
							MoveDefensivePlayer(player, cycles, offensivePlay);
						}
					}
					else if (currentAction == StringTable.gvj(-68974702))
					{
						// Before a catch the rusher goes after the quarterback on a roll above 40,
						// otherwise OffensivePlayers[1].
						player.TargetPlayer = targetPlayer.HasBall ? targetPlayer : ActionSequenceFactory.RandomBetween(1, 100) > 40 ? quarterback : OffensivePlayers[1];
						MoveDefensivePlayer(player, cycles, offensivePlay);
					}
					else if (currentAction == StringTable.gvj(-68957795))
					{
						holdAction = true;
					}

					if (holdAction)
					{
						// The saved action is restored, and a roll of 1 to Agility above 20 drops
						// the block-hold actions. At Agility 20 or less they are never dropped.
						player.CurrentAction = savedAction;
						if (ActionSequenceFactory.RandomBetween(1, player.Agility) > 20)
							player.Actions.RemoveAll(IsActiveBlockHold);
					}

					// Write an already played frame to the game record
					if (game.HomeTeam.CallPlays || game.AwayTeam.CallPlays || !game.HomeTeam.CPURun || !game.AwayTeam.CPURun || AppState.ActiveLeague.LeagueType == LeagueType.FBS || AppState.ActiveLeague.LeagueType == LeagueType.Career || game.GameType == GameType.BowlGame)
					{
						if (AppState.ActiveLeague.DisablePlayDisplay == false)
						{
							if (cycles == 1 || !ActionSequenceFactory.NearlyEquals(player.Velocity.X, 0f) || !ActionSequenceFactory.NearlyEquals(player.Velocity.Y, 0f))
							{
								// Defensive frames mark HasBall by matching state.BallCarrier's
								// ID. During an interception cycle this part is skipped.
								var coordinates = new PlayerCoordinate { PlayerID = player.PlayerID, HasBall = player.PlayerID == state.BallCarrier.PlayerID, X = Convert.ToInt16(player.X), Y = Convert.ToInt16(player.Y), Frame = Convert.ToInt16(cycles) };

								playData.DefensiveTeam.Add(coordinates);
							}
						}
					}
				}
			}

			// ============================================================================================
			// Part 3: Check for Tackles, Sacks, and Forced Fumbles  
			// ============================================================================================
			if (!reachedEndZone && !runout && !interception)
			{
				foreach (var thisPlayer in DefensivePlayers)
				{
					// Defenders are tested in list order. The first one that collides and makes
					// the tackle ends the play, because every tackle path reaches a break or a
					// return.
					if (state.BallCarrier.CollidesWith(thisPlayer) && IsTackleMade(game, thisPlayer, state.BallCarrier, offensivePlay, defensivePlay))
					{
						// The same yards formula as after the loop, passed to Injuries. When
						// Injuries returns true the method returns before any tackle stats.
						int spotYards = (int)((Math.Min(300d, state.BallCarrier.Y) - LineOfScrimmage) / 3d);
						if (passThrown)
						{
							if (Injuries(game, StringTable.gvj(-68976528), "defensive", spotYards, playData))
								return;
						}
						else if (Injuries(game, StringTable.gvj(-68976528), StringTable.gvj(-68978460), spotYards, playData))
						{
							return;
						}

						if (passThrown)
						{
							// After a catch the tackler is credited, with a tackle for loss if the
							// receiver is behind the line.
							endOfScrimmagePlayer = thisPlayer;
							if (!IsOvertimeEnabled)
							{
								thisPlayer.GameStats.Tackles += 1;
								if (state.BallCarrier.Y < LineOfScrimmage)
									thisPlayer.GameStats.TacklesForLoss += 1;
							}

							if (game.GameType == GameType.RegularSeason)
							{
								quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutiveCompletions, 1, false);
								quarterback.RegularSeasonStreaks.EvaluatePlayerStreakByValue(Streaks.ConsecutivePassesNoInt, 1, false);
							}
						}
						else
						{
							// A carrier at Y 1 or less is moved 0 to 6 units forward.
							if (state.BallCarrier.Y <= 1f)
								state.BallCarrier.Y += ActionSequenceFactory.RandomBetween(0, 6);

							if (quarterback == state.BallCarrier && state.BallCarrier.Y < LineOfScrimmage)
							{
								// Quarterback caught behind the line: sack or throw the ball away
								int sackChance = 90;
								// Intelligence 95 or more gives 80, 90 to 94 gives 85, and
								// anything lower gives 90.
								if (quarterback.Attributes.Intelligence >= 95)
									sackChance = 80;
								else if (quarterback.Attributes.Intelligence >= 90)
									sackChance = 85;
								else if (quarterback.Attributes.Intelligence >= 80)
									sackChance = 90;

								int managerBonus = 0;
								// managerBonus only helps pass the Intelligence test below. It
								// does not change the size of the reduction.
								if (quarterback.PlayerTraits == PlayerTraits.GameManager)
									managerBonus = Math.Min(5, quarterback.Intelligence / 15);

								// The reduction is Intelligence / 6; for example Intelligence 90
								// takes off 15.
								if (defensivePlay.IsBlitz && quarterback.Attributes.Intelligence + managerBonus > 70 && ActionSequenceFactory.RandomBetween(1, quarterback.Attributes.Intelligence) > 50)
									sackChance -= quarterback.Attributes.Intelligence / 6;

								// Outside X 70 to 110, or more than 25 units behind the line,
								// takes off 5.
								if (quarterback.X > 110f || quarterback.X < 70f || LineOfScrimmage - quarterback.Y > 25f)
									sackChance -= 5;

								// A tie counts as not leading for either team.
								bool notLeading = quarterback.TeamID == game.AwayTeamID ? game.AwayScore <= game.HomeScore : game.AwayScore >= game.HomeScore;
								if (CurrentQuarter == 4 && GameClock < 120)
								{
									if (notLeading && CurrentDown < 4)
										sackChance -= 10;
								}

								// Only first and second downs can throw the ball away. For
								// example, sackChance 80 throws it away on rolls of 81 to 100; on
								// third and fourth down the result is always a sack.
								if (CurrentDown < 3 && ActionSequenceFactory.RandomBetween(1, 100) > sackChance)
								{
									thrownAway = true;
									BallWentOutOfBounds = true;
									if (!IsOvertimeEnabled)
										quarterback.GameStats.PassingAttempts += 1;
								}
								else
								{
									if (!IsOvertimeEnabled)
									{
										thisPlayer.GameStats.Tackles += 1;
										thisPlayer.GameStats.Sacks += 1;
										quarterback.GameStats.WasSacked += 1;
									}

									if (thisPlayer.BlockedBy != null)
									{
										// The allowed sack is charged to the blocker only when
										// they play one of these blocking positions.
										if (thisPlayer.BlockedBy.Position == Position.C || thisPlayer.BlockedBy.Position == Position.G || thisPlayer.BlockedBy.Position == Position.T || thisPlayer.BlockedBy.Position == Position.FB || thisPlayer.BlockedBy.Position == Position.TE || thisPlayer.BlockedBy.Position == Position.RB)
										{
											if (!IsOvertimeEnabled)
												thisPlayer.BlockedBy.GameStats.SacksAllowed += 1;
										}
									}

									// RunningFumble runs on every sack.
									RunningFumble(game, quarterback, playData);
								}
							}
							else if (!IsOvertimeEnabled)
							{
								thisPlayer.GameStats.Tackles += 1;
								if (state.BallCarrier.Y < LineOfScrimmage)
									thisPlayer.GameStats.TacklesForLoss += 1;
							}

							// The tackler is recorded on every non-pass tackle, a throwaway
							// included.
							endOfScrimmagePlayer = thisPlayer;
						}

						tackled = true;

						// FumbleCheck runs only when the ball was not thrown away. A fumble sets
						// fumble and hands the carrier to RunningFumble.
						if (interception || thrownAway || !FumbleCheck(game, thisPlayer, state.BallCarrier, passThrown))
							break;

						// Fumble forced on the tackle
						playData.Fumble = true;
						endOfScrimmagePlayer = thisPlayer;
						if (!IsOvertimeEnabled)
						{
							thisPlayer.GameStats.ForcedFumbles += 1;
							state.BallCarrier.GameStats.Fumbles += 1;
						}

						fumble = true;
						RunningFumble(game, state.BallCarrier, playData);
						break;
					}
					else
					{
						// A defender who did not tackle leaves its block when a 1 to 100 roll is
						// under its Strength.
						if (ActionSequenceFactory.RandomBetween(1, 100) < thisPlayer.Attributes.Strength)
						{
							thisPlayer.EngagedInBlock = false;
						}
					}
				}
			}
		}   // End of the Play in terms of Frames, Each Player has been Moved.

		// Y is in field units of three per yard, capped at 300, measured from
		// LineOfScrimmage as the line. With the line at 90 and the carrier at 150 this is
		// 20 yards; at 75 it is -5. Integer division truncates toward zero.
		int yardsAmount = (int)((Math.Min(300d, state.BallCarrier.Y) - LineOfScrimmage) / 3d);

		// A throwaway counts as 0 yards wherever the quarterback stood.
		if (thrownAway)
			yardsAmount = 0;

		// A gain of under three units truncates to 0. It is raised to 1 only when the end zone was
		// reached or Y is at least LineToGain.
		if (yardsAmount == 0)
		{
			if (reachedEndZone || state.BallCarrier.Y >= LineToGain)
				yardsAmount = 1;
		}

		// Setup highlights for StoryLines Recording
		if (!AppState.ActiveLeague.DisablePlayDisplay && yardsAmount >= 60 && game.GameType != GameType.None && game.GameType != GameType.Exhibition && game.GameType != GameType.SeniorBowl)
			AppState.ActiveLeague.GameHighlights.Add(playData);

		// When no pass was thrown, the commentary covers scrambles, sacks and throwaways.
		// Otherwise it covers incompletions, catches and interceptions.
		if (!passThrown)
		{
			// yardsAmount 0 with Y past the line means a gain of one or two units.
			if (yardsAmount == 0 && state.BallCarrier.Y > LineOfScrimmage)
			{
				if (runout)
				{
					CommentaryMessage(game, string.Format("{0} - ran out of bounds", state.BallCarrier.ShortName), true, playData, yardsAmount, false);
				}
				else if (!reachedEndZone)
				{
					CommentaryMessage(game, string.Format("{0} - attempted a run, but is tackled by {1}", state.BallCarrier.ShortName, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
				}
				else
				{
					CommentaryMessage(game, string.Format("{0} - ran out of bounds", state.BallCarrier.ShortName), true, playData, yardsAmount, false);
				}
			}
			else if (state.BallCarrier.Y < LineOfScrimmage)
			{
				if (runout)
				{
					// yardsAmount is negative here and is shown with its sign.
					CommentaryMessage(game, string.Format("{0} - ran out of bounds, ball spotted {1} yards behind the LOS", state.BallCarrier.ShortName, yardsAmount), true, playData, yardsAmount, false);
				}
				else if (thrownAway)
				{
					playData.Incompletion = true;
					playData.BallStart = new PlayerCoordinate { X = Convert.ToInt16(state.BallCarrier.X), Y = Convert.ToInt16(state.BallCarrier.Y) };
					// The thrown-away ball is drawn to the sideline on the quarterback's half, 35
					// units downfield.
					playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(state.BallCarrier.X > 90f ? 180 : 0), Y = Convert.ToInt16(state.BallCarrier.Y + 35f) };
					CommentaryMessage(game, string.Format("{0} - QB threw the ball away", state.BallCarrier.ShortName), true, playData, yardsAmount, false);
				}
				else if (!reachedEndZone)
				{
					playData.Sack = true;
					CommentaryMessage(game, string.Format("{0} - sack for {1} yards, play ended by {2}", state.BallCarrier.ShortName, yardsAmount, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
				}
				else
				{
					playData.Sack = true;
					CommentaryMessage(game, string.Format("{0} - sack for {1} yards, play ended by {2}", state.BallCarrier.ShortName, yardsAmount, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
				}
			}
			else if (runout)
			{
				CommentaryMessage(game, string.Format("{0} - ran out of bounds", state.BallCarrier.ShortName, yardsAmount), true, playData, yardsAmount, false);
			}
			else if (!reachedEndZone)
			{
				CommentaryMessage(game, string.Format("{0} - made {1} yards before being tackled by {2}", state.BallCarrier.ShortName, yardsAmount, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
			}
			else
			{
				CommentaryMessage(game, string.Format("{0} - ran out of bounds", state.BallCarrier.ShortName, yardsAmount), true, playData, yardsAmount, false);
			}
		}
		else if (yardsAmount == 0 && state.BallCarrier.Y > LineOfScrimmage)
		{
			if (runout)
			{
				CommentaryMessage(game, string.Format("{0} to {1} - missed", quarterback.ShortName, targetPlayer.ShortName), true, playData, yardsAmount, false);
			}
			else if (!reachedEndZone && !interception)
			{
				CommentaryMessage(game, string.Format("{0} to {1} - pass not caught, deflected by {2} for an incompletion", quarterback.ShortName, targetPlayer.ShortName, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
			}
			else if (!interception)
			{
				CommentaryMessage(game, string.Format("{0} to {1} - missed", quarterback.ShortName, targetPlayer.ShortName), true, playData, yardsAmount, false);
			}
			else
			{
				CommentaryMessage(game, string.Format("{0} to {1} - pass intercepted", quarterback.ShortName, targetPlayer.ShortName), true, playData, yardsAmount, false);
			}
		}
		else if (runout)
		{
			CommentaryMessage(game, string.Format("{0} to {1} - caught, {2} yards", quarterback.ShortName, targetPlayer.ShortName, yardsAmount), true, playData, yardsAmount, false);
		}
		else if (!reachedEndZone && !interception)
		{
			CommentaryMessage(game, string.Format("{0} to {1} - caught, {2} yards before being tackled by {3}", quarterback.ShortName, targetPlayer.ShortName, yardsAmount, endOfScrimmagePlayer.ShortName), true, playData, yardsAmount, false);
		}
		else if (!interception)
		{
			CommentaryMessage(game, string.Format("{0} to {1} - caught, {2} yards", quarterback.ShortName, targetPlayer.ShortName, yardsAmount), true, playData, yardsAmount, false);
		}
		else
		{
			CommentaryMessage(game, string.Format("{0} to {1} - pass intercepted", quarterback.ShortName, targetPlayer.ShortName), true, playData, yardsAmount, false);
		}

		if (reachedEndZone)
		{
			// A touchdown puts the line at 300 instead of calling AdvanceBall. ApplyPlayResult
			// below depends on that value.
			LineOfScrimmage = 300;
		}
		else
		{
			AdvanceBall(yardsAmount);
		}

		if (passThrown)
		{
			if (interception)
			{
				if (!AppState.ActiveLeague.DisablePlayDisplay)
				{
					var display = new TurnoverReplayFrames();
					// The interceptor is the first defender with HasBall set.
					var interceptingPlayer = DefensivePlayers.First(defender => defender.HasBall);

					display.MaxDefensiveFrame = playData.DefensiveTeam.Max(CoordinateFrame) ?? 0;
					display.MaxOffensiveFrame = playData.OffensiveTeam.Max(CoordinateFrame) ?? 0;

					// In the frames that IsDefensiveReplayFrame and IsOffensiveReplayFrame select,
					// HasBall is rewritten so the replay shows the interceptor holding the ball.
					foreach (var defTeamCoords in playData.DefensiveTeam.Where(display.IsDefensiveReplayFrame))
						defTeamCoords.HasBall = defTeamCoords.PlayerID == interceptingPlayer.PlayerID;
					foreach (var offTeamCoords in playData.OffensiveTeam.Where(display.IsOffensiveReplayFrame))
						offTeamCoords.HasBall = offTeamCoords.PlayerID == interceptingPlayer.PlayerID;
				}

				if (!IsOvertimeEnabled)
					FlipFlopPossessionStat(game);

				// The turnover ends the method, so RecordPlayEnd and ApplyPlayResult are not
				// called on this path.
				CreateTurnover(game, endOfScrimmagePlayer, StringTable.gvj(-68975755), playData);
				return;
			}

			if (!IsOvertimeEnabled)
			{
				state.BallCarrier.GameStats.Catches += 1;
				state.BallCarrier.GameStats.ReceivingYards += yardsAmount;

				quarterback.GameStats.PassingAttempts += 1;
				quarterback.GameStats.PassingCompletions += 1;
				quarterback.GameStats.PassingYards += yardsAmount;

				// Both tests are strict, so 20 yards counts for neither. For example, 45 yards
				// counts for both Rec20 and Rec40.
				if (yardsAmount > 20)
				{
					state.BallCarrier.GameStats.Rec20 += 1;
					quarterback.GameStats.Pass20 += 1;
				}

				if (yardsAmount > 40)
				{
					state.BallCarrier.GameStats.Rec40 += 1;
					quarterback.GameStats.Pass40 += 1;
				}

				if (yardsAmount > state.BallCarrier.GameStats.LongestCatch)
					state.BallCarrier.GameStats.LongestCatch = yardsAmount;

				if (yardsAmount > quarterback.GameStats.LongestPass)
					quarterback.GameStats.LongestPass = yardsAmount;
			}

			if (!reachedEndZone && fumble)
			{
				// A recoverer is drawn from the players at the loose ball. With personalities on,
				// a roll of 1 to 150 above Agility + Competitiveness draws again; for example 70 +
				// 60 redraws on 131 to 150. The redraw can pick the same player.
				var recoveryCandidates = OffensivePlayers.Concat(DefensivePlayers).Where(state.IsAtLooseBall).ToList();
				var fumbleRecoverer = recoveryCandidates[ActionSequenceFactory.RandomBetween(0, recoveryCandidates.Count - 1)];
				if (AppState.ActiveLeague.PersonalitiesEnabled && ActionSequenceFactory.RandomBetween(1, 150) > fumbleRecoverer.Agility + fumbleRecoverer.Personality.Competitiveness)
					fumbleRecoverer = recoveryCandidates[ActionSequenceFactory.RandomBetween(0, recoveryCandidates.Count - 1)];

				if (!IsOvertimeEnabled)
					fumbleRecoverer.GameStats.RecoveredFumbles += 1;

				// An offensive recovery only adds a description, and the play continues to
				// RecordPlayEnd. A defensive recovery is a turnover and returns.
				if (OffensivePlayers.Contains(fumbleRecoverer))
				{
					DescribePlay(game, string.Format("{0} fumbles the ball (forced by the defense), but it is recovered by {1}", state.BallCarrier.ShortName, fumbleRecoverer.ShortName), playData);
				}
				else
				{
					if (!IsOvertimeEnabled)
					{
						state.BallCarrier.GameStats.FumblesLost += 1;
						FlipFlopPossessionStat(game);
					}
					CreateTurnover(game, fumbleRecoverer, "fumbled", playData);
					return;
				}
			}
		}
		else
		{
			// A sack also reaches this branch, so its negative yards count as a rushing attempt. A
			// throwaway adds no rushing stats.
			if (!thrownAway && !IsOvertimeEnabled)
			{
				state.BallCarrier.GameStats.RushingAttempts += 1;
				state.BallCarrier.GameStats.RushingYards += yardsAmount;
				if (yardsAmount > 20)
					state.BallCarrier.GameStats.Rush20 += 1;
				if (yardsAmount > 40)
					state.BallCarrier.GameStats.Rush40 += 1;
			}

			if (fumble)
			{
				var recoveryCandidates = OffensivePlayers.Concat(DefensivePlayers).Where(state.IsAtLooseBall).ToList();
				// The draw is the same as for a fumble after a catch. Here the replay frames are
				// also updated to show the recoverer with the ball.
				var fumbleRecoverer = recoveryCandidates[ActionSequenceFactory.RandomBetween(0, recoveryCandidates.Count - 1)];
				if (AppState.ActiveLeague.PersonalitiesEnabled && ActionSequenceFactory.RandomBetween(1, 150) > fumbleRecoverer.Agility + fumbleRecoverer.Personality.Competitiveness)
					fumbleRecoverer = recoveryCandidates[ActionSequenceFactory.RandomBetween(0, recoveryCandidates.Count - 1)];

				if (!AppState.ActiveLeague.DisablePlayDisplay)
				{
					var display = new TurnoverReplayFrames();
					display.MaxDefensiveFrame = playData.DefensiveTeam.Max(coordinate => (int?)coordinate.Frame) ?? 0;
					display.MaxOffensiveFrame = playData.OffensiveTeam.Max(CoordinateFrame) ?? 0;

					foreach (var defTeamCoords in playData.DefensiveTeam.Where(display.IsDefensiveReplayFrame))
						defTeamCoords.HasBall = defTeamCoords.PlayerID == fumbleRecoverer.PlayerID;
					foreach (var offTeamCoords in playData.OffensiveTeam.Where(display.IsOffensiveReplayFrame))
						offTeamCoords.HasBall = offTeamCoords.PlayerID == fumbleRecoverer.PlayerID;
				}

				if (!IsOvertimeEnabled)
					fumbleRecoverer.GameStats.RecoveredFumbles += 1;

				if (OffensivePlayers.Contains(fumbleRecoverer))
				{
					DescribePlay(game, string.Format("{0} fumbles the ball (forced by the defense), but it is recovered by {1}", state.BallCarrier.ShortName, fumbleRecoverer.ShortName), playData);
				}
				else
				{
					if (!IsOvertimeEnabled)
					{
						state.BallCarrier.GameStats.FumblesLost += 1;
						FlipFlopPossessionStat(game);
					}
					CreateTurnover(game, fumbleRecoverer, "fumbled", playData);
					return;
				}
			}
		}

		// RecordPlayEnd runs before ApplyPlayResult, the same order as the incompletion path.
		RecordPlayEnd(game, playData);
		// When the ball reaches the end zone, LineOfScrimmage was set to 300 above, so the
		// subtracted term is zero and yardsAmount passes through unchanged.
		ApplyPlayResult(game, offensivePlay.Type, state.BallCarrier, yardsAmount - (LineOfScrimmage - 300), endOfScrimmagePlayer, playData);
	}
}
