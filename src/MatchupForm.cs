/*
 * Shows the two teams of one game side by side in a window centred on its parent. The constructor
 * builds a three-column ListView: a row label, then the away team, then the home team. Each AddRow
 * call applies one selector to both teams, so each row holds the same statistic for each side. The
 * game's weather forecast sits in a label above the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDATOR;

/// <summary>The two teams of a game side by side before it is played.</summary>
public sealed class MatchupForm : BaseForm
{
	public MatchupForm(string title, Game game)
	{
		this.Text = title;
		this.ClientSize = new Size(520, 360);
		this.StartPosition = FormStartPosition.CenterParent;
		Team away = game.AwayTeam, home = game.HomeTeam;
		ListView matchup = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
		matchup.Columns.Add(string.Empty, 180);
		matchup.Columns.Add(away.TeamName, 160);
		matchup.Columns.Add(home.TeamName, 160);
		AddRow(matchup, "Record", a => a.Wins + "-" + a.Losses, away, home);
		// A rank from 1 to 25 prints as its number. Zero, any negative value and anything above 25
		// all print NR, so a team ranked 26 reads NR.
		AddRow(matchup, "Rank", a => a.TeamRank > 0 && a.TeamRank <= 25 ? a.TeamRank.ToString() : "NR", away, home);
		AddRow(matchup, "Prestige", a => a.Prestige.ToString(), away, home);
		AddRow(matchup, "Points per game", a => a.SeasonStats.PointsForPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Points allowed per game", a => a.SeasonStats.PointsAgainstPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Yards per game", a => a.SeasonStats.YardsForPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Yards allowed per game", a => a.SeasonStats.YardsAgainstPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Passing yards per game", a => a.SeasonStats.PassingYardsPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Passing allowed per game", a => a.SeasonStats.PassingYardsAgainstPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Rushing yards per game", a => a.SeasonStats.RushingYardsPerGame.ToString("0.0"), away, home);
		AddRow(matchup, "Rushing allowed per game", a => a.SeasonStats.RushingYardsAgainstPerGame.ToString("0.0"), away, home);
		// The list goes into Controls before the label. WinForms lays out the later, top-docked
		// label first, and the Fill-docked list then takes only the space left below it.
		this.Controls.Add(matchup);
		this.Controls.Add(new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Text = game.WeatherForecast });
	}

	private static void AddRow(ListView matchup, string name, Func<Team, string> value, Team away, Team home)
	{
		matchup.Items.Add(new ListViewItem(new[] { name, value(away), value(home) }));
	}
}
