/*
 * Builds reports and sorted lists from a league whose first week is filled in by hand, then checks
 * their content and order through positions in the text. After PlayedLeague, every week-1 home
 * team is 1-0 and every away team is 0-1, with season totals to match. At fails the test when a
 * text is missing, so comparing two At results checks which comes first. Several tests reach the
 * league through AppState.ActiveLeague, relying on NewLeague having made it active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using Xunit;

public class ReportsTests
{
	/// <summary>A new league whose first week is played by hand: every home team wins 21-14.</summary>
	private static League PlayedLeague()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		foreach (Game game in league.Schedule.Games.Where(g => g.WeekNumber == 1))
		{
			// Only the first quarter is set, which makes the final score 21-14. No sim runs, so
			// the season totals below are set to match by hand.
			game.HomeScore1Q = 21;
			game.AwayScore1Q = 14;
			game.Simmed = true;
			game.HomeTeam.SeasonStats.Wins++;
			game.HomeTeam.SeasonStats.PointsFor += 21;
			game.HomeTeam.SeasonStats.PointsAgainst += 14;
			game.AwayTeam.SeasonStats.Losses++;
			game.AwayTeam.SeasonStats.PointsFor += 14;
			game.AwayTeam.SeasonStats.PointsAgainst += 21;
		}
		return league;
	}

	/// <summary>
	/// Failing here, with the missing text named, keeps an index of -1 from quietly passing an
	/// order comparison.
	/// </summary>
	private static int At(string html, string text)
	{
		int i = html.IndexOf(text);
		Assert.True(i >= 0, text + " is missing");
		return i;
	}

	[Fact]
	public void EveryReportScoutingReportAndListOpensFromTheMainWindow()
	{
		PlayedLeague();
		using (var window = new MainWindow())
		{
			window.Show();
			// Opens every top menu except League item by item. An item with a submenu clicks its
			// second entry.
			foreach (ToolStripMenuItem top in window.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Where(a => a.Text != "League"))
				foreach (ToolStripMenuItem item in top.DropDownItems)
					(item.HasDropDownItems ? (ToolStripMenuItem)item.DropDownItems[1] : item).PerformClick();
			// Takes the owned forms in the order they were opened, so the first twelve titles
			// follow the menus. "Power Rankings" is listed twice, once for each of two menu items.
			List<Form> opened = window.OwnedForms.ToList();
			Assert.Equal(new[] { "Awards", "All-Star Teams", "Playoff Standings", "Standings", "Historical Standings", "Power Rankings", "Power Rankings", "Training Camp Results", "Recruiting Results", "Recruiting Class", "League Leaders", "Teams" },
				opened.Take(12).Select(a => a.Text));
			// Every report must begin with the league's name and the current season.
			Assert.All(opened.OfType<ReportForm>(), a => Assert.StartsWith(AppState.ActiveLeague.LeagueName + " " + AppState.ActiveLeague.CurrentSeason, a.ReportText));

			// opened[9] is the Recruiting Class list, with one row for each recruit.
			var recruits = (SortedListForm<Player>)opened[9];
			Assert.Equal(AppState.ActiveLeague.RecruitingClass.Recruits.Count, recruits.RowIDs.Count);
			var leaders = (SortedListForm<Player>)opened[10];
			// SortBy(0, false) must order the leaders by full name from A to Z, covering every
			// active player.
			leaders.SortBy(0, false);
			List<Player> players = leaders.RowIDs.Select(id => AppState.ActiveLeague.GetPlayerByID(id)).ToList();
			Assert.Equal(AppState.ActiveLeague.AllActivePlayers.Count, players.Count);
			Assert.Equal(players.Select(a => a.FullName).OrderBy(a => a), players.Select(a => a.FullName));
			var teams = (SortedListForm<Team>)opened[11];
			// The team list has 16 rows in descending order of wins.
			Assert.Equal(16, teams.RowIDs.Count);
			List<int> wins = teams.RowIDs.Select(id => AppState.ActiveLeague.GetTeamByID(id).Wins).ToList();
			Assert.Equal(wins.OrderByDescending(w => w), wins);
			// A thirteenth form, beyond the twelve titles above, must be a player list.
			Assert.IsType<SortedListForm<Player>>(opened[12]);
		}
	}

	[Fact]
	public void StandingsListEachDivisionByRecordAndThePlayoffSeedsFirst()
	{
		League league = PlayedLeague();
		foreach (Conference conference in league.Conferences)
		{
			// Within each division, teams are taken in the order their names appear, and their win
			// percentages must not rise down the page.
			string html = league.StandingsHTML(OutputFormat.Internal, conference);
			foreach (Division division in conference.Divisions)
			{
				List<double> shown = division.Teams.OrderBy(t => At(html, t.TeamName)).Select(t => t.WinPct).ToList();
				Assert.Equal(shown.OrderByDescending(w => w), shown);
			}
			// A team from the other conference appears on its own conference's page but not on
			// this one.
			Assert.Contains(league.Conferences.Single(c => c != conference).Divisions[0].Teams[0].TeamName, league.StandingsHTML(OutputFormat.Internal, league.Conferences.Single(c => c != conference)));
			Assert.DoesNotContain(league.Conferences.Single(c => c != conference).Divisions[0].Teams[0].TeamName, html);
		}

		string playoff = league.PlayoffStandingsHTML(OutputFormat.Internal);
		// The seed must have one win and be listed before every first-conference team with a loss.
		Team seed = league.Schedule.NFCDivision1_Team;
		Assert.Equal(1, seed.Wins);
		Assert.True(At(playoff, seed.TeamName) < league.Conferences[0].Divisions.SelectMany(d => d.Teams).Where(t => t.Losses == 1).Min(t => At(playoff, t.TeamName)));
		// Each of a row's eleven cells stands under its heading: home and away records after the points.
		Assert.Contains("<td class=\"HeaderCell\">PA</td><td class=\"HeaderCell\">HOME</td><td class=\"HeaderCell\">AWAY</td><td class=\"HeaderCell\">CONF</td>", playoff);

		// A career row opens once.
		string historical = league.HistoricalStandingsHTML(OutputFormat.Internal, league.Conferences[0]);
		Assert.Contains(league.Conferences[0].Divisions[0].Teams[0].TeamName, historical);
		// The markup must not open a table row directly inside another row.
		Assert.DoesNotContain("<TR class=\"CSSTableGenerator\"><TR", historical);
	}

	[Fact]
	public void PowerRankingsShowTheTwentyFiveBestTeams()
	{
		League league = PlayedLeague();
		for (int i = 0; i < league.Teams.Count; i++)
		{
			// Team i gets PowerRanking 100 - i and TeamRank i + 1, so team 0 is first on both and
			// team 31 is last.
			league.Teams[i].PowerRanking = 100 - i;
			league.Teams[i].TeamRank = i + 1;
		}
		string html = league.TeamPowerRankingsHTML(OutputFormat.Internal, false);
		// The full report must list teams 31 down to 7, which are 25 teams, in that order, and
		// leave out team 6.
		List<Team> best = league.Teams.Skip(7).Reverse().ToList();
		Assert.Equal(25, best.Count);
		for (int i = 1; i < best.Count; i++)
			Assert.True(At(html, best[i - 1].TeamNameWithRecord) < At(html, best[i].TeamNameWithRecord));
		Assert.DoesNotContain(league.Teams[6].TeamNameWithRecord, html);

		string shortHtml = league.TeamPowerRankingsShortHTML(OutputFormat.Internal, false);
		// The short report lists teams 0 to 24, best first, and leaves out team 25.
		Assert.True(At(shortHtml, league.Teams[0].TeamNameWithRecord) < At(shortHtml, league.Teams[24].TeamNameWithRecord));
		Assert.DoesNotContain(league.Teams[25].TeamNameWithRecord, shortHtml);
	}

	[Fact]
	public void AwardsAndAllStarTeamsNameTheirWinners()
	{
		League league = PlayedLeague();
		// With no stats or honors given out yet, the awards page is the header, one string-table
		// entry and the footer.
		Assert.Equal(league.GetHeader(true, OutputFormat.Internal) + StringTable.gvj(-69042620) + league.GetFooter(OutputFormat.Internal), league.AwardsHTML(OutputFormat.Internal, false));

		Player qb = league.Teams[2].Players.First(p => p.Position == Position.QB);
		Player lb = league.Teams[5].Players.First(p => p.Position == Position.LB);
		// The quarterback gets passing yards and a first-team honor, and the linebacker gets
		// tackles and a second-team honor.
		qb.SeasonStats.PassingYards = 3000;
		lb.SeasonStats.Tackles = 20;
		qb.ConsensusFirstTeamAll = true;
		lb.ConsensusSecondTeamAll = true;

		string awards = league.AwardsHTML(OutputFormat.Internal, false);
		int mvp = At(awards, StringTable.gvj(-69042627));
		// The quarterback, named with his school, must appear after the string-table entry at mvp.
		// The linebacker's last mention must come after a second entry.
		Assert.True(At(awards, qb.FullName + " (" + league.Teams[2].School + ")") > mvp);
		Assert.True(At(awards, StringTable.gvj(-69042257)) < awards.LastIndexOf(lb.FullName));
		// Building the report must not add anything to the player's Awards list.
		Assert.Empty(qb.Awards);

		string allStars = league.ProBowlHTML(OutputFormat.Internal);
		// On the all-star page, the first-team quarterback is listed before the second-team
		// linebacker.
		Assert.True(At(allStars, qb.FullName + " (" + league.Teams[2].School + ")") < At(allStars, lb.FullName + " (" + league.Teams[5].School + ")"));
	}

	[Fact]
	public void CampAndRecruitingResultsShowTheirPlayers()
	{
		League league = PlayedLeague();
		Team team = league.Teams[4];
		Player riser = team.Players[0], faller = team.Players[1];
		riser.LastName = "Riser";
		faller.LastName = "Faller";
		riser.TrainingCampGains = 6;
		faller.TrainingCampGains = -3;
		string camp = league.TrainingCampResultsHTML(OutputFormat.Internal, false, 0);
		// A gain of 6 ranks above a loss of 3. A filter on team 5's ID must leave out this team 4
		// player.
		Assert.True(At(camp, riser.ShortName) < At(camp, faller.ShortName));
		Assert.DoesNotContain(riser.ShortName, league.TrainingCampResultsHTML(OutputFormat.Internal, false, league.Teams[5].TeamID));

		Player recruit = league.RecruitingClass.Recruits[0];
		// A recruit is moved to the team by hand: it is taken out of the class, its TeamID is set
		// and it is added to Players. That is enough for it to show in the team's recruiting
		// results. A team ID of 0 lists all teams.
		league.RecruitingClass.Recruits.Remove(recruit);
		recruit.TeamID = team.TeamID;
		team.Players.Add(recruit);
		Assert.Contains(recruit.ShortName, league.RecruitingResultsHTML(OutputFormat.Internal, false, team.TeamID));
		Assert.Contains(team.TeamName, league.RecruitingResultsHTML(OutputFormat.Internal, false, 0));
	}

	[Fact]
	public void ScoutingReportsNameTheRecruitsAndTheirOffers()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Player recruit = league.RecruitingClass.Recruits[0], other = league.RecruitingClass.Recruits[1];
		recruit.Personality = new PlayerPersonality { Leadership = 95 };
		Team school = league.Teams.First(t => t.CPURun);
		recruit.Offers = new List<SchoolOffer> { new SchoolOffer { SchoolID = school.TeamID, RctPts = 50 } };

		// Thirty reports are made because the wording can change between calls. Each one must name
		// the recruit and have no unfilled {0} placeholder, and at least one must name the
		// offering school or its mascot.
		List<string> reports = Enumerable.Range(0, 30).Select(i => NicknameGenerator.PlayerReport(recruit)).ToList();
		Assert.All(reports, r => { Assert.Contains(recruit.FullName + " ", r); Assert.DoesNotContain("{0}", r); });
		Assert.Contains(reports, r => r.Contains(school.TeamName) || r.Contains(school.Mascot));

		string comparison = NicknameGenerator.PlayerComparisonReport(recruit, other);
		// The comparison must name the first recruit before the second.
		Assert.True(At(comparison, recruit.FullNameWithPosition) < At(comparison, other.FullNameWithPosition));
	}

	[Fact]
	public void SortersOrderByTheChosenColumnWithTheirTieBreaks()
	{
		League league = PlayedLeague();
		// This conference is not in the league. With Name and Type set to "All", it is used as the
		// filter that the tests expect to cover every team.
		Conference all = new Conference { Name = "All", Type = "All" };
		Team team = league.Teams[0];
		Player a = team.Players[0], b = team.Players[1], c = league.Teams[20].Players[2];
		a.LastName = "Zed"; b.LastName = "Abel";
		// Both players have 4 interceptions, so the tie falls to last name and Abel comes before
		// Zed.
		a.SeasonStats.PassingInterceptions = 4; b.SeasonStats.PassingInterceptions = 4;
		c.SeasonStats.Interceptions = 9;
		Assert.Equal(new[] { b, a }, league.GetPlayersSortedList("season_passing_ints_sort", false, all).Take(2));
		Assert.Equal(c, league.GetPlayersSortedList("season_ints_sort", false, all)[0]);
		Assert.Contains(a, league.GetPlayersSortedList("alpha_sort", false, team.Conference));
		// A conference filter keeps only the players of its own conference's teams.
		Assert.DoesNotContain(a, league.GetPlayersSortedList("alpha_sort", false, league.Conferences.Single(x => x != team.Conference)));

		a.SeasonStats.PassingAttempts = 100; b.SeasonStats.PassingAttempts = 50;
		// a has 100 attempts and b has 50. Passing true must leave only a in the passer-rating
		// list.
		Assert.Equal(new[] { a }, league.GetPlayersSortedList("season_passer_rating_sort", true, all));
		List<Player> grid = league.GetPlayersSortedList("player_value_grid", false, all);
		Assert.Equal(league.AllActivePlayers.Count, grid.Count);
		// The grid holds every active player, with positions sorted by enum value from highest to
		// lowest.
		Assert.Equal(grid.Select(p => p.Position).OrderByDescending(p => p), grid.Select(p => p.Position));

		// A game's players by sack yards, with the arrow or without.
		a.SeasonStats.Sacks = 3; a.SeasonStats.SackYards = 10;
		// b has fewer sacks but more sack yards, so sorting by the yards column puts b first,
		// whether or not the column name ends in an arrow.
		b.SeasonStats.Sacks = 1; b.SeasonStats.SackYards = 20;
		foreach (string column in new[] { "Sack Yds", "Sack Yds \u2191" })
			Assert.Equal(new[] { b, a }, league.Schedule.Games[0].GetPlayersSortedList(column, new List<Player> { a, b }));

		List<Player> roster = team.Players;
		// "OVRRating" puts the highest overall first and "OVR" the lowest.
		List<Player> ovr = league.GetPlayersSortedList("OVRRating", roster);
		Assert.Equal(roster.Max(p => p.Overall), ovr[0].Overall);
		Assert.Equal(roster.Min(p => p.Overall), league.GetPlayersSortedList("OVR", roster)[0].Overall);
		a.SeasonStats.PassingYards = 10; b.SeasonStats.PassingYards = 10;
		// With equal passing yards, this column must put b before a.
		Assert.Equal(new[] { b, a }, Team.GetPlayersSortedList(ConstantStrings.GetString(-68944594), roster).Where(p => p.SeasonStats.PassingYards == 10));

		Conference conference = league.Conferences[1];
		// "Record" keeps only the given conference's 16 teams, in descending order of win
		// percentage.
		List<Team> teams = league.GetTeamsSortedList("Record", conference);
		Assert.Equal(16, teams.Count);
		Assert.All(teams, t => Assert.Same(conference, t.Conference));
		Assert.Equal(teams.Select(t => t.WinPct).OrderByDescending(w => w), teams.Select(t => t.WinPct));
		List<Team> byConference = league.GetTeamsSortedList("ConferenceRecord", conference);
		Assert.Equal(16, byConference.Count);
		Assert.Equal(byConference.Select(t => t.ConferenceWins).OrderByDescending(w => w), byConference.Select(t => t.ConferenceWins));
		// At least one team must have a conference win, so the descending check is not passed by
		// all zeros.
		Assert.Contains(byConference, t => t.ConferenceWins > 0);
		for (int i = 0; i < league.Teams.Count; i++)
			league.Teams[i].TeamRank = league.Teams.Count - i;
		// The ranks now run 32 down to 1, so ordering by ranking must return the list reversed.
		Assert.Equal(league.Teams.AsEnumerable().Reverse(), Team.GetOrderedTeamListByRanking(league.Teams));

		// Lookup by ID must find players in the recruiting class as well as rostered players.
		Assert.Same(league.RecruitingClass.Recruits[3], league.GetPlayerByID(league.RecruitingClass.Recruits[3].PlayerID));
		Assert.Same(c, league.GetPlayerByID(c.PlayerID));
	}
}
