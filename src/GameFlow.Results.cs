/*
 * Turns one finished game into league bookkeeping. It flips the x coordinates of away-possession
 * plays, picks an offensive and a defensive player of the game, and updates standings,
 * head-to-head dictionaries, bowl flags and morale. It then folds every player's GameStats into
 * team, coach and player totals and record books. Shared state is read and written through
 * AppState.ActiveLeague: PersonalitiesEnabled, CurrentSeason, Schedule, Records and State. The
 * steps depend on their order: outcome counters come before the bowl switch, the switch comes
 * before the flag copy to players, all totals come before Simmed, and the semifinal and year-end
 * calls come last.
 */
using System.Collections.Generic;
using System.Linq;
using IXDATOR;

public static partial class GameFlow
{
    /// <summary>
    /// Applies one finished game to the league. Nothing here is idempotent: the coordinate flip,
    /// every ++ and += on season, bowl and head-to-head totals, the morale changes and the appended
    /// messages all repeat on a second call, so it must run once per game. Regular season and bowl
    /// games update standings and totals. Bowl games also update bowl stats and playoff totals.
    /// Exhibition, SeniorBowl and Practice games only get the coordinate flip, players of the game,
    /// RecordStats and Simmed.
    /// </summary>
    private static void ApplyGameResults(IXDATOR.Game game)
    {
        // Mirror the x coordinates of plays where the away team has the ball
        foreach (IXDATOR.PlayData playData in game.GamePlayData)
        {
            // Only plays where the away team has the ball are flipped. Home-possession plays keep
            // their coordinates as recorded.
            if (playData.OffensiveTeamID == game.AwayTeamID)
            {
                // X is assigned through the foreach variable, and the language allows that only
                // when PlayerCoordinate is a reference type, so the new value is written to the
                // stored coordinate object inside GamePlayData.
                foreach (IXDATOR.PlayerCoordinate coordinate in playData.OffensiveTeam)
                {
                    // Both branches work out to 180 - X, a reflection about 90: 91 becomes 89, 10
                    // becomes 170, 120 becomes 60, and 90 stays 90. Reflecting twice restores the
                    // original value, so this pass must run exactly once per game or the
                    // coordinates flip back.
                    if (coordinate.X > 90)
                    {
                        // 91 -> 89, 95 -> 85, etc
                        coordinate.X = 90 - (coordinate.X - 90);
                    }
                    else
                    {
                        // 10 -> 170, 50 -> 130, etc
                        coordinate.X = 90 - coordinate.X + 90;
                    }
                }
                // Defenders get the same flip as the offense so both sides of the play stay in one
                // frame.
                foreach (IXDATOR.PlayerCoordinate coordinate in playData.DefensiveTeam)
                {
                    // The defensive pass uses the same threshold as the offensive one. A value of
                    // exactly 90 takes the else branch and stays 90, so the two formulas meet
                    // without a gap at 90.
                    if (coordinate.X > 90)
                    {
                        // 91 -> 89, 95 -> 85, etc
                        coordinate.X = 90 - (coordinate.X - 90);
                    }
                    else
                    {
                        // 10 -> 170, 50 -> 130, etc
                        coordinate.X = 90 - coordinate.X + 90;
                    }
                }
            }
        }
        // Find players of the game
        List<IXDATOR.Player> allPlayers = new List<IXDATOR.Player>();
        // The home roster goes in first. OrderByDescending is a stable sort, so when two players
        // tie on PerformanceValue, the home player listed earliest wins the pick.
        allPlayers.AddRange(game.HomeTeam.Players);
        // Both rosters sit in one list so a single query ranks players across both teams. A player
        // of the game can come from the losing side, because the score is never consulted here.
        allPlayers.AddRange(game.AwayTeam.Players);
        // Only players whose Position is in OffensivePositions can be picked. GameStats must be non-null and
        // PerformanceValue strictly above 0. If nobody qualifies, FirstOrDefault returns 0, which
        // the check below reads as "no pick".
        int offensivePlayerID = allPlayers.Where(p => ActionSequenceFactory.OffensivePositions.Contains(p.Position)).Where(p => p.GameStats != null && p.GameStats.PerformanceValue > 0).OrderByDescending(p => p.GameStats.PerformanceValue).Select(p => p.PlayerID).FirstOrDefault();
        // The same pick among the defensive positions (DefensivePositions), with the same home-first tie order,
        // and 0 when nobody qualifies.
        int defensivePlayerID = allPlayers.Where(p => ActionSequenceFactory.DefensivePositions.Contains(p.Position)).Where(p => p.GameStats != null && p.GameStats.PerformanceValue > 0).OrderByDescending(p => p.GameStats.PerformanceValue).Select(p => p.PlayerID).FirstOrDefault();
        // PlayerID 0 means no player was found, so this relies on real player IDs being nonzero.
        if (offensivePlayerID != 0)
        {
            // Only the ID is stored on the game. The flag, the morale bonus and the message below
            // go to the Player object found again by that ID.
            game.OffensivePlayerOfTheGame = offensivePlayerID;
            // The player is found again by ID in the combined list, so a pick from either roster
            // resolves.
            IXDATOR.Player offensivePlayer = allPlayers.FirstOrDefault(p => p.PlayerID == offensivePlayerID);
            // If this lookup finds nothing, or finds a player with null GameStats,
            // OffensivePlayerOfTheGame stays set while no player is flagged, given morale or
            // messaged.
            if (offensivePlayer != null && offensivePlayer.GameStats != null)
            {
                // PlayerOfGame is assigned 1 rather than incremented, so it marks this game's stat
                // line instead of counting awards; a second assignment leaves it at 1.
                offensivePlayer.GameStats.PlayerOfGame = 1;
                // With personalities off, the player still gets the PlayerOfGame flag and the
                // history message, and only the morale bonus is skipped.
                if (AppState.ActiveLeague.PersonalitiesEnabled)
                {
                    // The player-of-the-game bonus is RandomBetween(10, 20). Clamp is then given the new
                    // morale with bounds 1 and 100.
                    offensivePlayer.Personality.Morale += ActionSequenceFactory.RandomBetween(10, 20);
                    // Clamp receives the morale after the bonus is added. For example, a player at
                    // 95 who draws 15 reaches Clamp with 110, with 100 passed as the upper bound.
                    offensivePlayer.Personality.Morale = ActionSequenceFactory.Clamp(offensivePlayer.Personality.Morale, 1, 100);
                }
                // A new Message object is built for each pick, so the offensive and defensive
                // players never share one message instance.
                IXDATOR.Message message = new IXDATOR.Message();
                message.Type = IXDATOR.Enums.MessageType.PlayerHistory;
                // The bowl format takes three arguments ({0} to {2}) and the other format takes
                // one. string.Format throws FormatException if a format refers to an index beyond
                // the arguments it gets.
                if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
                {
                    // The three arguments go in this order: the current season, the bowl's name,
                    // then the text from MessagePerformanceDisplay called with this player and
                    // false.
                    message.Text = string.Format(StringTable.gvj(-68975105), AppState.ActiveLeague.CurrentSeason, game.BowlName, offensivePlayer.GameStats.MessagePerformanceDisplay(offensivePlayer, false));
                }
                else
                {
                    // Every game type except BowlGame uses this wording, including exhibition and
                    // practice games, and only the performance text is passed.
                    message.Text = string.Format(StringTable.gvj(-68975176), offensivePlayer.GameStats.MessagePerformanceDisplay(offensivePlayer, false));
                }
                // The message is appended to the player's Messages list, and earlier entries stay
                // in place.
                offensivePlayer.Messages.Add(message);
            }
        }
        // The defensive pick is independent of the offensive one, so for a given game either, both
        // or neither of them can be set.
        if (defensivePlayerID != 0)
        {
            // If no defender qualifies, this block is skipped and DefensivePlayerOfTheGame keeps
            // whatever value it had before this call; it is not reset to 0.
            game.DefensivePlayerOfTheGame = defensivePlayerID;
            // Same steps as the offensive pick: set the game field, flag the player, add morale,
            // then add a history message.
            IXDATOR.Player defensivePlayer = allPlayers.FirstOrDefault(p => p.PlayerID == defensivePlayerID);
            // A null GameStats on the found player skips the flag, morale and message, but the ID
            // already stored on the game remains.
            if (defensivePlayer != null && defensivePlayer.GameStats != null)
            {
                defensivePlayer.GameStats.PlayerOfGame = 1;
                // The defensive bonus uses the same RandomBetween(10, 20) draw and 1 to 100 Clamp
                // bounds as the offensive pick.
                if (AppState.ActiveLeague.PersonalitiesEnabled)
                {
                    defensivePlayer.Personality.Morale += ActionSequenceFactory.RandomBetween(10, 20);
                    defensivePlayer.Personality.Morale = ActionSequenceFactory.Clamp(defensivePlayer.Personality.Morale, 1, 100);
                }
                IXDATOR.Message message = new IXDATOR.Message();
                message.Type = IXDATOR.Enums.MessageType.PlayerHistory;
                // The defensive wording comes from other StringTable entries than the offensive
                // wording, but with the same argument counts: three for bowls and one otherwise.
                if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
                {
                    // The season and bowl name come first and the defensive player's performance
                    // text comes third, matching the order of the offensive bowl message.
                    message.Text = string.Format(StringTable.gvj(-68975004), AppState.ActiveLeague.CurrentSeason, game.BowlName, defensivePlayer.GameStats.MessagePerformanceDisplay(defensivePlayer, false));
                }
                else
                {
                    message.Text = string.Format(StringTable.gvj(-68975071), defensivePlayer.GameStats.MessagePerformanceDisplay(defensivePlayer, false));
                }
                // The defensive player's message goes only to that player's list. A player picked
                // on both sides would receive two messages.
                defensivePlayer.Messages.Add(message);
            }
        }
        // This is a normal game result
        if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
        {
            // Update totals
            ++game.HomeTeam.SeasonStats.Games;
            // For each side, every call adds 1 to Games and exactly one of Wins, Losses or Ties,
            // so the outcome counters advance in step with Games.
            ++game.AwayTeam.SeasonStats.Games;
            // Each team's three staff members are counted with the team for every result, so
            // HeadCoach, OffensiveCoordinator and DefensiveCoordinator must all be set on both
            // teams.
            ++game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.Games;
            // Coordinators are counted one by one, so a null member throws NullReferenceException
            // part way through and leaves the increments already made in place.
            ++game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Games;
            ++game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Games;
            // The away staff get the same Games increment as the home staff, whatever the score.
            ++game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.Games;
            ++game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Games;
            ++game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Games;
            // A tie touches only the Ties counters and head-to-head ties. No Wins or Losses
            // change, and the morale passes below skip ties.
            if (game.HomeScore == game.AwayScore)
            {
                // Both teams take the tie, so Ties rises by 1 on each side and on all six staff
                // members.
                ++game.HomeTeam.SeasonStats.Ties;
                ++game.AwayTeam.SeasonStats.Ties;
                ++game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.Ties;
                ++game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Ties;
                ++game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Ties;
                ++game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.Ties;
                ++game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Ties;
                ++game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Ties;
                // Using ++ on a Dictionary indexer whose key is missing throws
                // KeyNotFoundException. Each head-to-head entry is therefore seeded with 0 before
                // it is incremented, and seeding happens only on the first meeting between the two
                // teams.
                if (!game.HomeTeam.VersusTeamTies.ContainsKey(game.AwayTeamID))
                {
                    // Keys are the opponent's team ID, so each team keeps one tie count per
                    // opponent it has tied.
                    game.HomeTeam.VersusTeamTies[game.AwayTeamID] = 0;
                }
                if (!game.AwayTeam.VersusTeamTies.ContainsKey(game.HomeTeamID))
                {
                    game.AwayTeam.VersusTeamTies[game.HomeTeamID] = 0;
                }
                // With home team 4 and away team 7, a first tie leaves HomeTeam.VersusTeamTies[7]
                // = 1 and AwayTeam.VersusTeamTies[4] = 1.
                ++game.HomeTeam.VersusTeamTies[game.AwayTeamID];
                ++game.AwayTeam.VersusTeamTies[game.HomeTeamID];
            }
            else if (game.HomeScore > game.AwayScore)
            {
                // On a home win the home side and its staff take Wins, and the away side and its
                // staff take Losses.
                ++game.HomeTeam.SeasonStats.Wins;
                ++game.AwayTeam.SeasonStats.Losses;
                ++game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.Wins;
                ++game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Wins;
                ++game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Wins;
                ++game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.Losses;
                ++game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Losses;
                ++game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Losses;
                // The same seeding is done for the win and loss dictionaries before they are
                // incremented.
                if (!game.HomeTeam.VersusTeamWins.ContainsKey(game.AwayTeamID))
                {
                    // Only the winner's VersusTeamWins and the loser's VersusTeamLosses change
                    // here. A home win never adds a key to the home team's VersusTeamLosses.
                    game.HomeTeam.VersusTeamWins[game.AwayTeamID] = 0;
                }
                if (!game.AwayTeam.VersusTeamLosses.ContainsKey(game.HomeTeamID))
                {
                    game.AwayTeam.VersusTeamLosses[game.HomeTeamID] = 0;
                }
                // Example: home team 12 beats away team 3 for the second time.
                // HomeTeam.VersusTeamWins[3] goes from 1 to 2 and AwayTeam.VersusTeamLosses[12]
                // goes from 1 to 2.
                ++game.HomeTeam.VersusTeamWins[game.AwayTeamID];
                ++game.AwayTeam.VersusTeamLosses[game.HomeTeamID];
            }
            else
            {
                // This branch is reached only when AwayScore is greater than HomeScore, the one
                // case left after the tie and home-win tests.
                ++game.HomeTeam.SeasonStats.Losses;
                ++game.AwayTeam.SeasonStats.Wins;
                ++game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.Losses;
                ++game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Losses;
                ++game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Losses;
                ++game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.Wins;
                ++game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Wins;
                ++game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Wins;
                // Away win: the home team takes the loss entry and the away team the win entry,
                // each seeded first.
                if (!game.HomeTeam.VersusTeamLosses.ContainsKey(game.AwayTeamID))
                {
                    // Each side's dictionary is keyed by the other team's ID, so home losses are
                    // stored under AwayTeamID.
                    game.HomeTeam.VersusTeamLosses[game.AwayTeamID] = 0;
                }
                if (!game.AwayTeam.VersusTeamWins.ContainsKey(game.HomeTeamID))
                {
                    game.AwayTeam.VersusTeamWins[game.HomeTeamID] = 0;
                }
                ++game.HomeTeam.VersusTeamLosses[game.AwayTeamID];
                ++game.AwayTeam.VersusTeamWins[game.HomeTeamID];
            }
            // Set win/loss info
            if (game.HomeScore == game.AwayScore)
            {
                // Ties count for every player on both rosters. Unlike the players-of-the-game
                // queries, this loop has no null guard, so every player in Players is expected to
                // have GameStats.
                foreach (IXDATOR.Player player in game.HomeTeam.Players.Concat(game.AwayTeam.Players))
                {
                    // Player Ties rise for both rosters in regular season and bowl games alike.
                    // Player Wins and Losses come from the RegularSeason-only blocks below or from
                    // the bowl pass.
                    ++player.GameStats.Ties;
                }
            }
            // These score checks are separate ifs, but the three comparisons exclude each other,
            // so at most one of them runs. A bowl's wins and losses come from the bowl pass below.
            if (game.HomeScore > game.AwayScore && game.GameType == IXDATOR.Enums.GameType.RegularSeason)
            {
                // Winners here take Wins before any morale change. The loser loop below changes
                // morale first, and neither value depends on the other.
                foreach (IXDATOR.Player player in game.HomeTeam.Players)
                {
                    ++player.GameStats.Wins;
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        // The competitiveness bands set the largest possible morale swing: below
                        // 20 gives 3, 20–39 gives 5, 40–59 gives 7, 60–79 gives 10, and 80 or more
                        // gives 12. For example, Competitiveness 65 gives a range of 10, so this
                        // player moves by RandomBetween(1, 10).
                        if (player.Personality.Competitiveness < 20)
                        {
                            // The bands are tested in rising order, so each else-if only sees
                            // values at or above the previous limit. A Competitiveness of 40 fails
                            // the first two tests and gets 7.
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            // Any value of 80 or above, including values beyond 100, lands here
                            // and gets the largest range of 12.
                            moraleRange = 12;
                        }
                        // Winners add the banded amount and losers subtract it. Clamp then gets the
                        // result with bounds 1 and 100. A tie changes no morale.
                        player.Personality.Morale += ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                }
                // The losing away roster takes Losses and, with personalities on, a morale drop,
                // but no Wins.
                foreach (IXDATOR.Player player in game.AwayTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        // This is the same band table as for winners: a loser with Competitiveness
                        // 15 draws from RandomBetween(1, 3), and one with 85 draws from
                        // RandomBetween(1, 12).
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        // Losers subtract the same banded amount winners would gain.
                        player.Personality.Morale -= ActionSequenceFactory.RandomBetween(1, moraleRange);
                        // The lower bound matters after a subtraction. A player at Morale 4 who
                        // draws 10 reaches Clamp with -6.
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    // Losses is incremented outside the PersonalitiesEnabled block, so it is
                    // counted even when morale is untouched.
                    ++player.GameStats.Losses;
                }
            }
            // Away win: same bands as the home-win case, with the sides swapped.
            if (game.HomeScore < game.AwayScore && game.GameType == IXDATOR.Enums.GameType.RegularSeason)
            {
                // Winners here are the away roster, with the same RandomBetween(1, moraleRange)
                // gain and Clamp call as the home-win case.
                foreach (IXDATOR.Player player in game.AwayTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale += ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    // Wins is counted for every away player whether or not personalities are
                    // enabled, because this increment sits outside that block.
                    ++player.GameStats.Wins;
                }
                // The home roster loses here. Its players take Losses and, with personalities on,
                // a banded morale drop.
                foreach (IXDATOR.Player player in game.HomeTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale -= ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    ++player.GameStats.Losses;
                }
            }
        }
        // This is a bowl game result
        if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
        {
            // Update totals
            game.HomeTeam.SeasonStats.BowlGame = game.BowlName;
            // Assignment overwrites, so each team and coach keeps the name of the most recent bowl
            // applied this season.
            game.AwayTeam.SeasonStats.BowlGame = game.BowlName;
            // The bowl name is copied to all six staff members as well as both teams, so the
            // losing staff also get it in their season stats.
            game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.BowlGame = game.BowlName;
            game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.BowlGame = game.BowlName;
            game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.BowlGame = game.BowlName;
            game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.BowlGame = game.BowlName;
            game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.BowlGame = game.BowlName;
            game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.BowlGame = game.BowlName;
            // The home team is credited only on a strict win. The else branch covers away wins and
            // ties, so a tied bowl game counts as a bowl win for the away team and a loss for the
            // home team.
            if (game.HomeScore > game.AwayScore)
            {
                // BowlStats Wins and Losses are running counts incremented for each bowl game. The
                // SeasonStats round fields in the switch below are assigned 1 instead.
                ++game.HomeTeam.BowlStats.Wins;
                ++game.AwayTeam.BowlStats.Losses;
                ++game.HomeTeam.TeamStaff.HeadCoach.BowlStats.Wins;
                ++game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.Wins;
                ++game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.Wins;
                ++game.AwayTeam.TeamStaff.HeadCoach.BowlStats.Losses;
                ++game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.Losses;
                ++game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.Losses;
                // The per-round fields are assigned 1 rather than incremented, so they act as
                // per-season flags and a second result of the same round leaves them at 1. Regular
                // sets only MadeBowlGame. QuarterFinal and SemiFinal set both MadeBowlGame and
                // MadePlayoffs. Championship sets MadePlayoffs and the championship fields but not
                // MadeBowlGame. A BowlGameType outside these four cases sets no flags, but the
                // head-to-head playoff counts below still change.
                switch (game.BowlGameType)
                {
                // Regular: the home winner gets RegularBowlWins and the away loser gets
                // RegularBowlLosses. Both teams and all six staff get MadeBowlGame, and
                // MadePlayoffs is left untouched.
                case IXDATOR.Enums.BowlType.Regular:
                    game.HomeTeam.SeasonStats.RegularBowlWins = 1;
                    game.AwayTeam.SeasonStats.RegularBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.RegularBowlWins = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RegularBowlWins = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RegularBowlWins = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.RegularBowlLosses = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RegularBowlLosses = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RegularBowlLosses = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    break;
                // QuarterFinal sets MadeBowlGame and MadePlayoffs on both teams and all six staff,
                // along with the quarterfinal win or loss field.
                case IXDATOR.Enums.BowlType.QuarterFinal:
                    game.HomeTeam.SeasonStats.QuarterFinalBowlWins = 1;
                    game.AwayTeam.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.QuarterFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.QuarterFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.QuarterFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    break;
                // SemiFinal sets the same two participation flags as QuarterFinal, with the
                // semifinal win and loss fields in their place.
                case IXDATOR.Enums.BowlType.SemiFinal:
                    game.HomeTeam.SeasonStats.SemiFinalBowlWins = 1;
                    game.AwayTeam.SeasonStats.SemiFinalBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.SemiFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.SemiFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.SemiFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.SemiFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.SemiFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.SemiFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    break;
                // Championship also sets the loser's ChampionshipBowlLosses and MadePlayoffs, so
                // both finalists end up marked as playoff teams.
                case IXDATOR.Enums.BowlType.Championship:
                    game.HomeTeam.SeasonStats.ChampionshipBowlWins = 1;
                    game.AwayTeam.SeasonStats.ChampionshipBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.ChampionshipBowlWins = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.ChampionshipBowlWins = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.ChampionshipBowlWins = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.ChampionshipBowlLosses = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.ChampionshipBowlLosses = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.ChampionshipBowlLosses = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    // The league's champion is whoever won the last Championship result applied,
                    // and any later one replaces it.
                    AppState.ActiveLeague.Schedule.ChampionshipWinner = game.HomeTeamID;
                    // Championships fields are set to 1 on the winning side only. The loser's
                    // Championships fields are not written.
                    game.HomeTeam.SeasonStats.Championships = 1;
                    game.HomeTeam.BowlStats.Championships = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.Championships = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Championships = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Championships = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.BowlStats.Championships = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.Championships = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.Championships = 1;
                    // This loop uses AllPlayers, like the flag copy below, while the game-stat and
                    // morale loops use Players.
                    foreach (IXDATOR.Player player in game.HomeTeam.AllPlayers)
                    {
                        // Each player on the winning team gets Championships = 1 in both
                        // SeasonStats and PlayoffStats, the same flag style as the team fields
                        // above.
                        player.SeasonStats.Championships = 1;
                        player.PlayoffStats.Championships = 1;
                        // The separator goes in only when the list already has text, so the string
                        // never starts with it. Seasons 3 and then 4 give "" → "3" →
                        // "3<separator>4".
                        if (player.CareerStats.Championships_Years.Length > 0)
                        {
                            player.CareerStats.Championships_Years += StringTable.gvj(-68976799);
                        }
                        // CurrentSeason is joined by string concatenation, so it is converted to
                        // text and appended after the optional separator.
                        player.CareerStats.Championships_Years += AppState.ActiveLeague.CurrentSeason;
                        IXDATOR.Message message = new IXDATOR.Message();
                        message.Type = IXDATOR.Enums.MessageType.PlayerHistory;
                        // Every player on the winning team gets the same history message and a
                        // season award entry.
                        message.Text = string.Format(StringTable.gvj(-68975091), AppState.ActiveLeague.CurrentSeason, StringTable.gvj(-68974877));
                        player.Messages.Add(message);
                        // The award string is formatted with the season as its only argument,
                        // separately from the two-argument history message above.
                        player.Awards.Add(string.Format(StringTable.gvj(-68974849), AppState.ActiveLeague.CurrentSeason));
                    }
                    // Only Championship walks the players. The other three bowl types change team
                    // and staff fields only.
                    break;
                }
                // Head-to-head playoff tallies change for every bowl type, Regular included, and a
                // tie is never recorded as a home win.
                if (!game.HomeTeam.VersusTeamPlayoffWins.ContainsKey(game.AwayTeamID))
                {
                    game.HomeTeam.VersusTeamPlayoffWins[game.AwayTeamID] = 0;
                }
                if (!game.AwayTeam.VersusTeamPlayoffLosses.ContainsKey(game.HomeTeamID))
                {
                    game.AwayTeam.VersusTeamPlayoffLosses[game.HomeTeamID] = 0;
                }
                // These playoff dictionaries are separate from VersusTeamWins and
                // VersusTeamLosses, which the regular result block already updated for this same
                // bowl game.
                ++game.HomeTeam.VersusTeamPlayoffWins[game.AwayTeamID];
                ++game.AwayTeam.VersusTeamPlayoffLosses[game.HomeTeamID];
            }
            else
            {
                // Away win or tie: bowl Wins go to the away team and its staff, bowl Losses to the
                // home team and its staff.
                ++game.HomeTeam.BowlStats.Losses;
                ++game.AwayTeam.BowlStats.Wins;
                ++game.HomeTeam.TeamStaff.HeadCoach.BowlStats.Losses;
                ++game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.Losses;
                ++game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.Losses;
                ++game.AwayTeam.TeamStaff.HeadCoach.BowlStats.Wins;
                ++game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.Wins;
                ++game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.Wins;
                // This switch mirrors the home-win one with home and away swapped in every win and
                // loss field. The participation flags set are the same.
                switch (game.BowlGameType)
                {
                // Regular with an away win or tie: the away side takes RegularBowlWins, the home
                // side takes RegularBowlLosses, and both get MadeBowlGame.
                case IXDATOR.Enums.BowlType.Regular:
                    game.AwayTeam.SeasonStats.RegularBowlWins = 1;
                    game.HomeTeam.SeasonStats.RegularBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.RegularBowlLosses = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RegularBowlLosses = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RegularBowlLosses = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.RegularBowlWins = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RegularBowlWins = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RegularBowlWins = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    break;
                // QuarterFinal here credits the quarterfinal win to the away team and the loss to
                // the home team, and sets both participation flags on everyone.
                case IXDATOR.Enums.BowlType.QuarterFinal:
                    game.AwayTeam.SeasonStats.QuarterFinalBowlWins = 1;
                    game.HomeTeam.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.QuarterFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.QuarterFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.QuarterFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.QuarterFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    break;
                // SemiFinal credits the semifinal win to the away team and sets MadeBowlGame and
                // MadePlayoffs on both teams and all six staff.
                case IXDATOR.Enums.BowlType.SemiFinal:
                    game.AwayTeam.SeasonStats.SemiFinalBowlWins = 1;
                    game.HomeTeam.SeasonStats.SemiFinalBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.SemiFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.SemiFinalBowlLosses = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.SemiFinalBowlLosses = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.SemiFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.SemiFinalBowlWins = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.SemiFinalBowlWins = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadeBowlGame = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    break;
                // Championship with an away win or tie: the away team takes ChampionshipBowlWins
                // and the home team takes ChampionshipBowlLosses.
                case IXDATOR.Enums.BowlType.Championship:
                    game.AwayTeam.SeasonStats.ChampionshipBowlWins = 1;
                    game.HomeTeam.SeasonStats.ChampionshipBowlLosses = 1;
                    game.HomeTeam.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.ChampionshipBowlLosses = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.ChampionshipBowlLosses = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.ChampionshipBowlLosses = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.ChampionshipBowlWins = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.ChampionshipBowlWins = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.ChampionshipBowlWins = 1;
                    game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.MadePlayoffs = 1;
                    // This mirrors the home-win championship, crediting the away team and its
                    // players.
                    AppState.ActiveLeague.Schedule.ChampionshipWinner = game.AwayTeamID;
                    // The away team's Championships fields get 1, while the home team's
                    // Championships fields are left as they were.
                    game.AwayTeam.SeasonStats.Championships = 1;
                    game.AwayTeam.BowlStats.Championships = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.Championships = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.Championships = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.Championships = 1;
                    game.AwayTeam.TeamStaff.HeadCoach.BowlStats.Championships = 1;
                    game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.Championships = 1;
                    game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.Championships = 1;
                    // Each away player gets the same steps as in the home-champion loop: the two
                    // flags, the year list entry, the history message and the award.
                    foreach (IXDATOR.Player player in game.AwayTeam.AllPlayers)
                    {
                        player.SeasonStats.Championships = 1;
                        player.PlayoffStats.Championships = 1;
                        if (player.CareerStats.Championships_Years.Length > 0)
                        {
                            player.CareerStats.Championships_Years += StringTable.gvj(-68976799);
                        }
                        player.CareerStats.Championships_Years += AppState.ActiveLeague.CurrentSeason;
                        IXDATOR.Message message = new IXDATOR.Message();
                        message.Type = IXDATOR.Enums.MessageType.PlayerHistory;
                        message.Text = string.Format(StringTable.gvj(-68975091), AppState.ActiveLeague.CurrentSeason, StringTable.gvj(-68974877));
                        player.Messages.Add(message);
                        player.Awards.Add(string.Format(StringTable.gvj(-68974849), AppState.ActiveLeague.CurrentSeason));
                    }
                    break;
                }
                // Seeded before incrementing, as with the home-win head-to-head entries.
                if (!game.AwayTeam.VersusTeamPlayoffWins.ContainsKey(game.HomeTeamID))
                {
                    // The away team's PlayoffWins and the home team's PlayoffLosses get the entry,
                    // each keyed by the opponent's ID.
                    game.AwayTeam.VersusTeamPlayoffWins[game.HomeTeamID] = 0;
                }
                if (!game.HomeTeam.VersusTeamPlayoffLosses.ContainsKey(game.AwayTeamID))
                {
                    game.HomeTeam.VersusTeamPlayoffLosses[game.AwayTeamID] = 0;
                }
                ++game.AwayTeam.VersusTeamPlayoffWins[game.HomeTeamID];
                ++game.HomeTeam.VersusTeamPlayoffLosses[game.AwayTeamID];
            }
            // This must follow the switch so players receive the flags this game just set. Each
            // player's SeasonStats and PlayoffStats are both overwritten from the team's
            // SeasonStats, not from BowlStats. Flags the team gained earlier in the season are
            // copied again unchanged.
            foreach (IXDATOR.Player player in game.HomeTeam.AllPlayers)
            {
                // The round fields are copied one by one, and each player's earlier values are
                // overwritten, not added to.
                player.SeasonStats.RegularBowlWins = game.HomeTeam.SeasonStats.RegularBowlWins;
                player.SeasonStats.RegularBowlLosses = game.HomeTeam.SeasonStats.RegularBowlLosses;
                player.SeasonStats.QuarterFinalBowlWins = game.HomeTeam.SeasonStats.QuarterFinalBowlWins;
                player.SeasonStats.QuarterFinalBowlLosses = game.HomeTeam.SeasonStats.QuarterFinalBowlLosses;
                player.SeasonStats.SemiFinalBowlWins = game.HomeTeam.SeasonStats.SemiFinalBowlWins;
                player.SeasonStats.SemiFinalBowlLosses = game.HomeTeam.SeasonStats.SemiFinalBowlLosses;
                player.SeasonStats.ChampionshipBowlWins = game.HomeTeam.SeasonStats.ChampionshipBowlWins;
                player.SeasonStats.ChampionshipBowlLosses = game.HomeTeam.SeasonStats.ChampionshipBowlLosses;
                player.SeasonStats.MadePlayoffs = game.HomeTeam.SeasonStats.MadePlayoffs;
                player.SeasonStats.MadeBowlGame = game.HomeTeam.SeasonStats.MadeBowlGame;
                // PlayoffStats receives the same ten team SeasonStats values, so after this loop a
                // player's SeasonStats and PlayoffStats round fields match.
                player.PlayoffStats.RegularBowlWins = game.HomeTeam.SeasonStats.RegularBowlWins;
                player.PlayoffStats.RegularBowlLosses = game.HomeTeam.SeasonStats.RegularBowlLosses;
                player.PlayoffStats.QuarterFinalBowlWins = game.HomeTeam.SeasonStats.QuarterFinalBowlWins;
                player.PlayoffStats.QuarterFinalBowlLosses = game.HomeTeam.SeasonStats.QuarterFinalBowlLosses;
                player.PlayoffStats.SemiFinalBowlWins = game.HomeTeam.SeasonStats.SemiFinalBowlWins;
                player.PlayoffStats.SemiFinalBowlLosses = game.HomeTeam.SeasonStats.SemiFinalBowlLosses;
                player.PlayoffStats.ChampionshipBowlWins = game.HomeTeam.SeasonStats.ChampionshipBowlWins;
                player.PlayoffStats.ChampionshipBowlLosses = game.HomeTeam.SeasonStats.ChampionshipBowlLosses;
                player.PlayoffStats.MadePlayoffs = game.HomeTeam.SeasonStats.MadePlayoffs;
                player.PlayoffStats.MadeBowlGame = game.HomeTeam.SeasonStats.MadeBowlGame;
            }
            // The away roster gets the same copy from the away team's SeasonStats. The two loops
            // share no state, so their order does not affect the result.
            foreach (IXDATOR.Player player in game.AwayTeam.AllPlayers)
            {
                player.SeasonStats.RegularBowlWins = game.AwayTeam.SeasonStats.RegularBowlWins;
                player.SeasonStats.RegularBowlLosses = game.AwayTeam.SeasonStats.RegularBowlLosses;
                player.SeasonStats.QuarterFinalBowlWins = game.AwayTeam.SeasonStats.QuarterFinalBowlWins;
                player.SeasonStats.QuarterFinalBowlLosses = game.AwayTeam.SeasonStats.QuarterFinalBowlLosses;
                player.SeasonStats.SemiFinalBowlWins = game.AwayTeam.SeasonStats.SemiFinalBowlWins;
                player.SeasonStats.SemiFinalBowlLosses = game.AwayTeam.SeasonStats.SemiFinalBowlLosses;
                player.SeasonStats.ChampionshipBowlWins = game.AwayTeam.SeasonStats.ChampionshipBowlWins;
                player.SeasonStats.ChampionshipBowlLosses = game.AwayTeam.SeasonStats.ChampionshipBowlLosses;
                player.SeasonStats.MadePlayoffs = game.AwayTeam.SeasonStats.MadePlayoffs;
                player.SeasonStats.MadeBowlGame = game.AwayTeam.SeasonStats.MadeBowlGame;
                player.PlayoffStats.RegularBowlWins = game.AwayTeam.SeasonStats.RegularBowlWins;
                player.PlayoffStats.RegularBowlLosses = game.AwayTeam.SeasonStats.RegularBowlLosses;
                player.PlayoffStats.QuarterFinalBowlWins = game.AwayTeam.SeasonStats.QuarterFinalBowlWins;
                player.PlayoffStats.QuarterFinalBowlLosses = game.AwayTeam.SeasonStats.QuarterFinalBowlLosses;
                player.PlayoffStats.SemiFinalBowlWins = game.AwayTeam.SeasonStats.SemiFinalBowlWins;
                player.PlayoffStats.SemiFinalBowlLosses = game.AwayTeam.SeasonStats.SemiFinalBowlLosses;
                player.PlayoffStats.ChampionshipBowlWins = game.AwayTeam.SeasonStats.ChampionshipBowlWins;
                player.PlayoffStats.ChampionshipBowlLosses = game.AwayTeam.SeasonStats.ChampionshipBowlLosses;
                player.PlayoffStats.MadePlayoffs = game.AwayTeam.SeasonStats.MadePlayoffs;
                player.PlayoffStats.MadeBowlGame = game.AwayTeam.SeasonStats.MadeBowlGame;
            }
            // This is the win/loss morale and player Wins/Losses pass for bowl results, using the
            // same competitiveness bands as the pass above. A tied score matches neither condition
            // and changes nothing here.
            if (game.HomeScore > game.AwayScore)
            {
                // The home winners' morale changes before their Wins, the reverse of the
                // regular-season home-win loop. The two updates are independent.
                foreach (IXDATOR.Player player in game.HomeTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale += ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    ++player.GameStats.Wins;
                }
                // After a tied bowl the away team's BowlStats show a win, while no player's
                // GameStats Wins or Losses change, because this pass tests strict scores.
                foreach (IXDATOR.Player player in game.AwayTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale -= ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    ++player.GameStats.Losses;
                }
            }
            // This is a separate if with the reverse strict comparison, so at most one of the two
            // bowl blocks runs.
            if (game.HomeScore < game.AwayScore)
            {
                foreach (IXDATOR.Player player in game.AwayTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale += ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    ++player.GameStats.Wins;
                }
                // The losing home roster takes the banded morale drop and Losses, as the away
                // losers do in the home-win block.
                foreach (IXDATOR.Player player in game.HomeTeam.Players)
                {
                    if (AppState.ActiveLeague.PersonalitiesEnabled)
                    {
                        int moraleRange;
                        if (player.Personality.Competitiveness < 20)
                        {
                            moraleRange = 3;
                        }
                        else if (player.Personality.Competitiveness < 40)
                        {
                            moraleRange = 5;
                        }
                        else if (player.Personality.Competitiveness < 60)
                        {
                            moraleRange = 7;
                        }
                        else if (player.Personality.Competitiveness < 80)
                        {
                            moraleRange = 10;
                        }
                        else
                        {
                            moraleRange = 12;
                        }
                        player.Personality.Morale -= ActionSequenceFactory.RandomBetween(1, moraleRange);
                        player.Personality.Morale = ActionSequenceFactory.Clamp(player.Personality.Morale, 1, 100);
                    }
                    ++player.GameStats.Losses;
                }
            }
        }
        // Team and coach season totals are built by adding each player's GameStats one at a time.
        // The team has no separate game line, so totals depend on every player in Players having
        // GameStats.
        foreach (IXDATOR.Player player in game.HomeTeam.Players)
        {
            // This is a normal game
            if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // AddGameToSeason runs once per player, so a 50-player roster adds 50 separate
                // stat lines to the team and to each of its three coaches.
                game.HomeTeam.AddGameToSeason(player.GameStats);
                game.HomeTeam.TeamStaff.HeadCoach.AddGameToSeason(player.GameStats);
                game.HomeTeam.TeamStaff.OffensiveCoordinator.AddGameToSeason(player.GameStats);
                game.HomeTeam.TeamStaff.DefensiveCoordinator.AddGameToSeason(player.GameStats);
                // The player folds its own GameStats into its season totals, and the same object
                // is passed to the team and coach calls above.
                player.AddGameToSeason(player.GameStats);
                // Update streaks/records
                player.RegularSeasonStreaks.EvaluatePlayerStreak(player.GameStats, true);
                // The player book is passed false and the team and league books are passed true.
                // The first ID is the player's own team, then the opponent.
                player.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, false, StringTable.gvj(-68974881));
                // The team book gets the same stat line with true and a different StringTable
                // entry than the player book.
                game.HomeTeam.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68988571));
                // Every player in the game is also checked against the league-wide book, with the
                // same team order, week and season.
                AppState.ActiveLeague.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68974932));
            }
            // This is a playoff game
            if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // Bowl stats go to playoff totals as well as to the season totals above, so a bowl
                // game's player lines are counted in both.
                game.HomeTeam.AddGameToPlayoffs(player.GameStats);
                game.HomeTeam.TeamStaff.HeadCoach.AddGameToPlayoffs(player.GameStats);
                game.HomeTeam.TeamStaff.OffensiveCoordinator.AddGameToPlayoffs(player.GameStats);
                game.HomeTeam.TeamStaff.DefensiveCoordinator.AddGameToPlayoffs(player.GameStats);
                player.AddGameToPlayoffs(player.GameStats);
                // Update records
                player.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, false, StringTable.gvj(-68974881));
                // Playoff records use RecordType.Playoff with the same three books and the same
                // arguments as the Game records above.
                game.HomeTeam.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68988571));
                AppState.ActiveLeague.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.HomeTeamID, game.AwayTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68974932));
            }
        }
        // The away loop repeats the home loop for the away team, its staff and its players.
        foreach (IXDATOR.Player player in game.AwayTeam.Players)
        {
            // This is a normal game
            if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // Away player lines go only to the away team and its staff, never to the home
                // team's totals.
                game.AwayTeam.AddGameToSeason(player.GameStats);
                game.AwayTeam.TeamStaff.HeadCoach.AddGameToSeason(player.GameStats);
                game.AwayTeam.TeamStaff.OffensiveCoordinator.AddGameToSeason(player.GameStats);
                game.AwayTeam.TeamStaff.DefensiveCoordinator.AddGameToSeason(player.GameStats);
                player.AddGameToSeason(player.GameStats);
                // Update streaks/records
                player.RegularSeasonStreaks.EvaluatePlayerStreak(player.GameStats, true);
                // Compared with the home loop the IDs are swapped, so the player's own team, here
                // the away team, still comes first.
                player.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, false, StringTable.gvj(-68974881));
                game.AwayTeam.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68988571));
                AppState.ActiveLeague.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Game, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68974932));
            }
            // This is a playoff game
            if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // The away side's playoff totals are fed from its own players, in the same order
                // as on the home side: team, the three coaches, then the player.
                game.AwayTeam.AddGameToPlayoffs(player.GameStats);
                game.AwayTeam.TeamStaff.HeadCoach.AddGameToPlayoffs(player.GameStats);
                game.AwayTeam.TeamStaff.OffensiveCoordinator.AddGameToPlayoffs(player.GameStats);
                game.AwayTeam.TeamStaff.DefensiveCoordinator.AddGameToPlayoffs(player.GameStats);
                player.AddGameToPlayoffs(player.GameStats);
                // Update records
                player.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, false, StringTable.gvj(-68974881));
                game.AwayTeam.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68988571));
                AppState.ActiveLeague.Records.EvaluateRecord(player.GameStats, IXDATOR.Enums.RecordType.Playoff, game.AwayTeamID, game.HomeTeamID, game.WeekNumber, AppState.ActiveLeague.CurrentSeason, player, true, StringTable.gvj(-68974932));
            }
        }
        // Update team yardage allowed
        foreach (IXDATOR.Player player in game.HomeTeam.Players)
        {
            // This is a normal game
            if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // The yards a team allows are the opposing players' yards. If the home players
                // total 240 passing and 110 rushing, the away team and each of its three coaches
                // get PassingYardsAgainst +240 and RushingYardsAgainst +110.
                game.AwayTeam.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                // All three staff members of the team that allowed the yards get the same
                // additions as the team.
                game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
            }
            // This is a playoff game
            if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                // In bowl games the same yards also go to BowlStats.
                game.AwayTeam.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.TeamStaff.HeadCoach.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.AwayTeam.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.HeadCoach.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
            }
        }
        // Yards gained by away players count against the home team, the mirror of the loop above.
        foreach (IXDATOR.Player player in game.AwayTeam.Players)
        {
            // This is a normal game
            if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                game.HomeTeam.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.RushingYardsAgainst += player.GameStats.RushingYards;
            }
            // This is a playoff game
            if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
            {
                game.HomeTeam.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.HeadCoach.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.PassingYardsAgainst += player.GameStats.PassingYards;
                game.HomeTeam.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.HeadCoach.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
                game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.RushingYardsAgainst += player.GameStats.RushingYards;
            }
        }
        // Update team points for/against
        if (game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
        {
            // Example: home 31, away 24. The home team and its three coaches get PointsFor +31 and
            // PointsAgainst +24, and the away side gets the reverse.
            game.HomeTeam.SeasonStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PointsFor += game.HomeScore;
            game.HomeTeam.SeasonStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.HeadCoach.SeasonStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PointsAgainst += game.AwayScore;
            game.AwayTeam.SeasonStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PointsFor += game.AwayScore;
            game.AwayTeam.SeasonStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.HeadCoach.SeasonStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.OffensiveCoordinator.SeasonStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.DefensiveCoordinator.SeasonStats.PointsAgainst += game.HomeScore;
        }
        // Bowl games reach both blocks, so their scores are added to SeasonStats above and to
        // BowlStats here.
        if (game.GameType == IXDATOR.Enums.GameType.BowlGame)
        {
            // In bowl games the same points also go to BowlStats.
            game.HomeTeam.BowlStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.HeadCoach.BowlStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.PointsFor += game.HomeScore;
            game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.PointsFor += game.HomeScore;
            game.HomeTeam.BowlStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.HeadCoach.BowlStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.OffensiveCoordinator.BowlStats.PointsAgainst += game.AwayScore;
            game.HomeTeam.TeamStaff.DefensiveCoordinator.BowlStats.PointsAgainst += game.AwayScore;
            game.AwayTeam.BowlStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.HeadCoach.BowlStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.PointsFor += game.AwayScore;
            game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.PointsFor += game.AwayScore;
            game.AwayTeam.BowlStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.HeadCoach.BowlStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.OffensiveCoordinator.BowlStats.PointsAgainst += game.HomeScore;
            game.AwayTeam.TeamStaff.DefensiveCoordinator.BowlStats.PointsAgainst += game.HomeScore;
        }
        // Update team records
        if (game.GameType == IXDATOR.Enums.GameType.Exhibition || game.GameType == IXDATOR.Enums.GameType.SeniorBowl || game.GameType == IXDATOR.Enums.GameType.Practice || game.GameType == IXDATOR.Enums.GameType.RegularSeason || game.GameType == IXDATOR.Enums.GameType.BowlGame)
        {
            // RecordStats runs for more game types than the standings code above. Types outside
            // this list skip it.
            game.RecordStats();
        }
        // Set after every stat update and before the playoff and year-end steps below.
        game.Simmed = true;
        // AdvanceSemifinalWinner receives the game after Simmed and all totals have been set, so
        // the scores and flags it can read are final.
        if (game.BowlGameType == IXDATOR.Enums.BowlType.SemiFinal)
        {
            // This is gated on BowlGameType alone, not GameType, and runs after Simmed is set.
            PlayoffScheduler.AdvanceSemifinalWinner(game);
        }
        // This check needs both the BowlGame type and the Regular bowl type, unlike the semifinal
        // check above.
        if (game.GameType == IXDATOR.Enums.GameType.BowlGame && game.BowlGameType == IXDATOR.Enums.BowlType.Regular)
        {
            // These run each time a regular bowl result is applied, in this order: rankings, then
            // year-end reports, then the league state moves to EndOfYearAwards.
            AppState.ActiveLeague.UpdateRankings();
            AppState.ActiveLeague.Schedule.ProcessYearEndReports();
            // State changes only after both calls return. If either one throws, the league keeps
            // its previous state.
            AppState.ActiveLeague.State = IXDATOR.Enums.LeagueState.EndOfYearAwards;
        }
    }
}
