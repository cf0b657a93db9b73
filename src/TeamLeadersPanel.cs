/*
 * Shows the top five teams of the active league in four per-game statistics, with an offense view
 * and a defense view picked by two clickable labels. InitializeComponent builds a fixed-pixel
 * layout, and the Load handler then selects the offense key and fills the labels. RefreshLeaders
 * reads AppState.ActiveLeague on each call, sorts the teams once per statistic and writes each
 * column's logo, abbreviations and formatted values, using the label-array properties to turn a
 * rank number into a designer field. selectedCategory is the only state shared by the click
 * handlers and RefreshLeaders; while it matches neither key, RefreshLeaders changes no label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDATOR;

public sealed class TeamLeadersPanel : PanelBase {
    /// <summary>
    /// Holds the key set by OffenseLabel_Click or DefenseLabel_Click, both from StringTable.gvj. It
    /// stays null until Load, and RefreshLeaders compares it as a string value.
    /// </summary>
    string selectedCategory;
    private IContainer components;
    private Label OffenseLabel;
    private Label DefenseLabel;
    /// <summary>
    /// The four columns have the same shape: a PictureBox for the rank-1 team's logo, five team
    /// labels and five value labels, all assigned in InitializeComponent.
    /// </summary>
    internal PictureBox RushingLogo;
    internal Label RushingLeader1Team;
    internal Label RushingLeader2Team;
    internal Label RushingLeader3Team;
    internal Label RushingLeader4Team;
    internal Label RushingLeader5Team;
    internal Label RushingLeader1Value;
    internal Label RushingLeader2Value;
    internal Label RushingLeader3Value;
    internal Label RushingLeader4Value;
    internal Label RushingLeader5Value;
    internal PictureBox PassingLogo;
    internal Label PassingLeader1Team;
    internal Label PassingLeader2Team;
    internal Label PassingLeader3Team;
    internal Label PassingLeader4Team;
    internal Label PassingLeader5Team;
    internal Label PassingLeader1Value;
    internal Label PassingLeader2Value;
    internal Label PassingLeader3Value;
    internal Label PassingLeader4Value;
    internal Label PassingLeader5Value;
    internal PictureBox YardsLogo;
    internal Label YardsLeader1Team;
    internal Label YardsLeader2Team;
    internal Label YardsLeader3Team;
    internal Label YardsLeader4Team;
    internal Label YardsLeader5Team;
    internal Label YardsLeader1Value;
    internal Label YardsLeader2Value;
    internal Label YardsLeader3Value;
    internal Label YardsLeader4Value;
    internal Label YardsLeader5Value;
    internal PictureBox PointsLogo;
    internal Label PointsLeader1Team;
    internal Label PointsLeader5Value;
    internal Label PointsLeader4Value;
    internal Label PointsLeader3Value;
    internal Label PointsLeader2Value;
    internal Label PointsLeader1Value;
    internal Label PointsLeader5Team;
    internal Label PointsLeader4Team;
    internal Label PointsLeader2Team;
    internal Label PointsLeader3Team;
    /// <summary>
    /// Marker image that the click handlers move beside the last clicked category label.
    /// </summary>
    internal PictureBox TabSelector;

    /// <summary>
    /// Only builds the controls; the leader data is filled in later by the Load handler.
    /// </summary>
    public TeamLeadersPanel() {
        InitializeComponent();
    }

    /// <summary>
    /// Runs when the panel is first loaded. TabSelector is not moved here because
    /// InitializeComponent already puts it at y 71, which is OffenseLabel.Top 73 minus 2.
    /// </summary>
    void TeamLeadersPanel_Load(object sender, EventArgs e) {
        selectedCategory = StringTable.gvj(-68986991);
        RefreshLeaders();
    }

    /// <summary>
    /// Nothing is cached between calls, so each call rebuilds all four columns of the current view
    /// from the league's current stats.
    /// </summary>
    public void RefreshLeaders() {
        // Teams with GamesPlayed 0 are left out, so in a league of 10 where 6 have played, only
        // those 6 are ranked. If none has played, every team is ranked instead, so the columns
        // still fill.
        var teams = AppState.ActiveLeague.Teams.Where(x => x.GamesPlayed > 0).ToList();
        if (teams.Count == 0) {
            teams = AppState.ActiveLeague.Teams.ToList();
        }
        List<Team> pointsLeaders;
        int rank;
        List<Team> yardsLeaders;
        List<Team> passingLeaders;
        List<Team> rushingLeaders;
        // Offense view: each statistic sorts descending, so the highest value is rank 1. Teams at
        // 31.5, 28.0 and 27.2 points per game list in that order, and ties keep their order in the
        // league's team list because LINQ ordering is stable.
        if (selectedCategory == StringTable.gvj(-68986991)) {
            pointsLeaders = (from team in teams orderby team.SeasonStats.PointsForPerGame descending select team).Take(5).ToList();
            // The column's picture is the logo of the rank-1 team.
            PointsLogo.Image = pointsLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                // Take(5) yields fewer than five entries when fewer teams qualify. With 3 teams,
                // ranks 4 and 5 are blanked, so no earlier listing's text stays.
                if (teams.Count >= rank) {
                    // The rank's labels are the designer fields of that category, rank 1 first.
                    PointsTeams[rank - 1].Text = pointsLeaders[rank - 1].Abbreviation;
                    // All values in both views share one format string,
                    // StringTable.gvj(-69005495).
                    PointsValues[rank - 1].Text = pointsLeaders[rank - 1].SeasonStats.PointsForPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    PointsTeams[rank - 1].Text = PointsValues[rank - 1].Text = string.Empty;
                }
            }
            yardsLeaders = (from team in teams orderby team.SeasonStats.YardsForPerGame descending select team).Take(5).ToList();
            YardsLogo.Image = yardsLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    YardsTeams[rank - 1].Text = yardsLeaders[rank - 1].Abbreviation;
                    YardsValues[rank - 1].Text = yardsLeaders[rank - 1].SeasonStats.YardsForPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    YardsTeams[rank - 1].Text = YardsValues[rank - 1].Text = string.Empty;
                }
            }
            passingLeaders = (from team in teams orderby team.SeasonStats.PassingYardsPerGame descending select team).Take(5).ToList();
            PassingLogo.Image = passingLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    PassingTeams[rank - 1].Text = passingLeaders[rank - 1].Abbreviation;
                    PassingValues[rank - 1].Text = passingLeaders[rank - 1].SeasonStats.PassingYardsPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    PassingTeams[rank - 1].Text = PassingValues[rank - 1].Text = string.Empty;
                }
            }
            rushingLeaders = (from team in teams orderby team.SeasonStats.RushingYardsPerGame descending select team).Take(5).ToList();
            RushingLogo.Image = rushingLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    RushingTeams[rank - 1].Text = rushingLeaders[rank - 1].Abbreviation;
                    RushingValues[rank - 1].Text = rushingLeaders[rank - 1].SeasonStats.RushingYardsPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    RushingTeams[rank - 1].Text = RushingValues[rank - 1].Text = string.Empty;
                }
            }
        }
        // Defense view: the same four columns, sorted ascending on the against-statistics, so the
        // team allowing least ranks first. A team at 14.1 points against ranks above one at 17.5.
        if (selectedCategory == StringTable.gvj(-68987005)) {
            pointsLeaders = (from team in teams orderby team.SeasonStats.PointsAgainstPerGame select team).Take(5).ToList();
            PointsLogo.Image = pointsLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    PointsTeams[rank - 1].Text = pointsLeaders[rank - 1].Abbreviation;
                    PointsValues[rank - 1].Text = pointsLeaders[rank - 1].SeasonStats.PointsAgainstPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    PointsTeams[rank - 1].Text = PointsValues[rank - 1].Text = string.Empty;
                }
            }
            yardsLeaders = (from team in teams orderby team.SeasonStats.YardsAgainstPerGame select team).Take(5).ToList();
            YardsLogo.Image = yardsLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    YardsTeams[rank - 1].Text = yardsLeaders[rank - 1].Abbreviation;
                    YardsValues[rank - 1].Text = yardsLeaders[rank - 1].SeasonStats.YardsAgainstPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    YardsTeams[rank - 1].Text = YardsValues[rank - 1].Text = string.Empty;
                }
            }
            passingLeaders = (from team in teams orderby team.SeasonStats.PassingYardsAgainstPerGame select team).Take(5).ToList();
            PassingLogo.Image = passingLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    PassingTeams[rank - 1].Text = passingLeaders[rank - 1].Abbreviation;
                    PassingValues[rank - 1].Text = passingLeaders[rank - 1].SeasonStats.PassingYardsAgainstPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    PassingTeams[rank - 1].Text = PassingValues[rank - 1].Text = string.Empty;
                }
            }
            rushingLeaders = (from team in teams orderby team.SeasonStats.RushingYardsAgainstPerGame select team).Take(5).ToList();
            RushingLogo.Image = rushingLeaders[0].TeamLogo;
            for (rank = 1; rank <= 5; rank++) {
                if (teams.Count >= rank) {
                    RushingTeams[rank - 1].Text = rushingLeaders[rank - 1].Abbreviation;
                    RushingValues[rank - 1].Text = rushingLeaders[rank - 1].SeasonStats.RushingYardsAgainstPerGame.ToString(StringTable.gvj(-69005495));
                } else {
                    RushingTeams[rank - 1].Text = RushingValues[rank - 1].Text = string.Empty;
                }
            }
        }
    }

    // The labels of each category's five ranks, rank 1 first.
    Label[] PointsTeams => new[] { PointsLeader1Team, PointsLeader2Team, PointsLeader3Team, PointsLeader4Team, PointsLeader5Team };
    /// <summary>
    /// Being expression-bodied, each read builds a new array from the current fields, so these
    /// arrays hold controls only after InitializeComponent has assigned them.
    /// </summary>
    Label[] PointsValues => new[] { PointsLeader1Value, PointsLeader2Value, PointsLeader3Value, PointsLeader4Value, PointsLeader5Value };
    Label[] YardsTeams => new[] { YardsLeader1Team, YardsLeader2Team, YardsLeader3Team, YardsLeader4Team, YardsLeader5Team };
    Label[] YardsValues => new[] { YardsLeader1Value, YardsLeader2Value, YardsLeader3Value, YardsLeader4Value, YardsLeader5Value };
    Label[] PassingTeams => new[] { PassingLeader1Team, PassingLeader2Team, PassingLeader3Team, PassingLeader4Team, PassingLeader5Team };
    Label[] PassingValues => new[] { PassingLeader1Value, PassingLeader2Value, PassingLeader3Value, PassingLeader4Value, PassingLeader5Value };
    Label[] RushingTeams => new[] { RushingLeader1Team, RushingLeader2Team, RushingLeader3Team, RushingLeader4Team, RushingLeader5Team };
    Label[] RushingValues => new[] { RushingLeader1Value, RushingLeader2Value, RushingLeader3Value, RushingLeader4Value, RushingLeader5Value };

    /// <summary>
    /// The key must be set before RefreshLeaders reads it. The marker goes 2 px above the label, so
    /// OffenseLabel.Top 73 puts it at 71.
    /// </summary>
    void OffenseLabel_Click(object sender, EventArgs e) {
        selectedCategory = StringTable.gvj(-68986991);
        TabSelector.Top = OffenseLabel.Top - 2;
        RefreshLeaders();
    }

    /// <summary>
    /// DefenseLabel.Top 112 puts the marker at 110.
    /// </summary>
    void DefenseLabel_Click(object sender, EventArgs e) {
        selectedCategory = StringTable.gvj(-68987005);
        TabSelector.Top = DefenseLabel.Top - 2;
        RefreshLeaders();
    }

    /// <summary>
    /// The components container is released only on an explicit Dispose (disposing true), before
    /// the base class releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Every logo sits at y 55 in a 65 by 90 box, and CenterImage draws the image at its own size
    /// without scaling. The columns are 250 px apart, with logos at 266, 516, 766 and 1016, team
    /// labels 68 px to the right and value labels 190 px to the right.
    /// </summary>
    static void SetupLogo(PictureBox logo, int x, string name, int tabIndex) {
        logo.BackColor = Color.Transparent;
        logo.Location = new Point(x, 55);
        logo.Name = name;
        logo.Size = new Size(65, 90);
        logo.SizeMode = PictureBoxSizeMode.CenterImage;
        logo.TabIndex = tabIndex;
        logo.TabStop = false;
    }

    /// <summary>
    /// The font family comes from StringTable.gvj(-68988251) at 9 points, in dark gray 51, 51, 51.
    /// Callers step the rows by 27 px: 58, 85, 112, 139, 166.
    /// </summary>
    static void SetupTeamLabel(Label label, int x, int y, string name, int tabIndex) {
        label.BackColor = Color.Transparent;
        label.Font = new Font(StringTable.gvj(-68988251), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label.ForeColor = Color.FromArgb(51, 51, 51);
        label.Location = new Point(x, y);
        label.Name = name;
        label.Size = new Size(119, 17);
        label.TabIndex = tabIndex;
    }

    /// <summary>
    /// Values are centered in a 50 by 20 box. Callers place each one 3 px above its team row and
    /// pass 12 points for rank 1 and 11.25 for the rest.
    /// </summary>
    static void SetupValueLabel(Label label, int x, int y, float fontSize, string name, int tabIndex) {
        label.BackColor = Color.Transparent;
        label.Font = new Font(StringTable.gvj(-68988251), fontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
        label.ForeColor = Color.FromArgb(51, 51, 51);
        label.Location = new Point(x, y);
        label.Name = name;
        label.Size = new Size(50, 20);
        label.TabIndex = tabIndex;
        label.TextAlign = ContentAlignment.MiddleCenter;
    }

    /// <summary>
    /// BeginInit and SuspendLayout hold back initialization and layout while properties are set,
    /// and EndInit and ResumeLayout(false) end them without forcing an immediate layout.
    /// AutoScaleMode None keeps every coordinate in fixed pixels on the 1270 by 200 panel.
    /// TabSelector is added to Controls first, which puts it at the front of the z-order. Hooking
    /// Load here is what triggers the first RefreshLeaders.
    /// </summary>
    private void InitializeComponent() {
        var resources = new ComponentResourceManager(typeof(TeamLeadersPanel));
        OffenseLabel = new Label();
        DefenseLabel = new Label();
        RushingLogo = new PictureBox();
        RushingLeader1Team = new Label();
        RushingLeader2Team = new Label();
        RushingLeader3Team = new Label();
        RushingLeader4Team = new Label();
        RushingLeader5Team = new Label();
        RushingLeader1Value = new Label();
        RushingLeader2Value = new Label();
        RushingLeader3Value = new Label();
        RushingLeader4Value = new Label();
        RushingLeader5Value = new Label();
        PassingLogo = new PictureBox();
        PassingLeader1Team = new Label();
        PassingLeader2Team = new Label();
        PassingLeader3Team = new Label();
        PassingLeader4Team = new Label();
        PassingLeader5Team = new Label();
        PassingLeader1Value = new Label();
        PassingLeader2Value = new Label();
        PassingLeader3Value = new Label();
        PassingLeader4Value = new Label();
        PassingLeader5Value = new Label();
        YardsLogo = new PictureBox();
        YardsLeader1Team = new Label();
        YardsLeader2Team = new Label();
        YardsLeader3Team = new Label();
        YardsLeader4Team = new Label();
        YardsLeader5Team = new Label();
        YardsLeader1Value = new Label();
        YardsLeader2Value = new Label();
        YardsLeader3Value = new Label();
        YardsLeader4Value = new Label();
        YardsLeader5Value = new Label();
        PointsLogo = new PictureBox();
        PointsLeader1Team = new Label();
        PointsLeader5Value = new Label();
        PointsLeader4Value = new Label();
        PointsLeader3Value = new Label();
        PointsLeader2Value = new Label();
        PointsLeader1Value = new Label();
        PointsLeader5Team = new Label();
        PointsLeader4Team = new Label();
        PointsLeader2Team = new Label();
        PointsLeader3Team = new Label();
        TabSelector = new PictureBox();
        ((ISupportInitialize)RushingLogo).BeginInit();
        ((ISupportInitialize)PassingLogo).BeginInit();
        ((ISupportInitialize)YardsLogo).BeginInit();
        ((ISupportInitialize)PointsLogo).BeginInit();
        ((ISupportInitialize)TabSelector).BeginInit();
        SuspendLayout();

        OffenseLabel.BackColor = Color.Transparent;
        OffenseLabel.Location = new Point(36, 73);
        OffenseLabel.Name = StringTable.gvj(-69005340);
        OffenseLabel.Size = new Size(144, 18);
        OffenseLabel.TabIndex = 0;
        OffenseLabel.Click += OffenseLabel_Click;

        DefenseLabel.BackColor = Color.Transparent;
        DefenseLabel.Location = new Point(36, 112);
        DefenseLabel.Name = StringTable.gvj(-69005321);
        DefenseLabel.Size = new Size(144, 18);
        DefenseLabel.TabIndex = 1;
        DefenseLabel.Click += DefenseLabel_Click;

        SetupLogo(RushingLogo, 1016, StringTable.gvj(-69005370), 754);
        SetupTeamLabel(RushingLeader1Team, 1084, 58, StringTable.gvj(-69005356), 744);
        SetupTeamLabel(RushingLeader2Team, 1084, 85, StringTable.gvj(-69005403), 745);
        SetupTeamLabel(RushingLeader3Team, 1084, 112, StringTable.gvj(-69005390), 746);
        SetupTeamLabel(RushingLeader4Team, 1084, 139, StringTable.gvj(-69005437), 747);
        SetupTeamLabel(RushingLeader5Team, 1084, 166, StringTable.gvj(-69005424), 748);
        SetupValueLabel(RushingLeader1Value, 1206, 55, 12f, StringTable.gvj(-69007263), 749);
        SetupValueLabel(RushingLeader2Value, 1206, 82, 11.25f, StringTable.gvj(-69007250), 750);
        SetupValueLabel(RushingLeader3Value, 1206, 109, 11.25f, StringTable.gvj(-69007233), 751);
        SetupValueLabel(RushingLeader4Value, 1206, 136, 11.25f, StringTable.gvj(-69007284), 752);
        SetupValueLabel(RushingLeader5Value, 1206, 163, 11.25f, StringTable.gvj(-69007267), 753);

        SetupLogo(PassingLogo, 766, StringTable.gvj(-69007318), 743);
        SetupTeamLabel(PassingLeader1Team, 834, 58, StringTable.gvj(-69007304), 733);
        SetupTeamLabel(PassingLeader2Team, 834, 85, StringTable.gvj(-69007351), 734);
        SetupTeamLabel(PassingLeader3Team, 834, 112, StringTable.gvj(-69007338), 735);
        SetupTeamLabel(PassingLeader4Team, 834, 137, StringTable.gvj(-69007129), 736);
        SetupTeamLabel(PassingLeader5Team, 834, 164, StringTable.gvj(-69007116), 737);
        SetupValueLabel(PassingLeader1Value, 956, 55, 12f, StringTable.gvj(-69007163), 738);
        SetupValueLabel(PassingLeader2Value, 956, 82, 11.25f, StringTable.gvj(-69007150), 739);
        SetupValueLabel(PassingLeader3Value, 956, 109, 11.25f, StringTable.gvj(-69007197), 740);
        SetupValueLabel(PassingLeader4Value, 956, 136, 11.25f, StringTable.gvj(-69007184), 741);
        SetupValueLabel(PassingLeader5Value, 956, 163, 11.25f, StringTable.gvj(-69007231), 742);

        SetupLogo(YardsLogo, 516, StringTable.gvj(-69007218), 732);
        SetupTeamLabel(YardsLeader1Team, 584, 58, StringTable.gvj(-69007203), 722);
        SetupTeamLabel(YardsLeader2Team, 584, 85, StringTable.gvj(-69006997), 723);
        SetupTeamLabel(YardsLeader3Team, 584, 112, StringTable.gvj(-69006983), 724);
        SetupTeamLabel(YardsLeader4Team, 584, 139, StringTable.gvj(-69007033), 725);
        SetupTeamLabel(YardsLeader5Team, 584, 166, StringTable.gvj(-69007019), 726);
        SetupValueLabel(YardsLeader1Value, 706, 55, 12f, StringTable.gvj(-69007069), 727);
        SetupValueLabel(YardsLeader2Value, 706, 82, 11.25f, StringTable.gvj(-69007053), 728);
        SetupValueLabel(YardsLeader3Value, 706, 109, 11.25f, StringTable.gvj(-69007101), 729);
        SetupValueLabel(YardsLeader4Value, 706, 136, 11.25f, StringTable.gvj(-69007085), 730);
        SetupValueLabel(YardsLeader5Value, 706, 163, 11.25f, StringTable.gvj(-69006877), 731);

        SetupLogo(PointsLogo, 266, StringTable.gvj(-69006861), 721);
        SetupTeamLabel(PointsLeader1Team, 334, 58, StringTable.gvj(-69006850), 711);
        SetupValueLabel(PointsLeader5Value, 456, 163, 11.25f, StringTable.gvj(-69006900), 720);
        SetupValueLabel(PointsLeader4Value, 456, 136, 11.25f, StringTable.gvj(-69006881), 719);
        SetupValueLabel(PointsLeader3Value, 456, 109, 11.25f, StringTable.gvj(-69006930), 718);
        SetupValueLabel(PointsLeader2Value, 456, 82, 11.25f, StringTable.gvj(-69006975), 717);
        SetupValueLabel(PointsLeader1Value, 456, 55, 12f, StringTable.gvj(-69006960), 716);
        SetupTeamLabel(PointsLeader5Team, 334, 166, StringTable.gvj(-69006749), 715);
        SetupTeamLabel(PointsLeader4Team, 334, 139, StringTable.gvj(-69006735), 714);
        SetupTeamLabel(PointsLeader2Team, 334, 85, StringTable.gvj(-69006721), 712);
        SetupTeamLabel(PointsLeader3Team, 334, 112, StringTable.gvj(-69006771), 713);

        TabSelector.BackColor = Color.Transparent;
        TabSelector.Image = (Image)resources.GetObject(StringTable.gvj(-68988524));
        TabSelector.Location = new Point(14, 71);
        TabSelector.Name = StringTable.gvj(-68988309);
        TabSelector.Size = new Size(22, 22);
        TabSelector.SizeMode = PictureBoxSizeMode.CenterImage;
        TabSelector.TabIndex = 755;
        TabSelector.TabStop = false;

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        BackgroundImage = (Image)resources.GetObject(StringTable.gvj(-68987017));
        Controls.Add(TabSelector);
        Controls.Add(RushingLogo);
        Controls.Add(RushingLeader1Team);
        Controls.Add(RushingLeader2Team);
        Controls.Add(RushingLeader3Team);
        Controls.Add(RushingLeader4Team);
        Controls.Add(RushingLeader5Team);
        Controls.Add(RushingLeader1Value);
        Controls.Add(RushingLeader2Value);
        Controls.Add(RushingLeader3Value);
        Controls.Add(RushingLeader4Value);
        Controls.Add(RushingLeader5Value);
        Controls.Add(PassingLogo);
        Controls.Add(PassingLeader1Team);
        Controls.Add(PassingLeader2Team);
        Controls.Add(PassingLeader3Team);
        Controls.Add(PassingLeader4Team);
        Controls.Add(PassingLeader5Team);
        Controls.Add(PassingLeader1Value);
        Controls.Add(PassingLeader2Value);
        Controls.Add(PassingLeader3Value);
        Controls.Add(PassingLeader4Value);
        Controls.Add(PassingLeader5Value);
        Controls.Add(YardsLogo);
        Controls.Add(YardsLeader1Team);
        Controls.Add(YardsLeader2Team);
        Controls.Add(YardsLeader3Team);
        Controls.Add(YardsLeader4Team);
        Controls.Add(YardsLeader5Team);
        Controls.Add(YardsLeader1Value);
        Controls.Add(YardsLeader2Value);
        Controls.Add(YardsLeader3Value);
        Controls.Add(YardsLeader4Value);
        Controls.Add(YardsLeader5Value);
        Controls.Add(PointsLogo);
        Controls.Add(PointsLeader1Team);
        Controls.Add(PointsLeader5Value);
        Controls.Add(PointsLeader4Value);
        Controls.Add(PointsLeader3Value);
        Controls.Add(PointsLeader2Value);
        Controls.Add(PointsLeader1Value);
        Controls.Add(PointsLeader5Team);
        Controls.Add(PointsLeader4Team);
        Controls.Add(PointsLeader2Team);
        Controls.Add(PointsLeader3Team);
        Controls.Add(DefenseLabel);
        Controls.Add(OffenseLabel);
        DoubleBuffered = true;
        Name = StringTable.gvj(-69006757);
        Size = new Size(1270, 200);
        Load += TeamLeadersPanel_Load;
        ((ISupportInitialize)RushingLogo).EndInit();
        ((ISupportInitialize)PassingLogo).EndInit();
        ((ISupportInitialize)YardsLogo).EndInit();
        ((ISupportInitialize)PointsLogo).EndInit();
        ((ISupportInitialize)TabSelector).EndInit();
        ResumeLayout(false);
    }
}
