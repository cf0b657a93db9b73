using System;
using System.Windows.Forms;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>
/// The program's main window on the active league.
/// </summary>
public sealed partial class MainWindow : Form
{
	private readonly MenuStrip menu = new MenuStrip();

	public MainWindow()
	{
		AppState.MainWindow = this;
		this.Text = AppState.ActiveLeague.LeagueName + " " + AppState.ActiveLeague.CurrentSeason;
		this.ClientSize = new System.Drawing.Size(1200, 800);
		ToolStripMenuItem leagueMenu = new ToolStripMenuItem("League");
		leagueMenu.DropDownItems.Add("Save", null, (s, e) => SaveLeague(AppState.ActiveLeague.FileName));
		leagueMenu.DropDownItems.Add("Save As...", null, (s, e) => SaveLeague(null));
		ToolStripItem advance = leagueMenu.DropDownItems.Add("Next Signing Week", null, (s, e) => AdvanceSigningWeek());
		leagueMenu.DropDownOpening += (s, e) => advance.Enabled = AppState.ActiveLeague.State == LeagueState.StaffSigningWeek1 || AppState.ActiveLeague.State == LeagueState.StaffSigningWeek2;
		this.menu.Items.Add(leagueMenu);
		AddReportsMenu(this.menu);
		this.MainMenuStrip = this.menu;
		BuildHome();
		this.Controls.Add(this.menu);
	}

	/// <summary>Moves the staff signing weeks on, to the new season after the second.</summary>
	public void AdvanceSigningWeek()
	{
		AppState.ActiveLeague.AdvanceSigningWeek();
		RefreshView();
	}

	/// <summary>The menus of the league's reports and lists.</summary>
	partial void AddReportsMenu(MenuStrip menu);

	/// <summary>The home screen: the Top 25, the team leaders and the week's games or a team's page.</summary>
	partial void BuildHome();

	/// <summary>Saves the league to the file, or to one the user picks when none is given.</summary>
	public void SaveLeague(string fileName)
	{
		if (string.IsNullOrEmpty(fileName))
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "League files (*.league)|*.league|All files (*.*)|*.*" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				fileName = dialog.FileName;
			}
		}
		AppState.ActiveLeague.Save(fileName);
	}
}
