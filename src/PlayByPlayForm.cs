/*
 * Lists a game's plays as rows of a details list view, one row per entry of game.GamePlayData, in
 * the order the game stores them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;

/// <summary>A played game's plays in order, each with what its record holds.</summary>
public sealed class PlayByPlayForm : BaseForm
{
	public PlayByPlayForm(Game game)
	{
		this.Text = "Play by Play: " + game.AwayTeam.School + " @ " + game.HomeTeam.School;
		this.ClientSize = new Size(900, 600);
		this.StartPosition = FormStartPosition.CenterParent;
		ListView plays = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
		plays.Columns.Add("#", 40);
		plays.Columns.Add("Offense", 60);
		plays.Columns.Add("Offensive play", 170);
		plays.Columns.Add("Defensive play", 170);
		plays.Columns.Add("Result", 90);
		plays.Columns.Add("Commentary", 360);
		// The counter is incremented before use, so the first play is numbered 1.
		int number = 0;
		foreach (PlayData play in game.GamePlayData)
		{
			// When the offensive team is not found, the Offense cell is left blank.
			Team offense = AppState.ActiveLeague.GetTeamByID(play.OffensiveTeamID);
			// The first flag set wins in the order Fumble, Interception, Sack, Incomplete, so a
			// sacked passer who fumbles shows Fumble; a play with no flag set shows nothing.
			string result = play.Fumble ? "Fumble" : play.Interception ? "Interception" : play.Sack ? "Sack" : play.Incompletion ? "Incomplete" : string.Empty;
			// A null description becomes empty, and line breaks turn into spaces so each play
			// stays on one row.
			plays.Items.Add(new ListViewItem(new[]
			{
				(++number).ToString(),
				offense == null ? string.Empty : offense.Abbreviation,
				play.OffensiveFormation + " " + play.OffensivePlayName,
				play.DefensiveFormation + " " + play.DefensivePlayName,
				result,
				(play.Description ?? string.Empty).Replace(Environment.NewLine, " ")
			}));
		}
		this.Controls.Add(plays);
	}
}
