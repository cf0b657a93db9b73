/*
 * Drives the main window and the game dialogs by raising their click events, then checks what the
 * home screen, the scoreboards and the box-score views show. Click and ClickLink call the
 * controls' non-public OnClick and OnLinkClicked methods through reflection, then run
 * Application.DoEvents so that work posted by the handlers finishes before anything is read. Each
 * test creates its league with League.NewLeague before it builds a MainWindow, because the model
 * tests expect NewLeague to make that league AppState.ActiveLeague. The window is built after that
 * call, so it shows the new league.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class HomeTests
{
	/// <summary>
	/// Raises the Click event the same way a user's click would, without moving the mouse. DoEvents
	/// then runs any messages that the handler queued.
	/// </summary>
	private static void Click(Control control)
	{
		typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		Application.DoEvents();
	}

	/// <summary>
	/// Show raises the form's Load event. DoEvents lets the loading work settle before the tests
	/// look up the controls.
	/// </summary>
	private static MainWindow ShowMainWindow()
	{
		MainWindow window = new MainWindow();
		window.Show();
		Application.DoEvents();
		return window;
	}

	[Fact]
	public void TopTeamsListsTheBestRankedInOrderAndAClickShowsThatTeam()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		// The fixed seed gives the same shuffle on every run, so the ranks 1 to 32 given out below
		// are repeatable but do not follow list order.
		Random random = new Random(7);
		int rank = 0;
		foreach (Team team in league.Teams.OrderBy(a => random.Next()))
			team.TeamRank = ++rank;
		using (MainWindow window = ShowMainWindow())
		{
			TopTeamsPanel panel = Ui.Field<TopTeamsPanel>(window, "topTeamsPanel");
			// The labels are teamLabel1 through teamLabel25, one for each rank slot, so labels[0]
			// holds rank 1.
			Label[] labels = Enumerable.Range(1, 25).Select(i => Ui.Field<Label>(panel, "teamLabel" + i)).ToArray();
			Team[] best = league.Teams.OrderBy(a => a.TeamRank).Take(25).ToArray();
			Assert.Equal(best.Select(a => a.TeamNameWithRecord), labels.Select(a => a.Text));
			// Only the user's teams, the ones not run by the computer, are expected in bold.
			Assert.Equal(best.Select(a => !a.CPURun), labels.Select(a => a.Font.Bold));

			// labels[3] is the fourth slot. The click must select best[3] in teamSelector and put
			// that team's page first in contentPanel.
			Click(labels[3]);
			Assert.Equal(best[3], Ui.Field<ComboBox>(window, "teamSelector").SelectedItem);
			Assert.Same(best[3], Ui.Field<Team>(Ui.Field<Panel>(window, "contentPanel").Controls[0], "team"));

			// After a refresh with new ranks, a click selects the slot's new team and opens its page once.
			foreach (Team team in league.Teams)
				team.TeamRank = league.Teams.Count + 1 - team.TeamRank;
			// The ranks were just inverted, so with 32 teams rank r becomes 33 - r and every slot
			// now holds a different team. The refresh has to rebind the labels. Otherwise the
			// click below would select the team the slot showed before.
			window.RefreshView();
			int pages = 0;
			// pages counts the clicks on AppState.TeamPageButton from here on. Expecting 1 means
			// the label click raises it exactly once.
			AppState.TeamPageButton.Click += (s, e) => pages++;
			best = league.Teams.OrderBy(a => a.TeamRank).Take(25).ToArray();
			Click(labels[3]);
			Assert.Equal(best[3], Ui.Field<ComboBox>(window, "teamSelector").SelectedItem);
			Assert.Equal(1, pages);
		}
	}

	[Fact]
	public void LeadersShowTheTopFivePerCategoryForOffenseAndDefense()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		// Every team gets 2 games and 2 wins. Its stats come from i * k % 32 with odd k. An odd k
		// shares no factor with 32, so each formula gives the 32 teams 32 different values. For
		// example, team 5 gets 35 % 32 = 3 points. These categories therefore have no ties to blur
		// the top five.
		for (int i = 0; i < league.Teams.Count; i++)
		{
			PlayerStats s = league.Teams[i].SeasonStats;
			s.Games = 2;
			s.Wins = 2;
			s.PassingAttempts = 1;
			s.PointsFor = i * 7 % 32;
			s.PassingYards = i * 5 % 32 + 1;
			s.RushingYards = i * 11 % 32 + 1;
			s.PointsAgainst = i * 13 % 32;
			s.PassingYardsAgainst = i * 3 % 32;
			s.RushingYardsAgainst = i * 9 % 32;
		}
		using (MainWindow window = ShowMainWindow())
		{
			TeamLeadersPanel panel = Ui.Field<TeamLeadersPanel>(window, "teamLeadersPanel");
			// Offensive categories rank the highest per-game value first and defensive ones the
			// lowest first. The labels {category}Leader1Team to Leader5Team must show those teams'
			// abbreviations in that order.
			Action<string, Func<PlayerStats, double>, bool> check = (category, value, offense) =>
			{
				var ordered = offense ? league.Teams.OrderByDescending(a => value(a.SeasonStats)) : league.Teams.OrderBy(a => value(a.SeasonStats));
				Assert.Equal(ordered.Take(5).Select(a => a.Abbreviation), Enumerable.Range(1, 5).Select(r => Ui.Field<Label>(panel, category + "Leader" + r + "Team").Text));
			};
			check("Points", a => a.PointsForPerGame, true);
			check("Yards", a => a.YardsForPerGame, true);
			check("Passing", a => a.PassingYardsPerGame, true);
			check("Rushing", a => a.RushingYardsPerGame, true);
			// Switches the panel to the against-stats, where a smaller value ranks higher.
			Click(Ui.Field<Label>(panel, "DefenseLabel"));
			check("Points", a => a.PointsAgainstPerGame, false);
			check("Yards", a => a.YardsAgainstPerGame, false);
			check("Passing", a => a.PassingYardsAgainstPerGame, false);
			check("Rushing", a => a.RushingYardsAgainstPerGame, false);

			// With three teams played, ranks 4 and 5 are blank rather than left from the listing before.
			league.Teams.Skip(3).ToList().ForEach(a => a.SeasonStats.Wins = 0);
			// After the switch back, only the first three teams still have wins. The test treats
			// them as the teams that played, so slots 4 and 5 must be empty. Joining the
			// PointsLeader team text and the RushingLeader value text checks both at once.
			Click(Ui.Field<Label>(panel, "OffenseLabel"));
			Assert.Equal(new[] { "", "" }, new[] { 4, 5 }.Select(r => Ui.Field<Label>(panel, "PointsLeader" + r + "Team").Text + Ui.Field<Label>(panel, "RushingLeader" + r + "Value").Text));
			// The three names are compared as sorted sets, so only which teams appear is checked
			// here, not their order.
			Assert.Equal(league.Teams.Take(3).Select(a => a.Abbreviation).OrderBy(a => a), Enumerable.Range(1, 3).Select(r => Ui.Field<Label>(panel, "PointsLeader" + r + "Team").Text).OrderBy(a => a));
		}
	}

	[Fact]
	public void BoxScoreHoldsEachSidesPassingRushingAndReceivingRows()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Game game = league.Schedule.Games[0];
		// The game is marked as played with its score shown, as a finished game would be.
		game.Simmed = game.ShowScore = true;
		foreach (bool home in new[] { false, true })
		{
			Team team = home ? game.HomeTeam : game.AwayTeam;
			// Away yards are based on 100 and home yards on 200, plus 1, 2 or 3 by position. That
			// gives each of the six rows a yard figure no other row has.
			int yards = home ? 200 : 100;
			foreach (Position position in new[] { Position.QB, Position.RB, Position.WR })
			{
				Player player = team.Players.First(p => p.Position == position);
				(home ? player.GameListHome : player.GameListAway).Add(game.GameID);
				PlayerStats stats = new PlayerStats { ID = game.GameID };
				if (position == Position.QB) { stats.PassingCompletions = 12; stats.PassingAttempts = 20; stats.PassingYards = yards + 1; }
				if (position == Position.RB) { stats.RushingAttempts = 15; stats.RushingYards = yards + 2; }
				if (position == Position.WR) { stats.Catches = 6; stats.ReceivingYards = yards + 3; }
				player.Games.Add(stats);
			}
		}
		string html = game.BoxScoreHTML(BoxScoreMode.Default, true);
		foreach (bool home in new[] { false, true })
		{
			Team team = home ? game.HomeTeam : game.AwayTeam;
			int yards = home ? 200 : 100;
			// A passer's row reads name, then completions/attempts as "12/20", then yards. Rusher
			// and receiver rows carry a single count before the yards.
			Assert.Contains("<td>" + team.Players.First(p => p.Position == Position.QB).ShortName + "</td><td>12/20</td><td>" + (yards + 1) + "</td>", html);
			Assert.Contains("<td>" + team.Players.First(p => p.Position == Position.RB).ShortName + "</td><td>15</td><td>" + (yards + 2) + "</td>", html);
			Assert.Contains("<td>" + team.Players.First(p => p.Position == Position.WR).ShortName + "</td><td>6</td><td>" + (yards + 3) + "</td>", html);
		}
		// The away quarterback must appear before the home one, so the away side is written first.
		Assert.True(html.IndexOf(game.AwayTeam.Players.First(p => p.Position == Position.QB).ShortName) < html.IndexOf(game.HomeTeam.Players.First(p => p.Position == Position.QB).ShortName));

		// The dialogs open on the played game; the stats re-sort by a column and turn on a second click.
		using (ScoreDetailsForm details = new ScoreDetailsForm("t", game))
		{
			details.Show();
			ListView players = Ui.Field<ListView>(details, "playersView");
			// The six players are the three per side added above.
			Assert.Equal(6, players.Items.Count);
			// The first sort by Name lists the players from A to Z. Calling it again on the same
			// column reverses that to Z to A.
			details.SortPlayers("Name");
			Assert.Equal(players.Items.Cast<ListViewItem>().Select(a => ((Player)a.Tag).FullName).OrderBy(a => a), players.Items.Cast<ListViewItem>().Select(a => ((Player)a.Tag).FullName));
			details.SortPlayers("Name");
			Assert.Equal(players.Items.Cast<ListViewItem>().Select(a => ((Player)a.Tag).FullName).OrderByDescending(a => a), players.Items.Cast<ListViewItem>().Select(a => ((Player)a.Tag).FullName));
		}
		// A sacked home play gives the play-by-play form a row to show.
		game.GamePlayData.Add(new PlayData { OffensiveTeamID = game.HomeTeamID, OffensivePlayName = "Dive", Sack = true });
		// The away quarters 7, 28, 28 and 14 add up to 77. The box score text must list them
		// separated by pipes, with a fifth column of 0 before the total.
		game.AwayScore1Q = 7; game.AwayScore2Q = game.AwayScore3Q = 28; game.AwayScore4Q = 14;
		// Apart from the box score's text, each dialog is only shown and disposed, so what is
		// checked is that opening it does not throw.
		foreach (Form form in new Form[] { new BoxScoreForm("t", game.BoxScoreHTML(BoxScoreMode.Default, true), game), new MatchupForm("t", game), new PlayByPlayForm(game) })
			using (form)
			{
				form.Show();
				if (form is BoxScoreForm)
				{
					// The form's single TextBox holds the box score as pipe-separated plain text
					// with no <td> tags left in it.
					string text = form.Controls.OfType<TextBox>().Single().Text;
					Assert.Contains(game.AwayTeam.Abbreviation + " | 7 | 28 | 28 | 14 | 0 | 77 |", text);
					Assert.DoesNotContain("<td>", text);
				}
			}
	}

	/// <summary>
	/// Finds the one scoreboard on the current content page whose game field is this game. Single
	/// throws if there is no match or more than one. The panel is looked up fresh each time because
	/// the page can be rebuilt after a sim.
	/// </summary>
	private static GameScoreboardPanel Scoreboard(MainWindow window, Game game)
	{
		return Ui.Field<Panel>(window, "contentPanel").Controls[0].Controls.Cast<GameScoreboardPanel>().Single(a => Ui.Field<Game>(a, "game") == game);
	}

	/// <summary>
	/// Raises LinkClicked for the label's first link through the non-public OnLinkClicked, then
	/// runs the queued messages.
	/// </summary>
	private static void ClickLink(LinkLabel link)
	{
		typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		Application.DoEvents();
	}

	[Fact]
	public void SimLinkPlaysAComputerGameShowsItsFinalScoreAndTheLastGameMovesTheWindowToTheNextWeek()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		using (MainWindow window = ShowMainWindow())
		{
			List<Game> week = league.Schedule.Games.Where(g => g.WeekNumber == 1).ToList();
			// On opening, the page shows week 1's games in schedule order, one scoreboard for
			// each.
			Assert.Equal(week, Ui.Field<Panel>(window, "contentPanel").Controls[0].Controls.Cast<GameScoreboardPanel>().Select(a => Ui.Field<Game>(a, "game")));
			// Both teams are run by the computer, so the link sims the game directly.
			Game game = week.First(g => g.HomeTeam.CPURun && g.AwayTeam.CPURun);
			ClickLink(Ui.Field<LinkLabel>(Scoreboard(window, game), "actionLink"));
			Assert.True(game.Simmed);
			// After the sim, the panel is looked up again so the checks read whichever panel now
			// shows this game.
			GameScoreboardPanel panel = Scoreboard(window, game);
			LinkLabel action = Ui.Field<LinkLabel>(panel, "actionLink");
			// The link moves through states: the first click sims the game and shows "View Final
			// Score"; the next click fills the totals and shows "Box Score".
			Assert.Equal("View Final Score", action.Text);
			ClickLink(action);
			Assert.Equal(game.HomeScore.ToString(), Ui.Field<Label>(panel, "homeTotalLabel").Text);
			Assert.Equal(game.AwayScore.ToString(), Ui.Field<Label>(panel, "awayTotalLabel").Text);
			Assert.Equal("Box Score", action.Text);

			// The week's last game moves the league on: the window shows the next week's games and the new poll.
			league.Teams.ForEach(t => t.CPURun = true);
			// Every team is made computer-run first, so each remaining link sims its game. Once
			// the last game of week 1 is played, the league must move to week 2, the page must
			// show only week 2 games, and the top-teams panel must list the new number one, who
			// has a single win.
			foreach (Game next in week.Where(g => !g.Simmed))
				ClickLink(Ui.Field<LinkLabel>(Scoreboard(window, next), "actionLink"));
			Assert.Equal(2, league.CurrentWeek);
			Assert.All(Ui.Field<Panel>(window, "contentPanel").Controls[0].Controls.Cast<GameScoreboardPanel>(), a => Assert.Equal(2, Ui.Field<Game>(a, "game").WeekNumber));
			Team first = league.Teams.Single(t => t.TeamRank == 1);
			Assert.Equal(first.TeamNameWithRecord, Ui.Field<Label>(Ui.Field<TopTeamsPanel>(window, "topTeamsPanel"), "teamLabel1").Text);
			Assert.Equal(1, first.Wins);
		}
	}
}
