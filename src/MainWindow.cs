using System;
using System.Windows.Forms;
using IXDATOR;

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
		this.menu.Items.Add(leagueMenu);
		this.MainMenuStrip = this.menu;
		this.Controls.Add(this.menu);
	}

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
