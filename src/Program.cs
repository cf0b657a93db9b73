using System;
using System.Windows.Forms;
using IXDATOR;

public static class Program
{
	/// <summary>
	/// Opens the main window on the league file named on the command line, or on a new league
	/// built from the data file shipped with the program.
	/// </summary>
	[STAThread]
	public static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		AppState.ActiveLeague = args.Length > 0 ? League.Load(args[0]) : League.NewLeague(League.DefaultDataFile);
		Application.Run(new MainWindow());
	}
}
