using IXDATOR;
using ProtoBuf;

public static partial class GameFlow
{
    /// <summary>
    /// The end of the league's week (the active league when null): each team's season stats as
    /// they stand are kept as last week's, and the teams are ranked anew.
    /// </summary>
    public static void ProcessWeekEnd(League league)
    {
        league = league ?? AppState.ActiveLeague;
        foreach (Team team in league.Teams)
            team.LastWeekSeasonStatsIndividual = Serializer.DeepClone(team.SeasonStats);
        league.UpdateRankings();
    }

    /// <summary>
    /// Moves the league (the active one when null) on to its next week. After the regular
    /// season's last week the postseason is scheduled; after the quarterfinals their winners are
    /// placed in the semifinals. The new week's games get their forecast.
    /// </summary>
    public static void ProcessWeekAdvance(League league)
    {
        league = league ?? AppState.ActiveLeague;
        Schedule schedule = league.Schedule;
        if (schedule.CurrentWeek == schedule.NumberOfWeeks)
            PlayoffScheduler.SchedulePostseason(league);
        else if (schedule.CurrentWeek == schedule.NumberOfWeeks + 1)
            PlayoffScheduler.ScheduleSemiFinals(schedule);
        schedule.CurrentWeek++;
        Game.ForecastWeek(schedule);
    }
}
