/// <summary>
/// A control that holds game scoreboards: a scoreboard asks the first host among its parents to
/// show its games again once a game has been played (the week may have moved on).
/// </summary>
public interface IScoreboardHost
{
	void RefreshView();
}
