using System.Collections.Generic;
using System.Linq;
using IXDATOR;
using IXDATOR.Enums;

/// <summary>
/// The postseason of a schedule. The first week after the regular season holds the
/// quarterfinals: in each conference its first seed meets its fourth and its second its third.
/// The week after, each conference's two winners meet in its semifinal, and the semifinal winners
/// meet in the championship game. The best teams left out of the playoff play the regular bowls,
/// the week after the championship.
/// </summary>
public static class PlayoffScheduler
{
    private static readonly string[] BowlNames = { "Harbor Bowl", "Prairie Bowl", "Canyon Bowl", "Lakeshore Bowl" };

    /// <summary>Seeds the playoff from the standings and adds the postseason's games.</summary>
    public static void SchedulePostseason(League league)
    {
        Schedule schedule = league.Schedule;
        league.GetCurrentPlayoffOrder();
        int week = schedule.NumberOfWeeks;
        int[] seeds =
        {
            schedule.NFCDivision1, schedule.NFCDivision4, schedule.NFCDivision2, schedule.NFCDivision3,
            schedule.AFCDivision1, schedule.AFCDivision4, schedule.AFCDivision2, schedule.AFCDivision3
        };
        for (int i = 0; i < seeds.Length; i += 2)
            Add(league, BowlType.QuarterFinal, week + 1, seeds[i], seeds[i + 1], "Quarterfinal");
        Add(league, BowlType.SemiFinal, week + 2, 0, 0, "Semifinal");
        Add(league, BowlType.SemiFinal, week + 2, 0, 0, "Semifinal");
        Add(league, BowlType.Championship, week + 3, 0, 0, "Championship");
        List<Team> rest = league.Teams.Where(a => !seeds.Contains(a.TeamID)).OrderBy(a => a.TeamRank).ToList();
        for (int i = 0; i < BowlNames.Length && 2 * i + 1 < rest.Count; i++)
            Add(league, BowlType.Regular, week + 4, rest[2 * i].TeamID, rest[2 * i + 1].TeamID, BowlNames[i]);
    }

    /// <summary>Places the quarterfinals' winners in their conference's semifinal.</summary>
    public static void ScheduleSemiFinals(Schedule schedule)
    {
        List<Game> quarterFinals = schedule.BowlGames.Where(a => a.BowlGameType == BowlType.QuarterFinal).ToList();
        List<Game> semiFinals = schedule.BowlGames.Where(a => a.BowlGameType == BowlType.SemiFinal).ToList();
        for (int i = 0; i < semiFinals.Count; i++)
        {
            semiFinals[i].HomeTeamID = Winner(quarterFinals[2 * i]);
            semiFinals[i].AwayTeamID = Winner(quarterFinals[2 * i + 1]);
        }
    }

    /// <summary>
    /// The semifinal's winner goes to the championship game: the first conference's as its home
    /// team, the second's as its away team.
    /// </summary>
    public static void AdvanceSemifinalWinner(Game game)
    {
        Schedule schedule = AppState.ActiveLeague.Schedule;
        Game championship = schedule.BowlGames.First(a => a.BowlGameType == BowlType.Championship);
        if (schedule.BowlGames.First(a => a.BowlGameType == BowlType.SemiFinal).GameID == game.GameID)
            championship.HomeTeamID = Winner(game);
        else
            championship.AwayTeamID = Winner(game);
    }

    /// <summary>The winner; a tie goes to the away team, as the bowl results count it.</summary>
    private static int Winner(Game game)
    {
        return game.HomeScore > game.AwayScore ? game.HomeTeamID : game.AwayTeamID;
    }

    private static void Add(League league, BowlType type, int week, int home, int away, string name)
    {
        league.Schedule.Games.Add(new Game { GameID = ++league.LastGameID, HomeTeamID = home, AwayTeamID = away, WeekNumber = week, GameType = GameType.BowlGame, BowlGameType = type, BowlName = name });
    }
}
