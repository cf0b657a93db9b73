/*
 * Simulates a whole game one play at a time. PrepareGame runs first: it resets rosters, injuries,
 * strategies and per-game stats, and rolls the opening possession. SimulateGame then plays four
 * 900-second quarters and, if the score is level, overtime in the league's format. RunPlay sends
 * each play to a pass, run, kickoff or punt handler based on the play's type string. All game
 * state lives in static fields shared across the partial class, such as the clock, quarter,
 * possession roll and overtime flags, so only one game can be simulated at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;

public static partial class GameFlow
{
    public static int LineToGain;
    /// <summary>
    /// Set to true at the start of every quarter and overtime period, and after each KickOff or
    /// Punt.
    /// </summary>
    public static bool BallWentOutOfBounds;
    /// <summary>
    /// Holds 1 to 4 during regulation and 5 for every overtime period, however many periods are
    /// played.
    /// </summary>
    public static int CurrentQuarter;
    public static bool IsOvertimeEnabled;
    /// <summary>
    /// Overtime flags for the ExtraPeriods format. SimulateGame resets them at each period start
    /// and in its state machine, and IsGameInProgress reads the turn flags.
    /// </summary>
    private static bool IsOvertimeDecided;
    private static bool IsOvertimeStartingTeamTurn;
    private static bool IsOvertimeOpponentTurn;
    /// <summary>
    /// PrepareGame sets this to 1, and it grows by one each time a pair of overtime possessions
    /// ends level.
    /// </summary>
    public static int OvertimePeriod;
    /// <summary>
    /// Team on offense right after StartOvertimePossession in the current ExtraPeriods period. A
    /// period's pair of possessions is measured from this team.
    /// </summary>
    private static int OvertimeStartTeamId;
    public static Play HomePendingPlay;
    public static Play AwayPendingPlay;
    public static int LineOfScrimmage = 60;
    public static int CurrentDown = 1;
    /// <summary>
    /// Seconds left in the current period. Every quarter and overtime period restarts it at 900,
    /// which is fifteen minutes.
    /// </summary>
    public static int GameClock = 900;
    private static int ClockAtSnap = 900;
    /// <summary>
    /// Lists created with an initial capacity of 11, one slot for each player on the field.
    /// </summary>
    public static List<Player> DefensivePlayers = new List<Player>(11);
    public static List<Player> OffensivePlayers = new List<Player>(11);
    /// <summary>
    /// A value of None means the opening possession has not been rolled yet. PrepareGame rolls both
    /// this and GameDirection when either one is None.
    /// </summary>
    public static ReceiveChoice PossessionSide = ReceiveChoice.None;
    public static KickReceiveCoin GameDirection = KickReceiveCoin.None;
    public static List<int> SelectedTeamIds = new List<int>();
    public static List<int> ScoringTeamIds = new List<int>();

	/// <summary>
	/// Any quarter below 5 counts as in progress. In overtime with unequal scores, sudden death
	/// ends the game at once. Extra periods end it only after the starting team gets the ball back
	/// following the opponent's turn. A tie, or any other overtime format, returns true.
	/// </summary>
	public static bool IsGameInProgress(IXDATOR.Game game)
    {
        if (CurrentQuarter < 5) return true;
		else if(CurrentQuarter > 4 && game.HomeScore != game.AwayScore) {
            if (AppState.ActiveLeague.LeagueOvertimeFormat == OvertimeFormat.SuddenDeath)
            {
                return false;
            }
            // Matches the deciding condition in SimulateGame's ExtraPeriods loop: the starting
            // team is back on offense after the opponent's possession, and the scores differ.
            if (AppState.ActiveLeague.LeagueOvertimeFormat == OvertimeFormat.ExtraPeriods && game.OffensiveTeam.TeamID == OvertimeStartTeamId && !IsOvertimeStartingTeamTurn && IsOvertimeOpponentTurn && Math.Abs(game.HomeScore - game.AwayScore) > 0) return false;
            }
		return true;
	}

    /// <summary>
    /// Returns false to stop SimulateGame before any play runs. It returns true once both teams are
    /// ready and the opening possession is rolled.
    /// </summary>
    private static bool PrepareGame(IXDATOR.Game game)
    {
        // When AppState.bsm is false and the league already has three or more schedules, a message
        // is shown and the game is not prepared.
        if (!AppState.bsm && AppState.ActiveLeague != null && AppState.ActiveLeague.Schedules.Count >= 3)
        {
            MessageBox.Show(StringTable.gvj(-68985188));
            return false;
        }
		if (AppState.ActiveLeague == null) return false;
        // A logged-in league gets a fresh ExportKey for each game prepared.
        if (AppState.ActiveLeague.LoggedIn) AppState.ActiveLeague.ExportKey = Guid.NewGuid();

        // Roster cuts run only for regular-season, bowl and untyped games. Exhibitions and the
        // Senior Bowl keep their rosters as they are.
        if (game.GameType == GameType.RegularSeason || game.GameType == GameType.BowlGame || game.GameType == GameType.None)
        {
            AppState.ActiveLeague.RunRosterCuts(game.HomeTeam, false);
            AppState.ActiveLeague.RunRosterCuts(game.AwayTeam, false);
        }


        // ***************************
        // Senior Bowl Team Selection
        // ***************************

        if (game.GameType == GameType.SeniorBowl)
        {
            // get all schools in both teams
            var schools = game.HomeTeam.Players.Select(player => player.TeamID).Distinct();
            // Schools with a player on the away roster are left out of the pick whose staff and
            // game plan go to the away side.
            var awayschools =
                game.AwayTeam.Players.Select(player => player.TeamID).Distinct();
            // find best team that isn't the current team.
            int bestTeamID = 0;
            // RandomItem picks from the ten best-ranked teams with no player on the home roster. That
            // team lends its staff and game plan to the home side.
            Team bestTeam =
                ActionSequenceFactory.RandomItem(AppState.ActiveLeague.Teams.Where(team => !schools.Contains(team.TeamID)).OrderBy(team => team.TeamRank).Take(10).ToList());

            // Kept so the away pick can be checked against it and re-rolled if it matches.
            bestTeamID = bestTeam.TeamID;

            game.HomeTeam.TeamStaff = bestTeam.TeamStaff;
            game.HomeTeam.ActiveGamePlan = bestTeam.ActiveGamePlan;
            // find worst team that isn't the current team.
            Team worstTeam = ActionSequenceFactory.RandomItem(AppState.ActiveLeague.Teams.Where(team => !awayschools.Contains(team.TeamID)).OrderByDescending(team => team.TeamRank).Take(10).ToList());

            // Each re-roll draws from a different pool: any team except the home pick, taking the
            // ten with the fewest Wins instead of the worst-ranked ten.
            while (worstTeam.TeamID == bestTeamID)
            {
                worstTeam =
                    ActionSequenceFactory.RandomItem(AppState.ActiveLeague.Teams.Where(
                        team => team.TeamID != bestTeamID).OrderBy(team => team.Wins).Take(10).ToList());
            }
            game.AwayTeam.TeamStaff = worstTeam.TeamStaff;
            game.AwayTeam.ActiveGamePlan = worstTeam.ActiveGamePlan;
        }
        // Weather is set once per game, before any play.
        game.SetWeather();
        OvertimePeriod = 1;
        #region Reset Depth Chart

        // Each side's depth chart is repaired separately before strategies are checked below.
        game.HomeTeam.ResetInvalidDepthCharts();

        #endregion

        #region Reset Depth Chart

        game.AwayTeam.ResetInvalidDepthCharts();

        #endregion
        game.HomeTeam.PlayerList = null;
        game.AwayTeam.PlayerList = null;
        // A team with no game plan gets one from AutoSetStrategy. The same check runs again after
        // the play-calling preferences are cleared further down.
        if (game.HomeTeam.ActiveGamePlan == null)
            game.HomeTeam.AutoSetStrategy();
        if (game.AwayTeam.ActiveGamePlan == null)
            game.AwayTeam.AutoSetStrategy();
        foreach (var item in game.HomeTeam.Players)
        {
            item.ResetForPlay();

            // Injuries heal by at most 3 per game. A severity of 0 is skipped as healthy, and 100
            // is left unchanged. For example, 40 ends between 37 and 40.
            if (item.InjurySeverity > 0 && item.InjurySeverity != 100)
                item.InjurySeverity -= Math.Max(ActionSequenceFactory.RandomBetween(0, 3), 0);
        }
        foreach (var item in game.AwayTeam.Players)
        {
            item.ResetForPlay();

            if (item.InjurySeverity > 0 && item.InjurySeverity != 100)
                item.InjurySeverity -= Math.Max(ActionSequenceFactory.RandomBetween(0, 3), 0);
        }
        
        AppState.bup = string.Empty;
        AppState.buo = string.Empty;
        // Stats are cleared before the new per-player GameStats records are created below.
        game.ClearStats();
		
		#region Adjust Strategies
		
		// AdjustStrategy runs after the injury and reset passes, so it sees this game's roster
		// state.
		AdjustStrategy(game.HomeTeam);
		AdjustStrategy(game.AwayTeam);
		
		#endregion
        // Only active players get a stats record. Exhibition stats go to week NumberofWeeks + 2,
        // Senior Bowl stats to NumberofWeeks + 1, and all other games to CurrentWeek. In a 12-week
        // season that is week 14, week 13 and the current week.
        foreach (var item in game.HomeTeam.Players.Where(player => player.IsActive == true))
        {
          switch(game.GameType)
          {
			  case GameType.Exhibition:
			  {
				   item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.NumberofWeeks + 2, item.PlayerID) { Team = game.HomeTeamID };
				  break;
			  }
			  case GameType.SeniorBowl:
			  {
				  item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.NumberofWeeks + 1, item.PlayerID) { Team = game.HomeTeamID };
				  break;
			  }
			  default:
			  {
				  item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.CurrentWeek, item.PlayerID) { Team = game.HomeTeamID };
				  break;
			  }
		  }
        }
        // Same week rules as the home loop, but the records are tagged with AwayTeamID.
        foreach (IXDATOR.Player item in game.AwayTeam.Players.Where(player => player.IsActive == true))
        {
          switch(game.GameType)
		  {
			  case GameType.Exhibition:
			  {
                  item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.NumberofWeeks + 2, item.PlayerID) { Team = game.AwayTeamID };
				  break;
			  }
			  case GameType.SeniorBowl:
			  {
				  item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.NumberofWeeks + 1, item.PlayerID) { Team = game.AwayTeamID };
				  break;
			  }
			  default:
			  {
				   item.GameStats = new IXDATOR.PlayerStats(AppState.ActiveLeague.CurrentSeason, AppState.ActiveLeague.CurrentWeek, item.PlayerID) { Team = game.AwayTeamID };
                  break;
			  }
			}
        }
        #region Find Strategies
        
        // Only computer-run teams have their play-calling preferences wiped. A user team keeps its
        // own.
        if (game.HomeTeam.CPURun) game.HomeTeam.DefensivePlaycallingPreferences.Clear();
        if (game.HomeTeam.CPURun) game.HomeTeam.OffensivePlaycallingPreferences.Clear();

        if (game.AwayTeam.CPURun) game.AwayTeam.DefensivePlaycallingPreferences.Clear();
        if (game.AwayTeam.CPURun) game.AwayTeam.OffensivePlaycallingPreferences.Clear();
		
        #endregion

        if (game.HomeTeam.ActiveGamePlan == null)
            game.HomeTeam.AutoSetStrategy();
        if (game.AwayTeam.ActiveGamePlan == null)
            game.AwayTeam.AutoSetStrategy();

        {
            // SimulateGame resets both values to None before calling PrepareGame, so a fresh roll
            // always happens there.
            if (PossessionSide == ReceiveChoice.None || GameDirection == KickReceiveCoin.None)
            {
                var sideRoll = ActionSequenceFactory.RandomBetween(1, 100);
                var coinRoll = ActionSequenceFactory.RandomBetween(1, 100);

                // A side roll above 50 gives KickOff; 1 to 50 gives Receive.
                PossessionSide = sideRoll > 50 ? ReceiveChoice.KickOff : ReceiveChoice.Receive;
                // A coin roll above 65 gives Edge (35 of 100 outcomes); otherwise Tails. This roll
                // never gives Heads.
                GameDirection = coinRoll > 65 ? KickReceiveCoin.Edge : KickReceiveCoin.Tails;
            }

            return true;
        }
	}

    /// <summary>
    /// A null type returns without running anything, and so does a type that matches none of the
    /// four strings.
    /// </summary>
    private static void RunPlay(IXDATOR.Game game, Play offensePlay, Play defensePlay)
    {
        string playType = offensePlay.Type;
        if (playType == null)
            return;
        // Pass and run plays run their simulation first, then check the PlayData entry just added
        // for a safety or touchback.
        if (playType == StringTable.gvj(-68978661))
        {
            SimulatePassPlay(game, offensePlay, defensePlay);
            CheckForSafetyOrTouchback(game, game.GamePlayData.Last());
        }
        else if (playType == StringTable.gvj(-68978460))
        {
            SimulateRunPlay(game, offensePlay, defensePlay);
            CheckForSafetyOrTouchback(game, game.GamePlayData.Last());
        }
        else if (playType == StringTable.gvj(-68969802))
        {
            // Kick plays call KickOff or Punt and then set BallWentOutOfBounds, with no safety
            // check.
            KickOff(game);
            BallWentOutOfBounds = true;
        }
        else if (playType == StringTable.gvj(-68969823))
        {
            Punt(game);
            BallWentOutOfBounds = true;
        }
    }

    /// <summary>
	/// Simulates a college game.
	/// </summary>
	/// <param name="game">The game.</param>
    public static void SimulateGame(IXDATOR.Game game)
    {
        // Both are cleared here so PrepareGame always rolls a new opening possession for this
        // game.
        PossessionSide = ReceiveChoice.None;
        GameDirection = KickReceiveCoin.None;
        if (AppState.ActiveLeague == null) return;
        if (!PrepareGame(game))
        {
            return;
        }

        // Both sides start on computer play calling. The user-input branches in the quarter loop
        // run only if CallPlays is turned on again during the game.
        game.HomeTeam.CallPlays = false;
        game.AwayTeam.CallPlays = false;

        // Four regulation quarters. Each one restarts the clock and adds a PlayData entry that
        // carries its opening commentary.
        for (int i = 1; i <= 4; i++)
        {
            // reset game clock for new period
            GameClock = 900;
            ClockAtSnap = 900;
            BallWentOutOfBounds = true;

            CurrentQuarter = i;
            // This entry marks the start of the period and receives the quarter's commentary
            // message.
            PlayData pd = new PlayData();
            game.GamePlayData.Add(pd);
			switch(CurrentQuarter)
			{
				case 1:
                    CommentaryMessage(game, StringTable.gvj(-68975467), true, pd, 0, false);
					break;
				case 2:
                    CommentaryMessage(game, StringTable.gvj(-68975247), true, pd, 0, false);
					break;
				case 3:
                    CommentaryMessage(game, StringTable.gvj(-68975284), true, pd, 0, false);
					break;
				case 4:
                    CommentaryMessage(game, StringTable.gvj(-68975320), true, pd, 0, false);
					break;
			}
            
            if (i == 1)
            {
                foreach (var player in game.HomeTeam.Players.Concat(game.AwayTeam.Players))
                {
                    // Energy starts at 100 minus injury severity, capped at 100. A player at
                    // severity 20 starts with 80. The same reset runs again before the third
                    // quarter.
                    player.Energy = Math.Min(100, 100 - player.InjurySeverity);
                }
                #region Kickoff Team
                // Opening-possession table. KickOff with Tails or Heads puts the home team on
                // offense, and KickOff with Edge puts the away team there. Receive with Tails or
                // Heads puts the away team on offense, and Receive with Edge puts the home team
                // there.
                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Tails)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }
                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Heads)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }
                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Edge)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Tails)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Heads)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Edge)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }
                #endregion

                // The game is saved once the first-half possession is set, and again at the half.
                SaveGame(game);
            }

            if (i == 3)
            {
                foreach (var player in game.HomeTeam.Players.Concat(game.AwayTeam.Players))
                {
                    player.Energy = Math.Min(100, 100 - player.InjurySeverity);
                }
                #region Kickoff Team
                // Each case reverses the first-quarter table. The team that started the first half
                // on offense therefore does not start the second half on offense.
                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Tails)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Edge)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }

                if (PossessionSide == ReceiveChoice.KickOff && GameDirection == KickReceiveCoin.Heads)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Tails)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Edge)
                {
                    game.OffensiveTeam = game.AwayTeam;
                    game.DefensiveTeam = game.HomeTeam;
                }
                if (PossessionSide == ReceiveChoice.Receive && GameDirection == KickReceiveCoin.Heads)
                {
                    game.OffensiveTeam = game.HomeTeam;
                    game.DefensiveTeam = game.AwayTeam;
                }
                #endregion
                // Each team gets three timeouts again for the second half.
                game.HomeTimeOuts = 3;
                game.AwayTimeOuts = 3;

                SaveGame(game);
            }

            // Each pass runs ResetTime and then RunPlay. The quarter ends once GameClock is no
            // longer above zero.
            while (GameClock > 0)
            {
                // while game clock is above 0
                var offensePlay = ChoosePlayType(game, StringTable.gvj(-68986991));
                var defensePlay = ChoosePlayType(game, StringTable.gvj(-68987005));
                if (game.OffensiveTeam.CallPlays)
                {
                    AppState.GameConsole.TellMeTheUsersPlay(game.OffensiveTeam, StringTable.gvj(-68986991));
                    // Waits for the UI to return a play. If CallPlays is switched off while
                    // waiting, the ChoosePlayType pick made above stands.
                    while (AppState.GameConsole.GetTheUsersPlay() == null && game.OffensiveTeam.CallPlays)
                    {
                        Application.DoEvents();
                    }
                    // If a user play arrived, it replaces the computer pick.
                    if (AppState.GameConsole.GetTheUsersPlay() != null)
                    {
                        offensePlay = AppState.GameConsole.GetTheUsersPlay();
                    }
                }
                else
                {
                    // UpdatePlayCallingStats runs only for a side the computer is calling.
                    UpdatePlayCallingStats(game, StringTable.gvj(-68986991));
                }
                // The defensive side uses the same UI wait as the offense and keeps the computer
                // pick if CallPlays is turned off while waiting.
                if (game.DefensiveTeam.CallPlays)
                {
                    AppState.GameConsole.TellMeTheUsersPlay(game.DefensiveTeam, StringTable.gvj(-68987005));
                    while (AppState.GameConsole.GetTheUsersPlay() == null && game.DefensiveTeam.CallPlays)
                    {
                        Application.DoEvents();
                    }
                    if (AppState.GameConsole.GetTheUsersPlay() != null)
                    {
                        defensePlay = AppState.GameConsole.GetTheUsersPlay();
                    }
                }
                else
                {
                    UpdatePlayCallingStats(game, StringTable.gvj(-68987005));
                }
                // ResetTime runs before every play, both here and in both overtime loops.
                ResetTime(game);
                RunPlay(game, offensePlay, defensePlay);
			}
            // end of regulation time (end of quarter)
            
		}
        // Overtime runs only when regulation ends level.
        if (game.HomeScore == game.AwayScore)
        {
            #region overtime

            if (AppState.ActiveLeague.LeagueOvertimeFormat == OvertimeFormat.SuddenDeath)
            {
                // Sudden death: each period gets a fresh 900-second clock, and the inner loop
                // stops on the first play that leaves the scores unequal.
                while (game.HomeScore == game.AwayScore)
                {
                    // new clock for manager mode
                    GameClock = 900;
                    ClockAtSnap = 900;
                    BallWentOutOfBounds = true;
                    CurrentQuarter = 5;
                    game.Overtime = true;
                    var periodStart = new PlayData();
                    game.GamePlayData.Add(periodStart);
                    CommentaryMessage(game, StringTable.gvj(-68975353), true, periodStart, 0, false);
                    #region Kickers

                    // Saved at the start of every sudden-death period.
                    SaveGame(game);
                    #endregion
                    // loop until no time on game clock
                    while (GameClock > 0 && game.HomeScore == game.AwayScore)
                    {
                    
                        #region Play Select

                        ResetTime(game);
                        // Overtime plays always come from ChoosePlayType. Human play calling applies only to
                        // regulation.
                        var offensePlay = ChoosePlayType(game, StringTable.gvj(-68986991));
                        var defensePlay =
                            ChoosePlayType(game, StringTable.gvj(-68987005));

                        RunPlay(game, offensePlay, defensePlay);
                        #endregion
                    }
				}
			}
            // other overtime formats
            if (AppState.ActiveLeague.LeagueOvertimeFormat == OvertimeFormat.ExtraPeriods)
            {
                // This flag becomes true only in the deciding check below, which needs the scores
                // to differ.
                IsOvertimeDecided = false;
				while (!IsOvertimeDecided)
				{
                    IsOvertimeStartingTeamTurn = true;
                    IsOvertimeOpponentTurn = false;
                    // new clock for manager mode
                    GameClock = 900;
                    ClockAtSnap = 900;
                    BallWentOutOfBounds = true;
					CurrentQuarter = 5;
                    game.Overtime = true;
					var periodStart = new PlayData();
                    game.GamePlayData.Add(periodStart);
                    CommentaryMessage(game, StringTable.gvj(-68975353), true, periodStart, 0, false);
					#region Kickers

                    // Sets who has the ball first this period. OvertimeStartTeamId is read from
                    // the result just after.
                    StartOvertimePossession(game);
					#endregion
					IsOvertimeDecided = false;
                    // The starting team is whichever team StartOvertimePossession leaves on offense. Each period's
                    // pair of possessions is measured from it.
                    OvertimeStartTeamId = game.OffensiveTeam.TeamID;
					// loop until no time on game clock
                    while (GameClock > 0 && !IsOvertimeDecided)
                    {
                        // This state machine runs one period. IsOvertimeStartingTeamTurn is true
                        // while the starting team has the ball. When the other team takes over it
                        // becomes false and IsOvertimeOpponentTurn becomes true. The starting team
                        // getting the ball back ends the pair of possessions: a lead decides the
                        // game, and a level score starts a new period.
                        if (game.OffensiveTeam.TeamID == OvertimeStartTeamId && IsOvertimeOpponentTurn &&
                            !IsOvertimeStartingTeamTurn && Math.Abs(game.HomeScore - game.AwayScore) > 0)
                        {
                            // Example: the starting team scores 7 and the opponent gets the ball,
                            // so the turn flags flip. The opponent scores 3, and the starting team
                            // gets the ball back with a 4-point lead, so the game is decided here.
                            IsOvertimeDecided = true;
                            break;
                        }
                        if (game.OffensiveTeam.TeamID == OvertimeStartTeamId && IsOvertimeOpponentTurn &&
                            !IsOvertimeStartingTeamTurn && Math.Abs(game.HomeScore - game.AwayScore) == 0)
                        {
                            // If the opponent had tied instead, the period count goes up and the
                            // turn flags reset. Play then continues in the same loop without a new
                            // StartOvertimePossession.
                            OvertimePeriod++;
                            IsOvertimeStartingTeamTurn = true;
                            IsOvertimeOpponentTurn = false;
                        }
                        // The first snap with the other team on offense starts the opponent's
                        // turn.
                        if (game.OffensiveTeam.TeamID != OvertimeStartTeamId && IsOvertimeStartingTeamTurn)
                        {
                            IsOvertimeStartingTeamTurn = false;
                            IsOvertimeOpponentTurn = true;
                        }
                        #region Play Select
                        ResetTime(game);
                        var offensePlay = ChoosePlayType(game, StringTable.gvj(-68986991));
                        var defensePlay = ChoosePlayType(game, StringTable.gvj(-68987005));

                        RunPlay(game, offensePlay, defensePlay);
                        #endregion
                    }
                }

            }
            #endregion
        }

        // Both overtime formats stop only on unequal scores. A league with any other format can
        // still be tied here, and then this throws.
        if (game.HomeScore == game.AwayScore) throw new Exception(StringTable.gvj(-68975332));
        // Results are applied only to a game that ends with a winner.
        ApplyGameResults(game);
    }
}
