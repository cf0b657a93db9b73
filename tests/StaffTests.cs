/*
 * Drives the staff pages through their real WinForms controls: a team's staff page hosted in a
 * form, the hiring dialog and the coach editor. Private controls are reached by field name through
 * Ui.Field and clicked with PerformClick. When a click opens a modal message box, Answer must be
 * called first. Its timer answers the box from within the box's own message loop while the click
 * is still blocked. TeamPage sets the league state before building the page, so the buttons shown
 * follow that state.
 */
using System.Linq;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;
using Xunit;

public class StaffTests
{
	/// <summary>Answers the next message box that opens with the given result.</summary>
	private static void Answer(DialogResult result)
	{
		// Polls every 50 ms for a modal form whose type name contains MessageBox. Setting
		// DialogResult closes it, and the timer stops once it has answered one.
		var timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) => {
			Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
			if (box != null) {
				timer.Stop();
				box.DialogResult = result;
			}
		};
		timer.Start();
	}

	/// <summary>The user's team page in a form, shown, with the league in the given state.</summary>
	private static Form TeamPage(Team team, LeagueState state, out TeamStaffForm page)
	{
		// The state is written before the page is built so its buttons reflect it.
		AppState.ActiveLeague.State = state;
		page = new TeamStaffForm(team.TeamID);
		var host = new Form { ClientSize = page.Size };
		host.Controls.Add(page);
		host.Show();
		// DoEvents lets the page's load handlers run before controls are read; the host is
		// returned so a using block disposes it with the page.
		Application.DoEvents();
		return host;
	}

	[Fact]
	public void ReSigningACoachSetsHisNewContractAndPostsTheMessages()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Team team = league.Teams.Single(t => !t.CPURun);
		Coach coach = team.TeamStaff.OffensiveCoordinator;
		// Marks the coordinator as asking for a contract so the re-sign button appears.
		coach.WantsNewContract = true;
		TeamStaffForm page;
		using (TeamPage(team, LeagueState.RegularSeason, out page))
		{
			Button resign = Ui.Field<Button>(page, "ocResignButton");
			Assert.True(resign.Visible);
			// Yes answers the confirmation the click raises. The contract years and salary must
			// then equal what Coach computes for this coach and team.
			Answer(DialogResult.Yes);
			resign.PerformClick();

			Assert.True(coach.Resigned);
			Assert.Equal(Coach.GetResignYears(coach, team), coach.ResignContractYears);
			Assert.Equal(Coach.GetReSignSalary(coach, team), coach.ResignSalary);
			Assert.False(coach.WantsNewContract);
			Assert.False(resign.Visible);
			// One message each goes to the team, the coach's history and the league news.
			Assert.Single(team.Messages, m => m.Subtype == MessageSubType.ContractExtension && m.TeamID == team.TeamID);
			Assert.Single(coach.Messages, m => m.Type == MessageType.PlayerHistory);
			Assert.Single(league.NewsMessages, n => n.Type == NewsMessageType.BigExtension && n.TeamID == team.TeamID);
		}

		// At the season's start and end, and in the signing weeks, no re-signing is offered.
		coach.WantsNewContract = true;
		foreach (LeagueState closed in new[] { LeagueState.BeginningOfSeason, LeagueState.EndOfSeason, LeagueState.StaffSigningWeek1 })
			using (TeamPage(team, closed, out page))
				Assert.False(Ui.Field<Button>(page, "ocResignButton").Visible);
	}

	[Fact]
	public void FiringInASigningWeekEmptiesThePostAndTheTeamDialogFillsIt()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Team team = league.Teams.Single(t => !t.CPURun);
		Coach fired = team.TeamStaff.HeadCoach;
		TeamStaffForm page;
		using (TeamPage(team, LeagueState.StaffSigningWeek1, out page))
		{
			// OK dismisses the box the firing click opens. Afterwards the post is empty, the coach
			// has team ID 0, and the page clears the name and hides the view button.
			Answer(DialogResult.OK);
			Ui.Field<Button>(page, "hcFireButton").PerformClick();

			Assert.Null(team.TeamStaff.HeadCoach);
			Assert.Equal(0, fired.TeamID);
			Assert.False(Ui.Field<Button>(page, "hcViewButton").Visible);
			Assert.Equal(string.Empty, Ui.Field<Label>(page, "hcNameLabel").Text);
		}

		using (var dialog = new TeamDialog(team.TeamID))
		{
			dialog.Show();
			ListView candidates = Ui.Field<ListView>(dialog, "candidateList");
			// Candidates carry their Coach in the item's Tag; the first head-coach candidate is
			// hired and must be the league's own instance.
			ListViewItem item = candidates.Items.Cast<ListViewItem>().First(i => ((Coach)i.Tag).Job == StaffRole.HeadCoach);
			Coach hired = (Coach)item.Tag;
			Assert.Same(hired, league.GetCoachByID(hired.ID));
			item.Selected = true;
			Ui.Field<Button>(dialog, "hireButton").PerformClick();

			Assert.Same(hired, team.TeamStaff.HeadCoach);
			Assert.Equal(team.TeamID, hired.TeamID);
			// The hired coach fills the post, joins the team and leaves its candidate list.
			Assert.DoesNotContain(hired, team.CoachCandidates);
		}

		// Outside a solo league, another team's page offers no firing, whatever the week.
		league.LeagueType = LeagueType.Standard;
		using (TeamPage(league.Teams.First(t => t.CPURun), LeagueState.StaffSigningWeek1, out page))
			Assert.False(Ui.Field<Button>(page, "hcFireButton").Visible);
	}

	[Fact]
	public void CoachEditorSavesTheEditsAndRefusesAnEmptyNameOrASalaryOutOfRange()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		Coach coach = league.Teams[2].TeamStaff.HeadCoach;
		int recruiting = coach.Ratings.Recruiting;
		var playbook = coach.Playbook;
		using (var form = new CoachEditForm(coach, true))
		{
			form.Show();
			Application.DoEvents();
			Ui.Field<NumericUpDown>(form, "nudStaffDiscipline").Value = 9;
			Ui.Field<NumericUpDown>(form, "nudReputation").Value = 42;
			Ui.Field<TextBox>(form, "txtLastName").Text = "Newname";
			Ui.Field<ComboBox>(form, "cmbBackground").SelectedItem = "Head Pro Coach";
			Button save = Ui.Field<Button>(form, "btnSave");
			TextBox salary = Ui.Field<TextBox>(form, "txtSalary");
			// Both salaries are refused while 10 is accepted below. Each refusal opens a box
			// answered with OK, and the unchanged last name shows nothing was saved.
			foreach (string refused in new[] { "10.5", "0.5" })
			{
				salary.Text = refused;
				Answer(DialogResult.OK);
				save.PerformClick();
				Assert.NotEqual("Newname", coach.LastName);
			}
			salary.Text = "10";
			// An empty first name is refused the same way.
			Ui.Field<TextBox>(form, "txtFirstName").Text = string.Empty;
			Answer(DialogResult.OK);
			save.PerformClick();
			Assert.NotEqual("Newname", coach.LastName);

			Ui.Field<TextBox>(form, "txtFirstName").Text = "Al";
			// No box is expected now, so saving closes the form with OK and applies the edits.
			save.PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
		}
		Assert.Equal("Al Newname", coach.FullName);
		Assert.Equal(9, coach.Ratings.Discipline);
		// Fields not edited, such as recruiting, keep their values, and the background text Head
		// Pro Coach becomes StaffBackground.ProCoach.
		Assert.Equal(recruiting, coach.Ratings.Recruiting);
		Assert.Equal(10.0, coach.Salary);
		Assert.Equal(StaffBackground.ProCoach, coach.Background);
		Assert.Equal(42, coach.Reputation);
		// Playbooks are rebuilt only when a scheme is changed.
		Assert.Same(playbook, coach.Playbook);
		using (var form = new CoachEditForm(coach, true))
		{
			form.Show();
			Application.DoEvents();
			ComboBox scheme = Ui.Field<ComboBox>(form, "cmbOffScheme");
			// Moves to the next scheme, wrapping to the first; saving must store it and build a
			// new playbook.
			scheme.SelectedIndex = (scheme.SelectedIndex + 1) % scheme.Items.Count;
			Ui.Field<Button>(form, "btnSave").PerformClick();
			Assert.Equal(scheme.SelectedItem, coach.Ratings.OffensiveScheme);
		}
		Assert.NotSame(playbook, coach.Playbook);
	}
}
