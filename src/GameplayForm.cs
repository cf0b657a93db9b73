using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>
/// The console of a game the user's team plays (AppState.GameConsole). Once shown it runs the game
/// (GameFlow.RunGame), which asks it for the plays of the sides the user calls; it shows the score,
/// the quarter and clock and each play's commentary. RunGame closes it at the end of the game.
/// </summary>
public sealed class GameplayForm : Form
{
	private readonly Game game;
	private readonly Label scoreLabel;
	private readonly Label clockLabel;
	private readonly ListBox commentaryList;
	private readonly Label requestLabel;
	private readonly ListBox playList;
	private readonly Button callButton;
	private readonly CheckBox computerCallsCheckBox;
	private int shownPlays;
	private Team requestTeam;
	private string requestSide;
	private Play usersPlay;

	public GameplayForm(Game game)
	{
		this.game = game;
		this.Text = game.AwayTeam.School + " @ " + game.HomeTeam.School;
		this.ClientSize = new Size(900, 600);
		this.StartPosition = FormStartPosition.CenterParent;
		scoreLabel = new Label { Dock = DockStyle.Top, Height = 34, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(this.Font.FontFamily, 14f, FontStyle.Bold) };
		clockLabel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
		commentaryList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
		requestLabel = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(this.Font, FontStyle.Bold), Text = "Waiting for the kickoff" };
		playList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Name", Enabled = false };
		callButton = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "Call Play", Enabled = false };
		computerCallsCheckBox = new CheckBox { Dock = DockStyle.Bottom, Height = 28, Text = "Let the computer call the plays" };
		Panel playPanel = new Panel { Dock = DockStyle.Right, Width = 320, Padding = new Padding(6, 0, 0, 0) };
		playPanel.Controls.Add(playList);
		playPanel.Controls.Add(requestLabel);
		playPanel.Controls.Add(callButton);
		playPanel.Controls.Add(computerCallsCheckBox);
		this.Controls.Add(commentaryList);
		this.Controls.Add(playPanel);
		this.Controls.Add(clockLabel);
		this.Controls.Add(scoreLabel);
		callButton.Click += delegate { CallSelectedPlay(); };
		playList.DoubleClick += delegate { CallSelectedPlay(); };
		computerCallsCheckBox.CheckedChanged += delegate { SetUsersCallPlays(); };
		this.Shown += delegate { PlayGame(); };
		this.FormClosing += delegate
		{
			// Closed before the end, the computer plays the game out: RunGame's waits end when
			// CallPlays goes false.
			if (!game.Simmed)
			{
				game.HomeTeam.CallPlays = false;
				game.AwayTeam.CallPlays = false;
			}
		};
		RefreshGame();
	}

	/// <summary>Asks the user for the play of this team's side (offense or defense); the last choice is forgotten.</summary>
	public void TellMeTheUsersPlay(Team team, string sideKey)
	{
		requestTeam = team;
		requestSide = sideKey;
		usersPlay = null;
		RefreshGame();
		bool offense = sideKey == StringTable.gvj(-68986991);
		requestLabel.Text = team.School + ": call your " + (offense ? "offense" : "defense");
		playList.DataSource = PlaysToOffer(team, offense);
		playList.Enabled = true;
		callButton.Enabled = true;
	}

	/// <summary>The play the user chose for the last request; null while none is chosen.</summary>
	public Play GetTheUsersPlay()
	{
		return usersPlay;
	}

	private void PlayGame()
	{
		SetUsersCallPlays();
		GameFlow.RunGame(game);
	}

	/// <summary>The user's teams call their plays unless the user lets the computer call them.</summary>
	private void SetUsersCallPlays()
	{
		foreach (Team team in new[] { game.HomeTeam, game.AwayTeam }.Where(a => !a.CPURun))
			team.CallPlays = !computerCallsCheckBox.Checked;
	}

	private void CallSelectedPlay()
	{
		Play play = playList.SelectedItem as Play;
		if (requestTeam == null || play == null)
			return;
		playList.Enabled = false;
		callButton.Enabled = false;
		requestLabel.Text = requestTeam.School + " calls " + play.Name;
		requestTeam = null;
		usersPlay = play;
	}

	/// <summary>
	/// The plays of the side's coordinator's playbook (the head coach's when the job is vacant)
	/// that can be called now: the kickoff or its return when one is due; else the offense's runs,
	/// passes and kicks, or the defense's scrimmage defenses.
	/// </summary>
	private static List<Play> PlaysToOffer(Team team, bool offense)
	{
		Coach coach = (offense ? team.TeamStaff.OffensiveCoordinator : team.TeamStaff.DefensiveCoordinator) ?? team.TeamStaff.HeadCoach;
		if (coach.Playbook.Count == 0)
			coach.GeneratePlaybooks();
		if (GameFlow.IsKickoffPending)
			return coach.Playbook.Where(a => a.Formation == (offense ? Formation.Kickoff : Formation.KickoffReturn)).ToList();
		if (offense)
			return coach.Playbook.Where(a => a.Type == StringTable.gvj(-68978460) || a.Type == StringTable.gvj(-68978661) || a.Type == StringTable.gvj(-68969823)).ToList();
		return coach.Playbook.Where(a => a.Type == StringTable.gvj(-68987005) && a.Formation != Formation.KickoffReturn && a.Formation != Formation.PuntReturn && a.Formation != Formation.FGDefense).ToList();
	}

	/// <summary>Shows the score, the clock and the situation, and the commentary of the plays run since the last look.</summary>
	private void RefreshGame()
	{
		scoreLabel.Text = string.Format("{0} {1}   @   {2} {3}", game.AwayTeam.School, game.AwayScore, game.HomeTeam.School, game.HomeScore);
		if (GameFlow.CurrentQuarter < 1 || game.OffensiveTeam == null)
		{
			clockLabel.Text = string.Empty;
		}
		else
		{
			string situation;
			if (GameFlow.IsKickoffPending)
				situation = game.OffensiveTeam.School + " kicks off";
			else
				situation = string.Format("{0} ball, {1} and {2} on {3}", game.OffensiveTeam.School, Ordinal(GameFlow.CurrentDown), GameFlow.LineToGain >= 300 ? "goal" : Math.Max(0, (GameFlow.LineToGain - GameFlow.LineOfScrimmage + 2) / 3).ToString(), YardLine(GameFlow.LineOfScrimmage));
			clockLabel.Text = QuarterName(GameFlow.CurrentQuarter) + "   " + Clock(GameFlow.GameClock) + "   " + situation;
		}
		for (; shownPlays < game.GamePlayData.Count; shownPlays++)
		{
			PlayData play = game.GamePlayData[shownPlays];
			string time = QuarterName(play.Quarter) + " " + Clock(play.TimeLeft) + "  ";
			foreach (string line in (play.Description ?? string.Empty).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
			{
				commentaryList.Items.Add(time + line);
				time = "        ";
			}
		}
		if (commentaryList.Items.Count > 0)
			commentaryList.TopIndex = commentaryList.Items.Count - 1;
	}

	private static string QuarterName(int quarter)
	{
		return quarter > 4 ? "OT" : "Q" + quarter;
	}

	private static string Clock(int seconds)
	{
		return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
	}

	private static string Ordinal(int down)
	{
		return down == 1 ? "1st" : down == 2 ? "2nd" : down == 3 ? "3rd" : down + "th";
	}

	/// <summary>The line of scrimmage (field units, three to a yard from the offense's own goal) as a yard line.</summary>
	private static string YardLine(int units)
	{
		int yards = units / 3;
		return yards < 50 ? "own " + yards : yards == 50 ? "the 50" : "opponent's " + (100 - yards);
	}
}
