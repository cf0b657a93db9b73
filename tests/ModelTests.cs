/*
 * Checks that a new league built from the default data file has the expected shape, and that Save
 * followed by Load keeps its data. The load test makes the loaded league active itself before it
 * reads anything back.
 */
using System.IO;
using System.Linq;
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class ModelTests
{
	[Fact]
	public void NewLeagueComesFromTheDataFile()
	{
		League league = League.NewLeague(League.DefaultDataFile);

		Assert.Same(league, AppState.ActiveLeague);
		// There are 2 conferences and 32 teams, the divisions of each conference add up to 16
		// teams, and exactly one team is run by the user.
		Assert.Equal(2, league.Conferences.Count);
		Assert.Equal(32, league.Teams.Count);
		Assert.All(league.Conferences, c => Assert.Equal(16, c.Divisions.Sum(d => d.Teams.Count)));
		Assert.Single(league.Teams, t => !t.CPURun);
		Assert.True(league.LoggedIn);
		Assert.All(league.Teams, t =>
		{
			Assert.Equal(2, t.Players.Count(p => p.Position == Position.FB));
			Assert.Equal(1, t.Players.Count(p => p.Position == Position.K));
			Assert.NotNull(t.TeamStaff.HeadCoach);
			Assert.NotNull(t.TeamStaff.OffensiveCoordinator);
			Assert.NotNull(t.TeamStaff.DefensiveCoordinator);
		});
		Assert.Equal(100, league.RecruitingClass.Recruits.Count);
		Assert.All(league.RecruitingClass.Recruits, r => Assert.NotEmpty(r.Offers));

		Schedule schedule = Assert.Single(league.Schedules);
		// There are 16 games a week, since each of the 32 teams plays once, for every
		// regular-season week.
		Assert.Equal(16 * Schedule.RegularSeasonWeeks, schedule.Games.Count);
		foreach (Team team in league.Teams)
		{
			var games = schedule.Games.Where(g => g.HomeTeamID == team.TeamID || g.AwayTeamID == team.TeamID).ToList();
			Assert.Equal(Schedule.RegularSeasonWeeks, games.Select(g => g.WeekNumber).Distinct().Count());
			// The team's own ID is the same in every row, so the sum of the two IDs differs only
			// when the opponent does. That means no opponent is played twice.
			Assert.Equal(games.Count, games.Select(g => g.HomeTeamID + g.AwayTeamID).Distinct().Count());
			Assert.InRange(games.Count(g => g.HomeTeamID == team.TeamID), 5, 7);
		}
		Assert.All(schedule.Games.Where(g => g.WeekNumber == 1), g => Assert.False(string.IsNullOrEmpty(g.WeatherForecast)));
	}

	[Fact]
	public void SavedLeagueLoadsBack()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Player player = league.Teams[3].Players[0];
		player.SeasonStats.PassingYards = 321;
		Game game = league.Schedule.Games[0];
		// Only the first quarter is set. The load test expects it to come back as a total
		// HomeScore of 7.
		game.HomeScore1Q = 7;
		string file = Path.GetTempFileName();

		league.Save(file);
		League loaded = League.Load(file);
		AppState.ActiveLeague = loaded;

		Assert.Equal(league.Teams.Select(t => t.TeamName), loaded.Teams.Select(t => t.TeamName));
		// Colors are compared as ARGB values, because Color equality also weighs whether a color
		// is named, so two colors with the same value could still differ.
		Assert.Equal(league.Teams[0].TeamColor.ToArgb(), loaded.Teams[0].TeamColor.ToArgb());
		Assert.Equal(league.AllActivePlayers.Count, loaded.AllActivePlayers.Count);
		Player back = loaded.GetPlayerByID(player.PlayerID);
		Assert.Equal(player.FullName, back.FullName);
		Assert.Equal(player.Attributes.Speed, back.Attributes.Speed);
		Assert.Equal(321, back.SeasonStats.PassingYards);
		Assert.Equal(league.Teams[5].TeamStaff.HeadCoach.FullName, loaded.Teams[5].TeamStaff.HeadCoach.FullName);
		Assert.Equal(league.Schedule.Games.Count, loaded.Schedule.Games.Count);
		Assert.Equal(7, loaded.Schedule.Games[0].HomeScore);
		Assert.Equal(league.Conferences[1].Divisions[2].Teams.Select(t => t.TeamID), loaded.Conferences[1].Divisions[2].Teams.Select(t => t.TeamID));
		Assert.Equal(league.RecruitingClass.Recruits.Count, loaded.RecruitingClass.Recruits.Count);
		// The logged-in flag must survive for the league and for team 0, and stay off for team 1.
		Assert.True(loaded.LoggedIn);
		Assert.True(loaded.Teams[0].LoggedIn);
		Assert.False(loaded.Teams[1].LoggedIn);
		File.Delete(file);
	}
}
