using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>The main window's menus of the league's reports, scouting reports and sorted lists.</summary>
public sealed partial class MainWindow
{
	/// <summary>The conference filter that keeps every player (League.GetPlayersSortedList's "All").</summary>
	private static readonly Conference AllConferences = new Conference { Name = "All", Type = "All" };

	partial void AddReportsMenu(MenuStrip menu)
	{
		League league = AppState.ActiveLeague;
		List<Team> teams = league.Teams.OrderBy(a => a.School).ToList();

		ToolStripMenuItem reports = new ToolStripMenuItem("Reports");
		reports.DropDownItems.Add("Awards", null, (s, e) => ShowHtml("Awards", AppState.ActiveLeague.AwardsHTML(OutputFormat.Internal, false)));
		reports.DropDownItems.Add("All-Star Teams", null, (s, e) => ShowHtml("All-Star Teams", AppState.ActiveLeague.ProBowlHTML(OutputFormat.Internal)));
		reports.DropDownItems.Add("Playoff Standings", null, (s, e) => ShowHtml("Playoff Standings", AppState.ActiveLeague.PlayoffStandingsHTML(OutputFormat.Internal)));
		ToolStripMenuItem standings = new ToolStripMenuItem("Standings");
		ToolStripMenuItem historical = new ToolStripMenuItem("Historical Standings");
		foreach (Conference conference in league.Conferences)
		{
			standings.DropDownItems.Add(conference.Name, null, (s, e) => ShowHtml("Standings", AppState.ActiveLeague.StandingsHTML(OutputFormat.Internal, conference)));
			historical.DropDownItems.Add(conference.Name, null, (s, e) => ShowHtml("Historical Standings", AppState.ActiveLeague.HistoricalStandingsHTML(OutputFormat.Internal, conference)));
		}
		reports.DropDownItems.Add(standings);
		reports.DropDownItems.Add(historical);
		reports.DropDownItems.Add("Power Rankings", null, (s, e) => ShowHtml("Power Rankings", AppState.ActiveLeague.TeamPowerRankingsHTML(OutputFormat.Internal, false)));
		reports.DropDownItems.Add("Power Rankings (Short)", null, (s, e) => ShowHtml("Power Rankings", AppState.ActiveLeague.TeamPowerRankingsShortHTML(OutputFormat.Internal, false)));
		ToolStripMenuItem camp = new ToolStripMenuItem("Training Camp Results");
		ToolStripMenuItem recruiting = new ToolStripMenuItem("Recruiting Results");
		camp.DropDownItems.Add("League", null, (s, e) => ShowHtml("Training Camp Results", AppState.ActiveLeague.TrainingCampResultsHTML(OutputFormat.Internal, false, 0)));
		recruiting.DropDownItems.Add("League", null, (s, e) => ShowHtml("Recruiting Results", AppState.ActiveLeague.RecruitingResultsHTML(OutputFormat.Internal, false, 0)));
		foreach (Team team in teams)
		{
			camp.DropDownItems.Add(team.School, null, (s, e) => ShowHtml("Training Camp Results", AppState.ActiveLeague.TrainingCampResultsHTML(OutputFormat.Internal, false, team.TeamID)));
			recruiting.DropDownItems.Add(team.School, null, (s, e) => ShowHtml("Recruiting Results", AppState.ActiveLeague.RecruitingResultsHTML(OutputFormat.Internal, false, team.TeamID)));
		}
		reports.DropDownItems.Add(camp);
		reports.DropDownItems.Add(recruiting);
		menu.Items.Add(reports);

		ToolStripMenuItem scouting = new ToolStripMenuItem("Scouting");
		scouting.DropDownItems.Add("Recruiting Class", null, (s, e) => ShowRecruits());
		menu.Items.Add(scouting);

		ToolStripMenuItem lists = new ToolStripMenuItem("Lists");
		lists.DropDownItems.Add("League Leaders", null, (s, e) => ShowLeaders());
		lists.DropDownItems.Add("Teams", null, (s, e) => ShowTeams());
		ToolStripMenuItem rosters = new ToolStripMenuItem("Rosters");
		foreach (Team team in teams)
			rosters.DropDownItems.Add(team.School, null, (s, e) => ShowRoster(team.TeamID));
		lists.DropDownItems.Add(rosters);
		menu.Items.Add(lists);
	}

	private void ShowReport(string title, string text)
	{
		new ReportForm(title, text).Show(this);
	}

	private void ShowHtml(string title, string html)
	{
		ShowReport(title, ReportForm.HtmlAsText(html));
	}

	/// <summary>An opened player row: the player's season.</summary>
	private void ShowPlayer(int playerId)
	{
		Player player = AppState.ActiveLeague.GetPlayerByID(playerId);
		ShowHtml(player.FullNameWithPosition, player.SeasonStats.PerformanceDisplay(player, false, false));
	}

	/// <summary>The league's players by the leaders' sorts, in one conference or all, qualified or not.</summary>
	private void ShowLeaders()
	{
		League league = AppState.ActiveLeague;
		SortedListForm<Player> form = new SortedListForm<Player>("League Leaders", a => a.PlayerID, ShowPlayer);
		ComboBox conference = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Width = 160 };
		conference.Items.Add(AllConferences);
		conference.Items.AddRange(league.Conferences.ToArray());
		conference.SelectedIndex = 0;
		CheckBox qualified = new CheckBox { Text = "Qualified", Checked = true };
		conference.SelectedIndexChanged += (s, e) => form.Resort();
		qualified.CheckedChanged += (s, e) => form.Resort();
		form.Options.Controls.Add(conference);
		form.Options.Controls.Add(qualified);
		Func<string, Func<List<Player>>> sort = key => () => league.GetPlayersSortedList(key, qualified.Checked, (Conference)conference.SelectedItem);
		form.AddColumn("Name", a => a.FullName, sort("alpha_sort"), width: 150);
		form.AddColumn("Team", a => a.TeamAbbreviation);
		form.AddColumn("Pos", a => a.Position);
		form.AddColumn("Value", a => a.PlayerValue.ToString("0.0"), sort("player_value_stats"));
		form.AddColumn("Injury", a => a.InjurySeverity, sort("injury_sort"));
		form.AddColumn("Rating", a => a.SeasonStats.PassingRating, sort("season_passer_rating_sort"));
		form.AddColumn("Att", a => a.SeasonStats.PassingAttempts, sort("season_passing_attempts_sort"));
		form.AddColumn("Cmp", a => a.SeasonStats.PassingCompletions, sort("season_passing_completions_sort"));
		form.AddColumn("Pass Yds", a => a.SeasonStats.PassingYards, sort("season_passing_yards_sort"));
		form.AddColumn("Pass TD", a => a.SeasonStats.PassingTouchdowns, sort("season_passing_tds_sort"));
		form.AddColumn("Pass Int", a => a.SeasonStats.PassingInterceptions, sort("season_passing_ints_sort"));
		form.AddColumn("Rush", a => a.SeasonStats.RushingAttempts, sort("season_rush_atts_sort"));
		form.AddColumn("Rush Yds", a => a.SeasonStats.RushingYards, sort("season_rush_yds_sort"));
		form.AddColumn("Rush TD", a => a.SeasonStats.RushingTouchdowns, sort("season_rush_tds_sort"));
		form.AddColumn("Rec", a => a.SeasonStats.Catches, sort("season_receiving_catches_sort"));
		form.AddColumn("Rec Yds", a => a.SeasonStats.ReceivingYards, sort("season_receiving_yards_sort"));
		form.AddColumn("Rec TD", a => a.SeasonStats.ReceivingTouchdowns, sort("season_receiving_tds_sort"));
		form.AddColumn("Tackles", a => a.SeasonStats.Tackles, sort("season_tackles_sort"));
		form.AddColumn("Sacks", a => a.SeasonStats.Sacks, sort("season_sacks_sort"));
		form.AddColumn("Safeties", a => a.SeasonStats.Safeties, sort("season_safeties_sort"));
		form.AddColumn("Int", a => a.SeasonStats.Interceptions, sort("season_ints_sort"));
		form.AddColumn("XP", a => a.SeasonStats.XPMade, sort("season_xps_sort"));
		form.AddColumn("FG", a => a.SeasonStats.FGMade, sort("season_fieldgoals_sort"));
		form.AddColumn("Points", a => a.SeasonStats.Points, sort("season_points_sort"));
		form.SortBy(8, false);
		form.Show(this);
	}

	/// <summary>A team's roster by League's and Team's roster sorts.</summary>
	private void ShowRoster(int teamId)
	{
		Team team = AppState.ActiveLeague.GetTeamByID(teamId);
		SortedListForm<Player> form = new SortedListForm<Player>(team.TeamName, a => a.PlayerID, ShowPlayer);
		Func<string, Func<List<Player>>> byLeague = key => () => AppState.ActiveLeague.GetPlayersSortedList(key, team.Players);
		Func<int, Func<List<Player>>> byTeam = key => () => Team.GetPlayersSortedList(ConstantStrings.GetString(key), team.Players);
		form.AddColumn("Name", a => a.FullName, byLeague("Name"), byLeague("NameRating"), 150);
		form.AddColumn("Pos", a => a.Position, byLeague("Scheme"), byLeague("SchemeRating"));
		form.AddColumn("OVR", a => a.Overall, byLeague("OVRRating"), byLeague("OVR"));
		form.AddColumn("POT", a => a.Potential, byLeague("POTRating"), byLeague("POT"));
		form.AddColumn("Value", a => a.PlayerValue.ToString("0.0"), byTeam(-68944669));
		form.AddColumn("Age", a => a.Age);
		form.AddColumn("Injury", a => a.InjurySeverity, byTeam(-68944651));
		form.AddColumn("Pass Yds", a => a.SeasonStats.PassingYards, byTeam(-68944594), byLeague("PassYards"));
		form.AddColumn("Rush Yds", a => a.SeasonStats.RushingYards, byTeam(-68944625), byLeague("RushYards"));
		form.AddColumn("Rec Yds", a => a.SeasonStats.ReceivingYards, byTeam(-68944404), byLeague("RecYards"));
		form.AddColumn("Tackles", a => a.SeasonStats.Tackles, byTeam(-68944433), byLeague("Hits"));
		form.AddColumn("Sacks", a => a.SeasonStats.Sacks, byTeam(-68944471), byLeague("Sacks"));
		form.AddColumn("Int", a => a.SeasonStats.Interceptions, byTeam(-68944511), byLeague("Ints"));
		form.AddColumn("Safeties", a => a.SeasonStats.Safeties, byTeam(-68944287));
		form.AddColumn("FG", a => a.SeasonStats.FGMade, byLeague("FGM"));
		form.SortBy(1, false);
		form.Show(this);
	}

	/// <summary>A conference's teams by League's team sorts and Team's ranking order.</summary>
	private void ShowTeams()
	{
		League league = AppState.ActiveLeague;
		SortedListForm<Team> form = new SortedListForm<Team>("Teams", a => a.TeamID, ShowRoster);
		ComboBox conference = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Width = 160 };
		conference.Items.AddRange(league.Conferences.ToArray());
		conference.SelectedIndex = 0;
		conference.SelectedIndexChanged += (s, e) => form.Resort();
		form.Options.Controls.Add(conference);
		Func<string, Func<List<Team>>> sort = key => () => league.GetTeamsSortedList(key, (Conference)conference.SelectedItem);
		form.AddColumn("Rank", a => a.TeamRank, () => Team.GetOrderedTeamListByRanking(league.Teams.Where(a => a.Conference == conference.SelectedItem).ToList()));
		form.AddColumn("Team", a => a.TeamName, width: 200);
		form.AddColumn("Record", a => a.Wins + "-" + a.Losses, sort("Record"));
		form.AddColumn("Points", a => a.SeasonStats.Points, sort("Points"));
		form.AddColumn("Pass Yds", a => a.SeasonStats.PassingYards, sort("PassYards"));
		form.AddColumn("Pass TD", a => a.SeasonStats.PassingTouchdowns, sort("PassTDs"));
		form.AddColumn("TD%", a => a.SeasonStats.TDPct, sort("PassTDPct"));
		form.AddColumn("Rating", a => a.SeasonStats.PassingRating, sort("PSR"));
		form.AddColumn("Rush Yds", a => a.SeasonStats.RushingYards, sort("RushYards"));
		form.AddColumn("Rec Yds", a => a.SeasonStats.ReceivingYards, sort("RecYards"));
		form.AddColumn("Tackles", a => a.SeasonStats.Tackles, sort("Tackles"));
		form.AddColumn("Sacks", a => a.SeasonStats.Sacks, sort("Sacks"));
		form.AddColumn("Int", a => a.SeasonStats.Interceptions, sort("Ints"));
		form.SortBy(2, false);
		form.Show(this);
	}

	/// <summary>
	/// The league's recruiting class: opening a recruit shows his scouting report; Compare sets
	/// two selected recruits side by side.
	/// </summary>
	private void ShowRecruits()
	{
		List<Player> recruits = AppState.ActiveLeague.RecruitingClass.Recruits;
		SortedListForm<Player> form = null;
		form = new SortedListForm<Player>("Recruiting Class", a => a.PlayerID, id => ShowReport("Scouting Report", NicknameGenerator.PlayerReport(AppState.ActiveLeague.GetPlayerByID(id))));
		Button compare = new Button { Text = "Compare", AutoSize = true };
		compare.Click += (s, e) =>
		{
			List<int> ids = form.SelectedIDs;
			if (ids.Count == 2)
				ShowReport("Comparison", NicknameGenerator.PlayerComparisonReport(AppState.ActiveLeague.GetPlayerByID(ids[0]), AppState.ActiveLeague.GetPlayerByID(ids[1])));
		};
		form.Options.Controls.Add(compare);
		Func<int, Func<List<Player>>> byTeam = key => () => Team.GetPlayersSortedList(ConstantStrings.GetString(key), recruits);
		form.AddColumn("Rank", a => a.CurrentRecruitingRank);
		form.AddColumn("Name", a => a.FullName, byTeam(-68983790), () => AppState.ActiveLeague.GetPlayersSortedList("NameRating", recruits), 150);
		form.AddColumn("Pos", a => a.Position, byTeam(-69003815));
		form.AddColumn("Stars", a => a.StarRatingDisplay);
		form.AddColumn("OVR", a => a.Overall, () => AppState.ActiveLeague.GetPlayersSortedList("OVRRating", recruits));
		form.AddColumn("POT", a => a.Potential, () => AppState.ActiveLeague.GetPlayersSortedList("POTRating", recruits));
		form.AddColumn("Value", a => a.RecruitPlayerValue(a.TeamID).ToString("0.0"), byTeam(-69172823));
		form.AddColumn("High School", a => a.HighSchool.Name + ", " + a.HighSchool.State, width: 180);
		form.AddColumn("Offers", a => string.Join(", ", a.Offers.Select(o => o.School.School)), width: 400);
		form.SortBy(4, false);
		form.Show(this);
	}
}
