using System.IO;
using System.Windows.Forms;
using IXDATOR;
using Xunit;

// The program keeps its league in static state (AppState), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	[Fact]
	public void HaversineMilesGivesAKnownDistanceAndDropsSigns()
	{
		// Los Angeles to New York is about 2,450 miles on the great circle.
		double miles = GeoMath.HaversineMiles(-118.24, 34.05, -74.01, 40.71);
		Assert.InRange(miles, 2400, 2500);
		Assert.Equal(miles, GeoMath.HaversineMiles(118.24, 34.05, 74.01, 40.71), 6);
	}

	[Fact]
	public void MainWindowOpensOnANewLeagueAndSavesIt()
	{
		League league = League.NewLeague(League.DefaultDataFile);
		string file = Path.GetTempFileName();
		using (var window = new MainWindow())
		{
			window.Show();
			Application.DoEvents();
			Assert.True(window.Visible);
			Assert.Same(window, AppState.MainWindow);
			window.SaveLeague(file);
		}
		Assert.Equal(league.Teams.Count, League.Load(file).Teams.Count);
		File.Delete(file);
	}
}
