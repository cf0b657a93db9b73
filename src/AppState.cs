/// <summary>
/// The program's shared state: the open league and its windows.
/// </summary>
public static class AppState
{
	public static MainWindow MainWindow;
}
