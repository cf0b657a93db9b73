/*
 * Checks the values PlayerStats derives from its counters: points, per-game averages, win
 * percentage, passer rating and the short display line.
 */
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class PlayerStatsTests
{
	[Fact]
	public void PointsCountAPlayersScoresAndATeamsPointsFor()
	{
		// With a third constructor argument of 17, points come from the player's own scores: 2
		// touchdowns × 6 + 3 for the field goal + 1 for the extra point = 16. PointsFor of 99 is
		// ignored.
		var player = new PlayerStats(2026, 3, 17) { RushingTouchdowns = 2, FGM_3039 = 1, XPMade = 1, PointsFor = 99 };
		Assert.Equal(16, player.Points);

		// A null third argument, and also 0 below, makes Points read PointsFor, the team total.
		var team = new PlayerStats(2026, null, null) { RushingTouchdowns = 2, PointsFor = 24 };
		Assert.Equal(24, team.Points);
		Assert.Equal(24, new PlayerStats(2026, null, 0) { PointsFor = 24 }.Points);
	}

	[Fact]
	public void AveragesAndPasserRatingDeriveFromTheCounters()
	{
		var stats = new PlayerStats { Games = 4, PointsFor = 100, PassingAttempts = 20, PassingCompletions = 10, PassingYards = 200, PassingTouchdowns = 2, PassingInterceptions = 1, Wins = 3, Losses = 1 };
		Assert.Equal(25, stats.PointsForPerGame);
		Assert.Equal(5, stats.PassingAttemptsPerGame);
		Assert.Equal(0.75, stats.WinPct);
		// (8.4 * 200 + 330 * 2 + 100 * 10 - 200 * 1) / 20
		Assert.Equal(157, stats.PassingRating);
		// With no attempts, the rating is 0 rather than a division by zero.
		Assert.Equal(0, new PlayerStats().PassingRating);
	}

	[Fact]
	public void ShortPerformanceDisplayShowsTheWeekOnlyWhenAsked()
	{
		League.NewLeague(League.DefaultDataFile);
		var player = new Player { PlayerID = 5, FirstName = "Sam", LastName = "Reed", Position = Position.QB };
		var stats = new PlayerStats(2026, 3, 5) { PassingYards = 250, PassingTouchdowns = 2 };

		// Passing true puts the "[3]" from the stats' second constructor argument before the short
		// name.
		Assert.StartsWith("<b>[3] S. Reed</b> - <b>250</b> Yards", stats.ShortPerformanceDisplay(player, true, false));
		Assert.StartsWith("<b>S. Reed</b> - <b>250</b> Yards", stats.ShortPerformanceDisplay(player, false, false));
	}
}
