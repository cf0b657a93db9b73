/*
 * Drives a new league through whole seasons by simulating games one at a time, the way the
 * scoreboard's link does, and checks what each stage leaves behind. SimLink simulates a game. Once
 * a week is finished it runs the week-end, recruit and week-advance steps, and after that the
 * season and bowl completion logic. NextGame picks the next playable game from the league's state
 * and current week. SimLink reads the league from AppState rather than from the game, so it relies
 * on the league each test builds being the active one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class SeasonTests
{
	// The scoreboard's sim link (GameScoreboardPanel) on the game.
	private static void SimLink(Game game)
	{
		GameFlow.SimulateGame(game);
		Assert.True(game.Simmed);
		League league = AppState.ActiveLeague;
		// A bowl counts once in its winners' records.
		if (game.GameType == GameType.BowlGame)
			Assert.All(league.GetTeamByID(Winner(game)).Players, p => Assert.Equal(1, p.GameStats.Wins));
		// A week's end is processed only once every game of the current week is done and the
		// season is not over. The calls run in this order (end, recruit changes, advance), so the
		// week number moves on only after the finished week is closed. This is what keeps
		// CurrentWeek at 1 until the week's last game.
		if (league.Schedule.CheckWeekDone(game.WeekNumber, null) && !league.Schedule.SeasonComplete())
		{
			GameFlow.ProcessWeekEnd(null);
			league.RunRecruitAlterations();
			GameFlow.ProcessWeekAdvance(null);
		}
		// This runs after every simulated game, not only at a week's end, so the bowl completion
		// step follows as soon as the season logic reports completion, right after the deciding
		// bowl included.
		if (league.Schedule.SeasonCompleteLogic(true))
			league.Schedule.BowlGamesCompleteLogic();
	}

	// A game whose sim link the scoreboard shows (GameScoreboardPanel_Load).
	private static Game NextGame(League league)
	{
		// && binds tighter than ||, so a game qualifies either as a regular bowl while the league
		// is in its bowl state, or as a game of the current week during the regular season. Null
		// means neither kind remains, which the season test takes as the cue to advance a signing
		// week.
		return league.Schedule.Games.FirstOrDefault(g => g.Valid && !g.Simmed && (g.GameType == GameType.BowlGame && g.BowlGameType == BowlType.Regular && league.State == LeagueState.BowlGames
			|| g.WeekNumber == league.CurrentWeek && league.State == LeagueState.RegularSeason));
	}

	private static int Winner(Game game)
	{
		// A level score goes to the away team; the simulation tests assert that games do not end
		// level, so this names the real winner.
		return game.HomeScore > game.AwayScore ? game.HomeTeamID : game.AwayTeamID;
	}

	[Fact]
	public void PlayedWeekAdvancesWithRankingsUpdated()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		league.Teams.ForEach(t => t.CPURun = true);
		List<Game> week = league.Schedule.Games.Where(g => g.WeekNumber == 1).ToList();
		// All but the last game of week 1 are simulated, so the week must not advance and no team
		// has a last-week stats snapshot yet.
		week.Take(week.Count - 1).ToList().ForEach(SimLink);
		Assert.Equal(1, league.CurrentWeek);
		Assert.All(league.Teams, t => Assert.Null(t.LastWeekSeasonStatsIndividual));

		SimLink(week.Last());
		// The final game closes the week, so SimLink's week-end steps run: the week becomes 2,
		// week-2 games get weather forecasts and rankings are rebuilt.
		Assert.Equal(2, league.CurrentWeek);
		Assert.All(league.Schedule.Games.Where(g => g.WeekNumber == 2), g => Assert.False(string.IsNullOrEmpty(g.WeatherForecast)));
		List<Team> poll = league.Teams.OrderBy(t => t.TeamRank).ToList();
		// Ranks run 1 to 32 with no gaps or repeats, and with one game played each, the first 16
		// ranks hold the 16 winners.
		Assert.Equal(Enumerable.Range(1, 32), poll.Select(t => t.TeamRank));
		Assert.All(poll.Take(16), t => Assert.Equal(1, t.Wins));
		Assert.Equal(Enumerable.Range(1, 32), league.Teams.Select(t => t.PowerRanking).OrderBy(r => r));
		// The snapshot taken at the week's end matches each team's current wins.
		Assert.All(league.Teams, t => Assert.Equal(t.Wins, t.LastWeekSeasonStatsIndividual.Wins));
		Assert.Equal(LeagueState.RegularSeason, league.State);
	}

	[Fact]
	public void SeasonRunsThroughTheBowlsAndChampionshipToANewSeasonAndTheThirdIsRefused()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		league.Teams.ForEach(t => t.CPURun = true);
		// The season number, the first schedule, this year's recruit IDs and every team's head
		// coach are captured before any game, to compare against the next season.
		int season = league.CurrentSeason;
		Schedule first = league.Schedule;
		List<int> recruits = league.RecruitingClass.Recruits.Select(r => r.PlayerID).ToList();
		Dictionary<int, Coach> headCoaches = league.Teams.ToDictionary(t => t.TeamID, t => t.TeamStaff.HeadCoach);
		int lastWeek = 0;
		// The loop ends when the finished season adds a second schedule.
		while (league.Schedules.Count == 1)
		{
			Game game = NextGame(league);
			if (game == null)
			{
				// After the last bowl the year waits in the staff signing weeks until moved on.
				Assert.Contains(league.State, new[] { LeagueState.StaffSigningWeek1, LeagueState.StaffSigningWeek2 });
				league.AdvanceSigningWeek();
				continue;
			}
			// Games must come in non-decreasing week order.
			Assert.True(game.WeekNumber >= lastWeek);
			lastWeek = game.WeekNumber;
			if (game.BowlGameType == BowlType.Championship)
				Assert.Equal(first.BowlGames.Where(g => g.BowlGameType == BowlType.SemiFinal).Select(Winner), new[] { game.HomeTeamID, game.AwayTeamID });
			SimLink(game);
		}

		Assert.Equal(2, league.Schedules.Count);
		Assert.All(first.Games, g => Assert.True(g.Simmed));
		List<Game> quarterFinals = first.BowlGames.Where(g => g.BowlGameType == BowlType.QuarterFinal).ToList();
		// The quarter-finals hold eight different teams, so no team appears twice.
		Assert.Equal(8, quarterFinals.SelectMany(g => new[] { g.HomeTeamID, g.AwayTeamID }).Distinct().Count());
		Assert.Equal(4, first.BowlGames.Count(g => g.BowlGameType == BowlType.Regular));
		Assert.Equal(Winner(first.BowlGames.Single(g => g.BowlGameType == BowlType.Championship)), first.ChampionshipWinner);
		// Season awards are found by the season number and a space at the start of their text;
		// fourteen are given across active and retired players.
		Assert.Equal(14, league.AllActivePlayers.Concat(league.RetiredPlayers).Sum(p => p.Awards.Count(a => a.StartsWith(season + " "))));
		Assert.Contains(league.Teams, t => t.CareerStats.Wins > 0);

		Assert.Equal(season + 1, league.CurrentSeason);
		Assert.Equal(LeagueState.RegularSeason, league.State);
		Assert.Equal(1, league.CurrentWeek);
		// Only the new schedule's regular-season games are unsimmed: 16 for each regular-season
		// week.
		Assert.Equal(16 * Schedule.RegularSeasonWeeks, league.Schedule.Games.Count(g => !g.Simmed));
		// Last year's recruits have left the recruiting class and joined the league as players
		// with no experience.
		Assert.DoesNotContain(league.RecruitingClass.Recruits, r => recruits.Contains(r.PlayerID));
		Assert.Contains(league.AllActivePlayers, p => recruits.Contains(p.PlayerID) && p.Experience == 0);
		Assert.All(league.Teams, t =>
		{
			Assert.InRange(t.Players.Count, 53, League.RosterLimit);
			Assert.Contains(t.Players, p => p.Position == Position.K);
			Assert.Equal(0, t.Wins);
			Assert.All(t.Players, p => Assert.NotEqual(-999, p.TrainingCampGains));
			Coach before = headCoaches[t.TeamID];
			// A head coach keeps the job exactly when his contract, read now, still has years
			// left; otherwise he has been replaced.
			Assert.Equal(before.ContractYears > 0, t.TeamStaff.HeadCoach == before);
			Assert.NotNull(t.TeamStaff.OffensiveCoordinator);
			Assert.NotNull(t.TeamStaff.DefensiveCoordinator);
		});

		// The second season's end brings the third schedule, whose games the trial refuses.
		for (Game game; league.Schedules.Count == 2; )
		{
			if ((game = NextGame(league)) != null)
				SimLink(game);
			else
				league.AdvanceSigningWeek();
		}
		Assert.Equal(3, league.Schedules.Count);
		Game refused = league.Schedule.Games[0];
		// A Windows Forms timer ticks on the UI thread's message loop, which the refusal's modal
		// window keeps running, so the tick closes every open form and SimulateGame can return.
		using (Timer closer = new Timer { Interval = 200 })
		{
			closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
			closer.Start();
			GameFlow.SimulateGame(refused);
		}
		Assert.False(refused.Simmed);
	}
}
