using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using Xunit;

public class ConsoleTests
{
	/// <summary>Opens the console on the game as the scoreboard does; a timer calls a play from the console's list whenever one is asked for, or closes it after that many calls.</summary>
	private static HashSet<string> PlayThroughConsole(Game game, int closeAfter)
	{
		HashSet<string> called = new HashSet<string>();
		int calls = 0;
		using (GameplayForm form = new GameplayForm(game))
		using (Timer user = new Timer { Interval = 1 })
		{
			ListBox plays = Ui.Field<ListBox>(form, "playList");
			Button call = Ui.Field<Button>(form, "callButton");
			user.Tick += delegate
			{
				if (!call.Enabled)
					return;
				if (++calls > closeAfter)
				{
					form.Close();
					return;
				}
				plays.SelectedIndex = calls % plays.Items.Count;
				called.Add(((Play)plays.SelectedItem).Name);
				call.PerformClick();
			};
			user.Start();
			AppState.GameConsole = form;
			form.ShowDialog();
		}
		return called;
	}

	[Fact]
	public void TheUsersTeamPlaysItsGameThroughTheConsoleAndItIsRecorded()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		league.FileName = Path.GetTempFileName();
		Team user = league.Teams.Single(t => !t.CPURun);
		Game game = league.Schedule.Games.First(g => g.HomeTeam == user || g.AwayTeam == user);

		HashSet<string> called = PlayThroughConsole(game, int.MaxValue);

		Assert.True(game.Simmed);
		Assert.NotEqual(game.HomeScore, game.AwayScore);
		Assert.Equal(1, user.SeasonStats.Games);
		Assert.Equal(game.HomeTeamID == user.TeamID ? game.HomeScore : game.AwayScore, user.SeasonStats.PointsFor);
		Team winner = game.HomeScore > game.AwayScore ? game.HomeTeam : game.AwayTeam;
		Assert.Equal(1, winner.SeasonStats.Wins);
		Player passer = user.Players.OrderByDescending(p => p.GameStats.PassingAttempts).First();
		Assert.Equal(passer.GameStats.PassingYards, passer.SeasonStats.PassingYards);
		// Every play from scrimmage the user's team ran, and every defense it played, was the console's call.
		string[] kicks = { "Kickoff", "Punt", "FG" };
		List<PlayData> snaps = game.GamePlayData.Where(p => p.OffensivePlayName != null && !kicks.Contains(p.OffensiveFormation)).ToList();
		Assert.True(snaps.Count > 50);
		Assert.All(snaps.Where(p => p.OffensiveTeamID == user.TeamID), p => Assert.Contains(p.OffensivePlayName, called));
		Assert.All(snaps.Where(p => p.OffensiveTeamID != user.TeamID), p => Assert.Contains(p.DefensivePlayName, called));

		// The league was saved to its file at the half: the game there is unfinished, into the third quarter.
		Game atHalf = League.Load(league.FileName).Schedule.Games.Single(g => g.GameID == game.GameID);
		File.Delete(league.FileName);
		Assert.False(atHalf.Simmed);
		Assert.Contains(atHalf.GamePlayData, p => p.Quarter == 2);
		Assert.True(atHalf.GamePlayData.Max(p => p.Quarter) >= 3);
	}

	[Fact]
	public void ClosingTheConsoleMidGameLetsTheComputerFinishIt()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Team user = league.Teams.Single(t => !t.CPURun);
		Game game = league.Schedule.Games.First(g => g.HomeTeam == user || g.AwayTeam == user);

		PlayThroughConsole(game, 10);

		Assert.True(game.Simmed);
		Assert.Equal(1, user.SeasonStats.Games);
		Assert.True(game.GamePlayData.Count(p => p.OffensivePlayName != null) > 100);
	}
}
