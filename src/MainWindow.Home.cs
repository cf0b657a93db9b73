using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>
/// The home screen: the Top 25 down the left, the team leaders across the top, and a content area
/// that shows the week's games or the selected team's page.
/// </summary>
public sealed partial class MainWindow : IScoreboardHost
{
	private TopTeamsPanel topTeamsPanel;
	private TeamLeadersPanel teamLeadersPanel;
	private ComboBox teamSelector;
	private Panel contentPanel;

	partial void BuildHome()
	{
		this.contentPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
		this.teamSelector = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "School", ValueMember = "TeamID", Width = 200 };
		Button weekButton = new Button { Text = "Week's Games", AutoSize = true };
		weekButton.Click += (s, e) => ShowWeek();
		AppState.TeamPageButton = new Button { Text = "Team Page", AutoSize = true };
		AppState.TeamPageButton.Click += (s, e) => ShowTeamPage();
		FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
		bar.Controls.AddRange(new Control[] { weekButton, this.teamSelector, AppState.TeamPageButton });
		// Their background art is not part of this source: a plain light colour stands in for it.
		this.topTeamsPanel = new TopTeamsPanel { Dock = DockStyle.Left, BackColor = SystemColors.Control };
		this.teamLeadersPanel = new TeamLeadersPanel { Dock = DockStyle.Top, BackColor = SystemColors.Control };
		// The window fits the panels' own sizes, the leaders across the top and the Top 25 below them.
		Size size = new Size(this.teamLeadersPanel.Width, this.menu.Height + this.teamLeadersPanel.Height + this.topTeamsPanel.Height);
		// The last added docks first: the leaders across the top, then the Top 25 down the left.
		this.Controls.AddRange(new Control[] { this.contentPanel, bar, this.topTeamsPanel, this.teamLeadersPanel });
		this.ClientSize = size;
		FillTeamSelector();
		ShowWeek();
	}

	/// <summary>Fills the team selector with every team of the league, so that any can be selected.</summary>
	public void FillTeamSelector()
	{
		this.teamSelector.DataSource = AppState.ActiveLeague.Teams.OrderBy(a => a.School).ToList();
	}

	/// <summary>Selects the team, whose page the team-page button (AppState.TeamPageButton) shows.</summary>
	public void SelectTeam(int teamId)
	{
		this.teamSelector.SelectedValue = teamId;
	}

	/// <summary>Holds the window's layout while games and weeks are processed.</summary>
	public void SuspendDisplay()
	{
		this.Cursor = Cursors.WaitCursor;
		this.SuspendLayout();
	}

	public void ResumeDisplay()
	{
		this.ResumeLayout();
		this.Cursor = Cursors.Default;
	}

	/// <summary>Shows the panels again after a game: the Top 25, the leaders and the week's games.</summary>
	public void RefreshView()
	{
		this.topTeamsPanel.LoadTopTeams();
		this.teamLeadersPanel.RefreshLeaders();
		ShowWeek();
	}

	/// <summary>The games of the current week; in the bowl season, the bowl games too.</summary>
	private void ShowWeek()
	{
		League league = AppState.ActiveLeague;
		FlowLayoutPanel games = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
		foreach (Game game in league.Schedule.Games.Where(a => a.WeekNumber == league.CurrentWeek || (league.State == LeagueState.BowlGames && a.GameType == GameType.BowlGame)))
			games.Controls.Add(new GameScoreboardPanel(game));
		ShowContent(games);
	}

	/// <summary>The selected team's page, at its own size: the content area scrolls to it.</summary>
	private void ShowTeamPage()
	{
		Team team = this.teamSelector.SelectedItem as Team;
		if (team == null)
			return;
		ShowContent(new TeamStaffForm(team.TeamID));
	}

	private void ShowContent(Control content)
	{
		foreach (Control old in this.contentPanel.Controls.Cast<Control>().ToList())
			old.Dispose();
		this.contentPanel.Controls.Add(content);
	}
}
