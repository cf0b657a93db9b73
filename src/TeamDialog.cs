/*
 * Lays out a fixed-size dialog whose constructor fills the team's coach candidates once, then
 * draws the budget line, the staff list and the candidate list through ShowStaff. View and Hire
 * act on the one selected candidate and do nothing when none is selected. After each hire attempt
 * ShowStaff rebuilds all three from the team's current state.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Libraries;

/// <summary>
/// A team's staff hiring in the signing weeks: the three posts, the budget, and the team's coach
/// candidates. Hire puts the chosen candidate into his post when it is vacant.
/// </summary>
public class TeamDialog : Form
{
	private readonly Team team;
	private readonly Label budgetLabel = new Label { Location = new Point(12, 12), AutoSize = true };
	private readonly ListView staffList = new ListView { Location = new Point(12, 40), Size = new Size(660, 90), View = View.Details, FullRowSelect = true, MultiSelect = false };
	private readonly ListView candidateList = new ListView { Location = new Point(12, 160), Size = new Size(660, 260), View = View.Details, FullRowSelect = true, MultiSelect = false };
	private readonly Button viewButton = new Button { Text = "View", Location = new Point(435, 430), Size = new Size(75, 28) };
	private readonly Button hireButton = new Button { Text = "Hire", Location = new Point(516, 430), Size = new Size(75, 28) };
	private readonly Button closeButton = new Button { Text = "Close", Location = new Point(597, 430), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };

	public TeamDialog(int teamId)
	{
		// The team is looked up once; every handler and ShowStaff work on this same object.
		this.team = AppState.ActiveLeague.GetTeamByID(teamId);
		this.Text = this.team.TeamName + " staff";
		this.ClientSize = new Size(684, 470);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = this.MinimizeBox = false;
		this.StartPosition = FormStartPosition.CenterParent;
		// Escape or the Close button ends the dialog with a Cancel result.
		this.CancelButton = this.closeButton;
		this.staffList.Columns.Add("Post", 160);
		this.staffList.Columns.Add("Coach", 200);
		this.staffList.Columns.Add("Salary", 80);
		this.staffList.Columns.Add("Years", 60);
		this.candidateList.Columns.Add("Candidate", 150);
		this.candidateList.Columns.Add("Post", 140);
		this.candidateList.Columns.Add("Age", 40);
		this.candidateList.Columns.Add("Rating", 50);
		this.candidateList.Columns.Add("Salary", 60);
		this.candidateList.Columns.Add("Years", 45);
		this.candidateList.Columns.Add("Offense", 70);
		this.candidateList.Columns.Add("Defense", 70);
		this.viewButton.Click += (sender, e) => {
			Coach candidate = this.SelectedCandidate;
			if (candidate != null)
				new CoachDialog(candidate.ID, null).ShowDialog(this);
		};
		this.hireButton.Click += (sender, e) => {
			Coach candidate = this.SelectedCandidate;
			if (candidate == null)
				return;
			// A false return from HireCoach is reported as a filled post; ShowStaff runs either
			// way, so any change the hire made shows at once.
			if (!this.team.HireCoach(candidate))
				MessageBox.Show(this, "That post is filled. Fire its coach first.", this.Text);
			this.ShowStaff();
		};
		this.Controls.AddRange(new Control[] { this.budgetLabel, this.staffList, new Label { Text = "Candidates", Location = new Point(12, 140), AutoSize = true }, this.candidateList, this.viewButton, this.hireButton, this.closeButton });
		// This must run before the first ShowStaff, which reads team.CoachCandidates.
		this.team.FillCoachCandidates();
		this.ShowStaff();
	}

	private Coach SelectedCandidate
	{
		// The Tag holds the Coach set in ShowStaff; with MultiSelect off, at most one row is
		// selected.
		get { return this.candidateList.SelectedItems.Count == 0 ? null : (Coach)this.candidateList.SelectedItems[0].Tag; }
	}

	private void ShowStaff()
	{
		// The budget values are printed as the staff object holds them, between a dollar sign and
		// an M.
		this.budgetLabel.Text = "Staff budget: $" + this.team.TeamStaff.StaffBudget + "M   Remaining: $" + this.team.TeamStaff.RemainingBudget + "M";
		this.staffList.Items.Clear();
		foreach (StaffRole role in TeamStaff.Roles) {
			Coach coach = this.team.TeamStaff.GetCoach(role);
			// A post with no coach shows Vacant, with its salary and years left blank.
			this.staffList.Items.Add(new ListViewItem(coach == null
				? new[] { role.ToString(), "Vacant", string.Empty, string.Empty }
				: new[] { role.ToString(), coach.FullName, coach.SalaryDisplay + "M", coach.ContractYears.ToString() }));
		}
		// Clearing and rebuilding the candidates drops the selection, so after a hire a candidate
		// must be chosen again.
		this.candidateList.Items.Clear();
		foreach (Coach candidate in this.team.CoachCandidates) {
			// The rating is shown to one decimal place, so 6.84 reads 6.8.
			this.candidateList.Items.Add(new ListViewItem(new[] {
				candidate.FullName, candidate.Job.ToString(), candidate.Age.ToString(), candidate.AbsoluteCoachRating.ToString("0.0"),
				candidate.SalaryDisplay + "M", candidate.ContractYears.ToString(),
				ActionSequenceFactory.GetEnumValueDescription(candidate.Ratings.OffensiveScheme),
				ActionSequenceFactory.GetEnumValueDescription(candidate.Ratings.DefensiveScheme)
			}) { Tag = candidate });
		}
	}
}
