using System.Windows.Forms;
using IXDATOR;

/// <summary>
/// The program's shared state: the open league and its windows.
/// </summary>
public static class AppState
{
	/// <summary>The league the program works on; set before any panel is built.</summary>
	public static League ActiveLeague;

	public static MainWindow MainWindow;

	/// <summary>The main window's button that shows the selected team's page.</summary>
	public static Button TeamPageButton;

	/// <summary>The game console of the game being played with the user's team.</summary>
	public static GameplayForm GameConsole;

	/// <summary>Lifts the trial's limit on schedules. Nothing sets it.</summary>
	public static bool bsm;

	public static string bup;

	public static string buo;
}
