/*
 * Shows one game as a small scoreboard card, with team labels, top-25 ranks, logos, per-quarter
 * and total scores, weather, bowl name and, once a simulated game's score is revealed, its
 * passing, rushing and receiving leaders. The Load handler decides whether the action link is
 * visible and then calls RefreshDisplay. The play, stats and action link handlers call
 * RefreshDisplay again after setting game.ShowScore. The action link's text also acts as its mode:
 * its click handler branches on the exact strings RefreshDisplay writes, so the two must be kept
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IXDATOR;
using IXDATOR.Enums;

public sealed class GameScoreboardPanel : PanelBase
{
    /// <summary>
    /// The one game this card shows; handlers change its ShowScore flag, and RefreshDisplay
    /// overwrites the GameStats of its players.
    /// </summary>
    private readonly Game game;

    private System.ComponentModel.IContainer components;
    private Label rushingLeaderLabel;
    private Label awayTeamLabel;
    private Panel scorePanel;
    private Label homeTeamLabel;
    private Label away1QLabel;
    private Label home1QLabel;
    private Label away2QLabel;
    private Label home2QLabel;
    private Label away3QLabel;
    private Label home3QLabel;
    private Label away4QLabel;
    private Label home4QLabel;
    private Label awayOTLabel;
    private Label homeOTLabel;
    private Label awayTotalLabel;
    private Label homeTotalLabel;
    private PictureBox homeLogoPictureBox;
    private PictureBox awayLogoPictureBox;
    private Label totalHeaderLabel;
    private Label q3HeaderLabel;
    private Label q2HeaderLabel;
    private Label q1HeaderLabel;
    private Label q4HeaderLabel;
    private Label otHeaderLabel;
    private Label teamsHeaderLabel;
    private Panel mainPanel;
    private LinkLabel statsLink;
    private LinkLabel previewLink;
    private LinkLabel playLink;
    private Label passingLeaderLabel;
    private Label receivingLeaderLabel;
    private LinkLabel actionLink;
    private Label leadersHeaderLabel;
    private Label bowlNameLabel;
    private Label homeRankLabel;
    private Label awayRankLabel;
    private Label weatherLabel;

    /// <summary>
    /// Controls are built before the game is stored, but nothing reads the game until Load or a
    /// click, so the labels stay empty until Load runs.
    /// </summary>
    public GameScoreboardPanel(Game game)
    {
        InitializeComponent();
        this.game = game;
    }

    /// <summary>
    /// Rebuilds the visible state from the game's flags (Valid, Simmed, ShowScore), so it can be
    /// called again after any change to them.
    /// </summary>
    private void RefreshDisplay()
    {
        // The actual weather shows only once the game is simulated and its score revealed;
        // otherwise the forecast is shown.
        if (game.Simmed && game.ShowScore)
            weatherLabel.Text = game.Weather;
        else
            weatherLabel.Text = game.WeatherForecast;
        // Scores are written only in this branch; when it is skipped, the quarter and total labels
        // keep whatever text they already hold.
        if (game.Valid && game.ShowScore)
        {
            // Senior Bowl labels omit the team record that other game types append, e.g. "ABC
            // (7-2)".
            if (game.GameType == GameType.SeniorBowl)
            {
                homeTeamLabel.Text = game.HomeTeam.Abbreviation;
                awayTeamLabel.Text = game.AwayTeam.Abbreviation;
            }
            else
            {
                homeTeamLabel.Text = string.Format("{0} ({1})", game.HomeTeam.Abbreviation, game.HomeTeam.Record);
                awayTeamLabel.Text = string.Format("{0} ({1})", game.AwayTeam.Abbreviation, game.AwayTeam.Record);
            }

            homeTotalLabel.Text = game.HomeScore.ToString();
            home1QLabel.Text = game.HomeScore1Q.ToString();
            home2QLabel.Text = game.HomeScore2Q.ToString();
            home3QLabel.Text = game.HomeScore3Q.ToString();
            home4QLabel.Text = game.HomeScore4Q.ToString();
            homeOTLabel.Text = game.HomeScoreOT.ToString();
            awayTotalLabel.Text = game.AwayScore.ToString();
            away1QLabel.Text = game.AwayScore1Q.ToString();
            away2QLabel.Text = game.AwayScore2Q.ToString();
            away3QLabel.Text = game.AwayScore3Q.ToString();
            away4QLabel.Text = game.AwayScore4Q.ToString();
            awayOTLabel.Text = game.AwayScoreOT.ToString();
        }
        else
        {
            // "___" marks a game whose teams are not valid.
            homeTeamLabel.Text = game.Valid ? game.HomeTeam.Abbreviation : "___";
            awayTeamLabel.Text = game.Valid ? game.AwayTeam.Abbreviation : "___";
        }
        if (game.Valid)
        {
            int homeRank = game.HomeTeam.TeamRank;
            int awayRank = game.AwayTeam.TeamRank;
            // Only ranks 1 to 25 are written; a rank outside that range leaves the label's earlier
            // text in place, and the check below blanks both ranks while the score is hidden.
            if (homeRank > 0 && homeRank <= 25)
                homeRankLabel.Text = homeRank.ToString();
            if (awayRank > 0 && awayRank <= 25)
                awayRankLabel.Text = awayRank.ToString();
        }
        if (!game.ShowScore)
        {
            homeRankLabel.Text = string.Empty;
            awayRankLabel.Text = string.Empty;
        }
        // Logos are cleared to null for an invalid game so a reused card shows no stale image.
        awayLogoPictureBox.Image = (game.Valid ? game.AwayTeam.TeamLogo_Small : null);
        homeLogoPictureBox.Image = (game.Valid ? game.HomeTeam.TeamLogo_Small : null);
        // The leader block runs only for a valid, simulated, revealed game; "Box Score", "View
        // Final Score" and the two multi-game texts set here and below are the exact strings the
        // action link's click handler tests.
        if (game.Valid && game.Simmed && game.ShowScore)
        {
            actionLink.Text = "Box Score";
            // Starting at -1 lets a player with zero or negative-free zero yards still become
            // leader, so any player with stats for this game fills each category.
            int bestRushingYards = -1;
            int bestPassingYards = -1;
            int bestReceivingYards = -1;
            Player rushingLeader = null;
            Player passingLeader = null;
            Player receivingLeader = null;
            int rushingTeamID = 0;
            int passingTeamID = 0;
            int receivingTeamID = 0;
            List<Player> homePlayers = new List<Player>();
            List<Player> awayPlayers = new List<Player>();
            // Sorts league players into home and away lists by whether this game's ID is in their
            // home or away game list.
            foreach (Player activePlayer in AppState.ActiveLeague.AllActivePlayers)
            {
                if (activePlayer.GameListHome.Contains(game.GameID))
                    homePlayers.Add(activePlayer);
                if (activePlayer.GameListAway.Contains(game.GameID))
                    awayPlayers.Add(activePlayer);
            }
            // Points each player's GameStats at this game's entry in Games, skipping players
            // already pointing at it; this changes shared player objects that other views may
            // read.
            foreach (Player homePlayer in from p in homePlayers
                                          where game.GameID != p.GameStats.ID
                                          select p)
            {
                PlayerStats homeStats = (from s in homePlayer.Games
                                         where s.ID == game.GameID
                                         select s).FirstOrDefault<PlayerStats>();
                // If no entry matches, the player keeps the GameStats it already had, and is left
                // out of the leaders below.
                if (homeStats != null)
                {
                    homePlayer.GameStats = homeStats;
                }
            }
            foreach (Player awayPlayer in from p in awayPlayers
                                          where game.GameID != p.GameStats.ID
                                          select p)
            {
                PlayerStats awayStats = (from s in awayPlayer.Games
                                         where s.ID == game.GameID
                                         select s).FirstOrDefault<PlayerStats>();
                if (awayStats != null)
                {
                    awayPlayer.GameStats = awayStats;
                }
            }
            // Home players are scanned before away players and only a strictly larger total
            // replaces the leader, so on a tie the first one found wins: a home back with 80
            // rushing yards beats an away back with 80.
            foreach (Player homePlayer in homePlayers.Where(p => p.GameStats.ID == game.GameID))
            {
                if (homePlayer.GameStats.RushingYards > bestRushingYards)
                {
                    bestRushingYards = homePlayer.GameStats.RushingYards;
                    rushingLeader = homePlayer;
                    rushingTeamID = game.HomeTeamID;
                }
                if (homePlayer.GameStats.PassingYards > bestPassingYards)
                {
                    bestPassingYards = homePlayer.GameStats.PassingYards;
                    passingLeader = homePlayer;
                    passingTeamID = game.HomeTeamID;
                }
                if (homePlayer.GameStats.ReceivingYards > bestReceivingYards)
                {
                    bestReceivingYards = homePlayer.GameStats.ReceivingYards;
                    receivingLeader = homePlayer;
                    receivingTeamID = game.HomeTeamID;
                }
            }
            foreach (Player awayPlayer in awayPlayers.Where(p => p.GameStats.ID == game.GameID))
            {
                if (awayPlayer.GameStats.RushingYards > bestRushingYards)
                {
                    bestRushingYards = awayPlayer.GameStats.RushingYards;
                    rushingLeader = awayPlayer;
                    rushingTeamID = game.AwayTeamID;
                }
                if (awayPlayer.GameStats.PassingYards > bestPassingYards)
                {
                    bestPassingYards = awayPlayer.GameStats.PassingYards;
                    passingLeader = awayPlayer;
                    passingTeamID = game.AwayTeamID;
                }
                if (awayPlayer.GameStats.ReceivingYards > bestReceivingYards)
                {
                    bestReceivingYards = awayPlayer.GameStats.ReceivingYards;
                    receivingLeader = awayPlayer;
                    receivingTeamID = game.AwayTeamID;
                }
            }
            // A leader is null only when no listed player has stats for this game.
            if (passingLeader != null)
            {
                // Builds e.g. "Lastname - ABC [18/27, 240YD]"; the suffixes below add ", 2TD" and
                // ", 1INT" only for counts above zero.
                passingLeaderLabel.Text = string.Concat(new object[]
                {
                    passingLeader.LastName,
                    " - ",
                    AppState.ActiveLeague.GetTeamByID(passingTeamID).Abbreviation,
                    " [",
                    passingLeader.GameStats.PassingCompletions,
                    "/",
                    passingLeader.GameStats.PassingAttempts,
                    ", ",
                    passingLeader.GameStats.PassingYards,
                    "YD]"
                });
                if (passingLeader.GameStats.PassingTouchdowns > 0)
                {
                    passingLeaderLabel.Text = passingLeaderLabel.Text + ", " + passingLeader.GameStats.PassingTouchdowns + "TD";
                }
                if (passingLeader.GameStats.PassingInterceptions > 0)
                {
                    passingLeaderLabel.Text = passingLeaderLabel.Text + ", " + passingLeader.GameStats.PassingInterceptions + "INT";
                }
            }
            if (rushingLeader != null)
            {
                // Rushing line reads e.g. "[22CAR, 110YD]", with ", 1TD" added only when
                // touchdowns are above zero.
                rushingLeaderLabel.Text = string.Concat(new object[]
                {
                    rushingLeader.LastName,
                    " - ",
                    AppState.ActiveLeague.GetTeamByID(rushingTeamID).Abbreviation,
                    " [",
                    rushingLeader.GameStats.RushingAttempts,
                    "CAR, ",
                    rushingLeader.GameStats.RushingYards,
                    "YD]"
                });
                if (rushingLeader.GameStats.RushingTouchdowns > 0)
                {
                    rushingLeaderLabel.Text = rushingLeaderLabel.Text + ", " + rushingLeader.GameStats.RushingTouchdowns + "TD";
                }
            }
            if (receivingLeader != null)
            {
                receivingLeaderLabel.Text = string.Concat(new object[]
                {
                    receivingLeader.LastName,
                    " - ",
                    AppState.ActiveLeague.GetTeamByID(receivingTeamID).Abbreviation,
                    " [",
                    receivingLeader.GameStats.Catches,
                    "CAT, ",
                    receivingLeader.GameStats.ReceivingYards,
                    "YD]"
                });
                if (receivingLeader.GameStats.ReceivingTouchdowns > 0)
                {
                    receivingLeaderLabel.Text = receivingLeaderLabel.Text + ", " + receivingLeader.GameStats.ReceivingTouchdowns + "TD";
                }
            }
        }
        else if (game.Simmed && !game.ShowScore)
            actionLink.Text = "View Final Score";
        else
            actionLink.Text = (game.HomeTeam != null && game.AwayTeam != null && game.HomeTeam.CPURun && game.AwayTeam.CPURun) ? "CPU Multi-Game" : "Multi Game";
        // Stats and play links show only after simulation and preview only before it; all four
        // links are enabled only for a valid game.
        statsLink.Visible = playLink.Visible = game.Simmed;
        previewLink.Visible = !game.Simmed;
        bowlNameLabel.Text = game.BowlName;
        playLink.Enabled = actionLink.Enabled = previewLink.Enabled = statsLink.Enabled = game.Valid;
    }

    /// <summary>
    /// For a game not yet simulated, the Load handler can change this visibility again when it
    /// runs.
    /// </summary>
    public void SetActionVisible(bool visible)
    {
        actionLink.Visible = visible;
    }

    public void SetAccentColor(Color color)
    {
    }

    /// <summary>
    /// For an unsimulated game, the action link is hidden when not logged in. It is shown for a
    /// valid regular bowl game during the bowl phase. Otherwise it is hidden for a week other than
    /// the current one, or for a positive week outside the regular season. Any other case keeps the
    /// visibility set earlier.
    /// </summary>
    private void GameScoreboardPanel_Load(object sender, EventArgs e)
    {
        if (!game.Simmed)
        {
            if (!AppState.ActiveLeague.LoggedIn)
                actionLink.Visible = false;
            else if ((game.Valid) && (game.GameType == GameType.BowlGame) && (game.BowlGameType == BowlType.Regular) && (AppState.ActiveLeague.State == LeagueState.BowlGames))
                actionLink.Visible = true;
            else if (game.WeekNumber != AppState.ActiveLeague.CurrentWeek)
                actionLink.Visible = false;
            else if (game.WeekNumber > 0 && AppState.ActiveLeague.State != LeagueState.RegularSeason)
                actionLink.Visible = false;
        }
        RefreshDisplay();
    }

    /// <summary>
    /// Opens the play-by-play dialog only when play data exists; in either case the score is then
    /// revealed and the card redrawn.
    /// </summary>
    private void PlayLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (game.GamePlayData.Count > 0)
        {
            using (PlayByPlayForm playByPlayForm = new PlayByPlayForm(game)
            {
                Owner = AppState.MainWindow
            })
            {
                playByPlayForm.ShowDialog(AppState.MainWindow);
            }
        }
        else
        {
            MessageBox.Show("No play data available for this game.");
        }
        game.ShowScore = true;
        RefreshDisplay();
    }

    /// <summary>
    /// Opens a modal matchup dialog titled "Away @ Home"; unlike the other links it leaves
    /// ShowScore and the card unchanged.
    /// </summary>
    private void PreviewLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        using (MatchupForm matchupForm = new MatchupForm(game.AwayTeam.School + " @ " + game.HomeTeam.School, game))
        {
            matchupForm.ShowDialog(this);
        }
    }
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree and wires the handlers; the stats and action handlers are inline
    /// delegates. The action handler opens a box score, or reveals the score, or, for the
    /// multi-game texts, requires a login. It then plays the game in a modal GameplayForm when
    /// either team is user-run, and simulates it directly when both are CPU-run. With the main
    /// window's display suspended, it ends and advances the week if that week is done and the
    /// season is not. It may run bowl completion logic, then refreshes the nearest IScoreboardHost
    /// ancestor.
    /// </summary>
    private void InitializeComponent()
    {
        rushingLeaderLabel = new Label();
        awayTeamLabel = new Label();
        scorePanel = new Panel();
        homeRankLabel = new Label();
        awayRankLabel = new Label();
        homeTeamLabel = new Label();
        away1QLabel = new Label();
        home1QLabel = new Label();
        away2QLabel = new Label();
        home2QLabel = new Label();
        away3QLabel = new Label();
        home3QLabel = new Label();
        away4QLabel = new Label();
        home4QLabel = new Label();
        awayOTLabel = new Label();
        homeOTLabel = new Label();
        awayTotalLabel = new Label();
        homeTotalLabel = new Label();
        homeLogoPictureBox = new PictureBox();
        awayLogoPictureBox = new PictureBox();
        totalHeaderLabel = new Label();
        q3HeaderLabel = new Label();
        q2HeaderLabel = new Label();
        q1HeaderLabel = new Label();
        q4HeaderLabel = new Label();
        otHeaderLabel = new Label();
        teamsHeaderLabel = new Label();
        mainPanel = new Panel();
        bowlNameLabel = new Label();
        statsLink = new LinkLabel();
        previewLink = new LinkLabel();
        playLink = new LinkLabel();
        passingLeaderLabel = new Label();
        receivingLeaderLabel = new Label();
        actionLink = new LinkLabel();
        leadersHeaderLabel = new Label();
        weatherLabel = new Label();
        scorePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)homeLogoPictureBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)awayLogoPictureBox).BeginInit();
        mainPanel.SuspendLayout();
        SuspendLayout();
        rushingLeaderLabel.BackColor = Color.Transparent;
        rushingLeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        rushingLeaderLabel.ForeColor = Color.FromArgb(51, 51, 51);
        rushingLeaderLabel.Location = new Point(7, 163);
        rushingLeaderLabel.Name = "rushingLeaderLabel";
        rushingLeaderLabel.Size = new Size(269, 16);
        rushingLeaderLabel.TabIndex = 24;
        rushingLeaderLabel.Text = "___";
        awayTeamLabel.FlatStyle = FlatStyle.System;
        awayTeamLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        awayTeamLabel.Location = new Point(51, 31);
        awayTeamLabel.Name = "awayTeamLabel";
        awayTeamLabel.Size = new Size(110, 16);
        awayTeamLabel.TabIndex = 0;
        scorePanel.BackColor = Color.White;
        scorePanel.BorderStyle = BorderStyle.FixedSingle;
        scorePanel.Controls.Add(homeRankLabel);
        scorePanel.Controls.Add(awayRankLabel);
        scorePanel.Controls.Add(awayTeamLabel);
        scorePanel.Controls.Add(homeTeamLabel);
        scorePanel.Controls.Add(away1QLabel);
        scorePanel.Controls.Add(home1QLabel);
        scorePanel.Controls.Add(away2QLabel);
        scorePanel.Controls.Add(home2QLabel);
        scorePanel.Controls.Add(away3QLabel);
        scorePanel.Controls.Add(home3QLabel);
        scorePanel.Controls.Add(away4QLabel);
        scorePanel.Controls.Add(home4QLabel);
        scorePanel.Controls.Add(awayOTLabel);
        scorePanel.Controls.Add(homeOTLabel);
        scorePanel.Controls.Add(awayTotalLabel);
        scorePanel.Controls.Add(homeTotalLabel);
        scorePanel.Controls.Add(homeLogoPictureBox);
        scorePanel.Controls.Add(awayLogoPictureBox);
        scorePanel.Controls.Add(totalHeaderLabel);
        scorePanel.Controls.Add(q3HeaderLabel);
        scorePanel.Controls.Add(q2HeaderLabel);
        scorePanel.Controls.Add(q1HeaderLabel);
        scorePanel.Controls.Add(q4HeaderLabel);
        scorePanel.Controls.Add(otHeaderLabel);
        scorePanel.Controls.Add(teamsHeaderLabel);
        scorePanel.Location = new Point(3, 3);
        scorePanel.Name = "scorePanel";
        scorePanel.Size = new Size(317, 90);
        scorePanel.TabIndex = 26;
        homeRankLabel.FlatStyle = FlatStyle.System;
        homeRankLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        homeRankLabel.ForeColor = Color.Gray;
        homeRankLabel.Location = new Point(33, 63);
        homeRankLabel.Name = "homeRankLabel";
        homeRankLabel.Size = new Size(12, 16);
        homeRankLabel.TabIndex = 27;
        awayRankLabel.FlatStyle = FlatStyle.System;
        awayRankLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        awayRankLabel.ForeColor = Color.Gray;
        awayRankLabel.Location = new Point(33, 31);
        awayRankLabel.Name = "awayRankLabel";
        awayRankLabel.Size = new Size(12, 16);
        awayRankLabel.TabIndex = 26;
        homeTeamLabel.FlatStyle = FlatStyle.System;
        homeTeamLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        homeTeamLabel.Location = new Point(51, 63);
        homeTeamLabel.Name = "homeTeamLabel";
        homeTeamLabel.Size = new Size(110, 16);
        homeTeamLabel.TabIndex = 1;
        away1QLabel.BorderStyle = BorderStyle.FixedSingle;
        away1QLabel.FlatStyle = FlatStyle.System;
        away1QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        away1QLabel.Location = new Point(167, 31);
        away1QLabel.Name = "away1QLabel";
        away1QLabel.Size = new Size(20, 16);
        away1QLabel.TabIndex = 2;
        away1QLabel.TextAlign = ContentAlignment.MiddleCenter;
        home1QLabel.BorderStyle = BorderStyle.FixedSingle;
        home1QLabel.FlatStyle = FlatStyle.System;
        home1QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        home1QLabel.Location = new Point(167, 63);
        home1QLabel.Name = "home1QLabel";
        home1QLabel.Size = new Size(20, 16);
        home1QLabel.TabIndex = 3;
        home1QLabel.TextAlign = ContentAlignment.MiddleCenter;
        away2QLabel.BorderStyle = BorderStyle.FixedSingle;
        away2QLabel.FlatStyle = FlatStyle.System;
        away2QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        away2QLabel.Location = new Point(191, 31);
        away2QLabel.Name = "away2QLabel";
        away2QLabel.Size = new Size(20, 16);
        away2QLabel.TabIndex = 4;
        away2QLabel.TextAlign = ContentAlignment.MiddleCenter;
        home2QLabel.BorderStyle = BorderStyle.FixedSingle;
        home2QLabel.FlatStyle = FlatStyle.System;
        home2QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        home2QLabel.Location = new Point(191, 63);
        home2QLabel.Name = "home2QLabel";
        home2QLabel.Size = new Size(20, 16);
        home2QLabel.TabIndex = 5;
        home2QLabel.TextAlign = ContentAlignment.MiddleCenter;
        away3QLabel.BorderStyle = BorderStyle.FixedSingle;
        away3QLabel.FlatStyle = FlatStyle.System;
        away3QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        away3QLabel.Location = new Point(215, 31);
        away3QLabel.Name = "away3QLabel";
        away3QLabel.Size = new Size(20, 16);
        away3QLabel.TabIndex = 6;
        away3QLabel.TextAlign = ContentAlignment.MiddleCenter;
        home3QLabel.BorderStyle = BorderStyle.FixedSingle;
        home3QLabel.FlatStyle = FlatStyle.System;
        home3QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        home3QLabel.Location = new Point(215, 63);
        home3QLabel.Name = "home3QLabel";
        home3QLabel.Size = new Size(20, 16);
        home3QLabel.TabIndex = 7;
        home3QLabel.TextAlign = ContentAlignment.MiddleCenter;
        away4QLabel.BorderStyle = BorderStyle.FixedSingle;
        away4QLabel.FlatStyle = FlatStyle.System;
        away4QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        away4QLabel.Location = new Point(239, 31);
        away4QLabel.Name = "away4QLabel";
        away4QLabel.Size = new Size(20, 16);
        away4QLabel.TabIndex = 8;
        away4QLabel.TextAlign = ContentAlignment.MiddleCenter;
        home4QLabel.BorderStyle = BorderStyle.FixedSingle;
        home4QLabel.FlatStyle = FlatStyle.System;
        home4QLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        home4QLabel.Location = new Point(239, 63);
        home4QLabel.Name = "home4QLabel";
        home4QLabel.Size = new Size(20, 16);
        home4QLabel.TabIndex = 9;
        home4QLabel.TextAlign = ContentAlignment.MiddleCenter;
        awayOTLabel.BorderStyle = BorderStyle.FixedSingle;
        awayOTLabel.FlatStyle = FlatStyle.System;
        awayOTLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        awayOTLabel.Location = new Point(263, 31);
        awayOTLabel.Name = "awayOTLabel";
        awayOTLabel.Size = new Size(20, 16);
        awayOTLabel.TabIndex = 10;
        awayOTLabel.TextAlign = ContentAlignment.MiddleCenter;
        homeOTLabel.BorderStyle = BorderStyle.FixedSingle;
        homeOTLabel.FlatStyle = FlatStyle.System;
        homeOTLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        homeOTLabel.Location = new Point(263, 63);
        homeOTLabel.Name = "homeOTLabel";
        homeOTLabel.Size = new Size(20, 16);
        homeOTLabel.TabIndex = 11;
        homeOTLabel.TextAlign = ContentAlignment.MiddleCenter;
        awayTotalLabel.BorderStyle = BorderStyle.FixedSingle;
        awayTotalLabel.FlatStyle = FlatStyle.System;
        awayTotalLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        awayTotalLabel.Location = new Point(287, 31);
        awayTotalLabel.Name = "awayTotalLabel";
        awayTotalLabel.Size = new Size(20, 16);
        awayTotalLabel.TabIndex = 12;
        awayTotalLabel.TextAlign = ContentAlignment.MiddleCenter;
        homeTotalLabel.BorderStyle = BorderStyle.FixedSingle;
        homeTotalLabel.FlatStyle = FlatStyle.System;
        homeTotalLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        homeTotalLabel.Location = new Point(287, 63);
        homeTotalLabel.Name = "homeTotalLabel";
        homeTotalLabel.Size = new Size(20, 16);
        homeTotalLabel.TabIndex = 13;
        homeTotalLabel.TextAlign = ContentAlignment.MiddleCenter;
        homeLogoPictureBox.Location = new Point(3, 54);
        homeLogoPictureBox.Name = "homeLogoPictureBox";
        homeLogoPictureBox.Size = new Size(25, 25);
        homeLogoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        homeLogoPictureBox.TabIndex = 24;
        homeLogoPictureBox.TabStop = false;
        awayLogoPictureBox.Location = new Point(3, 24);
        awayLogoPictureBox.Name = "awayLogoPictureBox";
        awayLogoPictureBox.Size = new Size(25, 25);
        awayLogoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        awayLogoPictureBox.TabIndex = 23;
        awayLogoPictureBox.TabStop = false;
        totalHeaderLabel.FlatStyle = FlatStyle.System;
        totalHeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        totalHeaderLabel.Location = new Point(287, 5);
        totalHeaderLabel.Name = "totalHeaderLabel";
        totalHeaderLabel.Size = new Size(20, 16);
        totalHeaderLabel.TabIndex = 22;
        totalHeaderLabel.Text = "T";
        totalHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        q3HeaderLabel.FlatStyle = FlatStyle.System;
        q3HeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        q3HeaderLabel.Location = new Point(215, 5);
        q3HeaderLabel.Name = "q3HeaderLabel";
        q3HeaderLabel.Size = new Size(20, 16);
        q3HeaderLabel.TabIndex = 19;
        q3HeaderLabel.Text = "3Q";
        q3HeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        q2HeaderLabel.FlatStyle = FlatStyle.System;
        q2HeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        q2HeaderLabel.Location = new Point(191, 5);
        q2HeaderLabel.Name = "q2HeaderLabel";
        q2HeaderLabel.Size = new Size(20, 16);
        q2HeaderLabel.TabIndex = 18;
        q2HeaderLabel.Text = "2Q";
        q2HeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        q1HeaderLabel.FlatStyle = FlatStyle.System;
        q1HeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        q1HeaderLabel.Location = new Point(167, 5);
        q1HeaderLabel.Name = "q1HeaderLabel";
        q1HeaderLabel.Size = new Size(20, 16);
        q1HeaderLabel.TabIndex = 17;
        q1HeaderLabel.Text = "1Q";
        q1HeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        q4HeaderLabel.FlatStyle = FlatStyle.System;
        q4HeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        q4HeaderLabel.Location = new Point(239, 5);
        q4HeaderLabel.Name = "q4HeaderLabel";
        q4HeaderLabel.Size = new Size(20, 16);
        q4HeaderLabel.TabIndex = 20;
        q4HeaderLabel.Text = "4Q";
        q4HeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        otHeaderLabel.FlatStyle = FlatStyle.System;
        otHeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        otHeaderLabel.Location = new Point(263, 5);
        otHeaderLabel.Name = "otHeaderLabel";
        otHeaderLabel.Size = new Size(20, 16);
        otHeaderLabel.TabIndex = 21;
        otHeaderLabel.Text = "OT";
        otHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        teamsHeaderLabel.FlatStyle = FlatStyle.System;
        teamsHeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        teamsHeaderLabel.Location = new Point(8, 5);
        teamsHeaderLabel.Name = "teamsHeaderLabel";
        teamsHeaderLabel.Size = new Size(120, 16);
        teamsHeaderLabel.TabIndex = 16;
        teamsHeaderLabel.Text = "Teams";
        teamsHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        mainPanel.BackgroundImage = ImageResources.TechBoxRowGray();
        mainPanel.BorderStyle = BorderStyle.FixedSingle;
        mainPanel.Controls.Add(weatherLabel);
        mainPanel.Controls.Add(bowlNameLabel);
        mainPanel.Controls.Add(statsLink);
        mainPanel.Controls.Add(previewLink);
        mainPanel.Controls.Add(playLink);
        mainPanel.Controls.Add(passingLeaderLabel);
        mainPanel.Controls.Add(rushingLeaderLabel);
        mainPanel.Controls.Add(receivingLeaderLabel);
        mainPanel.Controls.Add(scorePanel);
        mainPanel.Controls.Add(actionLink);
        mainPanel.Controls.Add(leadersHeaderLabel);
        mainPanel.Dock = DockStyle.Fill;
        mainPanel.ForeColor = Color.Black;
        mainPanel.Location = new Point(0, 0);
        mainPanel.Name = "mainPanel";
        mainPanel.Size = new Size(325, 225);
        mainPanel.TabIndex = 28;
        bowlNameLabel.BackColor = Color.Transparent;
        bowlNameLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        bowlNameLabel.Location = new Point(7, 103);
        bowlNameLabel.Name = "bowlNameLabel";
        bowlNameLabel.Size = new Size(304, 16);
        bowlNameLabel.TabIndex = 30;
        statsLink.ActiveLinkColor = Color.FromArgb(51, 51, 51);
        statsLink.BackColor = Color.Transparent;
        statsLink.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        statsLink.ForeColor = Color.FromArgb(51, 51, 51);
        statsLink.LinkColor = Color.FromArgb(51, 51, 51);
        statsLink.Location = new Point(247, 197);
        statsLink.Margin = new Padding(0);
        statsLink.Name = "statsLink";
        statsLink.Size = new Size(73, 20);
        statsLink.TabIndex = 29;
        statsLink.TabStop = true;
        statsLink.Text = "Stats";
        // Mono draws a LinkLabel's right-aligned text outside its bounds, where it can be neither seen nor clicked.
        statsLink.TextAlign = ContentAlignment.MiddleLeft;
        statsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(delegate (object sender, LinkLabelLinkClickedEventArgs args)
        {
            using (ScoreDetailsForm scoreDetailsForm = new ScoreDetailsForm(game.AwayTeam.School + " @ " + game.HomeTeam.School, game))
            {
                scoreDetailsForm.ShowDialog(this);
            }
            game.ShowScore = true;
            RefreshDisplay();
        });
        previewLink.ActiveLinkColor = Color.FromArgb(51, 51, 51);
        previewLink.BackColor = Color.Transparent;
        previewLink.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        previewLink.ForeColor = Color.FromArgb(51, 51, 51);
        previewLink.LinkColor = Color.FromArgb(51, 51, 51);
        previewLink.Location = new Point(93, 197);
        previewLink.Name = "previewLink";
        previewLink.Size = new Size(67, 20);
        previewLink.TabIndex = 28;
        previewLink.TabStop = true;
        previewLink.Text = "Preview";
        previewLink.TextAlign = ContentAlignment.MiddleLeft;
        previewLink.LinkClicked += new LinkLabelLinkClickedEventHandler(PreviewLink_LinkClicked);
        playLink.ActiveLinkColor = Color.FromArgb(51, 51, 51);
        playLink.BackColor = Color.Transparent;
        playLink.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        playLink.ForeColor = Color.FromArgb(51, 51, 51);
        playLink.LinkColor = Color.FromArgb(51, 51, 51);
        playLink.Location = new Point(182, 197);
        playLink.Margin = new Padding(0);
        playLink.Name = "playLink";
        playLink.Size = new Size(47, 20);
        playLink.TabIndex = 27;
        playLink.TabStop = true;
        playLink.Text = "Play";
        playLink.TextAlign = ContentAlignment.MiddleLeft;
        playLink.LinkClicked += new LinkLabelLinkClickedEventHandler(PlayLink_LinkClicked);
        passingLeaderLabel.BackColor = Color.Transparent;
        passingLeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        passingLeaderLabel.ForeColor = Color.FromArgb(51, 51, 51);
        passingLeaderLabel.Location = new Point(7, 147);
        passingLeaderLabel.Name = "passingLeaderLabel";
        passingLeaderLabel.Size = new Size(269, 16);
        passingLeaderLabel.TabIndex = 23;
        passingLeaderLabel.Text = "___";
        receivingLeaderLabel.BackColor = Color.Transparent;
        receivingLeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        receivingLeaderLabel.ForeColor = Color.FromArgb(51, 51, 51);
        receivingLeaderLabel.Location = new Point(7, 179);
        receivingLeaderLabel.Name = "receivingLeaderLabel";
        receivingLeaderLabel.Size = new Size(269, 16);
        receivingLeaderLabel.TabIndex = 25;
        receivingLeaderLabel.Text = "___";
        actionLink.ActiveLinkColor = Color.FromArgb(51, 51, 51);
        actionLink.BackColor = Color.Transparent;
        actionLink.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        actionLink.ForeColor = Color.FromArgb(51, 51, 51);
        actionLink.LinkColor = Color.FromArgb(51, 51, 51);
        actionLink.Location = new Point(3, 197);
        actionLink.Name = "actionLink";
        actionLink.Size = new Size(84, 20);
        actionLink.TabIndex = 17;
        actionLink.TabStop = true;
        actionLink.Text = "Box Score";
        actionLink.TextAlign = ContentAlignment.MiddleLeft;
        actionLink.LinkClicked += new LinkLabelLinkClickedEventHandler(delegate (object sender, LinkLabelLinkClickedEventArgs args)
        {
            if (actionLink.Text.Equals("Box Score"))
            {
                using (BoxScoreForm boxScoreForm = new BoxScoreForm(game.AwayTeam.School + " @ " + game.HomeTeam.School, game.BoxScoreHTML(BoxScoreMode.Default, true), game))
                {
                    boxScoreForm.ShowDialog(this);
                }
                game.ShowScore = true;
                RefreshDisplay();
            }
            if (actionLink.Text.Equals("View Final Score"))
            {
                game.ShowScore = true;
                RefreshDisplay();
            }
            if (actionLink.Text.Equals("CPU Multi-Game") || actionLink.Text.Equals("Multi Game"))
            {
                if (AppState.ActiveLeague != null && !AppState.ActiveLeague.LoggedIn)
                {
                    MessageBox.Show("Only commissioners can simulate games. Login and try again.");
                    return;
                }
                if (!game.HomeTeam.CPURun || !game.AwayTeam.CPURun)
                {
                    using (GameplayForm gameplayForm = new GameplayForm(game))
                    {
                        AppState.GameConsole = gameplayForm;
                        gameplayForm.ShowDialog(this);
                    }
                }
                else
                {
                    GameFlow.SimulateGame(game);
                }
                AppState.MainWindow.SuspendDisplay();
                if (AppState.ActiveLeague.Schedule.CheckWeekDone(game.WeekNumber, null) && !AppState.ActiveLeague.Schedule.SeasonComplete())
                {
                    GameFlow.ProcessWeekEnd(null);
                    AppState.ActiveLeague.RunRecruitAlterations();
                    GameFlow.ProcessWeekAdvance(null);
                }
                if (AppState.ActiveLeague.Schedule.SeasonCompleteLogic(true))
                {
                    AppState.ActiveLeague.Schedule.BowlGamesCompleteLogic();
                }
                AppState.MainWindow.ResumeDisplay();
                Control parent = Parent;
                while (parent != null)
                {
                    if (parent is IScoreboardHost host)
                    {
                        host.RefreshView();
                        return;
                    }
                    parent = parent.Parent;
                }
            }
        });
        leadersHeaderLabel.BackColor = Color.Transparent;
        leadersHeaderLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        leadersHeaderLabel.ForeColor = Color.FromArgb(51, 51, 51);
        leadersHeaderLabel.Location = new Point(7, 131);
        leadersHeaderLabel.Name = "leadersHeaderLabel";
        leadersHeaderLabel.Size = new Size(88, 16);
        leadersHeaderLabel.TabIndex = 18;
        leadersHeaderLabel.Text = "HEY! Look at that!";
        weatherLabel.BackColor = Color.Transparent;
        weatherLabel.Font = new Font("Helvetica", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        weatherLabel.Location = new Point(101, 131);
        weatherLabel.Name = "weatherLabel";
        weatherLabel.Size = new Size(219, 16);
        weatherLabel.TabIndex = 31;
        weatherLabel.TextAlign = ContentAlignment.TopRight;
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(mainPanel);
        DoubleBuffered = true;
        Margin = new Padding(2);
        Name = "cr";
        Size = new Size(325, 225);
        Load += new EventHandler(GameScoreboardPanel_Load);
        scorePanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)homeLogoPictureBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)awayLogoPictureBox).EndInit();
        mainPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
