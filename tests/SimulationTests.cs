/*
 * Checks the game engine in GameFlow: whole simulated games and the stats they write, single plays
 * moved through its static field state, overtime, and the refusal to play once a league holds
 * three schedules. The play-type names are read once from StringTable and compared with the types
 * of playbook plays and chosen plays. Most tests pick games between two computer-run teams.
 * ScoredBy recomputes a team's points from its players' game stats, so the scoreboard can be
 * checked against them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class SimulationTests
{
	/// <summary>
	/// Fetched from the string table so they compare equal to the type names that playbooks and
	/// ChoosePlayType carry.
	/// </summary>
	private static readonly string Run = StringTable.gvj(-68978460);
	private static readonly string Offense = StringTable.gvj(-68986991);
	private static readonly string Kickoff = StringTable.gvj(-68969802);

	private static List<Game> ComputerGames(League league)
	{
		// Only games where both sides are computer-run, so no user team takes part.
		return league.Schedule.Games.Where(g => g.HomeTeam.CPURun && g.AwayTeam.CPURun).ToList();
	}

	/// <summary>The points a team's players are credited with: touchdowns (a pass counted once), kicks and safeties.</summary>
	private static int ScoredBy(Team team)
	{
		// Passing touchdowns are left out because each one is also a receiving touchdown. For
		// example, two rushing touchdowns, two extra points and one field goal give 6 × 2 + 2 + 3
		// = 17.
		return team.Players.Select(p => p.GameStats).Sum(s => 6 * (s.RushingTouchdowns + s.ReceivingTouchdowns + s.KickoffReturnTouchdowns + s.PuntReturnTouchdowns + s.DefensiveTouchdowns) + s.XPMade + 3 * s.FGMade + 2 * s.Safeties);
	}

	[Fact]
	public void SimulateGamePlaysAWholeGameAndRecordsIt()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Game game = ComputerGames(league)[0];

		GameFlow.SimulateGame(game);

		Assert.True(game.Simmed);
		// A completed game must not end level.
		Assert.NotEqual(game.HomeScore, game.AwayScore);
		Assert.Equal(game.HomeScore, ScoredBy(game.HomeTeam));
		Assert.Equal(game.AwayScore, ScoredBy(game.AwayTeam));
		Team winner = game.HomeScore > game.AwayScore ? game.HomeTeam : game.AwayTeam;
		Assert.Equal(1, winner.SeasonStats.Wins);
		// The home score is both the home team's points for and the away team's points against.
		Assert.Equal(game.HomeScore, game.HomeTeam.SeasonStats.PointsFor);
		Assert.Equal(game.HomeScore, game.AwayTeam.SeasonStats.PointsAgainst);
		foreach (Team team in new[] { game.HomeTeam, game.AwayTeam })
		{
			Assert.Equal(1, team.SeasonStats.Games);
			Assert.Equal(team.Players.Sum(p => p.GameStats.PassingYards), team.SeasonStats.PassingYards);
			Assert.True(team.Players.Sum(p => p.GameStats.Tackles) > 20);
			// The player with the most pass attempts stands for the passer. His season line must
			// equal this single game's line, and the game must appear in his home or away game
			// list.
			Player passer = team.Players.OrderByDescending(p => p.GameStats.PassingAttempts).First();
			Assert.Equal(1, passer.SeasonStats.Games);
			Assert.Equal(passer.GameStats.PassingYards, passer.SeasonStats.PassingYards);
			Assert.Contains(game.GameID, team.TeamID == game.HomeTeamID ? passer.GameListHome : passer.GameListAway);
		}
		Assert.NotEqual(0, game.OffensivePlayerOfTheGame);
		// Entries with an offensive play name are counted as plays; entries without one are left
		// out of the count and the team check.
		List<PlayData> plays = game.GamePlayData.Where(p => p.OffensivePlayName != null).ToList();
		Assert.True(plays.Count > 100);
		Assert.All(game.GamePlayData, p => Assert.False(string.IsNullOrEmpty(p.Description)));
		Assert.All(plays, p => Assert.Contains(p.OffensiveTeamID, new[] { game.HomeTeamID, game.AwayTeamID }));
		// Distinct keeps first-appearance order, so quarters 1 to 4 must all appear and start in
		// order. Quarter 5 and above, overtime, is filtered out.
		Assert.Equal(new[] { 1, 2, 3, 4 }, game.GamePlayData.Select(p => p.Quarter).Where(q => q < 5).Distinct());

		// A run fumbled with nobody on the field of the traits that favour a recovery is still recovered.
		league.Teams.SelectMany(t => t.Players).ToList().ForEach(p => p.PlayerTraits = PlayerTraits.None);
		// Names of every run play in any coach's playbook, used to spot fumbles on runs.
		List<string> runs = league.Teams.SelectMany(t => t.TeamStaff.Coaches).SelectMany(c => c.Playbook).Where(p => p.Type == Run).Select(p => p.Name).ToList();
		Game fumbled = null;
		// TakeWhile is checked lazily before each game, so the loop stops after the first game
		// with a fumbled run and plays at most 40.
		foreach (Game next in ComputerGames(league).Skip(1).Take(40).TakeWhile(g => fumbled == null))
		{
			GameFlow.SimulateGame(next);
			if (next.GamePlayData.Any(p => p.Fumble && runs.Contains(p.OffensivePlayName)))
				fumbled = next;
		}
		Assert.NotNull(fumbled);
		Assert.True(fumbled.Simmed);
	}

	[Fact]
	public void DownsScoresAndTurnoversMoveTheBall()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Game game = league.Schedule.Games[0];
		Team home = game.HomeTeam, away = game.AwayTeam;
		Player back = home.Players.First(p => p.Position == Position.RB);
		Player awayBack = away.Players.First(p => p.Position == Position.RB);
		PlayData play = new PlayData();
		// The engine's static state is set by hand: home on offense in the second quarter, ball at
		// 150, line to gain at 180. The asserted spots use three field units per yard, so 30 units
		// are ten yards and the field runs 0 to 300.
		game.OffensiveTeam = home;
		game.DefensiveTeam = away;
		GameFlow.CurrentQuarter = 2;
		GameFlow.LineOfScrimmage = 150;
		GameFlow.LineToGain = 180;
		GameFlow.CurrentDown = 1;

		// Four yards on first and ten: second and six.
		GameFlow.AdvanceBall(4);
		GameFlow.ApplyPlayResult(game, Run, back, 4, null, play);
		// 150 + 4 × 3 = 162, leaving 18 units, six yards, to the 180 line.
		Assert.Equal(new[] { 162, 2, 180 }, new[] { GameFlow.LineOfScrimmage, GameFlow.CurrentDown, GameFlow.LineToGain });
		// Seven more reach the line to gain: first and ten.
		GameFlow.AdvanceBall(7);
		GameFlow.ApplyPlayResult(game, Run, back, 7, null, play);
		// 162 + 7 × 3 = 183 passes 180, so the down resets, the new line is 183 + 30 = 213 and a
		// rushing first down is credited.
		Assert.Equal(new[] { 183, 1, 213 }, new[] { GameFlow.LineOfScrimmage, GameFlow.CurrentDown, GameFlow.LineToGain });
		Assert.Equal(1, back.GameStats.RushFD);
		// Four plays without a yard: the ball goes over where it stands.
		for (int down = 1; down <= 4; down++)
			GameFlow.ApplyPlayResult(game, Run, back, 0, null, play);
		// After four failed downs the away team takes over, and the spot flips into its direction:
		// 300 − 183 = 117, with 117 + 30 = 147 to gain.
		Assert.Same(away, game.OffensiveTeam);
		Assert.Equal(new[] { 117, 1, 147 }, new[] { GameFlow.LineOfScrimmage, GameFlow.CurrentDown, GameFlow.LineToGain });

		// A touchdown: six and the kick after in the quarter's score, then the scorers kick off.
		GameFlow.LineOfScrimmage = 300;
		// With the ball set at 300, the end of the field in these units, the 12-yard run scores.
		GameFlow.ApplyPlayResult(game, Run, awayBack, 12, null, play);
		// Six for the touchdown plus a kick after that may miss, so 6 or 7, in both the second
		// quarter's column and the total.
		Assert.InRange(game.AwayScore2Q, 6, 7);
		Assert.Equal(game.AwayScore2Q, game.AwayScore);
		Assert.Equal(1, awayBack.GameStats.RushingTouchdowns);
		// The next play chosen for the offense is a kickoff, and kicking off hands the ball to
		// home at first down.
		Assert.Equal(Kickoff, GameFlow.ChoosePlayType(game, Offense).Type);
		GameFlow.KickOff(game);
		Assert.Same(home, game.OffensiveTeam);
		Assert.Equal(1, GameFlow.CurrentDown);

		// A lost fumble: the defense has the ball where it came loose, in its own direction.
		GameFlow.LineOfScrimmage = 200;
		Player defender = away.Players.First(p => p.Position == Position.LB);
		GameFlow.CreateTurnover(game, defender, "fumbled", play);
		Assert.True(play.Turnover);
		Assert.Same(away, game.OffensiveTeam);
		// The defense takes over at the spot seen from its own direction: 300 − 200 = 100, so the
		// new spot is at least 100.
		Assert.True(GameFlow.LineOfScrimmage >= 100);

		// Downed behind its own goal line: a touchback after a turnover, else a safety.
		GameFlow.LineOfScrimmage = 0;
		GameFlow.CheckForSafetyOrTouchback(game, play);
		// After a turnover, a ball at 0 is a touchback placed at 75, 25 yards in these units, and
		// the team in possession keeps it.
		Assert.Equal(75, GameFlow.LineOfScrimmage);
		Assert.Same(away, game.OffensiveTeam);
		int homePoints = game.HomeScore;
		GameFlow.LineOfScrimmage = -3;
		GameFlow.CheckForSafetyOrTouchback(game, new PlayData());
		// With a fresh play that is no turnover, a ball at −3 is a safety: two points go to home,
		// and away, still on offense, must kick next.
		Assert.Equal(homePoints + 2, game.HomeScore);
		Assert.Same(away, game.OffensiveTeam);
		Assert.Equal(Kickoff, GameFlow.ChoosePlayType(game, Offense).Type);
	}

	[Fact]
	public void OvertimeEndsATie()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		List<Game> games = ComputerGames(league);
		Game tied = null;
		// Cycles through the computer games, simulating games again as it wraps, for up to 1000
		// runs until one goes to overtime.
		for (int i = 0; i < 1000 && tied == null; i++)
		{
			Game game = games[i % games.Count];
			GameFlow.SimulateGame(game);
			if (game.Overtime)
				tied = game;
		}

		Assert.NotNull(tied);
		// Regulation quarters sum to equal scores, yet the overtime scores differ, so the final
		// score is not level and quarter 5 plays exist.
		Assert.Equal(tied.HomeScore1Q + tied.HomeScore2Q + tied.HomeScore3Q + tied.HomeScore4Q, tied.AwayScore1Q + tied.AwayScore2Q + tied.AwayScore3Q + tied.AwayScore4Q);
		Assert.NotEqual(tied.HomeScoreOT, tied.AwayScoreOT);
		Assert.NotEqual(tied.HomeScore, tied.AwayScore);
		Assert.Contains(tied.GamePlayData, p => p.Quarter == 5);
	}

	[Fact]
	public void TheTrialRefusesGamesOnceALeagueHoldsThreeSchedules()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		// Two more schedules make three, the count at which SimulateGame refuses to play.
		league.Schedules.Add(Schedule.Create(league));
		league.Schedules.Add(Schedule.Create(league));
		Game game = ComputerGames(league)[0];
		// The refusal's message box is closed as soon as it shows.
		using (Timer closer = new Timer { Interval = 200 })
		{
			closer.Tick += (sender, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close(); };
			closer.Start();
			GameFlow.SimulateGame(game);
		}

		// Nothing of the game was recorded: no simmed flag, no plays, no season games.
		Assert.False(game.Simmed);
		Assert.Empty(game.GamePlayData);
		Assert.Equal(0, game.HomeTeam.SeasonStats.Games);
	}
}
