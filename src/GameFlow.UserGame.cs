/*
 * Simulates one game on shared static state: once PrepareGame succeeds, it plays four quarters,
 * then overtime if the scores are level, then applies the result and closes the game console. Each
 * quarter or overtime period resets GameClock, appends a PlayData record that carries the period's
 * opening commentary, and runs a play loop until the clock reaches zero or, in overtime, the game
 * is decided. Each pass of a play loop has ChoosePlayType pick both sides' plays, swaps in the
 * user's pick from the console for any team whose CallPlays is set, calls ResetTime, and
 * dispatches on the offense play's Type to the pass, run, kickoff or punt handler. Possession for
 * each half is read from PossessionSide and GameDirection, so those must hold the coin-toss
 * outcome before RunGame is called.
 */
using System;
using System.Linq;
using System.Text;
using IXDATOR;
using Enums = IXDATOR.Enums;
using System.Windows.Forms;

public static partial class GameFlow
{
    // Initiate And Deploy Game Plays
    public static void RunGame(Game CurrentGame)
    {
        // Without an active league the method returns at once, before PrepareGame runs and without
        // closing the console; the overtime code later reads the league's overtime format, so it
        // depends on this check.
        if (AppState.ActiveLeague == null) return;

        // When PrepareGame reports failure, the console is closed and the game ends with no
        // quarters played and no results applied.
        if (!PrepareGame(CurrentGame))
        {
            AppState.GameConsole.Close();
            return;
        }

        // Cycle Through 4 Quarters
        for (int index = 1; index <= 4; index++)
        {
            // Every quarter restarts GameClock and ClockAtSnap at the same value of 900 and sets
            // BallWentOutOfBounds, the same flag the kickoff and punt branches set after a kick,
            // so each quarter begins from an identical clock state; CurrentQuarter takes the loop
            // index, 1 to 4.
            GameClock = 900;
            ClockAtSnap = 900;
            BallWentOutOfBounds = true;
            CurrentQuarter = index;

            // A new PlayData record is appended at each quarter start and passed to
            // CommentaryMessage, so the quarter's opening message is logged against its own entry
            // in GamePlayData.
            PlayData kickoff = new PlayData();

            CurrentGame.GamePlayData.Add(kickoff);

            // Each quarter number has its own message string; because the loop index only runs
            // from 1 to 4, exactly one case matches.
            switch (CurrentQuarter)
            {
                case 1:
                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975467), true, kickoff, 0, false);
                    break;
                case 2:
                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975247), true, kickoff, 0, false);
                    break;
                case 3:
                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975284), true, kickoff, 0, false);
                    break;
                case 4:
                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975320), true, kickoff, 0, false);
                    break;
            }

            // Energy is refilled only at the start of each half. A player with InjurySeverity 30
            // gets 70, and Math.Min caps the result at 100 when the severity is negative.
            if (index == 1)
            {
                foreach (Player player in CurrentGame.HomeTeam.Players.Concat(CurrentGame.AwayTeam.Players))
                {
                    player.Energy = Math.Min(100, 100 - player.InjurySeverity);
                }

                // First-half possession table: with KickOff, Tails and Heads both put the home
                // team on offense and Edge puts the away team there; with Receive it is reversed,
                // so Tails and Heads give the away team the ball and Edge the home team. If no
                // pair matches, OffensiveTeam and DefensiveTeam keep whatever values they already
                // had.
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Tails)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.HomeTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.AwayTeam;
                }
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Heads)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.HomeTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.AwayTeam;
                }
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Edge)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.AwayTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.HomeTeam;
                }
                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Tails)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.AwayTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.HomeTeam;
                }
                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Heads)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.AwayTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.HomeTeam;
                }
                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Edge)
                {
                    CurrentGame.OffensiveTeam = CurrentGame.HomeTeam;
                    CurrentGame.DefensiveTeam = CurrentGame.AwayTeam;
                }

                // The game is saved once the opening possession is fixed, before the first play of
                // quarter 1.
                SaveGame(CurrentGame);
            }

            if (index == 3)
            {
                // This is the same refill as in quarter 1, so both halves start with energy reset
                // to 100 less each player's injury severity.
                foreach (Player player in CurrentGame.HomeTeam.Players.Concat(CurrentGame.AwayTeam.Players))
                {
                    player.Energy = Math.Min(100, 100 - player.InjurySeverity);
                }

                // The second-half offense is chosen from the same PossessionSide and GameDirection
                // pair as the first half: each pair gives the ball to the other team.
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Tails) { CurrentGame.OffensiveTeam = CurrentGame.AwayTeam; CurrentGame.DefensiveTeam = CurrentGame.HomeTeam; }
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Edge) { CurrentGame.OffensiveTeam = CurrentGame.HomeTeam; CurrentGame.DefensiveTeam = CurrentGame.AwayTeam; }
                if (PossessionSide == Enums.ReceiveChoice.KickOff && GameDirection == Enums.KickReceiveCoin.Heads) { CurrentGame.OffensiveTeam = CurrentGame.AwayTeam; CurrentGame.DefensiveTeam = CurrentGame.HomeTeam; }

                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Tails) { CurrentGame.OffensiveTeam = CurrentGame.HomeTeam; CurrentGame.DefensiveTeam = CurrentGame.AwayTeam; }
                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Edge) { CurrentGame.OffensiveTeam = CurrentGame.AwayTeam; CurrentGame.DefensiveTeam = CurrentGame.HomeTeam; }
                if (PossessionSide == Enums.ReceiveChoice.Receive && GameDirection == Enums.KickReceiveCoin.Heads) { CurrentGame.OffensiveTeam = CurrentGame.HomeTeam; CurrentGame.DefensiveTeam = CurrentGame.AwayTeam; }

                // Reset Timeouts
                CurrentGame.HomeTimeOuts = 3;
                CurrentGame.AwayTimeOuts = 3;

                // The save comes after the possession swap and the timeout reset, so the stored
                // game starts the second half in that state; quarters 2 and 4 leave the timeout
                // counts unchanged.
                SaveGame(CurrentGame);
            }

            // The quarter ends only when the play handlers bring GameClock to zero or below.
            while (GameClock > 0)
            {
                // Both plays are always chosen by ChoosePlayType first, and a user-controlled side
                // only overwrites its play afterwards, so the computer's choice remains as the
                // fallback if the user never picks one.
                Play offensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68986991));
                Play defensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68987005));

                // User Controlled Play Types
                if (CurrentGame.OffensiveTeam.CallPlays != false)
                {
                    // Opens The GUI, Allowing You To Select Your Team's Play
                    AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.OffensiveTeam, StringTable.GetString(-68986991));

                    // The wait runs on the calling thread and keeps the window responsive through
                    // Application.DoEvents. It ends when the console returns a play, or when the
                    // offense's CallPlays turns false during the wait, in which case offensePlay
                    // keeps the ChoosePlayType result.
                    while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.OffensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                    if (AppState.GameConsole.GetTheUsersPlay() != null) { offensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                }
                else
                {
                    // Play-calling stats are updated only for a side whose play came from the
                    // computer, never for a user-called play.
                    UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68986991));
                }

                if (CurrentGame.DefensiveTeam.CallPlays != false)
                {
                    // Opens The GUI, Allowing You To Select Your Team's Play
                    AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.DefensiveTeam, StringTable.GetString(-68987005));

                    // This uses the same waiting rule as the offense, but the loop is released
                    // when the defensive team's CallPlays flag turns false.
                    while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.DefensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                    if (AppState.GameConsole.GetTheUsersPlay() != null) { defensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                }
                else
                {
                    UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68987005));
                }

                // ResetTime runs once per play, after both plays are fixed and before any handler
                // runs.
                ResetTime(CurrentGame);

                // Dispatch compares offensePlay.Type with four string-table entries, and the
                // defensive play is used only by the pass and run simulations. If Type matches
                // none of them, no handler runs on this pass and the loop goes around to select
                // plays again.
                string playType = offensePlay.Type;
                if (playType == StringTable.GetString(-68978661))
                {
                    SimulatePassPlay(CurrentGame, offensePlay, defensePlay);
                    // The safety-or-touchback check follows only pass and run plays, and it
                    // examines whichever record is last in GamePlayData once the simulation
                    // returns.
                    CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                }
                else if (playType == StringTable.GetString(-68978460))
                {
                    SimulateRunPlay(CurrentGame, offensePlay, defensePlay);
                    CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                }
                else if (playType == StringTable.GetString(-68969802))
                {
                    KickOff(CurrentGame);
                    // After a kickoff or punt, BallWentOutOfBounds is set to true regardless of
                    // what the handler did.
                    BallWentOutOfBounds = true;
                }
                else if (playType == StringTable.GetString(-68969823))
                {
                    Punt(CurrentGame);
                    BallWentOutOfBounds = true;
                }
            }
        }

        //*** Start Also Cycling Thru The Overtime Quarter ***//
        if (CurrentGame.HomeScore == CurrentGame.AwayScore)
        {
            // In sudden death, each pass of the outer loop starts a new period with the clock back
            // at 900. The inner loop stops as soon as the scores differ, even with time left, and
            // if a period runs out still tied, another period starts.
            if (AppState.ActiveLeague.LeagueOvertimeFormat == Enums.OvertimeFormat.SuddenDeath)
            {
                while (CurrentGame.HomeScore == CurrentGame.AwayScore)
                {
                    GameClock = 900;
                    ClockAtSnap = 900;
                    BallWentOutOfBounds = true;
                    CurrentQuarter = 5;

                    // The Overtime flag and a CurrentQuarter of 5 mark every play that follows as
                    // overtime play.
                    CurrentGame.Overtime = true;

                    PlayData ot = new PlayData();

                    CurrentGame.GamePlayData.Add(ot);

                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975353), true, ot, 0, false);

                    // Each sudden-death period is saved at its start, after its opening record has
                    // been added.
                    SaveGame(CurrentGame);

                    // The score comparison is made before each play, so the first scoring play
                    // ends the game as soon as its handler returns.
                    while (GameClock > 0 && CurrentGame.HomeScore == CurrentGame.AwayScore)
                    {
                        Play offensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68986991));
                        Play defensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68987005));

                        // User Controlled Play Types
                        if (CurrentGame.OffensiveTeam.CallPlays != false)
                        {
                            // Opens The GUI, Allowing You To Select Your Team's Play
                            AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.OffensiveTeam, StringTable.GetString(-68986991));

                            while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.OffensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                            if (AppState.GameConsole.GetTheUsersPlay() != null) { offensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                        }
                        else
                        {
                            UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68986991));
                        }

                        if (CurrentGame.DefensiveTeam.CallPlays != false)
                        {
                            // Opens The GUI, Allowing You To Select Your Team's Play
                            AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.DefensiveTeam, StringTable.GetString(-68987005));

                            while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.DefensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                            if (AppState.GameConsole.GetTheUsersPlay() != null) { defensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                        }
                        else
                        {
                            UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68987005));
                        }

                        ResetTime(CurrentGame);

                        string playType = offensePlay.Type;
                        if (playType == StringTable.GetString(-68978661))
                        {
                            SimulatePassPlay(CurrentGame, offensePlay, defensePlay);
                            CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                        }
                        else if (playType == StringTable.GetString(-68978460))
                        {
                            SimulateRunPlay(CurrentGame, offensePlay, defensePlay);
                            CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                        }
                        else if (playType == StringTable.GetString(-68969802))
                        {
                            KickOff(CurrentGame);
                            BallWentOutOfBounds = true;
                        }
                        else if (playType == StringTable.GetString(-68969823))
                        {
                            Punt(CurrentGame);
                            BallWentOutOfBounds = true;
                        }
                    }
                }
            }

            // SuddenDeath and ExtraPeriods are separate format values, so at most one overtime
            // block runs.
            if (AppState.ActiveLeague.LeagueOvertimeFormat == Enums.OvertimeFormat.ExtraPeriods)
            {
                // ExtraPeriods tracks whose turn it is: IsOvertimeStartingTeamTurn holds while the
                // team that opened the period has the ball, and IsOvertimeOpponentTurn is set once
                // the other team has taken over.
                IsOvertimeDecided = false;

                // Start OT Loop.
                while (IsOvertimeDecided == false)
                {
                    // Every new period resets the flags to the starting team's turn and sets
                    // OvertimePeriod back to 1, so a period that ends on the clock without a
                    // decision starts the whole cycle over.
                    IsOvertimeStartingTeamTurn = true;
                    IsOvertimeOpponentTurn = false;
                    OvertimePeriod = 1;

                    GameClock = 900;
                    ClockAtSnap = 900;
                    BallWentOutOfBounds = true;
                    CurrentQuarter = 5;

                    CurrentGame.Overtime = true;

                    PlayData ot = new PlayData();

                    CurrentGame.GamePlayData.Add(ot);

                    CommentaryMessage(CurrentGame, StringTable.GetString(-68975353), true, ot, 0, false);

                    StartOvertimePossession(CurrentGame);

                    // Clearing IsOvertimeDecided again after StartOvertimePossession guarantees
                    // the inner loop starts undecided.
                    IsOvertimeDecided = false;

                    // The ID is read after StartOvertimePossession, so it records whichever team
                    // that call left on offense.
                    OvertimeStartTeamId = CurrentGame.OffensiveTeam.TeamID;

                    while (GameClock > 0 && IsOvertimeDecided == false)
                    {
                        // These checks run before each play, in this order. Trace with team A
                        // opening: when B first has the offense, the third check switches to the
                        // opponent's turn; when A is back on offense, a score difference ends
                        // overtime here before A runs another play.
                        if (CurrentGame.OffensiveTeam.TeamID == OvertimeStartTeamId && IsOvertimeOpponentTurn == true && IsOvertimeStartingTeamTurn == false && Math.Abs(CurrentGame.HomeScore - CurrentGame.AwayScore) > 0)
                        {
                            IsOvertimeDecided = true;
                            break;
                        }

                        // If the scores are tied when A regains the ball, the turn passes back to
                        // A within the same period, and the next time B takes over the flags
                        // switch again.
                        if (CurrentGame.OffensiveTeam.TeamID == OvertimeStartTeamId && IsOvertimeOpponentTurn == true && IsOvertimeStartingTeamTurn == false && Math.Abs(CurrentGame.HomeScore - CurrentGame.AwayScore) == 0)
                        {
                            IsOvertimeOpponentTurn = false;
                            IsOvertimeStartingTeamTurn = true;
                        }

                        // This switch happens only once per turn cycle, because it also requires
                        // the starting team's turn flag, which it clears.
                        if (CurrentGame.OffensiveTeam.TeamID != OvertimeStartTeamId && IsOvertimeStartingTeamTurn == true)
                        {
                            IsOvertimeStartingTeamTurn = false;
                            IsOvertimeOpponentTurn = true;
                        }

                        Play offensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68986991));
                        Play defensePlay = ChoosePlayType(CurrentGame, StringTable.GetString(-68987005));

                        // User Controlled Play Types
                        if (CurrentGame.OffensiveTeam.CallPlays != false)
                        {
                            // Opens The GUI, Allowing You To Select Your Team's Play
                            AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.OffensiveTeam, StringTable.GetString(-68986991));

                            while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.OffensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                            if (AppState.GameConsole.GetTheUsersPlay() != null) { offensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                        }
                        else
                        {
                            UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68986991));
                        }

                        if (CurrentGame.DefensiveTeam.CallPlays != false)
                        {
                            // Opens The GUI, Allowing You To Select Your Team's Play
                            AppState.GameConsole.TellMeTheUsersPlay(CurrentGame.DefensiveTeam, StringTable.GetString(-68987005));

                            while (AppState.GameConsole.GetTheUsersPlay() == null && CurrentGame.DefensiveTeam.CallPlays != false) { System.Windows.Forms.Application.DoEvents(); }

                            if (AppState.GameConsole.GetTheUsersPlay() != null) { defensePlay = AppState.GameConsole.GetTheUsersPlay(); }
                        }
                        else
                        {
                            UpdatePlayCallingStats(CurrentGame, StringTable.GetString(-68987005));
                        }

                        ResetTime(CurrentGame);

                        string playType = offensePlay.Type;
                        if (playType == StringTable.GetString(-68978661))
                        {
                            SimulatePassPlay(CurrentGame, offensePlay, defensePlay);
                            CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                        }
                        else if (playType == StringTable.GetString(-68978460))
                        {
                            SimulateRunPlay(CurrentGame, offensePlay, defensePlay);
                            CheckForSafetyOrTouchback(CurrentGame, CurrentGame.GamePlayData.Last());
                        }
                        else if (playType == StringTable.GetString(-68969802))
                        {
                            KickOff(CurrentGame);
                            BallWentOutOfBounds = true;
                        }
                        else if (playType == StringTable.GetString(-68969823))
                        {
                            Punt(CurrentGame);
                            BallWentOutOfBounds = true;
                        }
                    }
                    //End of Overtime Loop.
                }
                //End of OT Loop.
            }
        }

        // Both overtime loops exit only with unequal scores. A tie here means the league format
        // was neither SuddenDeath nor ExtraPeriods. The exception skips ApplyGameResults and leaves
        // the console open.
        if (CurrentGame.HomeScore == CurrentGame.AwayScore)
        {
            // There was a tie overtime scoring.
            throw new Exception(StringTable.GetString(-68975332));
        }

        // Results are applied only after the scores have ended unequal, and the console is closed
        // after that.
        ApplyGameResults(CurrentGame);

        // Close console and end game
        AppState.GameConsole.Close();
    }
}
