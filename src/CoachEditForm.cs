/*
 * A form for viewing and editing one coach. On Load, LoadCoach copies the coach's picture, team
 * logo, name, ratings, age, experience, reputation, contract and schemes into the controls. Save
 * checks the input, writes the values back into the same coach object and closes with
 * DialogResult.OK; Cancel closes without writing anything. SchemeChanged is shared between the two
 * scheme combo handlers, LoadCoach and Save. InitializeComponent must run first, because it sets
 * the control ranges that LoadCoach relies on and hooks the Load event that calls it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CoachEditForm : BaseForm
{
    /// <summary>
    /// The coach the form reads from and also changes in place when Save succeeds, so the caller
    /// sees the edits on the same object.
    /// </summary>
    private readonly IXDATOR.Coach coach;
    /// <summary>
    /// Read only in LoadCoach. When false in a Career league, the rating, experience and contract
    /// controls are disabled. Name, age, reputation, background and schemes stay editable.
    /// </summary>
    private readonly bool allowEditing;
    /// <summary>
    /// Set true by either scheme combo's SelectedIndexChanged handler and reset at the end of
    /// loading. Save writes the schemes and rebuilds playbooks only while it is true; callers can
    /// read it after the dialog closes.
    /// </summary>
    public bool SchemeChanged;
    private IContainer components;
    private TextBox txtFirstName;
    private TextBox txtLastName;
    private Button btnCancel;
    private NumericUpDown nudStaffPreparation;
    private NumericUpDown nudStaffDiscipline;
    private NumericUpDown nudStaffIntelligence;
    private NumericUpDown nudStaffMotivating;
    private NumericUpDown nudStaffCoachingDefense;
    private NumericUpDown nudStaffCoachingOffense;
    private NumericUpDown nudExperience;
    private NumericUpDown nudAge;
    private ComboBox cmbBackground;
    private ComboBox cmbPosition;
    private ComboBox cmbContrLength;
    private TextBox txtSalary;
    private NumericUpDown nudStaffAssessAbility;
    private NumericUpDown nudStaffDevelopment;
    private NumericUpDown nudStaffFlexibility;
    private NumericUpDown nudStaffAttentionDetail;
    private NumericUpDown nudStaffAssessPotential;
    private NumericUpDown nudStaffScouting;
    private NumericUpDown nudStaffCharisma;
    private NumericUpDown nudStaffTrainingQB;
    private NumericUpDown nudStaffTrainingDB;
    private NumericUpDown nudStaffLoyalty;
    private NumericUpDown nudStaffTrainingLB;
    private NumericUpDown nudStaffTrainingDLine;
    private NumericUpDown nudStaffPhysicalTraining;
    private NumericUpDown nudYoungsters;
    private NumericUpDown nudStaffTrainingSTS;
    private NumericUpDown nudStaffTrainingOL;
    private NumericUpDown nudStaffTrainingOffSkillPos;
    private NumericUpDown nudStaffLeadership;
    private Button btnSave;
    private ToolStripPanel topLeftPanel;
    private ToolStripPanel bottomLeftPanel;
    private ToolStripPanel rightPanel;
    private ToolStripPanel topPanel;
    private ToolStripContentPanel playerTabContentsPanel;
    private PictureBox picCoach;
    internal PictureBox TeamLogo;
    private NumericUpDown nudReputation;
    private NumericUpDown nudStaffRecruiting;
    private ComboBox cmbOffScheme;
    private ComboBox cmbDefScheme;

    /// <summary>
    /// The fields are assigned after InitializeComponent, which is fine because LoadCoach runs
    /// later, from the Load event, not from here.
    /// </summary>
    public CoachEditForm(IXDATOR.Coach coach, bool allowEditing)
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.coach = coach;
        this.allowEditing = allowEditing;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // CreateParams is read when the window handle is created. OR-ing keeps the base
            // extended styles and adds one more bit for the form's whole life.
            cp.ExStyle |= 33554432;
            return cp;
        }
    }

    /// <summary>
    /// btnCancel also has DialogResult.Cancel and is the form's CancelButton, so Escape takes the
    /// same path and leaves the coach untouched.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Runs once from the Load handler.
    /// </summary>
    private void LoadCoach()
    {
        // A null picture keeps the designer default from ImageResources.
        if (this.coach.CoachPicture != null)
        {
            this.picCoach.Image = this.coach.CoachPicture;
        }
        // A coach with no team shows the active league's background in place of a team logo.
        if (this.coach.Team != null)
        {
            this.TeamLogo.Image = this.coach.Team.OverrideTeamLogoMidfield;
        }
        else
        {
            this.TeamLogo.Image = AppState.ActiveLeague.LeagueBackground;
        }
        this.txtFirstName.Text = this.coach.FirstName;
        this.txtLastName.Text = this.coach.LastName;
        // The list holds only the coach's own job, selected and disabled, so the position can't
        // change here and Save's position check always finds an item.
        this.cmbPosition.Items.Add(this.coach.Job.ToString());
        this.cmbPosition.SelectedIndex = 0;
        this.cmbPosition.Enabled = false;
        // Setting Value outside a NumericUpDown's Minimum..Maximum throws, and each catch leaves
        // the designer default showing. For example, a rating of 0 or 11 displays as 1, and Save
        // then writes 1 back.
        try {
            this.nudStaffDiscipline.Value = this.coach.Ratings.Discipline;
        } catch {
        }
        try {
            this.nudStaffCoachingDefense.Value = this.coach.Ratings.CoachingDefense;
        } catch {
        }
        try {
            this.nudStaffMotivating.Value = this.coach.Ratings.Motivating;
        } catch {
        }
        try {
            this.nudStaffDevelopment.Value = this.coach.Ratings.Development;
        } catch {
        }
        try {
            this.nudStaffAssessPotential.Value = this.coach.Ratings.AssessPotential;
        } catch {
        }
        try {
            this.nudStaffAssessAbility.Value = this.coach.Ratings.AssessAbility;
        } catch {
        }
        try {
            this.nudStaffIntelligence.Value = this.coach.Ratings.Intelligence;
        } catch {
        }
        try {
            this.nudStaffFlexibility.Value = this.coach.Ratings.Flexibility;
        } catch {
        }
        try {
            this.nudStaffAttentionDetail.Value = this.coach.Ratings.AttentionToDetail;
        } catch {
        }
        try {
            this.nudStaffScouting.Value = this.coach.Ratings.Scouting;
        } catch {
        }
        try {
            this.nudStaffCoachingOffense.Value = this.coach.Ratings.CoachingOffense;
        } catch {
        }
        try {
            this.nudStaffPreparation.Value = this.coach.Ratings.Preparation;
        } catch {
        }
        try {
            this.nudStaffLeadership.Value = this.coach.Ratings.Leadership;
        } catch {
        }
        try {
            this.nudStaffTrainingOffSkillPos.Value = this.coach.Ratings.TrainOffSkillPos;
        } catch {
        }
        try {
            this.nudStaffTrainingOL.Value = this.coach.Ratings.TrainOL;
        } catch {
        }
        try {
            this.nudStaffTrainingSTS.Value = this.coach.Ratings.TrainSTS;
        } catch {
        }
        try {
            this.nudYoungsters.Value = this.coach.Ratings.Youngsters;
        } catch {
        }
        try {
            this.nudStaffPhysicalTraining.Value = this.coach.Ratings.PhysicalTraining;
        } catch {
        }
        try {
            this.nudStaffTrainingDLine.Value = this.coach.Ratings.TrainDLine;
        } catch {
        }
        try {
            this.nudStaffTrainingLB.Value = this.coach.Ratings.TrainLBs;
        } catch {
        }
        try {
            this.nudStaffLoyalty.Value = this.coach.Ratings.Loyalty;
        } catch {
        }
        try {
            this.nudStaffTrainingDB.Value = this.coach.Ratings.TrainDBs;
        } catch {
        }
        try {
            this.nudStaffTrainingQB.Value = this.coach.Ratings.TrainQB;
        } catch {
        }
        try {
            this.nudStaffCharisma.Value = this.coach.Ratings.Charisma;
        } catch {
        }
        try {
            this.nudStaffRecruiting.Value = this.coach.Ratings.Recruiting;
        } catch {
        }
        try {
            // Age is limited to 16..60 with a default of 30; experience to 0..50; reputation to
            // 1..100, the NumericUpDown default maximum.
            this.nudAge.Value = this.coach.Age;
        } catch {
        }
        try {
            this.nudExperience.Value = this.coach.Experience;
        } catch {
        }
        try {
            this.nudReputation.Value = this.coach.Reputation;
        } catch {
        }
        try {
            // FindString matches by prefix, so ContractYears 3 finds "3 Years" at index 2. A value
            // with no match, such as 0 or 8, gives -1, which clears the selection.
            this.cmbContrLength.SelectedIndex = this.cmbContrLength.FindString(this.coach.ContractYears.ToString());
        } catch {
        }
        try {
            // Dollar signs are removed so Save can parse the text back with double.TryParse.
            this.txtSalary.Text = this.coach.SalaryDisplay.Replace("$", string.Empty);
        } catch {
        }
        // The contract controls are enabled only for coaches with TeamID above 0, the same
        // condition under which Save reads them.
        if (this.coach.TeamID <= 0) {
            this.cmbContrLength.Enabled = (this.txtSalary.Enabled = false);
        } else {
            this.cmbContrLength.Enabled = (this.txtSalary.Enabled = true);
        }
        // The All member is skipped. The items are the enum values themselves, so Save can cast
        // SelectedItem straight back.
        foreach (IXDATOR.Libraries.OffensiveScheme offensiveScheme in Enum.GetValues(typeof(IXDATOR.Libraries.OffensiveScheme)))
        {
            if (offensiveScheme != IXDATOR.Libraries.OffensiveScheme.All)
            {
                this.cmbOffScheme.Items.Add(offensiveScheme);
            }
        }
        try {
            // Assigning SelectedItem raises SelectedIndexChanged, which is why the flag is cleared
            // after both lists are filled.
            this.cmbOffScheme.SelectedItem = this.coach.Ratings.OffensiveScheme;
        } catch {
        }
        foreach (IXDATOR.Libraries.DefensiveScheme defensiveScheme in Enum.GetValues(typeof(IXDATOR.Libraries.DefensiveScheme)))
        {
            if (defensiveScheme != IXDATOR.Libraries.DefensiveScheme.All)
            {
                this.cmbDefScheme.Items.Add(defensiveScheme);
            }
        }
        try {
            this.cmbDefScheme.SelectedItem = this.coach.Ratings.DefensiveScheme;
        } catch {
        }
        // Filling the scheme lists is no change of scheme: only the user's pick sets it again.
        this.SchemeChanged = false;
        // The list holds description strings, and cmbBackground is Sorted, so the order is
        // alphabetical rather than enum order. Selection and Save both work by matching text.
        foreach (object background in Enum.GetValues(typeof(IXDATOR.StaffBackground)))
        {
            this.cmbBackground.Items.Add(ActionSequenceFactory.GetEnumValueDescription(background));
        }
        try {
            this.cmbBackground.SelectedItem = ActionSequenceFactory.GetEnumValueDescription(this.coach.Background);
        } catch {
        }
        // The many Enabled assignments are chained, so one false reaches every listed control.
        if (!this.allowEditing && AppState.ActiveLeague.LeagueType == IXDATOR.Enums.LeagueType.Career)
        {
            this.txtSalary.Enabled = (this.cmbContrLength.Enabled = (this.nudExperience.Enabled = (this.nudStaffCoachingOffense.Enabled = (this.nudStaffCoachingDefense.Enabled = (this.nudStaffMotivating.Enabled = (this.nudStaffIntelligence.Enabled = (this.nudStaffDiscipline.Enabled = (this.nudStaffPreparation.Enabled = (this.nudStaffScouting.Enabled = (this.nudStaffAssessAbility.Enabled = (this.nudStaffAssessPotential.Enabled = (this.nudStaffDevelopment.Enabled = (this.nudStaffFlexibility.Enabled = (this.nudStaffAttentionDetail.Enabled = (this.nudStaffLeadership.Enabled = (this.nudStaffTrainingOffSkillPos.Enabled = (this.nudStaffTrainingOL.Enabled = (this.nudStaffTrainingSTS.Enabled = (this.nudYoungsters.Enabled = (this.nudStaffPhysicalTraining.Enabled = (this.nudStaffTrainingDLine.Enabled = (this.nudStaffTrainingLB.Enabled = (this.nudStaffLoyalty.Enabled = (this.nudStaffTrainingDB.Enabled = (this.nudStaffTrainingQB.Enabled = (this.nudStaffCharisma.Enabled = (this.nudStaffRecruiting.Enabled = false)))))))))))))))))))))))))));
        }
    }

    /// <summary>
    /// Every check shows a message and returns before any coach field is written, so a rejected
    /// save leaves the coach unchanged.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        if (this.txtFirstName.Text.Length == 0 || this.txtLastName.Text.Length == 0)
        {
            MessageBox.Show("Please enter a name for this player.");
            return;
        }
        if (this.cmbPosition.SelectedItem == null)
        {
            MessageBox.Show("Please select a position for this player.");
            return;
        }
        if (this.coach.TeamID > 0)
        {
            double salary;
            // TryParse uses the current culture's number format.
            if (!double.TryParse(this.txtSalary.Text, out salary))
            {
                MessageBox.Show("Please enter a valid salary");
                return;
            }
            // Bounds are inclusive: "1", "2.5" and "10" pass, while "0.5" and "12" are rejected.
            if (salary > 10.0 || salary < 1.0)
            {
                MessageBox.Show("Salaries must be between $1M and $10M");
                return;
            }
            if (this.cmbContrLength.SelectedItem == null)
            {
                MessageBox.Show("Contract duration must be at least one year");
                return;
            }
            this.coach.Salary = salary;
            // "3 Years" split on the space gives "3", which parses to 3.
            this.coach.ContractYears = int.Parse(this.cmbContrLength.SelectedItem.ToString().Split(' ')[0]);
        }
        // Each description string maps to the enum member shown in its branch: "Pro Coach" to
        // PositionCoach and "Head Pro Coach" to ProCoach. Text matching no branch leaves
        // Background as it was, and the catch covers a null selection.
        try
        {
            string background = this.cmbBackground.SelectedItem.ToString();
            if (background == "Player")
            {
                this.coach.Background = IXDATOR.StaffBackground.Player;
            }
            else
            {
                if (background == "College Coach")
                {
                    this.coach.Background = IXDATOR.StaffBackground.CollegeCoach;
                }
                else
                {
                    if (background == "Pro Coach")
                    {
                        this.coach.Background = IXDATOR.StaffBackground.PositionCoach;
                    }
                    else
                    {
                        if (background == "Head Pro Coach")
                        {
                            this.coach.Background = IXDATOR.StaffBackground.ProCoach;
                        }
                    }
                }
            }
        } catch {
        }
        this.coach.FirstName = this.txtFirstName.Text;
        this.coach.LastName = this.txtLastName.Text;
        // The decimal-to-int casts lose nothing, since every control has whole-number bounds and
        // no decimal places set.
        this.coach.Ratings.Discipline = (int)this.nudStaffDiscipline.Value;
        this.coach.Ratings.CoachingDefense = (int)this.nudStaffCoachingDefense.Value;
        this.coach.Ratings.Motivating = (int)this.nudStaffMotivating.Value;
        this.coach.Ratings.AssessPotential = (int)this.nudStaffAssessPotential.Value;
        this.coach.Ratings.Development = (int)this.nudStaffDevelopment.Value;
        this.coach.Ratings.Intelligence = (int)this.nudStaffIntelligence.Value;
        this.coach.Ratings.Flexibility = (int)this.nudStaffFlexibility.Value;
        this.coach.Ratings.AttentionToDetail = (int)this.nudStaffAttentionDetail.Value;
        this.coach.Ratings.Scouting = (int)this.nudStaffScouting.Value;
        this.coach.Ratings.CoachingOffense = (int)this.nudStaffCoachingOffense.Value;
        this.coach.Ratings.Preparation = (int)this.nudStaffPreparation.Value;
        this.coach.Ratings.AssessAbility = (int)this.nudStaffAssessAbility.Value;
        this.coach.Ratings.Leadership = (int)this.nudStaffLeadership.Value;
        this.coach.Ratings.TrainOffSkillPos = (int)this.nudStaffTrainingOffSkillPos.Value;
        this.coach.Ratings.TrainOL = (int)this.nudStaffTrainingOL.Value;
        this.coach.Ratings.TrainSTS = (int)this.nudStaffTrainingSTS.Value;
        this.coach.Ratings.Youngsters = (int)this.nudYoungsters.Value;
        this.coach.Ratings.PhysicalTraining = (int)this.nudStaffPhysicalTraining.Value;
        this.coach.Ratings.TrainDLine = (int)this.nudStaffTrainingDLine.Value;
        this.coach.Ratings.TrainLBs = (int)this.nudStaffTrainingLB.Value;
        this.coach.Ratings.Loyalty = (int)this.nudStaffLoyalty.Value;
        this.coach.Ratings.TrainDBs = (int)this.nudStaffTrainingDB.Value;
        this.coach.Ratings.TrainQB = (int)this.nudStaffTrainingQB.Value;
        this.coach.Ratings.Charisma = (int)this.nudStaffCharisma.Value;
        this.coach.Ratings.Recruiting = (int)this.nudStaffRecruiting.Value;
        this.coach.Age = (int)this.nudAge.Value;
        this.coach.Experience = (int)this.nudExperience.Value;
        this.coach.Reputation = (int)this.nudReputation.Value;
        // The schemes are written only after the user picks one. GeneratePlaybooks runs after both
        // schemes are set, so it sees the pair together.
        if (this.SchemeChanged)
        {
            this.coach.Ratings.OffensiveScheme = (IXDATOR.Libraries.OffensiveScheme)this.cmbOffScheme.SelectedItem;
            this.coach.Ratings.DefensiveScheme = (IXDATOR.Libraries.DefensiveScheme)this.cmbDefScheme.SelectedItem;
            this.coach.GeneratePlaybooks();
        }
        // DialogResult must be OK before Close so that ShowDialog reports a saved edit.
        base.DialogResult = DialogResult.OK;
        base.Close();
    }

    /// <summary>
    /// Disposes the designer container, if any, before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and sets the ranges LoadCoach depends on: ratings 1..10, age 16..60,
    /// experience up to 50 and reputation from 1. It hooks the scheme handlers and the Load event,
    /// and makes btnCancel the CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CoachEditForm));
        this.nudStaffPhysicalTraining = new NumericUpDown();
        this.nudYoungsters = new NumericUpDown();
        this.nudStaffTrainingSTS = new NumericUpDown();
        this.nudStaffTrainingOL = new NumericUpDown();
        this.nudStaffTrainingOffSkillPos = new NumericUpDown();
        this.nudStaffLeadership = new NumericUpDown();
        this.nudStaffAssessAbility = new NumericUpDown();
        this.nudStaffDevelopment = new NumericUpDown();
        this.cmbBackground = new ComboBox();
        this.nudExperience = new NumericUpDown();
        this.nudStaffFlexibility = new NumericUpDown();
        this.nudStaffAttentionDetail = new NumericUpDown();
        this.nudStaffAssessPotential = new NumericUpDown();
        this.nudStaffScouting = new NumericUpDown();
        this.nudStaffPreparation = new NumericUpDown();
        this.nudStaffDiscipline = new NumericUpDown();
        this.nudStaffIntelligence = new NumericUpDown();
        this.nudStaffMotivating = new NumericUpDown();
        this.nudStaffCoachingDefense = new NumericUpDown();
        this.nudStaffCoachingOffense = new NumericUpDown();
        this.txtFirstName = new TextBox();
        this.txtLastName = new TextBox();
        this.nudStaffCharisma = new NumericUpDown();
        this.nudStaffTrainingQB = new NumericUpDown();
        this.nudStaffTrainingDB = new NumericUpDown();
        this.nudStaffLoyalty = new NumericUpDown();
        this.nudStaffTrainingLB = new NumericUpDown();
        this.nudStaffTrainingDLine = new NumericUpDown();
        this.cmbContrLength = new ComboBox();
        this.txtSalary = new TextBox();
        this.cmbPosition = new ComboBox();
        this.nudAge = new NumericUpDown();
        this.btnCancel = new Button();
        this.btnSave = new Button();
        this.topLeftPanel = new ToolStripPanel();
        this.bottomLeftPanel = new ToolStripPanel();
        this.rightPanel = new ToolStripPanel();
        this.topPanel = new ToolStripPanel();
        this.playerTabContentsPanel = new ToolStripContentPanel();
        this.picCoach = new PictureBox();
        this.TeamLogo = new PictureBox();
        this.nudReputation = new NumericUpDown();
        this.nudStaffRecruiting = new NumericUpDown();
        this.cmbOffScheme = new ComboBox();
        this.cmbDefScheme = new ComboBox();
        this.nudStaffPhysicalTraining.BeginInit();
        this.nudYoungsters.BeginInit();
        this.nudStaffTrainingSTS.BeginInit();
        this.nudStaffTrainingOL.BeginInit();
        this.nudStaffTrainingOffSkillPos.BeginInit();
        this.nudStaffLeadership.BeginInit();
        this.nudStaffAssessAbility.BeginInit();
        this.nudStaffDevelopment.BeginInit();
        this.nudExperience.BeginInit();
        this.nudStaffFlexibility.BeginInit();
        this.nudStaffAttentionDetail.BeginInit();
        this.nudStaffAssessPotential.BeginInit();
        this.nudStaffScouting.BeginInit();
        this.nudStaffPreparation.BeginInit();
        this.nudStaffDiscipline.BeginInit();
        this.nudStaffIntelligence.BeginInit();
        this.nudStaffMotivating.BeginInit();
        this.nudStaffCoachingDefense.BeginInit();
        this.nudStaffCoachingOffense.BeginInit();
        this.nudStaffCharisma.BeginInit();
        this.nudStaffTrainingQB.BeginInit();
        this.nudStaffTrainingDB.BeginInit();
        this.nudStaffLoyalty.BeginInit();
        this.nudStaffTrainingLB.BeginInit();
        this.nudStaffTrainingDLine.BeginInit();
        this.nudAge.BeginInit();
        ((ISupportInitialize)this.picCoach).BeginInit();
        ((ISupportInitialize)this.TeamLogo).BeginInit();
        this.nudReputation.BeginInit();
        this.nudStaffRecruiting.BeginInit();
        base.SuspendLayout();
        this.nudStaffPhysicalTraining.BackColor = Color.White;
        this.nudStaffPhysicalTraining.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffPhysicalTraining.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffPhysicalTraining.Location = new Point(665, 381);
        this.nudStaffPhysicalTraining.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffPhysicalTraining.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffPhysicalTraining.Name = "nudStaffPhysicalTraining";
        this.nudStaffPhysicalTraining.Size = new Size(45, 22);
        this.nudStaffPhysicalTraining.TabIndex = 59;
        this.nudStaffPhysicalTraining.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudYoungsters.BackColor = Color.White;
        this.nudYoungsters.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudYoungsters.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudYoungsters.Location = new Point(665, 345);
        this.nudYoungsters.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudYoungsters.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudYoungsters.Name = "nudYoungsters";
        this.nudYoungsters.Size = new Size(45, 22);
        this.nudYoungsters.TabIndex = 58;
        this.nudYoungsters.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingSTS.BackColor = Color.White;
        this.nudStaffTrainingSTS.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingSTS.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingSTS.Location = new Point(665, 632);
        this.nudStaffTrainingSTS.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingSTS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingSTS.Name = "nudStaffTrainingSTS";
        this.nudStaffTrainingSTS.Size = new Size(45, 22);
        this.nudStaffTrainingSTS.TabIndex = 57;
        this.nudStaffTrainingSTS.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingOL.BackColor = Color.White;
        this.nudStaffTrainingOL.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingOL.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingOL.Location = new Point(665, 489);
        this.nudStaffTrainingOL.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingOL.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingOL.Name = "nudStaffTrainingOL";
        this.nudStaffTrainingOL.Size = new Size(45, 22);
        this.nudStaffTrainingOL.TabIndex = 56;
        this.nudStaffTrainingOL.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingOffSkillPos.BackColor = Color.White;
        this.nudStaffTrainingOffSkillPos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingOffSkillPos.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingOffSkillPos.Location = new Point(665, 453);
        this.nudStaffTrainingOffSkillPos.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingOffSkillPos.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingOffSkillPos.Name = "nudStaffTrainingOffSkillPos";
        this.nudStaffTrainingOffSkillPos.Size = new Size(45, 22);
        this.nudStaffTrainingOffSkillPos.TabIndex = 55;
        this.nudStaffTrainingOffSkillPos.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffLeadership.BackColor = Color.White;
        this.nudStaffLeadership.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffLeadership.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffLeadership.Location = new Point(413, 489);
        this.nudStaffLeadership.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffLeadership.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffLeadership.Name = "nudStaffLeadership";
        this.nudStaffLeadership.Size = new Size(45, 22);
        this.nudStaffLeadership.TabIndex = 54;
        this.nudStaffLeadership.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAssessAbility.BackColor = Color.White;
        this.nudStaffAssessAbility.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffAssessAbility.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffAssessAbility.Location = new Point(916, 381);
        this.nudStaffAssessAbility.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffAssessAbility.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAssessAbility.Name = "nudStaffAssessAbility";
        this.nudStaffAssessAbility.Size = new Size(45, 22);
        this.nudStaffAssessAbility.TabIndex = 18;
        this.nudStaffAssessAbility.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffDevelopment.BackColor = Color.White;
        this.nudStaffDevelopment.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffDevelopment.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffDevelopment.Location = new Point(413, 345);
        this.nudStaffDevelopment.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffDevelopment.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffDevelopment.Name = "nudStaffDevelopment";
        this.nudStaffDevelopment.Size = new Size(45, 22);
        this.nudStaffDevelopment.TabIndex = 20;
        this.nudStaffDevelopment.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.cmbBackground.BackColor = Color.FromArgb(229, 229, 229);
        this.cmbBackground.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbBackground.FlatStyle = FlatStyle.Flat;
        this.cmbBackground.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbBackground.ForeColor = Color.FromArgb(51, 51, 51);
        this.cmbBackground.FormattingEnabled = true;
        this.cmbBackground.Location = new Point(384, 165);
        this.cmbBackground.Name = "cmbBackground";
        this.cmbBackground.Size = new Size(195, 23);
        this.cmbBackground.Sorted = true;
        this.cmbBackground.TabIndex = 2;
        this.nudExperience.BackColor = Color.White;
        this.nudExperience.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudExperience.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudExperience.Location = new Point(368, 235);
        this.nudExperience.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
        this.nudExperience.Name = "nudExperience";
        this.nudExperience.Size = new Size(58, 22);
        this.nudExperience.TabIndex = 15;
        this.nudStaffFlexibility.BackColor = Color.White;
        this.nudStaffFlexibility.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffFlexibility.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffFlexibility.Location = new Point(413, 418);
        this.nudStaffFlexibility.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffFlexibility.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffFlexibility.Name = "nudStaffFlexibility";
        this.nudStaffFlexibility.Size = new Size(45, 22);
        this.nudStaffFlexibility.TabIndex = 22;
        this.nudStaffFlexibility.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAttentionDetail.BackColor = Color.White;
        this.nudStaffAttentionDetail.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffAttentionDetail.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffAttentionDetail.Location = new Point(413, 381);
        this.nudStaffAttentionDetail.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffAttentionDetail.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAttentionDetail.Name = "nudStaffAttentionDetail";
        this.nudStaffAttentionDetail.Size = new Size(45, 22);
        this.nudStaffAttentionDetail.TabIndex = 21;
        this.nudStaffAttentionDetail.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAssessPotential.BackColor = Color.White;
        this.nudStaffAssessPotential.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffAssessPotential.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffAssessPotential.Location = new Point(916, 418);
        this.nudStaffAssessPotential.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffAssessPotential.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffAssessPotential.Name = "nudStaffAssessPotential";
        this.nudStaffAssessPotential.Size = new Size(45, 22);
        this.nudStaffAssessPotential.TabIndex = 19;
        this.nudStaffAssessPotential.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffScouting.BackColor = Color.White;
        this.nudStaffScouting.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffScouting.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffScouting.Location = new Point(916, 345);
        this.nudStaffScouting.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffScouting.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffScouting.Name = "nudStaffScouting";
        this.nudStaffScouting.Size = new Size(45, 22);
        this.nudStaffScouting.TabIndex = 17;
        this.nudStaffScouting.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffPreparation.BackColor = Color.White;
        this.nudStaffPreparation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffPreparation.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffPreparation.Location = new Point(198, 524);
        this.nudStaffPreparation.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffPreparation.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffPreparation.Name = "nudStaffPreparation";
        this.nudStaffPreparation.Size = new Size(45, 22);
        this.nudStaffPreparation.TabIndex = 13;
        this.nudStaffPreparation.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffDiscipline.BackColor = Color.White;
        this.nudStaffDiscipline.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffDiscipline.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffDiscipline.Location = new Point(198, 489);
        this.nudStaffDiscipline.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffDiscipline.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffDiscipline.Name = "nudStaffDiscipline";
        this.nudStaffDiscipline.Size = new Size(45, 22);
        this.nudStaffDiscipline.TabIndex = 12;
        this.nudStaffDiscipline.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffIntelligence.BackColor = Color.White;
        this.nudStaffIntelligence.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffIntelligence.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffIntelligence.Location = new Point(198, 453);
        this.nudStaffIntelligence.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffIntelligence.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffIntelligence.Name = "nudStaffIntelligence";
        this.nudStaffIntelligence.Size = new Size(45, 22);
        this.nudStaffIntelligence.TabIndex = 11;
        this.nudStaffIntelligence.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffMotivating.BackColor = Color.White;
        this.nudStaffMotivating.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffMotivating.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffMotivating.Location = new Point(198, 418);
        this.nudStaffMotivating.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffMotivating.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffMotivating.Name = "nudStaffMotivating";
        this.nudStaffMotivating.Size = new Size(45, 22);
        this.nudStaffMotivating.TabIndex = 10;
        this.nudStaffMotivating.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffCoachingDefense.BackColor = Color.White;
        this.nudStaffCoachingDefense.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffCoachingDefense.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffCoachingDefense.Location = new Point(198, 381);
        this.nudStaffCoachingDefense.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffCoachingDefense.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffCoachingDefense.Name = "nudStaffCoachingDefense";
        this.nudStaffCoachingDefense.Size = new Size(45, 22);
        this.nudStaffCoachingDefense.TabIndex = 9;
        this.nudStaffCoachingDefense.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffCoachingOffense.BackColor = Color.White;
        this.nudStaffCoachingOffense.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffCoachingOffense.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffCoachingOffense.Location = new Point(198, 345);
        this.nudStaffCoachingOffense.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffCoachingOffense.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffCoachingOffense.Name = "nudStaffCoachingOffense";
        this.nudStaffCoachingOffense.Size = new Size(45, 22);
        this.nudStaffCoachingOffense.TabIndex = 8;
        this.nudStaffCoachingOffense.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.txtFirstName.BackColor = Color.White;
        this.txtFirstName.BorderStyle = BorderStyle.None;
        this.txtFirstName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtFirstName.ForeColor = Color.FromArgb(51, 51, 51);
        this.txtFirstName.Location = new Point(366, 101);
        this.txtFirstName.Name = "txtFirstName";
        this.txtFirstName.Size = new Size(200, 15);
        this.txtFirstName.TabIndex = 0;
        this.txtLastName.BackColor = Color.White;
        this.txtLastName.BorderStyle = BorderStyle.None;
        this.txtLastName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastName.ForeColor = Color.FromArgb(51, 51, 51);
        this.txtLastName.Location = new Point(366, 135);
        this.txtLastName.Name = "txtLastName";
        this.txtLastName.Size = new Size(200, 15);
        this.txtLastName.TabIndex = 1;
        this.nudStaffCharisma.BackColor = Color.White;
        this.nudStaffCharisma.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffCharisma.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffCharisma.Location = new Point(413, 524);
        this.nudStaffCharisma.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffCharisma.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffCharisma.Name = "nudStaffCharisma";
        this.nudStaffCharisma.Size = new Size(45, 22);
        this.nudStaffCharisma.TabIndex = 73;
        this.nudStaffCharisma.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingQB.BackColor = Color.White;
        this.nudStaffTrainingQB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingQB.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingQB.Location = new Point(665, 418);
        this.nudStaffTrainingQB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingQB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingQB.Name = "nudStaffTrainingQB";
        this.nudStaffTrainingQB.Size = new Size(45, 22);
        this.nudStaffTrainingQB.TabIndex = 72;
        this.nudStaffTrainingQB.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingDB.BackColor = Color.White;
        this.nudStaffTrainingDB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingDB.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingDB.Location = new Point(665, 596);
        this.nudStaffTrainingDB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingDB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingDB.Name = "nudStaffTrainingDB";
        this.nudStaffTrainingDB.Size = new Size(45, 22);
        this.nudStaffTrainingDB.TabIndex = 71;
        this.nudStaffTrainingDB.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffLoyalty.BackColor = Color.White;
        this.nudStaffLoyalty.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffLoyalty.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffLoyalty.Location = new Point(413, 453);
        this.nudStaffLoyalty.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffLoyalty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffLoyalty.Name = "nudStaffLoyalty";
        this.nudStaffLoyalty.Size = new Size(45, 22);
        this.nudStaffLoyalty.TabIndex = 70;
        this.nudStaffLoyalty.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingLB.BackColor = Color.White;
        this.nudStaffTrainingLB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingLB.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingLB.Location = new Point(665, 560);
        this.nudStaffTrainingLB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingLB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingLB.Name = "nudStaffTrainingLB";
        this.nudStaffTrainingLB.Size = new Size(45, 22);
        this.nudStaffTrainingLB.TabIndex = 69;
        this.nudStaffTrainingLB.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingDLine.BackColor = Color.White;
        this.nudStaffTrainingDLine.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffTrainingDLine.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffTrainingDLine.Location = new Point(665, 524);
        this.nudStaffTrainingDLine.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffTrainingDLine.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffTrainingDLine.Name = "nudStaffTrainingDLine";
        this.nudStaffTrainingDLine.Size = new Size(45, 22);
        this.nudStaffTrainingDLine.TabIndex = 68;
        this.nudStaffTrainingDLine.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.cmbContrLength.BackColor = Color.FromArgb(229, 229, 229);
        this.cmbContrLength.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbContrLength.FlatStyle = FlatStyle.Flat;
        this.cmbContrLength.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbContrLength.ForeColor = Color.FromArgb(51, 51, 51);
        this.cmbContrLength.FormattingEnabled = true;
        this.cmbContrLength.Items.AddRange(new object[]
        {
            "1 Year",
            "2 Years",
            "3 Years",
            "4 Years",
            "5 Years",
            "6 Years",
            "7 Years"
        });
        this.cmbContrLength.Location = new Point(704, 165);
        this.cmbContrLength.Name = "cmbContrLength";
        this.cmbContrLength.Size = new Size(58, 23);
        this.cmbContrLength.TabIndex = 24;
        this.txtSalary.BackColor = Color.White;
        this.txtSalary.BorderStyle = BorderStyle.None;
        this.txtSalary.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtSalary.ForeColor = Color.FromArgb(51, 51, 51);
        this.txtSalary.Location = new Point(708, 135);
        this.txtSalary.MaxLength = 15;
        this.txtSalary.Name = "txtSalary";
        this.txtSalary.Size = new Size(145, 15);
        this.txtSalary.TabIndex = 23;
        this.cmbPosition.BackColor = Color.FromArgb(229, 229, 229);
        this.cmbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbPosition.FlatStyle = FlatStyle.Flat;
        this.cmbPosition.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.cmbPosition.ForeColor = Color.FromArgb(51, 51, 51);
        this.cmbPosition.FormattingEnabled = true;
        this.cmbPosition.Location = new Point(674, 98);
        this.cmbPosition.Name = "cmbPosition";
        this.cmbPosition.Size = new Size(214, 23);
        this.cmbPosition.TabIndex = 3;
        this.nudAge.BackColor = Color.White;
        this.nudAge.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudAge.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudAge.Location = new Point(307, 200);
        this.nudAge.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
        this.nudAge.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
        this.nudAge.Name = "txtAge";
        this.nudAge.Size = new Size(58, 22);
        this.nudAge.TabIndex = 5;
        this.nudAge.Value = new decimal(new int[] { 30, 0, 0, 0 });
        this.btnCancel.BackColor = Color.Transparent;
        this.btnCancel.BackgroundImageLayout = ImageLayout.Center;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.FlatAppearance.BorderSize = 0;
        this.btnCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
        this.btnCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
        this.btnCancel.FlatStyle = FlatStyle.Flat;
        this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnCancel.Location = new Point(875, 12);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(108, 27);
        this.btnCancel.TabIndex = 27;
        this.btnCancel.UseVisualStyleBackColor = false;
        this.btnCancel.Click += this.btnCancel_Click;
        this.btnSave.BackColor = Color.Transparent;
        this.btnSave.BackgroundImage = (Image)componentResourceManager.GetObject("btnSave.BackgroundImage");
        this.btnSave.BackgroundImageLayout = ImageLayout.Center;
        this.btnSave.FlatAppearance.BorderSize = 0;
        this.btnSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
        this.btnSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
        this.btnSave.FlatStyle = FlatStyle.Flat;
        this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnSave.Location = new Point(876, 666);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new Size(112, 27);
        this.btnSave.TabIndex = 86;
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += this.btnSave_Click;
        this.topLeftPanel.Location = new Point(0, 0);
        this.topLeftPanel.Name = "TopLeftPanel";
        this.topLeftPanel.Orientation = Orientation.Horizontal;
        this.topLeftPanel.RowMargin = new Padding(3, 0, 0, 0);
        this.topLeftPanel.Size = new Size(0, 0);
        this.bottomLeftPanel.Location = new Point(0, 0);
        this.bottomLeftPanel.Name = "BottomLeftPanel";
        this.bottomLeftPanel.Orientation = Orientation.Horizontal;
        this.bottomLeftPanel.RowMargin = new Padding(3, 0, 0, 0);
        this.bottomLeftPanel.Size = new Size(0, 0);
        this.rightPanel.Location = new Point(0, 0);
        this.rightPanel.Name = "RightPanel";
        this.rightPanel.Orientation = Orientation.Horizontal;
        this.rightPanel.RowMargin = new Padding(3, 0, 0, 0);
        this.rightPanel.Size = new Size(0, 0);
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = "TopPanel";
        this.topPanel.Orientation = Orientation.Horizontal;
        this.topPanel.RowMargin = new Padding(3, 0, 0, 0);
        this.topPanel.Size = new Size(0, 0);
        this.playerTabContentsPanel.BackgroundImage = (Image)componentResourceManager.GetObject("PlayerTabContentsPanel.BackgroundImage");
        this.playerTabContentsPanel.BackgroundImageLayout = ImageLayout.Center;
        this.playerTabContentsPanel.Font = new Font("Calibri", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.playerTabContentsPanel.RenderMode = ToolStripRenderMode.Professional;
        this.playerTabContentsPanel.Size = new Size(766, 546);
        this.picCoach.Image = ImageResources.DefaultCoachPicture();
        this.picCoach.Location = new Point(72, 74);
        this.picCoach.Name = "pictureBox1";
        this.picCoach.Size = new Size(65, 90);
        this.picCoach.SizeMode = PictureBoxSizeMode.CenterImage;
        this.picCoach.TabIndex = 146;
        this.picCoach.TabStop = false;
        this.TeamLogo.BackColor = Color.Transparent;
        this.TeamLogo.Location = new Point(42, 178);
        this.TeamLogo.Name = "TeamLogo";
        this.TeamLogo.Size = new Size(125, 125);
        this.TeamLogo.SizeMode = PictureBoxSizeMode.CenterImage;
        this.TeamLogo.TabIndex = 659;
        this.TeamLogo.TabStop = false;
        this.nudReputation.BackColor = Color.White;
        this.nudReputation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudReputation.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudReputation.Location = new Point(369, 270);
        this.nudReputation.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudReputation.Name = "nudReputation";
        this.nudReputation.Size = new Size(58, 22);
        this.nudReputation.TabIndex = 17;
        this.nudReputation.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffRecruiting.BackColor = Color.White;
        this.nudStaffRecruiting.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.nudStaffRecruiting.ForeColor = Color.FromArgb(51, 51, 51);
        this.nudStaffRecruiting.Location = new Point(916, 453);
        this.nudStaffRecruiting.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
        this.nudStaffRecruiting.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudStaffRecruiting.Name = "nudStaffRecruiting";
        this.nudStaffRecruiting.Size = new Size(45, 22);
        this.nudStaffRecruiting.TabIndex = 660;
        this.nudStaffRecruiting.Value = new decimal(new int[] { 1, 0, 0, 0 });
        this.cmbOffScheme.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbOffScheme.FormattingEnabled = true;
        this.cmbOffScheme.Location = new Point(139, 667);
        this.cmbOffScheme.Name = "cmbOffScheme";
        this.cmbOffScheme.Size = new Size(173, 21);
        this.cmbOffScheme.TabIndex = 661;
        this.cmbOffScheme.SelectedIndexChanged += new EventHandler(delegate(object sender, EventArgs e)
        {
            this.SchemeChanged = true;
        });
        this.cmbDefScheme.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbDefScheme.FormattingEnabled = true;
        this.cmbDefScheme.Location = new Point(334, 667);
        this.cmbDefScheme.Name = "cmbDefScheme";
        this.cmbDefScheme.Size = new Size(173, 21);
        this.cmbDefScheme.TabIndex = 661;
        this.cmbDefScheme.SelectedIndexChanged += new EventHandler(delegate(object sender, EventArgs e)
        {
            this.SchemeChanged = true;
        });
        base.AutoScaleDimensions = new SizeF(7f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = (Image)componentResourceManager.GetObject("frmEditCoach.BackgroundImage");
        base.CancelButton = this.btnCancel;
        base.ClientSize = new Size(1000, 700);
        base.Controls.Add(this.cmbDefScheme);
        base.Controls.Add(this.cmbOffScheme);
        base.Controls.Add(this.TeamLogo);
        base.Controls.Add(this.picCoach);
        base.Controls.Add(this.btnSave);
        base.Controls.Add(this.nudStaffDevelopment);
        base.Controls.Add(this.nudStaffPhysicalTraining);
        base.Controls.Add(this.nudYoungsters);
        base.Controls.Add(this.nudStaffPreparation);
        base.Controls.Add(this.nudStaffTrainingSTS);
        base.Controls.Add(this.nudStaffDiscipline);
        base.Controls.Add(this.nudStaffIntelligence);
        base.Controls.Add(this.nudStaffFlexibility);
        base.Controls.Add(this.nudStaffMotivating);
        base.Controls.Add(this.nudStaffTrainingOL);
        base.Controls.Add(this.nudStaffCoachingDefense);
        base.Controls.Add(this.nudStaffAttentionDetail);
        base.Controls.Add(this.nudStaffCoachingOffense);
        base.Controls.Add(this.nudStaffCharisma);
        base.Controls.Add(this.nudStaffTrainingOffSkillPos);
        base.Controls.Add(this.nudStaffAssessPotential);
        base.Controls.Add(this.nudStaffRecruiting);
        base.Controls.Add(this.nudReputation);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.nudStaffScouting);
        base.Controls.Add(this.nudStaffLeadership);
        base.Controls.Add(this.nudStaffTrainingQB);
        base.Controls.Add(this.nudStaffTrainingDB);
        base.Controls.Add(this.cmbContrLength);
        base.Controls.Add(this.nudStaffTrainingDLine);
        base.Controls.Add(this.txtSalary);
        base.Controls.Add(this.nudStaffLoyalty);
        base.Controls.Add(this.nudStaffTrainingLB);
        base.Controls.Add(this.cmbPosition);
        base.Controls.Add(this.nudAge);
        base.Controls.Add(this.nudStaffAssessAbility);
        base.Controls.Add(this.txtFirstName);
        base.Controls.Add(this.txtLastName);
        base.Controls.Add(this.cmbBackground);
        base.Controls.Add(this.nudExperience);
        base.DoubleBuffered = true;
        base.Font = new Font("Microsoft Sans Serif", 8.25f);
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "frmEditCoach";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Staff Editor";
        base.Load += new EventHandler(delegate(object sender, EventArgs e)
        {
            this.LoadCoach();
        });
        this.nudStaffPhysicalTraining.EndInit();
        this.nudYoungsters.EndInit();
        this.nudStaffTrainingSTS.EndInit();
        this.nudStaffTrainingOL.EndInit();
        this.nudStaffTrainingOffSkillPos.EndInit();
        this.nudStaffLeadership.EndInit();
        this.nudStaffAssessAbility.EndInit();
        this.nudStaffDevelopment.EndInit();
        this.nudExperience.EndInit();
        this.nudStaffFlexibility.EndInit();
        this.nudStaffAttentionDetail.EndInit();
        this.nudStaffAssessPotential.EndInit();
        this.nudStaffScouting.EndInit();
        this.nudStaffPreparation.EndInit();
        this.nudStaffDiscipline.EndInit();
        this.nudStaffIntelligence.EndInit();
        this.nudStaffMotivating.EndInit();
        this.nudStaffCoachingDefense.EndInit();
        this.nudStaffCoachingOffense.EndInit();
        this.nudStaffCharisma.EndInit();
        this.nudStaffTrainingQB.EndInit();
        this.nudStaffTrainingDB.EndInit();
        this.nudStaffLoyalty.EndInit();
        this.nudStaffTrainingLB.EndInit();
        this.nudStaffTrainingDLine.EndInit();
        this.nudAge.EndInit();
        ((ISupportInitialize)this.picCoach).EndInit();
        ((ISupportInitialize)this.TeamLogo).EndInit();
        this.nudReputation.EndInit();
        this.nudStaffRecruiting.EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
