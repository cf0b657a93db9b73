/*
 * Builds two list views from one game: a fixed score table by quarter with the away team's row
 * above the home team's, and a player table drawn from the current player list. A sort replaces
 * that list with the one Game.GetPlayersSortedList returns and redraws the table, so each sort
 * starts from the order the last one left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;

/// <summary>
/// A played game's scoring by quarter and its players' game stats; a click on a column re-sorts
/// the players through Game.GetPlayersSortedList, and a second click on it turns the order.
/// </summary>
public sealed class ScoreDetailsForm : BaseForm
{
	// The columns after Team, named as GetPlayersSortedList's sort columns, with each one's value.
	private static readonly string[] ColumnNames = { "Name", "Position", "Pass Attempts", "Passing Yds", "Rushing Yds", "Catches", "Receiving Yds", "Touchdowns", "Tackles", "Sacks", "Field Goal Attempts", "Penalties" };

	private readonly Game game;
	private readonly ListView playersView;
	private List<Player> players;
	/// <summary>
	/// The last sort key passed to GetPlayersSortedList; it is null until the first column click,
	/// so a first click never carries the arrow.
	/// </summary>
	private string sortBy;

	public ScoreDetailsForm(string title, Game game)
	{
		this.game = game;
		this.Text = title;
		this.ClientSize = new Size(1000, 600);
		this.StartPosition = FormStartPosition.CenterParent;
		ListView scoring = new ListView { Dock = DockStyle.Top, Height = 80, View = View.Details, GridLines = true };
		foreach (string header in new[] { "Team", "1Q", "2Q", "3Q", "4Q", "OT", "T" })
			scoring.Columns.Add(header, header == "Team" ? 200 : 50);
		scoring.Items.Add(new ListViewItem(new[] { game.AwayTeam.School, game.AwayScore1Q.ToString(), game.AwayScore2Q.ToString(), game.AwayScore3Q.ToString(), game.AwayScore4Q.ToString(), game.AwayScoreOT.ToString(), game.AwayScore.ToString() }));
		scoring.Items.Add(new ListViewItem(new[] { game.HomeTeam.School, game.HomeScore1Q.ToString(), game.HomeScore2Q.ToString(), game.HomeScore3Q.ToString(), game.HomeScore4Q.ToString(), game.HomeScoreOT.ToString(), game.HomeScore.ToString() }));
		this.playersView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
		this.playersView.Columns.Add("Team", 50);
		foreach (string name in ColumnNames)
			this.playersView.Columns.Add(name, name == "Name" ? 150 : 75);
		this.playersView.ColumnClick += (s, e) =>
		{
			// Column 0 is Team, which has no sort name; every other index steps back one to reach
			// its ColumnNames entry.
			if (e.Column > 0)
				SortPlayers(ColumnNames[e.Column - 1]);
		};
		this.players = game.GetGamePlayers(false).Concat(game.GetGamePlayers(true)).ToList();
		ShowPlayers();
		// The fill-docked list is added before the top-docked score table, so the table takes its
		// strip first and the player list fills the rest.
		this.Controls.Add(this.playersView);
		this.Controls.Add(scoring);
	}

	/// <summary>Sorts by the column; the same column again sorts with the arrow (" ↑").</summary>
	public void SortPlayers(string column)
	{
		// Clicking Passing Yds gives "Passing Yds", clicking it again gives "Passing Yds ↑", and a
		// third click gives "Passing Yds" again, since the arrowed key no longer equals the plain
		// name.
		this.sortBy = this.sortBy == column ? column + " \u2191" : column;
		this.players = this.game.GetPlayersSortedList(this.sortBy, this.players);
		ShowPlayers();
	}

	private void ShowPlayers()
	{
		this.playersView.BeginUpdate();
		this.playersView.Items.Clear();
		foreach (Player p in this.players)
		{
			PlayerStats s = p.GameStats;
			this.playersView.Items.Add(new ListViewItem(new[] { p.TeamAbbreviation, p.FullName, p.Position.ToString(), s.PassingAttempts.ToString(), s.PassingYards.ToString(), s.RushingYards.ToString(), s.Catches.ToString(), s.ReceivingYards.ToString(), s.Touchdowns.ToString(), s.Tackles.ToString(), s.Sacks.ToString(), s.FGAttempted.ToString(), s.Penalties.ToString() }) { Tag = p });
		}
		this.playersView.EndUpdate();
	}
}
