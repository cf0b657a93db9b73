/*
 * Shows one team's head coach, offensive coordinator and defensive coordinator side by side with
 * their details, salary totals and staff budget, and lets a user who controls the team view, fire
 * or re-sign them. The team is looked up once by ID and cached, and every handler reads it through
 * GetTeam. ReloadStaff is the single refresh routine. The Load event, every fire and re-sign
 * action, and the team dialog button all call it after data changes. Re-sign handlers ask for
 * confirmation, store the computed terms on the coach and post team, coach-history and league news
 * messages. Fire handlers ask for confirmation and then call FireStaff.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Derives from PanelBase and is laid out at a fixed 1270 by 600, with the head coach on the left,
/// the offensive coordinator in the middle and the defensive coordinator on the right, under a
/// header strip.
/// </summary>
public sealed class TeamStaffForm : PanelBase
{
	/// <summary>
	/// Disposed in Dispose when it is non-null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Header button that ReloadStaff shows only to a controlling user during the two staff signing
	/// weeks; its click opens the team dialog and reloads afterwards, so staff changes made there
	/// appear here.
	/// </summary>
	private System.Windows.Forms.Button teamDialogButton;
	private System.Windows.Forms.Button ocViewButton;
	private System.Windows.Forms.PictureBox ocPicture;
	private System.Windows.Forms.Label ocContractYearsLabel;
	private System.Windows.Forms.Label ocNameLabel;
	private System.Windows.Forms.Label ocExperienceLabel;
	private System.Windows.Forms.Label ocAgeLabel;
	private System.Windows.Forms.Label ocSalaryLabel;
	private System.Windows.Forms.Button dcViewButton;
	private System.Windows.Forms.PictureBox dcPicture;
	private System.Windows.Forms.Label dcContractYearsLabel;
	private System.Windows.Forms.Label dcNameLabel;
	private System.Windows.Forms.Label dcSalaryLabel;
	private System.Windows.Forms.Label dcAgeLabel;
	private System.Windows.Forms.Label dcExperienceLabel;
	private System.Windows.Forms.Label hcContractYearsLabel;
	private System.Windows.Forms.Label hcSalaryLabel;
	private System.Windows.Forms.Label hcExperienceLabel;
	private System.Windows.Forms.Label hcAgeLabel;
	private System.Windows.Forms.Label hcNameLabel;
	private System.Windows.Forms.Button hcViewButton;
	private System.Windows.Forms.PictureBox hcPicture;
	/// <summary>
	/// The three rating panels show a star image as their background, rebuilt on every reload from
	/// half the coach's absolute rating.
	/// </summary>
	private System.Windows.Forms.Panel ocRatingPanel;
	private System.Windows.Forms.Panel dcRatingPanel;
	private System.Windows.Forms.Panel hcRatingPanel;
	/// <summary>
	/// The wants-contract labels keep their designer text; ReloadStaff only toggles their Visible
	/// flag from each coach's WantsNewContract.
	/// </summary>
	private System.Windows.Forms.Label hcWantsContractLabel;
	private System.Windows.Forms.Label hcOffensiveSchemeLabel;
	private System.Windows.Forms.Label hcAttitudeLabel;
	private System.Windows.Forms.Label hcReputationLabel;
	private System.Windows.Forms.Label hcBackgroundLabel;
	private System.Windows.Forms.Label hcChampionshipsLabel;
	private System.Windows.Forms.Label hcDefensiveSchemeLabel;
	private System.Windows.Forms.Label hcStyleLabel;
	private System.Windows.Forms.Button ocResignButton;
	private System.Windows.Forms.Button ocFireButton;
	private System.Windows.Forms.Button dcResignButton;
	private System.Windows.Forms.Button dcFireButton;
	private System.Windows.Forms.Button hcFireButton;
	private System.Windows.Forms.Button hcResignButton;
	private System.Windows.Forms.Label ocOffensiveSchemeLabel;
	private System.Windows.Forms.Label ocAttitudeLabel;
	private System.Windows.Forms.Label ocReputationLabel;
	private System.Windows.Forms.Label ocBackgroundLabel;
	private System.Windows.Forms.Label ocDefensiveSchemeLabel;
	private System.Windows.Forms.Label ocChampionshipsLabel;
	private System.Windows.Forms.Label ocStyleLabel;
	private System.Windows.Forms.Label dcOffensiveSchemeLabel;
	private System.Windows.Forms.Label dcAttitudeLabel;
	private System.Windows.Forms.Label dcReputationLabel;
	private System.Windows.Forms.Label dcBackgroundLabel;
	private System.Windows.Forms.Label dcDefensiveSchemeLabel;
	private System.Windows.Forms.Label dcStyleLabel;
	private System.Windows.Forms.Label dcChampionshipsLabel;
	private System.Windows.Forms.Label ocWantsContractLabel;
	private System.Windows.Forms.Label dcWantsContractLabel;
	/// <summary>
	/// Internal rather than private, so other code in the same assembly can reach the header panel
	/// and the logo picture.
	/// </summary>
	internal System.Windows.Forms.Panel staffHeaderPanel;
	internal System.Windows.Forms.PictureBox teamLogoPicture;
	/// <summary>
	/// Header labels filled by ReloadStaff with the remaining budget, the summed salaries and the
	/// staff budget, each followed by the same suffix string.
	/// </summary>
	private System.Windows.Forms.Label remainingBudgetLabel;
	private System.Windows.Forms.Label totalSalaryLabel;
	private System.Windows.Forms.Label staffBudgetLabel;
	/// <summary>
	/// Resolved once in the constructor; the form keeps pointing at this team object for its whole
	/// lifetime.
	/// </summary>
	private IXDATOR.Team team;

	/// <summary>
	/// teamId must identify a team in AppState.ActiveLeague when the form is built. The lookup can
	/// run after InitializeComponent because the designer code only wires lambdas that call GetTeam
	/// later, on clicks.
	/// </summary>
	public TeamStaffForm(int teamId)
	{
		this.InitializeComponent();
		this.team = AppState.ActiveLeague.GetTeamByID(teamId);
	}
	
	/// <summary>
	/// Single access point for the cached team, so changing how the team is found only touches this
	/// method.
	/// </summary>
	private IXDATOR.Team GetTeam()
	{
		return this.team;
	}

	/// <summary>
	/// Opens the coach dialog for the defensive coordinator as a modal dialog over this panel. No
	/// reload follows, so anything changed in the dialog shows only on the next ReloadStaff.
	/// </summary>
	private void ViewDefensiveCoordinator_Click(object sender, System.EventArgs e)
	{
		// A team without staff gets one created and CPU-filled before the coordinator is read.
		// Nothing here checks that the coordinator is non-null, but ReloadStaff hides
		// dcViewButton whenever the slot is empty.
		if (GetTeam().TeamStaff == null) {
			GetTeam().TeamStaff = new IXDATOR.Libraries.TeamStaff();
			GetTeam().TeamStaff.CPUFillStaff(GetTeam());
		}
		// The second CoachDialog argument is null in all three view paths; the dialog is owned by
		// the main window.
		var dialog = new CoachDialog(GetTeam().TeamStaff.DefensiveCoordinator.ID, null);
		dialog.Owner = AppState.MainWindow;
		dialog.ShowDialog(this);
	}

	/// <summary>
	/// Public refresh that rebuilds the whole display from the team's current staff. The steps run
	/// in a fixed order: make sure staff exists, reset everything, apply the league-wide button
	/// rules, fill each coach slot (which overrides some button settings), and finally hide all
	/// fire and re-sign buttons for a team this user does not control.
	/// </summary>
	public void ReloadStaff()
	{
		// Lazy creation as in the view handlers. It lets the rest of the method dereference
		// TeamStaff without checks, but it means merely displaying a staffless team creates and
		// CPU-fills its staff.
		if (GetTeam().TeamStaff == null) {
			GetTeam().TeamStaff = new IXDATOR.Libraries.TeamStaff();
			GetTeam().TeamStaff.CPUFillStaff(GetTeam());
		}
		// Every text and picture is cleared and every action button hidden first. Fields are filled
		// only for coaches who exist, so an empty slot, for example after a firing, shows blanks
		// instead of the previous coach.
		this.dcNameLabel.Text = string.Empty;
		this.dcSalaryLabel.Text = string.Empty;
		this.dcAgeLabel.Text = string.Empty;
		this.dcContractYearsLabel.Text = string.Empty;
		this.dcExperienceLabel.Text = string.Empty;
		this.dcAttitudeLabel.Text = string.Empty;
		this.dcBackgroundLabel.Text = string.Empty;
		this.dcDefensiveSchemeLabel.Text = string.Empty;
		this.dcOffensiveSchemeLabel.Text = string.Empty;
		this.dcReputationLabel.Text = string.Empty;
		this.dcChampionshipsLabel.Text = string.Empty;
		this.dcStyleLabel.Text = string.Empty;
		this.dcWantsContractLabel.Visible = false;
		this.ocSalaryLabel.Text = string.Empty;
		this.ocAgeLabel.Text = string.Empty;
		this.ocNameLabel.Text = string.Empty;
		this.ocContractYearsLabel.Text = string.Empty;
		this.ocExperienceLabel.Text = string.Empty;
		this.ocAttitudeLabel.Text = string.Empty;
		this.ocBackgroundLabel.Text = string.Empty;
		this.ocDefensiveSchemeLabel.Text = string.Empty;
		this.ocOffensiveSchemeLabel.Text = string.Empty;
		this.ocReputationLabel.Text = string.Empty;
		this.ocChampionshipsLabel.Text = string.Empty;
		this.ocStyleLabel.Text = string.Empty;
		this.ocWantsContractLabel.Visible = false;
		this.hcNameLabel.Text = string.Empty;
		this.hcSalaryLabel.Text = string.Empty;
		this.hcContractYearsLabel.Text = string.Empty;
		this.hcAgeLabel.Text = string.Empty;
		this.hcExperienceLabel.Text = string.Empty;
		this.hcAttitudeLabel.Text = string.Empty;
		this.hcBackgroundLabel.Text = string.Empty;
		this.hcDefensiveSchemeLabel.Text = string.Empty;
		this.hcOffensiveSchemeLabel.Text = string.Empty;
		this.hcReputationLabel.Text = string.Empty;
		this.hcChampionshipsLabel.Text = string.Empty;
		this.hcStyleLabel.Text = string.Empty;
		this.hcWantsContractLabel.Visible = false;
		// A chained assignment sets all seven buttons to false in one statement. The three view
		// buttons are not reset here; each slot sets its own below.
		this.teamDialogButton.Visible = this.dcFireButton.Visible = this.dcResignButton.Visible = this.hcFireButton.Visible = this.hcResignButton.Visible = this.ocFireButton.Visible = this.ocResignButton.Visible = false;
		// Nulling the images keeps an empty slot from showing the previous coach's photo; it also
		// replaces the default picture that InitializeComponent preloaded.
		this.dcPicture.Image = this.ocPicture.Image = this.hcPicture.Image = null;
		this.dcRatingPanel.BackgroundImage = this.ocRatingPanel.BackgroundImage = this.hcRatingPanel.BackgroundImage = null;
		// True in every league state except StaffSigningWeek1, StaffSigningWeek2, EndOfSeason and
		// BeginningOfSeason. Re-sign and fire therefore never open in the same state: in
		// StaffSigningWeek1, resignOpen is false and the fire buttons are offered instead.
		bool resignOpen = AppState.ActiveLeague.State != IXDATOR.Enums.LeagueState.StaffSigningWeek1 && AppState.ActiveLeague.State != IXDATOR.Enums.LeagueState.StaffSigningWeek2 && AppState.ActiveLeague.State != IXDATOR.Enums.LeagueState.EndOfSeason && AppState.ActiveLeague.State != IXDATOR.Enums.LeagueState.BeginningOfSeason;
		// Action buttons are offered only when the team is logged in or the league type is Solo;
		// for any other team this block shows nothing.
		if (GetTeam().LoggedIn || AppState.ActiveLeague.LeagueType == IXDATOR.Enums.LeagueType.Solo) {
			// During the signing weeks, the team dialog and all three fire buttons are shown even
			// for an empty slot; the per-slot else branches below hide the fire button again when
			// that coach is missing.
			if (AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek1 || AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek2) {
				this.teamDialogButton.Visible = this.dcFireButton.Visible = this.hcFireButton.Visible = this.ocFireButton.Visible = true;
			} else if (resignOpen) {
				// Each re-sign button is shown only when that coach exists and wants a new
				// contract.
				if (GetTeam().TeamStaff.DefensiveCoordinator != null && GetTeam().TeamStaff.DefensiveCoordinator.WantsNewContract) {
					this.dcResignButton.Visible = true;
				}
				if (GetTeam().TeamStaff.OffensiveCoordinator != null && GetTeam().TeamStaff.OffensiveCoordinator.WantsNewContract) {
					this.ocResignButton.Visible = true;
				}
				if (GetTeam().TeamStaff.HeadCoach != null && GetTeam().TeamStaff.HeadCoach.WantsNewContract) {
					this.hcResignButton.Visible = true;
				}
			}
		}
		// Filling a coach's slot also sets that coach's resign button from WantsNewContract, within
		// the states the check above allows.
		if (GetTeam().TeamStaff.DefensiveCoordinator != null) {
			// The name label comes from a table template with three arguments: full name, career
			// wins and career losses.
			this.dcNameLabel.Text = string.Format(StringTable.gvj(-68999288), GetTeam().TeamStaff.DefensiveCoordinator.FullName, GetTeam().TeamStaff.DefensiveCoordinator.CareerStats.Wins, GetTeam().TeamStaff.DefensiveCoordinator.CareerStats.Losses);
			// Salary is formatted with a table format string plus a suffix; the header totals
			// reuse only the suffix.
			this.dcSalaryLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Salary.ToString(StringTable.gvj(-68994208)) + StringTable.gvj(-68978512);
			this.dcAgeLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Age.ToString();
			this.dcContractYearsLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.ContractYears.ToString();
			this.dcExperienceLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Experience.ToString();
			// Falls back to the default coach picture when the coach has none.
			this.dcPicture.Image = GetTeam().TeamStaff.DefensiveCoordinator.CoachPicture ?? ImageResources.DefaultCoachPicture();
			// The rating is halved before it becomes stars: an AbsoluteCoachRating of 7 gives
			// StarRatingImage(3.5). With layout None, the image is drawn at its own size from the
			// panel's top-left corner.
			this.dcRatingPanel.BackgroundImage = ActionSequenceFactory.StarRatingImage(GetTeam().TeamStaff.DefensiveCoordinator.AbsoluteCoachRating / 2.0);
			this.dcRatingPanel.BackgroundImageLayout = ImageLayout.None;
			this.dcAttitudeLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Attitude.ToString();
			// Background and both scheme ratings are shown through GetEnumValueDescription, while
			// Attitude and Style use plain ToString.
			this.dcBackgroundLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.DefensiveCoordinator.Background);
			this.dcDefensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.DefensiveCoordinator.Ratings.DefensiveScheme);
			this.dcOffensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.DefensiveCoordinator.Ratings.OffensiveScheme);
			this.dcReputationLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Reputation.ToString();
			this.dcChampionshipsLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.CareerBowlStats.Championships.ToString();
			this.dcStyleLabel.Text = GetTeam().TeamStaff.DefensiveCoordinator.Style.ToString();
			this.dcWantsContractLabel.Visible = GetTeam().TeamStaff.DefensiveCoordinator.WantsNewContract;
			// For each coordinator only Enabled follows the signing-week test, so the button's
			// visibility stays as the earlier permission block set it.
			this.dcFireButton.Enabled = AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek1 || AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek2;
			// This overwrites the permission block's choice whatever the login state. For a
			// coordinator who wants a contract in a state where resignOpen is true, the button
			// shows here; if the league is not Solo and the team is not logged in, the final check
			// below hides it again.
			this.dcResignButton.Visible = resignOpen && GetTeam().TeamStaff.DefensiveCoordinator.WantsNewContract;
			this.dcViewButton.Visible = true;
		} else {
			// An empty slot hides its fire, re-sign and view buttons, which also keeps the view
			// handler from reading a missing coordinator.
			this.dcFireButton.Visible = this.dcResignButton.Visible = this.dcViewButton.Visible = false;
		}
		if (GetTeam().TeamStaff.OffensiveCoordinator != null) {
			this.ocSalaryLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Salary.ToString(StringTable.gvj(-68994208)) + StringTable.gvj(-68978512);
			this.ocAgeLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Age.ToString();
			this.ocNameLabel.Text = string.Format(StringTable.gvj(-68999288), GetTeam().TeamStaff.OffensiveCoordinator.FullName, GetTeam().TeamStaff.OffensiveCoordinator.CareerStats.Wins, GetTeam().TeamStaff.OffensiveCoordinator.CareerStats.Losses);
			this.ocContractYearsLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.ContractYears.ToString();
			this.ocExperienceLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Experience.ToString();
			this.ocPicture.Image = GetTeam().TeamStaff.OffensiveCoordinator.CoachPicture ?? ImageResources.DefaultCoachPicture();
			this.ocRatingPanel.BackgroundImage = ActionSequenceFactory.StarRatingImage(GetTeam().TeamStaff.OffensiveCoordinator.AbsoluteCoachRating / 2.0);
			this.ocRatingPanel.BackgroundImageLayout = ImageLayout.None;
			this.ocAttitudeLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Attitude.ToString();
			this.ocBackgroundLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.OffensiveCoordinator.Background);
			this.ocDefensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.OffensiveCoordinator.Ratings.DefensiveScheme);
			this.ocOffensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.OffensiveCoordinator.Ratings.OffensiveScheme);
			this.ocReputationLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Reputation.ToString();
			this.ocChampionshipsLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.CareerBowlStats.Championships.ToString();
			this.ocStyleLabel.Text = GetTeam().TeamStaff.OffensiveCoordinator.Style.ToString();
			this.ocWantsContractLabel.Visible = GetTeam().TeamStaff.OffensiveCoordinator.WantsNewContract;
			this.ocFireButton.Enabled = AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek1 || AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek2;
			this.ocResignButton.Visible = resignOpen && GetTeam().TeamStaff.OffensiveCoordinator.WantsNewContract;
			this.ocViewButton.Visible = true;
		} else {
			this.ocFireButton.Visible = this.ocResignButton.Visible = this.ocViewButton.Visible = false;
		}
		if (GetTeam().TeamStaff.HeadCoach != null) {
			this.hcNameLabel.Text = string.Format(StringTable.gvj(-68999288), GetTeam().TeamStaff.HeadCoach.FullName, GetTeam().TeamStaff.HeadCoach.CareerStats.Wins, GetTeam().TeamStaff.HeadCoach.CareerStats.Losses);
			this.hcSalaryLabel.Text = GetTeam().TeamStaff.HeadCoach.Salary.ToString(StringTable.gvj(-68994208)) + StringTable.gvj(-68978512);
			this.hcContractYearsLabel.Text = GetTeam().TeamStaff.HeadCoach.ContractYears.ToString();
			this.hcAgeLabel.Text = GetTeam().TeamStaff.HeadCoach.Age.ToString();
			this.hcExperienceLabel.Text = GetTeam().TeamStaff.HeadCoach.Experience.ToString();
			this.hcPicture.Image = GetTeam().TeamStaff.HeadCoach.CoachPicture ?? ImageResources.DefaultCoachPicture();
			this.hcRatingPanel.BackgroundImage = ActionSequenceFactory.StarRatingImage(GetTeam().TeamStaff.HeadCoach.AbsoluteCoachRating / 2.0);
			this.hcRatingPanel.BackgroundImageLayout = ImageLayout.None;
			this.hcAttitudeLabel.Text = GetTeam().TeamStaff.HeadCoach.Attitude.ToString();
			this.hcBackgroundLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.HeadCoach.Background);
			this.hcDefensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.HeadCoach.Ratings.DefensiveScheme);
			this.hcOffensiveSchemeLabel.Text = ActionSequenceFactory.GetEnumValueDescription(GetTeam().TeamStaff.HeadCoach.Ratings.OffensiveScheme);
			this.hcReputationLabel.Text = GetTeam().TeamStaff.HeadCoach.Reputation.ToString();
			this.hcChampionshipsLabel.Text = GetTeam().TeamStaff.HeadCoach.CareerBowlStats.Championships.ToString();
			this.hcStyleLabel.Text = GetTeam().TeamStaff.HeadCoach.Style.ToString();
			this.hcWantsContractLabel.Visible = GetTeam().TeamStaff.HeadCoach.WantsNewContract;
			// For the head coach, Visible (not Enabled) follows the signing-week test directly,
			// before the final permission pass.
			this.hcFireButton.Visible = AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek1 || AppState.ActiveLeague.State == IXDATOR.Enums.LeagueState.StaffSigningWeek2;
			this.hcResignButton.Visible = resignOpen && GetTeam().TeamStaff.HeadCoach.WantsNewContract;
			this.hcViewButton.Visible = true;
		} else {
			this.hcFireButton.Visible = this.hcResignButton.Visible = this.hcViewButton.Visible = false;
		}
		// Final gate. In a non-Solo league, a team that is not logged in loses every fire and
		// re-sign button, undoing the per-slot settings above. The team dialog button stays hidden
		// from the first block.
		if (AppState.ActiveLeague.LeagueType != IXDATOR.Enums.LeagueType.Solo && !GetTeam().LoggedIn) {
			this.hcResignButton.Visible = this.hcFireButton.Visible = this.ocFireButton.Visible = this.ocResignButton.Visible = this.dcFireButton.Visible = this.dcResignButton.Visible = false;
		}
		// A missing coach counts as zero. For example, a head coach at 3.0, an offensive
		// coordinator at 1.5 and no defensive coordinator give 4.5. The total is printed with the
		// default double ToString, not with the per-coach format string.
		double totalSalary = 0;
		totalSalary += GetTeam().TeamStaff.HeadCoach == null ? 0 : GetTeam().TeamStaff.HeadCoach.Salary;
		totalSalary += GetTeam().TeamStaff.OffensiveCoordinator == null ? 0 : GetTeam().TeamStaff.OffensiveCoordinator.Salary;
		totalSalary += GetTeam().TeamStaff.DefensiveCoordinator == null ? 0 : GetTeam().TeamStaff.DefensiveCoordinator.Salary;
		this.totalSalaryLabel.Text = totalSalary + StringTable.gvj(-68978512);
		// Staff budget and remaining budget are shown as TeamStaff holds them; they are not
		// derived from the total computed above.
		this.staffBudgetLabel.Text = GetTeam().TeamStaff.StaffBudget + StringTable.gvj(-68978512);
		this.remainingBudgetLabel.Text = GetTeam().TeamStaff.RemainingBudget.ToString() + StringTable.gvj(-68978512);
	}
	
	/// <summary>
	/// Load handler: sets the header's logo and team colour, then runs the first ReloadStaff so the
	/// designer placeholder texts are replaced before the panel is seen.
	/// </summary>
	private void TeamStaffForm_Load(object sender, System.EventArgs e)
	{
		this.teamLogoPicture.Image = GetTeam().OverrideTeamLogoMidfield;
		this.staffHeaderPanel.BackColor = GetTeam().TeamColor;
		this.ReloadStaff();
	}
	
	/// <summary>
	/// Same flow as the defensive coordinator's view handler, for the offensive coordinator.
	/// </summary>
	private void ViewOffensiveCoordinator_Click(object sender, System.EventArgs e)
	{
		if (GetTeam().TeamStaff == null) {
			GetTeam().TeamStaff = new IXDATOR.Libraries.TeamStaff();
			GetTeam().TeamStaff.CPUFillStaff(GetTeam());
		}
		var dialog = new CoachDialog(GetTeam().TeamStaff.OffensiveCoordinator.ID, null);
		dialog.Owner = AppState.MainWindow;
		dialog.ShowDialog(this);
	}
	
	/// <summary>
	/// Years and salary are computed before asking, so the prompt shows exactly the terms that get
	/// stored. Answering No leaves everything unchanged.
	/// </summary>
	private void ResignHeadCoach_Click(object sender, System.EventArgs e)
	{
		var team = GetTeam();
		var coach = team.TeamStaff.HeadCoach;
		// Both terms come from static Coach helpers that take the coach and the team.
		int years = IXDATOR.Coach.GetResignYears(coach, team);
		double salary = IXDATOR.Coach.GetReSignSalary(coach, team);
		// The salary is scaled by one million only for display: 2.5 is passed to MoneyText as
		// 2,500,000, while ResignSalary keeps the unscaled 2.5.
		string salaryText = string.Format(StringTable.gvj(-68976812), ActionSequenceFactory.MoneyText(salary * 1000000));
		if (MessageBox.Show(string.Format(StringTable.gvj(-68978559), coach.FullName, salaryText, years), StringTable.gvj(-68978361), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
			// Clearing WantsNewContract makes the next ReloadStaff hide both the re-sign button
			// and the wants-contract label, so the offer cannot be accepted twice from this panel.
			coach.Resigned = true;
			coach.ResignSalary = salary;
			coach.ResignContractYears = years;
			coach.WantsNewContract = false;
			// A transaction message of subtype ContractExtension, added to the messages of the
			// team reached through the coach rather than through GetTeam.
			var msg = new IXDATOR.Message {
				From = StringTable.gvj(-68978343),
				Type = IXDATOR.Enums.MessageType.Transaction,
				Subtype = IXDATOR.Enums.MessageSubType.ContractExtension,
				TeamID = coach.TeamID,
				Subject = StringTable.gvj(-68978387),
				Text = string.Format(coach.FullName + StringTable.gvj(-68978428), coach.ResignContractYears, coach.ResignSalaryDisplay)
			};
			coach.Team.Messages.Add(msg);
			// Coach history entry built from four arguments: years, display salary, current season
			// and job.
			var phmsg = new IXDATOR.Message {
				Type = IXDATOR.Enums.MessageType.PlayerHistory,
				Text = string.Format(StringTable.gvj(-68978235), new object[] {
					coach.ResignContractYears,
					coach.ResignSalaryDisplay,
					AppState.ActiveLeague.CurrentSeason,
					coach.Job.ToString()
				})
			};
			// The coach's message list is created on first use before the entry is appended.
			if (coach.Messages == null) {
				coach.Messages = new List<IXDATOR.Message>();
			}
			coach.Messages.Add(phmsg);
			// League news item of type BigExtension, dated with the local clock through
			// DateTime.Now rather than with any league date.
			var nmsg = new IXDATOR.NewsMessage {
				ArticleHeader = string.Format(StringTable.gvj(-68978286), coach.Job, coach.FullName, coach.TeamAbbreviation),
				TeamID = coach.TeamID,
				Type = IXDATOR.Enums.NewsMessageType.BigExtension,
				ArticleDate = System.DateTime.Now
			};
			// The article template takes six arguments, in order: mascot, full name, job, last
			// name, display salary and years.
			nmsg.ArticleText = string.Format(StringTable.gvj(-68978112), new object[] { coach.TeamMascot, coach.FullName, coach.Job.ToString(), coach.LastName, coach.ResignSalaryDisplay, coach.ResignContractYears });
			AppState.ActiveLeague.NewsMessages.Add(nmsg);
			// Refreshes the panel so the stored terms and the cleared flag are reflected.
			this.ReloadStaff();
		}
	}
	
	/// <summary>
	/// Fires the head coach only after OK; Cancel changes nothing. The reload then shows the
	/// vacated slot.
	/// </summary>
	private void FireHeadCoach_Click(object sender, System.EventArgs e)
	{
		if (MessageBox.Show(StringTable.gvj(-68999268), StringTable.gvj(-68985063), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
			GetTeam().TeamStaff.FireStaff(IXDATOR.StaffRole.HeadCoach);
			this.ReloadStaff();
		}
	}
	
	/// <summary>
	/// Same flow as the head coach's re-sign; the defensive coordinator's copy lives as a lambda in
	/// InitializeComponent. All three copies must be kept in step when the flow changes.
	/// </summary>
	private void ResignOffensiveCoordinator_Click(object sender, System.EventArgs e)
	{
		var team = GetTeam();
		var coach = team.TeamStaff.OffensiveCoordinator;
		int years = IXDATOR.Coach.GetResignYears(coach, team);
		double salary = IXDATOR.Coach.GetReSignSalary(coach, team);
		string salaryText = string.Format(StringTable.gvj(-68976812), ActionSequenceFactory.MoneyText(salary * 1000000));
		if (MessageBox.Show(string.Format(StringTable.gvj(-68978559), coach.FullName, salaryText, years), StringTable.gvj(-68978361), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
			coach.Resigned = true;
			coach.ResignSalary = salary;
			coach.ResignContractYears = years;
			coach.WantsNewContract = false;
			var msg = new IXDATOR.Message {
				From = StringTable.gvj(-68978343),
				Type = IXDATOR.Enums.MessageType.Transaction,
				Subtype = IXDATOR.Enums.MessageSubType.ContractExtension,
				TeamID = coach.TeamID,
				Subject = StringTable.gvj(-68978387),
				Text = string.Format(coach.FullName + StringTable.gvj(-68978428), coach.ResignContractYears, coach.ResignSalaryDisplay)
			};
			coach.Team.Messages.Add(msg);
			var phmsg = new IXDATOR.Message {
				Type = IXDATOR.Enums.MessageType.PlayerHistory,
				Text = string.Format(StringTable.gvj(-68978235), new object[] {
					coach.ResignContractYears,
					coach.ResignSalaryDisplay,
					AppState.ActiveLeague.CurrentSeason,
					coach.Job.ToString()
				})
			};
			if (coach.Messages == null) {
				coach.Messages = new List<IXDATOR.Message>();
			}
			coach.Messages.Add(phmsg);
			var nmsg = new IXDATOR.NewsMessage {
				ArticleHeader = string.Format(StringTable.gvj(-68978286), coach.Job, coach.FullName, coach.TeamAbbreviation),
				TeamID = coach.TeamID,
				Type = IXDATOR.Enums.NewsMessageType.BigExtension,
				ArticleDate = System.DateTime.Now
			};
			nmsg.ArticleText = string.Format(StringTable.gvj(-68978112), new object[] { coach.TeamMascot, coach.FullName, coach.Job.ToString(), coach.LastName, coach.ResignSalaryDisplay, coach.ResignContractYears });
			AppState.ActiveLeague.NewsMessages.Add(nmsg);
			this.ReloadStaff();
		}
	}
	
	/// <summary>
	/// Same flow as the head coach's fire, with its own prompt text and the shared title.
	/// </summary>
	private void FireOffensiveCoordinator_Click(object sender, System.EventArgs e)
	{
		if (MessageBox.Show(StringTable.gvj(-69001133), StringTable.gvj(-68985063), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
			GetTeam().TeamStaff.FireStaff(IXDATOR.StaffRole.OffensiveCoordinator);
			this.ReloadStaff();
		}
	}
	
	/// <summary>
	/// Same flow again for the defensive coordinator, with its own prompt text.
	/// </summary>
	private void FireDefensiveCoordinator_Click(object sender, System.EventArgs e)
	{
		if (MessageBox.Show(StringTable.gvj(-69001197), StringTable.gvj(-68985063), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
			GetTeam().TeamStaff.FireStaff(IXDATOR.StaffRole.DefensiveCoordinator);
			this.ReloadStaff();
		}
	}
	
	/// <summary>
	/// Disposes the component container when disposing, then always lets the base class finish.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every control, positions the three coach columns and the 1270 by 115 header, and
	/// wires the events. Three handlers are inline lambdas: the team dialog button, the head
	/// coach's view button and the defensive coordinator's re-sign button; the others point at the
	/// named methods. Placeholder texts and default pictures set here are replaced by ReloadStaff
	/// on Load. BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the
	/// end, so layout runs once after all properties are set.
	/// </summary>
	private void InitializeComponent()
	{
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamStaffForm));
		this.teamDialogButton = new System.Windows.Forms.Button();
		this.ocRatingPanel = new System.Windows.Forms.Panel();
		this.ocViewButton = new System.Windows.Forms.Button();
		this.ocPicture = new System.Windows.Forms.PictureBox();
		this.ocWantsContractLabel = new System.Windows.Forms.Label();
		this.ocOffensiveSchemeLabel = new System.Windows.Forms.Label();
		this.ocContractYearsLabel = new System.Windows.Forms.Label();
		this.ocNameLabel = new System.Windows.Forms.Label();
		this.ocAttitudeLabel = new System.Windows.Forms.Label();
		this.ocReputationLabel = new System.Windows.Forms.Label();
		this.ocBackgroundLabel = new System.Windows.Forms.Label();
		this.ocExperienceLabel = new System.Windows.Forms.Label();
		this.ocDefensiveSchemeLabel = new System.Windows.Forms.Label();
		this.ocAgeLabel = new System.Windows.Forms.Label();
		this.ocChampionshipsLabel = new System.Windows.Forms.Label();
		this.ocSalaryLabel = new System.Windows.Forms.Label();
		this.ocStyleLabel = new System.Windows.Forms.Label();
		this.ocResignButton = new System.Windows.Forms.Button();
		this.ocFireButton = new System.Windows.Forms.Button();
		this.dcRatingPanel = new System.Windows.Forms.Panel();
		this.dcViewButton = new System.Windows.Forms.Button();
		this.dcPicture = new System.Windows.Forms.PictureBox();
		this.dcWantsContractLabel = new System.Windows.Forms.Label();
		this.dcContractYearsLabel = new System.Windows.Forms.Label();
		this.dcOffensiveSchemeLabel = new System.Windows.Forms.Label();
		this.dcAttitudeLabel = new System.Windows.Forms.Label();
		this.dcNameLabel = new System.Windows.Forms.Label();
		this.dcReputationLabel = new System.Windows.Forms.Label();
		this.dcBackgroundLabel = new System.Windows.Forms.Label();
		this.dcDefensiveSchemeLabel = new System.Windows.Forms.Label();
		this.dcSalaryLabel = new System.Windows.Forms.Label();
		this.dcAgeLabel = new System.Windows.Forms.Label();
		this.dcStyleLabel = new System.Windows.Forms.Label();
		this.dcExperienceLabel = new System.Windows.Forms.Label();
		this.dcChampionshipsLabel = new System.Windows.Forms.Label();
		this.dcResignButton = new System.Windows.Forms.Button();
		this.dcFireButton = new System.Windows.Forms.Button();
		this.hcRatingPanel = new System.Windows.Forms.Panel();
		this.hcContractYearsLabel = new System.Windows.Forms.Label();
		this.hcSalaryLabel = new System.Windows.Forms.Label();
		this.hcWantsContractLabel = new System.Windows.Forms.Label();
		this.hcOffensiveSchemeLabel = new System.Windows.Forms.Label();
		this.hcAttitudeLabel = new System.Windows.Forms.Label();
		this.hcReputationLabel = new System.Windows.Forms.Label();
		this.hcBackgroundLabel = new System.Windows.Forms.Label();
		this.hcChampionshipsLabel = new System.Windows.Forms.Label();
		this.hcDefensiveSchemeLabel = new System.Windows.Forms.Label();
		this.hcExperienceLabel = new System.Windows.Forms.Label();
		this.hcStyleLabel = new System.Windows.Forms.Label();
		this.hcAgeLabel = new System.Windows.Forms.Label();
		this.hcNameLabel = new System.Windows.Forms.Label();
		this.hcFireButton = new System.Windows.Forms.Button();
		this.hcResignButton = new System.Windows.Forms.Button();
		this.hcViewButton = new System.Windows.Forms.Button();
		this.hcPicture = new System.Windows.Forms.PictureBox();
		this.staffHeaderPanel = new System.Windows.Forms.Panel();
		this.remainingBudgetLabel = new System.Windows.Forms.Label();
		this.totalSalaryLabel = new System.Windows.Forms.Label();
		this.staffBudgetLabel = new System.Windows.Forms.Label();
		this.teamLogoPicture = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.ocPicture)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dcPicture)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hcPicture)).BeginInit();
		this.staffHeaderPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.teamLogoPicture)).BeginInit();
		this.SuspendLayout();
		// 
		// teamDialogButton
		// 
		this.teamDialogButton.BackColor = System.Drawing.Color.Transparent;
		this.teamDialogButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69001005))));
		this.teamDialogButton.FlatAppearance.BorderSize = 0;
		this.teamDialogButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.teamDialogButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.teamDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.teamDialogButton.ForeColor = System.Drawing.Color.Black;
		this.teamDialogButton.Location = new System.Drawing.Point(251, 81);
		this.teamDialogButton.Name = StringTable.gvj(-69001030);
		this.teamDialogButton.Size = new System.Drawing.Size(152, 28);
		this.teamDialogButton.TabIndex = 8;
		this.teamDialogButton.UseVisualStyleBackColor = false;
		this.teamDialogButton.Click += new System.EventHandler((sender, e) => {
			var dialog = new TeamDialog(this.GetTeam().TeamID);
			dialog.ShowDialog(this);
			this.ReloadStaff();
		});
		// 
		// ocRatingPanel
		// 
		this.ocRatingPanel.BackColor = System.Drawing.Color.Transparent;
		this.ocRatingPanel.Location = new System.Drawing.Point(576, 175);
		this.ocRatingPanel.Name = StringTable.gvj(-69000142);
		this.ocRatingPanel.Size = new System.Drawing.Size(72, 22);
		this.ocRatingPanel.TabIndex = 183;
		// 
		// ocViewButton
		// 
		this.ocViewButton.BackColor = System.Drawing.Color.Transparent;
		this.ocViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000189))));
		this.ocViewButton.FlatAppearance.BorderSize = 0;
		this.ocViewButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.ocViewButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.ocViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ocViewButton.ForeColor = System.Drawing.Color.Black;
		this.ocViewButton.Location = new System.Drawing.Point(566, 520);
		this.ocViewButton.Name = StringTable.gvj(-68999961);
		this.ocViewButton.Size = new System.Drawing.Size(162, 28);
		this.ocViewButton.TabIndex = 147;
		this.ocViewButton.UseVisualStyleBackColor = false;
		this.ocViewButton.Click += new System.EventHandler(this.ViewOffensiveCoordinator_Click);
		// 
		// ocPicture
		// 
		this.ocPicture.Image = ImageResources.DefaultCoachPicture();
		this.ocPicture.Location = new System.Drawing.Point(501, 155);
		this.ocPicture.Name = StringTable.gvj(-69001067);
		this.ocPicture.Size = new System.Drawing.Size(65, 90);
		this.ocPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.ocPicture.TabIndex = 146;
		this.ocPicture.TabStop = false;
		// 
		// ocWantsContractLabel
		// 
		this.ocWantsContractLabel.AutoSize = true;
		this.ocWantsContractLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocWantsContractLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocWantsContractLabel.ForeColor = System.Drawing.Color.Green;
		this.ocWantsContractLabel.Location = new System.Drawing.Point(573, 198);
		this.ocWantsContractLabel.Name = StringTable.gvj(-69000864);
		this.ocWantsContractLabel.Size = new System.Drawing.Size(122, 17);
		this.ocWantsContractLabel.TabIndex = 148;
		this.ocWantsContractLabel.Text = StringTable.gvj(-69000844);
		// 
		// ocOffensiveSchemeLabel
		// 
		this.ocOffensiveSchemeLabel.AutoSize = true;
		this.ocOffensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocOffensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocOffensiveSchemeLabel.Location = new System.Drawing.Point(645, 471);
		this.ocOffensiveSchemeLabel.Name = StringTable.gvj(-69000881);
		this.ocOffensiveSchemeLabel.Size = new System.Drawing.Size(52, 17);
		this.ocOffensiveSchemeLabel.TabIndex = 148;
		this.ocOffensiveSchemeLabel.Text = StringTable.gvj(-68986991);
		// 
		// ocContractYearsLabel
		// 
		this.ocContractYearsLabel.AutoSize = true;
		this.ocContractYearsLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocContractYearsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocContractYearsLabel.Location = new System.Drawing.Point(629, 380);
		this.ocContractYearsLabel.Name = StringTable.gvj(-68999941);
		this.ocContractYearsLabel.Size = new System.Drawing.Size(40, 17);
		this.ocContractYearsLabel.TabIndex = 148;
		this.ocContractYearsLabel.Text = StringTable.gvj(-69002274);
		// 
		// ocNameLabel
		// 
		this.ocNameLabel.AutoSize = true;
		this.ocNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocNameLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocNameLabel.Location = new System.Drawing.Point(572, 153);
		this.ocNameLabel.Name = StringTable.gvj(-68999987);
		this.ocNameLabel.Size = new System.Drawing.Size(42, 18);
		this.ocNameLabel.TabIndex = 148;
		this.ocNameLabel.Text = StringTable.gvj(-69008270);
		// 
		// ocAttitudeLabel
		// 
		this.ocAttitudeLabel.AutoSize = true;
		this.ocAttitudeLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocAttitudeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocAttitudeLabel.Location = new System.Drawing.Point(649, 425);
		this.ocAttitudeLabel.Name = StringTable.gvj(-69000865);
		this.ocAttitudeLabel.Size = new System.Drawing.Size(52, 17);
		this.ocAttitudeLabel.TabIndex = 148;
		this.ocAttitudeLabel.Text = StringTable.gvj(-69000910);
		// 
		// ocReputationLabel
		// 
		this.ocReputationLabel.AutoSize = true;
		this.ocReputationLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocReputationLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocReputationLabel.Location = new System.Drawing.Point(669, 266);
		this.ocReputationLabel.Name = StringTable.gvj(-69000957);
		this.ocReputationLabel.Size = new System.Drawing.Size(68, 17);
		this.ocReputationLabel.TabIndex = 148;
		this.ocReputationLabel.Text = StringTable.gvj(-69000941);
		// 
		// ocBackgroundLabel
		// 
		this.ocBackgroundLabel.AutoSize = true;
		this.ocBackgroundLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocBackgroundLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocBackgroundLabel.Location = new System.Drawing.Point(680, 289);
		this.ocBackgroundLabel.Name = StringTable.gvj(-69000734);
		this.ocBackgroundLabel.Size = new System.Drawing.Size(75, 17);
		this.ocBackgroundLabel.TabIndex = 148;
		this.ocBackgroundLabel.Text = StringTable.gvj(-69000716);
		// 
		// ocExperienceLabel
		// 
		this.ocExperienceLabel.AutoSize = true;
		this.ocExperienceLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocExperienceLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocExperienceLabel.Location = new System.Drawing.Point(667, 243);
		this.ocExperienceLabel.Name = StringTable.gvj(-69000761);
		this.ocExperienceLabel.Size = new System.Drawing.Size(28, 17);
		this.ocExperienceLabel.TabIndex = 148;
		this.ocExperienceLabel.Text = StringTable.gvj(-69002343);
		// 
		// ocDefensiveSchemeLabel
		// 
		this.ocDefensiveSchemeLabel.AutoSize = true;
		this.ocDefensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocDefensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocDefensiveSchemeLabel.Location = new System.Drawing.Point(645, 494);
		this.ocDefensiveSchemeLabel.Name = StringTable.gvj(-69000745);
		this.ocDefensiveSchemeLabel.Size = new System.Drawing.Size(55, 17);
		this.ocDefensiveSchemeLabel.TabIndex = 148;
		this.ocDefensiveSchemeLabel.Text = StringTable.gvj(-68987005);
		// 
		// ocAgeLabel
		// 
		this.ocAgeLabel.AutoSize = true;
		this.ocAgeLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocAgeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocAgeLabel.Location = new System.Drawing.Point(613, 221);
		this.ocAgeLabel.Name = StringTable.gvj(-69000793);
		this.ocAgeLabel.Size = new System.Drawing.Size(30, 17);
		this.ocAgeLabel.TabIndex = 148;
		this.ocAgeLabel.Text = StringTable.gvj(-68978574);
		// 
		// ocChampionshipsLabel
		// 
		this.ocChampionshipsLabel.AutoSize = true;
		this.ocChampionshipsLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocChampionshipsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocChampionshipsLabel.Location = new System.Drawing.Point(697, 312);
		this.ocChampionshipsLabel.Name = StringTable.gvj(-69000777);
		this.ocChampionshipsLabel.Size = new System.Drawing.Size(100, 17);
		this.ocChampionshipsLabel.TabIndex = 148;
		this.ocChampionshipsLabel.Text = StringTable.gvj(-69000823);
		// 
		// ocSalaryLabel
		// 
		this.ocSalaryLabel.AutoSize = true;
		this.ocSalaryLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocSalaryLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocSalaryLabel.Location = new System.Drawing.Point(636, 357);
		this.ocSalaryLabel.Name = StringTable.gvj(-69000801);
		this.ocSalaryLabel.Size = new System.Drawing.Size(43, 17);
		this.ocSalaryLabel.TabIndex = 148;
		this.ocSalaryLabel.Text = StringTable.gvj(-69002310);
		// 
		// ocStyleLabel
		// 
		this.ocStyleLabel.AutoSize = true;
		this.ocStyleLabel.BackColor = System.Drawing.Color.Transparent;
		this.ocStyleLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ocStyleLabel.Location = new System.Drawing.Point(627, 448);
		this.ocStyleLabel.Name = StringTable.gvj(-69000593);
		this.ocStyleLabel.Size = new System.Drawing.Size(35, 17);
		this.ocStyleLabel.TabIndex = 148;
		this.ocStyleLabel.Text = StringTable.gvj(-69000639);
		// 
		// ocResignButton
		// 
		this.ocResignButton.BackColor = System.Drawing.Color.Transparent;
		this.ocResignButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000627))));
		this.ocResignButton.FlatAppearance.BorderSize = 0;
		this.ocResignButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.ocResignButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.ocResignButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ocResignButton.ForeColor = System.Drawing.Color.Black;
		this.ocResignButton.Location = new System.Drawing.Point(566, 550);
		this.ocResignButton.Name = StringTable.gvj(-69000658);
		this.ocResignButton.Size = new System.Drawing.Size(81, 28);
		this.ocResignButton.TabIndex = 147;
		this.ocResignButton.UseVisualStyleBackColor = false;
		this.ocResignButton.Click += new System.EventHandler(this.ResignOffensiveCoordinator_Click);
		// 
		// ocFireButton
		// 
		this.ocFireButton.BackColor = System.Drawing.Color.Transparent;
		this.ocFireButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000701))));
		this.ocFireButton.FlatAppearance.BorderSize = 0;
		this.ocFireButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.ocFireButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.ocFireButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ocFireButton.ForeColor = System.Drawing.Color.Black;
		this.ocFireButton.Location = new System.Drawing.Point(647, 550);
		this.ocFireButton.Name = StringTable.gvj(-69000478);
		this.ocFireButton.Size = new System.Drawing.Size(81, 28);
		this.ocFireButton.TabIndex = 147;
		this.ocFireButton.UseVisualStyleBackColor = false;
		this.ocFireButton.Click += new System.EventHandler(this.FireOffensiveCoordinator_Click);
		// 
		// dcRatingPanel
		// 
		this.dcRatingPanel.BackColor = System.Drawing.Color.Transparent;
		this.dcRatingPanel.Location = new System.Drawing.Point(905, 175);
		this.dcRatingPanel.Name = StringTable.gvj(-69000016);
		this.dcRatingPanel.Size = new System.Drawing.Size(72, 22);
		this.dcRatingPanel.TabIndex = 183;
		// 
		// dcViewButton
		// 
		this.dcViewButton.BackColor = System.Drawing.Color.Transparent;
		this.dcViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000063))));
		this.dcViewButton.FlatAppearance.BorderSize = 0;
		this.dcViewButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.dcViewButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.dcViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.dcViewButton.ForeColor = System.Drawing.Color.Black;
		this.dcViewButton.Location = new System.Drawing.Point(894, 520);
		this.dcViewButton.Name = StringTable.gvj(-68999835);
		this.dcViewButton.Size = new System.Drawing.Size(162, 28);
		this.dcViewButton.TabIndex = 147;
		this.dcViewButton.UseVisualStyleBackColor = false;
		this.dcViewButton.Click += new System.EventHandler(this.ViewDefensiveCoordinator_Click);
		// 
		// dcPicture
		// 
		this.dcPicture.Image = ImageResources.DefaultCoachPicture();
		this.dcPicture.Location = new System.Drawing.Point(830, 155);
		this.dcPicture.Name = StringTable.gvj(-69000459);
		this.dcPicture.Size = new System.Drawing.Size(65, 90);
		this.dcPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.dcPicture.TabIndex = 146;
		this.dcPicture.TabStop = false;
		// 
		// dcWantsContractLabel
		// 
		this.dcWantsContractLabel.AutoSize = true;
		this.dcWantsContractLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcWantsContractLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcWantsContractLabel.ForeColor = System.Drawing.Color.Green;
		this.dcWantsContractLabel.Location = new System.Drawing.Point(901, 198);
		this.dcWantsContractLabel.Name = StringTable.gvj(-69000512);
		this.dcWantsContractLabel.Size = new System.Drawing.Size(122, 17);
		this.dcWantsContractLabel.TabIndex = 148;
		this.dcWantsContractLabel.Text = StringTable.gvj(-69000844);
		// 
		// dcContractYearsLabel
		// 
		this.dcContractYearsLabel.AutoSize = true;
		this.dcContractYearsLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcContractYearsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcContractYearsLabel.Location = new System.Drawing.Point(957, 380);
		this.dcContractYearsLabel.Name = StringTable.gvj(-68999815);
		this.dcContractYearsLabel.Size = new System.Drawing.Size(40, 17);
		this.dcContractYearsLabel.TabIndex = 148;
		this.dcContractYearsLabel.Text = StringTable.gvj(-69002274);
		// 
		// dcOffensiveSchemeLabel
		// 
		this.dcOffensiveSchemeLabel.AutoSize = true;
		this.dcOffensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcOffensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcOffensiveSchemeLabel.Location = new System.Drawing.Point(973, 471);
		this.dcOffensiveSchemeLabel.Name = StringTable.gvj(-69000492);
		this.dcOffensiveSchemeLabel.Size = new System.Drawing.Size(52, 17);
		this.dcOffensiveSchemeLabel.TabIndex = 148;
		this.dcOffensiveSchemeLabel.Text = StringTable.gvj(-68986991);
		// 
		// dcAttitudeLabel
		// 
		this.dcAttitudeLabel.AutoSize = true;
		this.dcAttitudeLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcAttitudeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcAttitudeLabel.Location = new System.Drawing.Point(977, 425);
		this.dcAttitudeLabel.Name = StringTable.gvj(-69000540);
		this.dcAttitudeLabel.Size = new System.Drawing.Size(52, 17);
		this.dcAttitudeLabel.TabIndex = 148;
		this.dcAttitudeLabel.Text = StringTable.gvj(-69000910);
		// 
		// dcNameLabel
		// 
		this.dcNameLabel.AutoSize = true;
		this.dcNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcNameLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcNameLabel.Location = new System.Drawing.Point(901, 153);
		this.dcNameLabel.Name = StringTable.gvj(-68999861);
		this.dcNameLabel.Size = new System.Drawing.Size(42, 18);
		this.dcNameLabel.TabIndex = 148;
		this.dcNameLabel.Text = StringTable.gvj(-69008270);
		// 
		// dcReputationLabel
		// 
		this.dcReputationLabel.AutoSize = true;
		this.dcReputationLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcReputationLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcReputationLabel.Location = new System.Drawing.Point(997, 266);
		this.dcReputationLabel.Name = StringTable.gvj(-69000517);
		this.dcReputationLabel.Size = new System.Drawing.Size(68, 17);
		this.dcReputationLabel.TabIndex = 148;
		this.dcReputationLabel.Text = StringTable.gvj(-69000941);
		// 
		// dcBackgroundLabel
		// 
		this.dcBackgroundLabel.AutoSize = true;
		this.dcBackgroundLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcBackgroundLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcBackgroundLabel.Location = new System.Drawing.Point(1007, 289);
		this.dcBackgroundLabel.Name = StringTable.gvj(-69000565);
		this.dcBackgroundLabel.Size = new System.Drawing.Size(75, 17);
		this.dcBackgroundLabel.TabIndex = 148;
		this.dcBackgroundLabel.Text = StringTable.gvj(-69000716);
		// 
		// dcDefensiveSchemeLabel
		// 
		this.dcDefensiveSchemeLabel.AutoSize = true;
		this.dcDefensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcDefensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcDefensiveSchemeLabel.Location = new System.Drawing.Point(972, 494);
		this.dcDefensiveSchemeLabel.Name = StringTable.gvj(-69000547);
		this.dcDefensiveSchemeLabel.Size = new System.Drawing.Size(55, 17);
		this.dcDefensiveSchemeLabel.TabIndex = 148;
		this.dcDefensiveSchemeLabel.Text = StringTable.gvj(-68987005);
		// 
		// dcSalaryLabel
		// 
		this.dcSalaryLabel.AutoSize = true;
		this.dcSalaryLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcSalaryLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcSalaryLabel.Location = new System.Drawing.Point(966, 357);
		this.dcSalaryLabel.Name = StringTable.gvj(-69000339);
		this.dcSalaryLabel.Size = new System.Drawing.Size(43, 17);
		this.dcSalaryLabel.TabIndex = 148;
		this.dcSalaryLabel.Text = StringTable.gvj(-69002310);
		// 
		// dcAgeLabel
		// 
		this.dcAgeLabel.AutoSize = true;
		this.dcAgeLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcAgeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcAgeLabel.Location = new System.Drawing.Point(940, 221);
		this.dcAgeLabel.Name = StringTable.gvj(-69000323);
		this.dcAgeLabel.Size = new System.Drawing.Size(30, 17);
		this.dcAgeLabel.TabIndex = 148;
		this.dcAgeLabel.Text = StringTable.gvj(-68978574);
		// 
		// dcStyleLabel
		// 
		this.dcStyleLabel.AutoSize = true;
		this.dcStyleLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcStyleLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcStyleLabel.Location = new System.Drawing.Point(954, 448);
		this.dcStyleLabel.Name = StringTable.gvj(-69000371);
		this.dcStyleLabel.Size = new System.Drawing.Size(35, 17);
		this.dcStyleLabel.TabIndex = 148;
		this.dcStyleLabel.Text = StringTable.gvj(-69000639);
		// 
		// dcExperienceLabel
		// 
		this.dcExperienceLabel.AutoSize = true;
		this.dcExperienceLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcExperienceLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcExperienceLabel.Location = new System.Drawing.Point(995, 243);
		this.dcExperienceLabel.Name = StringTable.gvj(-69000353);
		this.dcExperienceLabel.Size = new System.Drawing.Size(28, 17);
		this.dcExperienceLabel.TabIndex = 148;
		this.dcExperienceLabel.Text = StringTable.gvj(-69002343);
		// 
		// dcChampionshipsLabel
		// 
		this.dcChampionshipsLabel.AutoSize = true;
		this.dcChampionshipsLabel.BackColor = System.Drawing.Color.Transparent;
		this.dcChampionshipsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dcChampionshipsLabel.Location = new System.Drawing.Point(1026, 312);
		this.dcChampionshipsLabel.Name = StringTable.gvj(-69000401);
		this.dcChampionshipsLabel.Size = new System.Drawing.Size(100, 17);
		this.dcChampionshipsLabel.TabIndex = 148;
		this.dcChampionshipsLabel.Text = StringTable.gvj(-69000823);
		// 
		// dcResignButton
		// 
		this.dcResignButton.BackColor = System.Drawing.Color.Transparent;
		this.dcResignButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000447))));
		this.dcResignButton.FlatAppearance.BorderSize = 0;
		this.dcResignButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.dcResignButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.dcResignButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.dcResignButton.ForeColor = System.Drawing.Color.Black;
		this.dcResignButton.Location = new System.Drawing.Point(894, 550);
		this.dcResignButton.Name = StringTable.gvj(-69000222);
		this.dcResignButton.Size = new System.Drawing.Size(81, 28);
		this.dcResignButton.TabIndex = 147;
		this.dcResignButton.UseVisualStyleBackColor = false;
		this.dcResignButton.Click += new System.EventHandler((sender, e) => {
			var team = GetTeam();
			var coach = team.TeamStaff.DefensiveCoordinator;
			int years = IXDATOR.Coach.GetResignYears(coach, team);
			double salary = IXDATOR.Coach.GetReSignSalary(coach, team);
			string salaryText = string.Format(StringTable.gvj(-68976812), ActionSequenceFactory.MoneyText(salary * 1000000));
			if (MessageBox.Show(string.Format(StringTable.gvj(-68978559), coach.FullName, salaryText, years), StringTable.gvj(-68978361), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				coach.Resigned = true;
				coach.ResignSalary = salary;
				coach.ResignContractYears = years;
				coach.WantsNewContract = false;
				var msg = new IXDATOR.Message {
					From = StringTable.gvj(-68978343),
					Type = IXDATOR.Enums.MessageType.Transaction,
					Subtype = IXDATOR.Enums.MessageSubType.ContractExtension,
					TeamID = coach.TeamID,
					Subject = StringTable.gvj(-68978387),
					Text = string.Format(coach.FullName + StringTable.gvj(-68978428), coach.ResignContractYears, coach.ResignSalaryDisplay)
				};
				coach.Team.Messages.Add(msg);
				var phmsg = new IXDATOR.Message {
					Type = IXDATOR.Enums.MessageType.PlayerHistory,
					Text = string.Format(StringTable.gvj(-68978235), new object[] {
						coach.ResignContractYears,
						coach.ResignSalaryDisplay,
						AppState.ActiveLeague.CurrentSeason,
						coach.Job.ToString()
					})
				};
				if (coach.Messages == null) {
					coach.Messages = new List<IXDATOR.Message>();
				}
				coach.Messages.Add(phmsg);
				var nmsg = new IXDATOR.NewsMessage {
					ArticleHeader = string.Format(StringTable.gvj(-68978286), coach.Job, coach.FullName, coach.TeamAbbreviation),
					TeamID = coach.TeamID,
					Type = IXDATOR.Enums.NewsMessageType.BigExtension,
					ArticleDate = System.DateTime.Now
				};
				nmsg.ArticleText = string.Format(StringTable.gvj(-68978112), new object[] { coach.TeamMascot, coach.FullName, coach.Job.ToString(), coach.LastName, coach.ResignSalaryDisplay, coach.ResignContractYears });
				AppState.ActiveLeague.NewsMessages.Add(nmsg);
				this.ReloadStaff();
			}
		});
		// 
		// dcFireButton
		// 
		this.dcFireButton.BackColor = System.Drawing.Color.Transparent;
		this.dcFireButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69000201))));
		this.dcFireButton.FlatAppearance.BorderSize = 0;
		this.dcFireButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.dcFireButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.dcFireButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.dcFireButton.ForeColor = System.Drawing.Color.Black;
		this.dcFireButton.Location = new System.Drawing.Point(975, 550);
		this.dcFireButton.Name = StringTable.gvj(-69000234);
		this.dcFireButton.Size = new System.Drawing.Size(81, 28);
		this.dcFireButton.TabIndex = 147;
		this.dcFireButton.UseVisualStyleBackColor = false;
		this.dcFireButton.Click += new System.EventHandler(this.FireDefensiveCoordinator_Click);
		// 
		// hcRatingPanel
		// 
		this.hcRatingPanel.BackColor = System.Drawing.Color.Transparent;
		this.hcRatingPanel.Location = new System.Drawing.Point(249, 175);
		this.hcRatingPanel.Name = StringTable.gvj(-68999890);
		this.hcRatingPanel.Size = new System.Drawing.Size(72, 22);
		this.hcRatingPanel.TabIndex = 183;
		// 
		// hcContractYearsLabel
		// 
		this.hcContractYearsLabel.AutoSize = true;
		this.hcContractYearsLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcContractYearsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcContractYearsLabel.Location = new System.Drawing.Point(304, 380);
		this.hcContractYearsLabel.Name = StringTable.gvj(-68999873);
		this.hcContractYearsLabel.Size = new System.Drawing.Size(40, 17);
		this.hcContractYearsLabel.TabIndex = 148;
		this.hcContractYearsLabel.Text = StringTable.gvj(-69002274);
		// 
		// hcSalaryLabel
		// 
		this.hcSalaryLabel.AutoSize = true;
		this.hcSalaryLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcSalaryLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcSalaryLabel.Location = new System.Drawing.Point(312, 357);
		this.hcSalaryLabel.Name = StringTable.gvj(-69000279);
		this.hcSalaryLabel.Size = new System.Drawing.Size(43, 17);
		this.hcSalaryLabel.TabIndex = 148;
		this.hcSalaryLabel.Text = StringTable.gvj(-69002310);
		// 
		// hcWantsContractLabel
		// 
		this.hcWantsContractLabel.AutoSize = true;
		this.hcWantsContractLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcWantsContractLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcWantsContractLabel.ForeColor = System.Drawing.Color.Green;
		this.hcWantsContractLabel.Location = new System.Drawing.Point(246, 198);
		this.hcWantsContractLabel.Name = StringTable.gvj(-69000263);
		this.hcWantsContractLabel.Size = new System.Drawing.Size(122, 17);
		this.hcWantsContractLabel.TabIndex = 148;
		this.hcWantsContractLabel.Text = StringTable.gvj(-69000844);
		// 
		// hcOffensiveSchemeLabel
		// 
		this.hcOffensiveSchemeLabel.AutoSize = true;
		this.hcOffensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcOffensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcOffensiveSchemeLabel.Location = new System.Drawing.Point(320, 471);
		this.hcOffensiveSchemeLabel.Name = StringTable.gvj(-69000307);
		this.hcOffensiveSchemeLabel.Size = new System.Drawing.Size(52, 17);
		this.hcOffensiveSchemeLabel.TabIndex = 148;
		this.hcOffensiveSchemeLabel.Text = StringTable.gvj(-68986991);
		// 
		// hcAttitudeLabel
		// 
		this.hcAttitudeLabel.AutoSize = true;
		this.hcAttitudeLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcAttitudeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcAttitudeLabel.Location = new System.Drawing.Point(322, 425);
		this.hcAttitudeLabel.Name = StringTable.gvj(-69000291);
		this.hcAttitudeLabel.Size = new System.Drawing.Size(52, 17);
		this.hcAttitudeLabel.TabIndex = 148;
		this.hcAttitudeLabel.Text = StringTable.gvj(-69000910);
		// 
		// hcReputationLabel
		// 
		this.hcReputationLabel.AutoSize = true;
		this.hcReputationLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcReputationLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcReputationLabel.Location = new System.Drawing.Point(343, 266);
		this.hcReputationLabel.Name = StringTable.gvj(-68998032);
		this.hcReputationLabel.Size = new System.Drawing.Size(68, 17);
		this.hcReputationLabel.TabIndex = 148;
		this.hcReputationLabel.Text = StringTable.gvj(-69000941);
		// 
		// hcBackgroundLabel
		// 
		this.hcBackgroundLabel.AutoSize = true;
		this.hcBackgroundLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcBackgroundLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcBackgroundLabel.Location = new System.Drawing.Point(354, 289);
		this.hcBackgroundLabel.Name = StringTable.gvj(-68998080);
		this.hcBackgroundLabel.Size = new System.Drawing.Size(75, 17);
		this.hcBackgroundLabel.TabIndex = 148;
		this.hcBackgroundLabel.Text = StringTable.gvj(-69000716);
		// 
		// hcChampionshipsLabel
		// 
		this.hcChampionshipsLabel.AutoSize = true;
		this.hcChampionshipsLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcChampionshipsLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcChampionshipsLabel.Location = new System.Drawing.Point(372, 312);
		this.hcChampionshipsLabel.Name = StringTable.gvj(-68998062);
		this.hcChampionshipsLabel.Size = new System.Drawing.Size(100, 17);
		this.hcChampionshipsLabel.TabIndex = 148;
		this.hcChampionshipsLabel.Text = StringTable.gvj(-69000823);
		// 
		// hcDefensiveSchemeLabel
		// 
		this.hcDefensiveSchemeLabel.AutoSize = true;
		this.hcDefensiveSchemeLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcDefensiveSchemeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcDefensiveSchemeLabel.Location = new System.Drawing.Point(319, 494);
		this.hcDefensiveSchemeLabel.Name = StringTable.gvj(-68998108);
		this.hcDefensiveSchemeLabel.Size = new System.Drawing.Size(55, 17);
		this.hcDefensiveSchemeLabel.TabIndex = 148;
		this.hcDefensiveSchemeLabel.Text = StringTable.gvj(-68987005);
		// 
		// hcExperienceLabel
		// 
		this.hcExperienceLabel.AutoSize = true;
		this.hcExperienceLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcExperienceLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcExperienceLabel.Location = new System.Drawing.Point(340, 243);
		this.hcExperienceLabel.Name = StringTable.gvj(-68998092);
		this.hcExperienceLabel.Size = new System.Drawing.Size(28, 17);
		this.hcExperienceLabel.TabIndex = 148;
		this.hcExperienceLabel.Text = StringTable.gvj(-69002343);
		// 
		// hcStyleLabel
		// 
		this.hcStyleLabel.AutoSize = true;
		this.hcStyleLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcStyleLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcStyleLabel.Location = new System.Drawing.Point(300, 448);
		this.hcStyleLabel.Name = StringTable.gvj(-68998140);
		this.hcStyleLabel.Size = new System.Drawing.Size(35, 17);
		this.hcStyleLabel.TabIndex = 148;
		this.hcStyleLabel.Text = StringTable.gvj(-69000639);
		// 
		// hcAgeLabel
		// 
		this.hcAgeLabel.AutoSize = true;
		this.hcAgeLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcAgeLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcAgeLabel.Location = new System.Drawing.Point(285, 221);
		this.hcAgeLabel.Name = StringTable.gvj(-68998122);
		this.hcAgeLabel.Size = new System.Drawing.Size(30, 17);
		this.hcAgeLabel.TabIndex = 148;
		this.hcAgeLabel.Text = StringTable.gvj(-68978574);
		// 
		// hcNameLabel
		// 
		this.hcNameLabel.AutoSize = true;
		this.hcNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.hcNameLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.hcNameLabel.Location = new System.Drawing.Point(245, 153);
		this.hcNameLabel.Name = StringTable.gvj(-68999707);
		this.hcNameLabel.Size = new System.Drawing.Size(42, 18);
		this.hcNameLabel.TabIndex = 148;
		this.hcNameLabel.Text = StringTable.gvj(-69008270);
		// 
		// hcFireButton
		// 
		this.hcFireButton.BackColor = System.Drawing.Color.Transparent;
		this.hcFireButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-68997914))));
		this.hcFireButton.FlatAppearance.BorderSize = 0;
		this.hcFireButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.hcFireButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.hcFireButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.hcFireButton.ForeColor = System.Drawing.Color.Black;
		this.hcFireButton.Location = new System.Drawing.Point(322, 550);
		this.hcFireButton.Name = StringTable.gvj(-68997943);
		this.hcFireButton.Size = new System.Drawing.Size(81, 28);
		this.hcFireButton.TabIndex = 147;
		this.hcFireButton.UseVisualStyleBackColor = false;
		this.hcFireButton.Click += new System.EventHandler(this.FireHeadCoach_Click);
		// 
		// hcResignButton
		// 
		this.hcResignButton.BackColor = System.Drawing.Color.Transparent;
		this.hcResignButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-68997928))));
		this.hcResignButton.FlatAppearance.BorderSize = 0;
		this.hcResignButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.hcResignButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.hcResignButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.hcResignButton.ForeColor = System.Drawing.Color.Black;
		this.hcResignButton.Location = new System.Drawing.Point(241, 550);
		this.hcResignButton.Name = StringTable.gvj(-68997955);
		this.hcResignButton.Size = new System.Drawing.Size(81, 28);
		this.hcResignButton.TabIndex = 147;
		this.hcResignButton.UseVisualStyleBackColor = false;
		this.hcResignButton.Click += new System.EventHandler(this.ResignHeadCoach_Click);
		// 
		// hcViewButton
		// 
		this.hcViewButton.BackColor = System.Drawing.Color.Transparent;
		this.hcViewButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-68999692))));
		this.hcViewButton.FlatAppearance.BorderSize = 0;
		this.hcViewButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.hcViewButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.hcViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.hcViewButton.ForeColor = System.Drawing.Color.Black;
		this.hcViewButton.Location = new System.Drawing.Point(241, 520);
		this.hcViewButton.Name = StringTable.gvj(-68999720);
		this.hcViewButton.Size = new System.Drawing.Size(162, 28);
		this.hcViewButton.TabIndex = 147;
		this.hcViewButton.UseVisualStyleBackColor = false;
		this.hcViewButton.Click += new System.EventHandler((sender, e) => {
			if (GetTeam().TeamStaff == null) {
				GetTeam().TeamStaff = new IXDATOR.Libraries.TeamStaff();
				GetTeam().TeamStaff.CPUFillStaff(GetTeam());
			}
			var dialog = new CoachDialog(GetTeam().TeamStaff.HeadCoach.ID, null);
			dialog.Owner = AppState.MainWindow;
			dialog.ShowDialog(this);
		});
		// 
		// hcPicture
		// 
		this.hcPicture.Image = ImageResources.DefaultCoachPicture();
		this.hcPicture.Location = new System.Drawing.Point(176, 155);
		this.hcPicture.Name = StringTable.gvj(-68998002);
		this.hcPicture.Size = new System.Drawing.Size(65, 90);
		this.hcPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.hcPicture.TabIndex = 146;
		this.hcPicture.TabStop = false;
		// 
		// staffHeaderPanel
		// 
		this.staffHeaderPanel.BackColor = System.Drawing.Color.Black;
		this.staffHeaderPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-69008000))));
		this.staffHeaderPanel.Controls.Add(this.remainingBudgetLabel);
		this.staffHeaderPanel.Controls.Add(this.totalSalaryLabel);
		this.staffHeaderPanel.Controls.Add(this.staffBudgetLabel);
		this.staffHeaderPanel.Controls.Add(this.teamLogoPicture);
		this.staffHeaderPanel.Controls.Add(this.teamDialogButton);
		this.staffHeaderPanel.Location = new System.Drawing.Point(0, 0);
		this.staffHeaderPanel.Name = StringTable.gvj(-69007776);
		this.staffHeaderPanel.Size = new System.Drawing.Size(1270, 115);
		this.staffHeaderPanel.TabIndex = 845;
		// 
		// remainingBudgetLabel
		// 
		this.remainingBudgetLabel.AutoSize = true;
		this.remainingBudgetLabel.BackColor = System.Drawing.Color.Transparent;
		this.remainingBudgetLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.remainingBudgetLabel.Location = new System.Drawing.Point(1005, 32);
		this.remainingBudgetLabel.Name = StringTable.gvj(-68997987);
		this.remainingBudgetLabel.Size = new System.Drawing.Size(100, 22);
		this.remainingBudgetLabel.TabIndex = 848;
		this.remainingBudgetLabel.Text = StringTable.gvj(-68997776);
		// 
		// totalSalaryLabel
		// 
		this.totalSalaryLabel.AutoSize = true;
		this.totalSalaryLabel.BackColor = System.Drawing.Color.Transparent;
		this.totalSalaryLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.totalSalaryLabel.Location = new System.Drawing.Point(507, 32);
		this.totalSalaryLabel.Name = StringTable.gvj(-68997822);
		this.totalSalaryLabel.Size = new System.Drawing.Size(48, 22);
		this.totalSalaryLabel.TabIndex = 847;
		this.totalSalaryLabel.Text = StringTable.gvj(-68997805);
		// 
		// staffBudgetLabel
		// 
		this.staffBudgetLabel.AutoSize = true;
		this.staffBudgetLabel.BackColor = System.Drawing.Color.Transparent;
		this.staffBudgetLabel.Font = new System.Drawing.Font(StringTable.gvj(-68988251), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.staffBudgetLabel.Location = new System.Drawing.Point(222, 32);
		this.staffBudgetLabel.Name = StringTable.gvj(-68997793);
		this.staffBudgetLabel.Size = new System.Drawing.Size(64, 22);
		this.staffBudgetLabel.TabIndex = 846;
		this.staffBudgetLabel.Text = StringTable.gvj(-68997841);
		// 
		// teamLogoPicture
		// 
		this.teamLogoPicture.BackColor = System.Drawing.Color.Transparent;
		this.teamLogoPicture.Location = new System.Drawing.Point(25, 25);
		this.teamLogoPicture.Name = StringTable.gvj(-69007844);
		this.teamLogoPicture.Size = new System.Drawing.Size(90, 90);
		this.teamLogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.teamLogoPicture.TabIndex = 658;
		this.teamLogoPicture.TabStop = false;
		// 
		// TeamStaffForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.gvj(-68987017))));
		this.Controls.Add(this.dcOffensiveSchemeLabel);
		this.Controls.Add(this.dcContractYearsLabel);
		this.Controls.Add(this.dcAttitudeLabel);
		this.Controls.Add(this.dcViewButton);
		this.Controls.Add(this.dcDefensiveSchemeLabel);
		this.Controls.Add(this.dcRatingPanel);
		this.Controls.Add(this.dcStyleLabel);
		this.Controls.Add(this.ocFireButton);
		this.Controls.Add(this.dcReputationLabel);
		this.Controls.Add(this.dcSalaryLabel);
		this.Controls.Add(this.ocOffensiveSchemeLabel);
		this.Controls.Add(this.dcBackgroundLabel);
		this.Controls.Add(this.dcPicture);
		this.Controls.Add(this.dcWantsContractLabel);
		this.Controls.Add(this.ocViewButton);
		this.Controls.Add(this.dcAgeLabel);
		this.Controls.Add(this.ocAttitudeLabel);
		this.Controls.Add(this.dcExperienceLabel);
		this.Controls.Add(this.ocDefensiveSchemeLabel);
		this.Controls.Add(this.dcChampionshipsLabel);
		this.Controls.Add(this.ocContractYearsLabel);
		this.Controls.Add(this.dcNameLabel);
		this.Controls.Add(this.dcResignButton);
		this.Controls.Add(this.ocStyleLabel);
		this.Controls.Add(this.dcFireButton);
		this.Controls.Add(this.ocRatingPanel);
		this.Controls.Add(this.hcOffensiveSchemeLabel);
		this.Controls.Add(this.ocReputationLabel);
		this.Controls.Add(this.ocSalaryLabel);
		this.Controls.Add(this.hcContractYearsLabel);
		this.Controls.Add(this.ocBackgroundLabel);
		this.Controls.Add(this.ocPicture);
		this.Controls.Add(this.ocExperienceLabel);
		this.Controls.Add(this.ocWantsContractLabel);
		this.Controls.Add(this.hcAttitudeLabel);
		this.Controls.Add(this.ocAgeLabel);
		this.Controls.Add(this.ocChampionshipsLabel);
		this.Controls.Add(this.hcDefensiveSchemeLabel);
		this.Controls.Add(this.hcRatingPanel);
		this.Controls.Add(this.ocNameLabel);
		this.Controls.Add(this.hcStyleLabel);
		this.Controls.Add(this.ocResignButton);
		this.Controls.Add(this.hcSalaryLabel);
		this.Controls.Add(this.hcReputationLabel);
		this.Controls.Add(this.hcWantsContractLabel);
		this.Controls.Add(this.hcBackgroundLabel);
		this.Controls.Add(this.hcChampionshipsLabel);
		this.Controls.Add(this.hcExperienceLabel);
		this.Controls.Add(this.staffHeaderPanel);
		this.Controls.Add(this.hcAgeLabel);
		this.Controls.Add(this.hcFireButton);
		this.Controls.Add(this.hcResignButton);
		this.Controls.Add(this.hcViewButton);
		this.Controls.Add(this.hcNameLabel);
		this.Controls.Add(this.hcPicture);
		this.Name = StringTable.gvj(-68997830);
		this.Size = new System.Drawing.Size(1270, 600);
		this.Load += new System.EventHandler(this.TeamStaffForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.ocPicture)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dcPicture)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hcPicture)).EndInit();
		this.staffHeaderPanel.ResumeLayout(false);
		this.staffHeaderPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.teamLogoPicture)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
