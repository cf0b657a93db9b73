using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR;
using IXDATOR.Enums;
using IXDATOR.Libraries;

/// <summary>
/// The game between the plays: play calling, the clock, downs and distance, kicks, scores,
/// turnovers and overtime. Field units run 0 to 300 towards the goal of the team on offense, three
/// to a yard: LineOfScrimmage is the line of scrimmage, LineToGain the line to gain,
/// CurrentDown the down and GameClock the seconds left in the period.
/// </summary>
public static partial class GameFlow
{
    /// <summary>The next play is a kickoff by the team on offense.</summary>
    private static bool KickoffPending;
    /// <summary>Where the kickoff is taken: the 35, or the 20 after a safety.</summary>
    private static int KickoffSpot = 105;

    private static string OffenseSide { get { return StringTable.gvj(-68986991); } }
    private static string PassType { get { return StringTable.gvj(-68978661); } }
    private static string RunType { get { return StringTable.gvj(-68978460); } }

    #region Play calling

    /// <summary>
    /// The computer's call for one side (offense or defense key) from its coordinator's playbook:
    /// the kickoff when one is due; on fourth down the punt or field goal unless the offense goes
    /// for it; else a run or pass by the scheme and the situation, or a defense. Among the plays of
    /// the kind, those that have worked best in this game come up most.
    /// </summary>
    public static Play ChoosePlayType(Game game, string side)
    {
        bool offense = side == OffenseSide;
        Team team = offense ? game.OffensiveTeam : game.DefensiveTeam;
        Coach coach = (offense ? team.TeamStaff.OffensiveCoordinator : team.TeamStaff.DefensiveCoordinator) ?? team.TeamStaff.HeadCoach;
        if (coach.Playbook.Count == 0)
            coach.GeneratePlaybooks();
        List<Play> plays;
        if (KickoffPending)
        {
            plays = coach.Playbook.Where(a => a.Formation == (offense ? Formation.Kickoff : Formation.KickoffReturn)).ToList();
        }
        else if (CurrentDown == 4 && !GoForIt(game))
        {
            bool fieldGoal = InFieldGoalRange();
            plays = coach.Playbook.Where(a => a.Formation == (offense ? (fieldGoal ? Formation.FG : Formation.Punt) : (fieldGoal ? Formation.FGDefense : Formation.PuntReturn))).ToList();
        }
        else if (offense)
        {
            string type = ActionSequenceFactory.RandomBetween(1, 100) <= PassPercent(game, coach) ? PassType : RunType;
            plays = coach.Playbook.Where(a => a.Type == type).ToList();
        }
        else
        {
            plays = coach.Playbook.Where(a => a.Type == side && a.Formation != Formation.KickoffReturn && a.Formation != Formation.PuntReturn && a.Formation != Formation.FGDefense).ToList();
        }
        Dictionary<string, int> preferences = offense ? team.OffensivePlaycallingPreferences : team.DefensivePlaycallingPreferences;
        List<int> weights = plays.Select(a =>
        {
            int preference;
            preferences.TryGetValue(a.Name, out preference);
            return Math.Max(1, 10 + preference / 5);
        }).ToList();
        int roll = ActionSequenceFactory.RandomBetween(1, weights.Sum());
        for (int i = 0; i < plays.Count; i++)
        {
            roll -= weights[i];
            if (roll <= 0)
                return plays[i];
        }
        return plays.Last();
    }

    /// <summary>
    /// The computer learns from the last play from scrimmage of the same offense: its yards beyond
    /// four count for the offense's call and against the defense's.
    /// </summary>
    public static void UpdatePlayCallingStats(Game game, string side)
    {
        PlayData last = game.GamePlayData.LastOrDefault();
        if (last == null || last.OffensivePlayName == null || last.OffensiveTeamID != game.OffensiveTeam.TeamID)
            return;
        bool offense = side == OffenseSide;
        Dictionary<string, int> preferences = offense ? game.OffensiveTeam.OffensivePlaycallingPreferences : game.DefensiveTeam.DefensivePlaycallingPreferences;
        string name = offense ? last.OffensivePlayName : last.DefensivePlayName;
        int preference;
        preferences.TryGetValue(name, out preference);
        preferences[name] = ActionSequenceFactory.Clamp(preference + (offense ? 1 : -1) * (last.Yards - 4), -50, 50);
    }

    /// <summary>The share of passes, in percent: the scheme's, more on long yardage and when behind late, fewer on short yardage and when ahead late.</summary>
    private static int PassPercent(Game game, Coach coach)
    {
        int percent = coach.Ratings.OffensiveScheme == OffensiveScheme.Spread ? 58 : coach.Ratings.OffensiveScheme == OffensiveScheme.Option ? 35 : 48;
        int toGo = (LineToGain - LineOfScrimmage) / 3;
        int lead = Lead(game);
        if (CurrentDown == 3 && toGo >= 7)
            percent += 30;
        else if (CurrentDown >= 2 && toGo >= 8)
            percent += 12;
        else if (toGo <= 2)
            percent -= 25;
        if (CurrentQuarter >= 4 && lead < -8)
            percent += 20;
        if (CurrentQuarter >= 4 && lead > 8)
            percent -= 25;
        if ((CurrentQuarter == 2 || CurrentQuarter == 4) && GameClock < 120 && lead <= 0)
            percent += 25;
        return ActionSequenceFactory.Clamp(percent, 5, 95);
    }

    /// <summary>The points the team on offense leads by.</summary>
    private static int Lead(Game game)
    {
        return game.OffensiveTeam.TeamID == game.HomeTeamID ? game.HomeScore - game.AwayScore : game.AwayScore - game.HomeScore;
    }

    private static bool InFieldGoalRange()
    {
        return LineOfScrimmage >= 195;
    }

    private static bool InCollegeOvertime
    {
        get { return CurrentQuarter > 4 && AppState.ActiveLeague.LeagueOvertimeFormat == OvertimeFormat.ExtraPeriods; }
    }

    /// <summary>Fourth down: the offense goes for it when it must (behind late, or out of range in overtime) and on a yard or less in the other half.</summary>
    private static bool GoForIt(Game game)
    {
        int lead = Lead(game);
        if (InCollegeOvertime)
            return !InFieldGoalRange() || lead < -3;
        if (InFieldGoalRange())
            return CurrentQuarter == 4 && GameClock < 180 && lead < -3;
        if (CurrentQuarter == 4 && GameClock < 300 && lead < 0)
            return true;
        return LineToGain - LineOfScrimmage <= 3 && LineOfScrimmage >= 150;
    }

    /// <summary>Before the game a computer-run team sets its game plan and primary receiver from its staff.</summary>
    private static void AdjustStrategy(Team team)
    {
        if (team.CPURun)
            team.AutoSetStrategy();
    }

    /// <summary>The situation the defense reads before a pass play.</summary>
    private static ScenarioType ReadScenario(Game game)
    {
        int toGo = (LineToGain - LineOfScrimmage) / 3;
        if ((CurrentQuarter == 2 || CurrentQuarter == 4) && GameClock <= 120)
            return ScenarioType.TwoMinute;
        if (LineOfScrimmage >= 285)
            return ScenarioType.GoalLine;
        if (toGo <= 2)
            return ScenarioType.ShortYardage;
        if (toGo >= 8 && CurrentDown >= 2)
            return ScenarioType.LongYardage;
        return ScenarioType.Normal;
    }

    /// <summary>Sends a safety after the passer, with a chance from low (a calm coordinator) to high (an aggressive one) percent.</summary>
    private static void SendSafetyBlitz(Game game, int low, int high)
    {
        Player safety = DefensivePlayers.FirstOrDefault(a => (a.Position == Position.SS || a.Position == Position.FS) && a.CurrentAction != StringTable.gvj(-68974702));
        Coach coach = game.DefensiveTeam.TeamStaff.DefensiveCoordinator ?? game.DefensiveTeam.TeamStaff.HeadCoach;
        if (safety == null || ActionSequenceFactory.RandomBetween(1, 100) > (coach.Style == CoachStyle.Aggressive ? high : low))
            return;
        safety.CurrentAction = StringTable.gvj(-68974702);
        safety.Actions.RemoveRange(1, safety.Actions.Count - 1);
    }

    #endregion

    #region Clock and downs

    /// <summary>
    /// At the start of each half and of a sudden-death period the team on offense kicks off from
    /// its 35; and the league is saved to its file when it has one.
    /// </summary>
    public static void SaveGame(Game game)
    {
        KickoffPending = true;
        KickoffSpot = 105;
        if (!string.IsNullOrEmpty(AppState.ActiveLeague.FileName))
            AppState.ActiveLeague.Save(AppState.ActiveLeague.FileName);
    }

    /// <summary>
    /// The time between plays: with the clock running (the last play ended in bounds) the huddle
    /// and the snap take 22 to 34 seconds, 8 to 15 in the last two minutes of a half; a stopped
    /// clock loses nothing.
    /// </summary>
    public static void ResetTime(Game game)
    {
        if (!BallWentOutOfBounds && !KickoffPending)
        {
            bool hurry = (CurrentQuarter == 2 || CurrentQuarter == 4) && GameClock < 120;
            GameClock = Math.Max(0, GameClock - (hurry ? ActionSequenceFactory.RandomBetween(8, 15) : ActionSequenceFactory.RandomBetween(22, 34)));
        }
        ClockAtSnap = GameClock;
    }

    /// <summary>The clock runs while the play is on: the seconds of the frame.</summary>
    public static void RunClock(Game game, int seconds)
    {
        GameClock = Math.Max(0, GameClock - seconds);
    }

    /// <summary>Moves the ball by the yards of the play (a loss behind the goal line leaves it at 0 or less).</summary>
    public static void AdvanceBall(int yards)
    {
        LineOfScrimmage = Math.Min(299, LineOfScrimmage + yards * 3);
    }

    /// <summary>
    /// After a play from scrimmage: a touchdown when the ball reached the goal; a first down when
    /// it reached the line to gain (credited to the runner, or the receiver and the passer); else
    /// the next down, and the ball goes over after a failed fourth. A ball at or behind the goal
    /// line is a safety, scored after the play; the tackler (or the nearest defender) is credited.
    /// </summary>
    public static void ApplyPlayResult(Game game, string playType, Player carrier, int yards, Player tackler, PlayData playData)
    {
        Player passer = OffensivePlayers.Count > 0 ? OffensivePlayers[0] : null;
        bool caught = playType == PassType && carrier != null && carrier != passer;
        if (LineOfScrimmage >= 300)
        {
            if (!IsOvertimeEnabled)
            {
                if (caught)
                {
                    carrier.GameStats.ReceivingTouchdowns += 1;
                    passer.GameStats.PassingTouchdowns += 1;
                }
                else
                {
                    carrier.GameStats.RushingTouchdowns += 1;
                }
            }
            Touchdown(game, game.OffensiveTeam, string.Format("Touchdown {0}! {1} scores from {2} yards out", game.OffensiveTeam.School, carrier.ShortName, yards), playData);
            return;
        }
        if (LineOfScrimmage <= 0)
        {
            if (!IsOvertimeEnabled)
                (tackler ?? FindClosePlayer(carrier)).GameStats.Safeties += 1;
            return;
        }
        if (LineOfScrimmage >= LineToGain)
        {
            if (carrier != null && !IsOvertimeEnabled)
            {
                if (caught)
                {
                    carrier.GameStats.RecFD += 1;
                    passer.GameStats.PassFD += 1;
                }
                else
                {
                    carrier.GameStats.RushFD += 1;
                }
            }
            CurrentDown = 1;
            LineToGain = Math.Min(300, LineOfScrimmage + 30);
        }
        else if (++CurrentDown > 4)
        {
            DescribePlay(game, "Turnover on downs", playData);
            ChangePossession(game, 300 - LineOfScrimmage);
        }
    }

    /// <summary>
    /// With the ball at or behind the offense's own goal line after a play: a touchback when it
    /// changed hands on the play (the new offense starts at its 25), else a safety: two points for
    /// the defense, and the offense kicks off from its 20.
    /// </summary>
    public static void CheckForSafetyOrTouchback(Game game, PlayData playData)
    {
        if (LineOfScrimmage > 0)
            return;
        if (playData.Turnover)
        {
            DescribePlay(game, "Touchback", playData);
            SetPossession(game, game.OffensiveTeam, 75);
            return;
        }
        Team scorer = game.DefensiveTeam;
        AddPoints(game, scorer, 2);
        CommentaryMessage(game, "Safety! Two points for " + scorer.School, false, playData, playData.Yards, true);
        AfterScore(game, game.OffensiveTeam);
        KickoffSpot = 60;
    }

    /// <summary>The ball goes to the other team at the spot (its own units); in college overtime at the 25 instead.</summary>
    private static void ChangePossession(Game game, int spot)
    {
        BallWentOutOfBounds = true;
        if (InCollegeOvertime)
            SetPossession(game, game.DefensiveTeam, 225);
        else
            SetPossession(game, game.DefensiveTeam, spot);
    }

    /// <summary>The team takes the ball first and ten at the spot.</summary>
    private static void SetPossession(Game game, Team team, int spot)
    {
        Team other = team.TeamID == game.HomeTeamID ? game.AwayTeam : game.HomeTeam;
        game.OffensiveTeam = team;
        game.DefensiveTeam = other;
        LineOfScrimmage = spot;
        CurrentDown = 1;
        LineToGain = Math.Min(300, spot + 30);
    }

    /// <summary>An overtime period of the college format: one team, drawn by lot, starts with the ball at the 25.</summary>
    public static void StartOvertimePossession(Game game)
    {
        KickoffPending = false;
        BallWentOutOfBounds = true;
        SetPossession(game, ActionSequenceFactory.RandomBetween(0, 1) == 0 ? game.HomeTeam : game.AwayTeam, 225);
    }

    #endregion

    #region Scores and turnovers

    private static void AddPoints(Game game, Team team, int points)
    {
        bool home = team.TeamID == game.HomeTeamID;
        switch (CurrentQuarter)
        {
            case 1:
                if (home) game.HomeScore1Q += points; else game.AwayScore1Q += points;
                break;
            case 2:
                if (home) game.HomeScore2Q += points; else game.AwayScore2Q += points;
                break;
            case 3:
                if (home) game.HomeScore3Q += points; else game.AwayScore3Q += points;
                break;
            case 4:
                if (home) game.HomeScore4Q += points; else game.AwayScore4Q += points;
                break;
            default:
                if (home) game.HomeScoreOT += points; else game.AwayScoreOT += points;
                break;
        }
    }

    /// <summary>Six points and the kick after; then the kickoff.</summary>
    private static void Touchdown(Game game, Team scorer, string text, PlayData playData)
    {
        AddPoints(game, scorer, 6);
        CommentaryMessage(game, text, false, playData, playData.Yards, true);
        Player kicker = Kicker(scorer, Position.K);
        bool good = ActionSequenceFactory.RandomBetween(1, 100) <= 90 + kicker.TotalFG / 10;
        if (!IsOvertimeEnabled)
        {
            kicker.GameStats.XPAttempted += 1;
            if (good)
                kicker.GameStats.XPMade += 1;
        }
        if (good)
            AddPoints(game, scorer, 1);
        CommentaryMessage(game, kicker.ShortName + (good ? " kicks the extra point" : " misses the extra point"), false, playData, playData.Yards, good);
        AfterScore(game, scorer);
    }

    /// <summary>After a score the scoring team kicks off; in college overtime the other team takes its turn at the 25.</summary>
    private static void AfterScore(Game game, Team kicking)
    {
        BallWentOutOfBounds = true;
        if (InCollegeOvertime)
        {
            SetPossession(game, kicking.TeamID == game.HomeTeamID ? game.AwayTeam : game.HomeTeam, 225);
            return;
        }
        SetPossession(game, kicking, LineOfScrimmage);
        KickoffPending = true;
        KickoffSpot = 105;
    }

    /// <summary>A turnover counts against the team that had the ball.</summary>
    public static void FlipFlopPossessionStat(Game game)
    {
        if (game.OffensiveTeam.TeamID == game.HomeTeamID)
            game.HomeTurnovers += 1;
        else
            game.AwayTurnovers += 1;
    }

    /// <summary>
    /// The defense has the ball (how: fumbled, or the interception key) where the play ended; the
    /// player returns it, into the end zone for a touchdown. In college overtime the possession
    /// just ends.
    /// </summary>
    public static void CreateTurnover(Game game, Player player, string how, PlayData playData)
    {
        playData.Turnover = true;
        bool interception = how == StringTable.gvj(-68975755);
        int returned = 0;
        if (!InCollegeOvertime)
        {
            returned = interception ? ActionSequenceFactory.RandomBetween(0, 12) + (player.Speed - 50) / 6 : ActionSequenceFactory.RandomBetween(0, 4);
            if (ActionSequenceFactory.RandomBetween(1, 100) <= 4)
                returned += ActionSequenceFactory.RandomBetween(20, 80);
            returned = Math.Max(0, returned);
        }
        DescribePlay(game, string.Format("Turnover ({0}): {1} has the ball and returns it {2} yards", how, player.ShortName, returned), playData);
        if (!IsOvertimeEnabled)
        {
            if (interception)
                player.GameStats.InterceptionReturnYards += returned;
            else
                player.GameStats.FumbleReturnYards += returned;
        }
        ChangePossession(game, 300 - LineOfScrimmage + returned * 3);
        if (LineOfScrimmage >= 300)
        {
            if (!IsOvertimeEnabled)
                player.GameStats.DefensiveTouchdowns += 1;
            Touchdown(game, game.OffensiveTeam, string.Format("Touchdown {0}! {1} takes it back", game.OffensiveTeam.School, player.ShortName), playData);
        }
    }

    #endregion

    #region Kicks

    private static Player Kicker(Team team, Position position)
    {
        return team.PlayerList.FirstOrDefault(a => a.Position == position && a.IsActive) ?? team.PlayerList.Where(a => a.IsActive).OrderByDescending(a => a.TotalFG).First();
    }

    /// <summary>The fastest healthy back, receiver or corner takes the kicks.</summary>
    private static Player Returner(Team team)
    {
        return team.PlayerList.Where(a => a.IsActive && (a.Position == Position.RB || a.Position == Position.WR || a.Position == Position.CB)).OrderByDescending(a => a.Speed).Skip(ActionSequenceFactory.RandomBetween(0, 1)).First();
    }

    private static PlayData KickPlay(Game game, Formation kick, string name, Formation receive, string receiveName)
    {
        PlayData playData = new PlayData { OffensiveTeamID = game.OffensiveTeam.TeamID, OffensiveFormation = kick.ToString(), OffensivePlayName = name, DefensiveFormation = receive.ToString(), DefensivePlayName = receiveName, GameID = game.GameID };
        game.GamePlayData.Add(playData);
        ClockAtSnap = GameClock;
        return playData;
    }

    /// <summary>The yards of a return: a few more for a fast man, and now and then a long one.</summary>
    private static int ReturnYards(Player returner, int low, int high)
    {
        int yards = ActionSequenceFactory.RandomBetween(low, high) + (returner.Speed - 60) / 6;
        if (ActionSequenceFactory.RandomBetween(1, 100) <= 3)
            yards += ActionSequenceFactory.RandomBetween(20, 80);
        return Math.Max(0, yards);
    }

    /// <summary>
    /// The team on offense kicks off. A ball that carries into the end zone is mostly a touchback
    /// (the receivers start at their 25); else it is returned from where it came down. The
    /// receivers have the ball, or a touchdown on a return all the way.
    /// </summary>
    public static void KickOff(Game game)
    {
        KickoffPending = false;
        Team kicking = game.OffensiveTeam, receiving = game.DefensiveTeam;
        LineOfScrimmage = LineToGain = KickoffSpot;
        PlayData playData = KickPlay(game, Formation.Kickoff, "Kickoff", Formation.KickoffReturn, "Kickoff Return");
        Player kicker = Kicker(kicking, Position.K);
        int distance = 50 + kicker.TotalFG / 6 + ActionSequenceFactory.RandomBetween(-6, 6);
        int landing = 300 - (KickoffSpot + distance * 3);
        CommentaryMessage(game, string.Format("{0} kicks off {1} yards", kicker.ShortName, distance), true, playData, distance, false);
        if (landing <= -9 || (landing <= 0 && ActionSequenceFactory.RandomBetween(1, 2) == 1))
        {
            DescribePlay(game, "Touchback", playData);
            SetPossession(game, receiving, 75);
            return;
        }
        Player returner = Returner(receiving);
        int returned = ReturnYards(returner, 12, 24);
        int spot = Math.Max(0, landing) + returned * 3;
        GameClock = Math.Max(0, GameClock - ActionSequenceFactory.RandomBetween(4, 8));
        if (!IsOvertimeEnabled)
        {
            returner.GameStats.KickoffReturns += 1;
            returner.GameStats.KickoffReturnYards += returned;
            returner.GameStats.LongestKickoffReturn = Math.Max(returner.GameStats.LongestKickoffReturn, returned);
        }
        DescribePlay(game, string.Format("{0} returns it {1} yards", returner.ShortName, returned), playData);
        SetPossession(game, receiving, Math.Max(1, Math.Min(300, spot)));
        if (spot >= 300)
        {
            if (!IsOvertimeEnabled)
                returner.GameStats.KickoffReturnTouchdowns += 1;
            Touchdown(game, receiving, string.Format("Touchdown {0}! {1} takes the kickoff all the way", receiving.School, returner.ShortName), playData);
        }
    }

    /// <summary>
    /// The fourth-down kick: a field goal in range (from seven yards behind the line), else a
    /// punt, fair caught or returned; one into the end zone is a touchback at the 20.
    /// </summary>
    public static void Punt(Game game)
    {
        if (InFieldGoalRange())
        {
            FieldGoal(game);
            return;
        }
        Team kicking = game.OffensiveTeam, receiving = game.DefensiveTeam;
        PlayData playData = KickPlay(game, Formation.Punt, "Punt", Formation.PuntReturn, "Punt Return");
        Player punter = Kicker(kicking, Position.P);
        int distance = 34 + punter.TotalFG / 7 + ActionSequenceFactory.RandomBetween(-6, 8);
        int landing = 300 - (LineOfScrimmage + distance * 3);
        CommentaryMessage(game, string.Format("{0} punts {1} yards", punter.ShortName, distance), true, playData, distance, false);
        GameClock = Math.Max(0, GameClock - ActionSequenceFactory.RandomBetween(4, 8));
        if (!IsOvertimeEnabled)
        {
            punter.GameStats.Punts += 1;
            punter.GameStats.PuntYards += distance;
            punter.GameStats.LongestPunt = Math.Max(punter.GameStats.LongestPunt, distance);
            if (landing > 0 && landing <= 60)
                punter.GameStats.PuntsInside20 += 1;
        }
        if (landing <= 0)
        {
            DescribePlay(game, "Touchback", playData);
            SetPossession(game, receiving, 60);
            return;
        }
        Player returner = Returner(receiving);
        int returned = ActionSequenceFactory.RandomBetween(1, 100) <= 40 ? 0 : ReturnYards(returner, 0, 12);
        if (!IsOvertimeEnabled && returned > 0)
        {
            returner.GameStats.PuntReturns += 1;
            returner.GameStats.PuntReturnYards += returned;
            returner.GameStats.LongestPuntReturn = Math.Max(returner.GameStats.LongestPuntReturn, returned);
        }
        DescribePlay(game, returned == 0 ? returner.ShortName + " makes the catch" : string.Format("{0} returns it {1} yards", returner.ShortName, returned), playData);
        SetPossession(game, receiving, Math.Min(300, landing + returned * 3));
        if (LineOfScrimmage >= 300)
        {
            if (!IsOvertimeEnabled)
                returner.GameStats.PuntReturnTouchdowns += 1;
            Touchdown(game, receiving, string.Format("Touchdown {0}! {1} takes the punt all the way", receiving.School, returner.ShortName), playData);
        }
    }

    /// <summary>
    /// A field goal of (yards to the goal + 17): the longer, the harder; a good kicker makes more.
    /// A miss gives the ball to the defense at the spot of the kick, or its 20 if that is farther.
    /// </summary>
    private static void FieldGoal(Game game)
    {
        Team kicking = game.OffensiveTeam;
        PlayData playData = KickPlay(game, Formation.FG, "Field Goal", Formation.FGDefense, "Field Goal Block");
        Player kicker = Kicker(kicking, Position.K);
        int distance = (300 - LineOfScrimmage) / 3 + 17;
        bool good = ActionSequenceFactory.RandomBetween(1, 100) <= ActionSequenceFactory.Clamp(100 - (distance - 15) * 8 / 5 + (kicker.TotalFG - 60) / 2, 5, 98);
        GameClock = Math.Max(0, GameClock - 5);
        if (!IsOvertimeEnabled)
        {
            PlayerStats stats = kicker.GameStats;
            if (distance < 20) { stats.FGA_u20 += 1; if (good) stats.FGM_u20 += 1; }
            else if (distance < 30) { stats.FGA_2029 += 1; if (good) stats.FGM_2029 += 1; }
            else if (distance < 40) { stats.FGA_3039 += 1; if (good) stats.FGM_3039 += 1; }
            else if (distance < 50) { stats.FGA_4049 += 1; if (good) stats.FGM_4049 += 1; }
            else { stats.FGA_50 += 1; if (good) stats.FGM_50 += 1; }
            if (good)
                stats.LongestFG = Math.Max(stats.LongestFG, distance);
        }
        if (good)
        {
            AddPoints(game, kicking, 3);
            CommentaryMessage(game, string.Format("{0} kicks a {1} yard field goal", kicker.ShortName, distance), true, playData, distance, true);
            AfterScore(game, kicking);
            return;
        }
        CommentaryMessage(game, string.Format("{0} misses a {1} yard field goal", kicker.ShortName, distance), true, playData, distance, false);
        ChangePossession(game, Math.Max(60, 300 - (LineOfScrimmage - 21)));
    }

    #endregion

    #region Commentary

    /// <summary>
    /// Adds a line to the play's description. atSnap also records the situation the play began
    /// in (quarter, seconds left, down, yards to go, line of scrimmage) and its yards; a scoring
    /// play's line ends with the score.
    /// </summary>
    public static void CommentaryMessage(Game game, string text, bool atSnap, PlayData playData, int yards, bool scoringPlay)
    {
        if (atSnap)
        {
            playData.Quarter = CurrentQuarter;
            playData.TimeLeft = ClockAtSnap;
            playData.Down = CurrentDown;
            playData.Distance = Math.Max(0, (LineToGain - LineOfScrimmage + 2) / 3);
            playData.YardLine = LineOfScrimmage;
            playData.Yards = yards;
        }
        if (scoringPlay)
            text += string.Format(" ({0} {1}, {2} {3})", game.AwayTeam.Abbreviation, game.AwayScore, game.HomeTeam.Abbreviation, game.HomeScore);
        playData.Description = string.IsNullOrEmpty(playData.Description) ? text : playData.Description + Environment.NewLine + text;
    }

    /// <summary>A further remark on the play.</summary>
    public static void DescribePlay(Game game, string text, PlayData playData)
    {
        CommentaryMessage(game, text, false, playData, playData.Yards, false);
    }

    /// <summary>The play is over: its last frame and where the ball ended are kept for the replay.</summary>
    public static void RecordPlayEnd(Game game, PlayData playData)
    {
        playData.MaxFrame = Math.Max(playData.MaxFrame, playData.OffensiveTeam.Concat(playData.DefensiveTeam).Max(a => (int?)a.Frame) ?? 0);
        Player carrier = OffensivePlayers.Concat(DefensivePlayers).FirstOrDefault(a => a.HasBall);
        if (playData.BallEnd == null && carrier != null)
            playData.BallEnd = new PlayerCoordinate { X = Convert.ToInt16(carrier.X), Y = Convert.ToInt16(Math.Max(-30f, Math.Min(330f, carrier.Y))) };
    }

    #endregion
}
