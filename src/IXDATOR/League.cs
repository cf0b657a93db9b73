/*
 * Builds ranked player lists for the league's leaderboard and grid views from AllActivePlayers.
 * GetPlayersSortedList first narrows the active players to one conference, or keeps all of them
 * when the conference's Type is "All". It then picks an ordering from a string key: per-game
 * figures in GameStats, season totals in SeasonStats, and value, injury, position and name orders.
 * Numeric keys sort highest first, with LastName and then FirstName breaking ties. Only the season
 * passer-rating key honours the Qualified flag, which drops low-volume passers, and an empty catch
 * turns any failure during sorting into an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ProtoBuf;

namespace IXDATOR
{
    public partial class League
    {
        /// <summary>
        /// SortBy must match a case label exactly, in spelling and letter case, after a key ending
        /// in "_grid" has been rewritten. Qualified is read only by the season passer-rating case.
        /// ToList builds a new list, but it holds the same Player instances as AllActivePlayers, so
        /// edits to them show up everywhere those players are used.
        /// </summary>
        public List<Player> GetPlayersSortedList(string SortBy, bool Qualified, Conference conf)
        {
            // Starts empty and is replaced only when a case finishes its ToList; if anything
            // throws first, this empty list is what comes back.
            List<Player> l_sorted_players = new List<Player>();
            // With no active players there is nothing to filter or rank, so an empty list returns
            // before SortBy or conf is read.
            if (AllActivePlayers == null || AllActivePlayers.Count == 0)
            {
                return new List<Player>();
            }

            // Appending "_stats" maps grid keys onto the switch labels, for example
            // "player_value_grid" becomes "player_value_grid_stats". That is the only grid label
            // here, so any other key ending in "_grid" falls to the default case.
            if (SortBy.EndsWith("_grid"))
            {
                SortBy += "_stats";
            }

            // Conferences are matched by Name. A conf whose Type is "All" keeps every active
            // player whatever its Name. This filter runs before the try, so an exception raised
            // here reaches the caller instead of being absorbed.
            List<Player> l_all_players = AllActivePlayers.Where(a => ((a.Conference.Name == conf.Name) || (conf.Type == "All"))).ToList();
            
            // Everything inside, including the default case's throw, is caught by the empty catch
            // below, so an unknown key or a failing sort yields the empty list from the start
            // rather than an error.
            try
            {
                switch (SortBy)
                {
                    case "alpha_sort":
                        // This sort uses FullName alone with no name tiebreak. LINQ ordering is
                        // stable, so equal names keep the order of AllActivePlayers.
                        l_sorted_players = l_all_players.OrderBy(a => a.FullName).ToList();
                        break;
                    case "player_value_grid_stats":
                        // This grid key orders by Position, highest enum value first, then by
                        // name, so players of one position sit together; it does not read
                        // PlayerValue.
                        l_sorted_players = l_all_players.OrderByDescending(a => a.Position).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "player_value_stats":
                        // The highest PlayerValue comes first, and equal values fall back to
                        // LastName and then FirstName, the same tiebreak every numeric case uses.
                        l_sorted_players = l_all_players.OrderByDescending(a => a.PlayerValue).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "injury_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.InjurySeverity).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "passing_attempts_sort":
                        // Each case from here to points_sort ranks by one GameStats field, while
                        // the season_ cases below read the matching SeasonStats field.
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.PassingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "passing_completions_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.PassingCompletions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "passing_yards_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.PassingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "passing_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.PassingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "passing_ints_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.PassingInterceptions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "rush_atts_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.RushingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "rush_yds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.RushingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "rush_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.RushingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "receiving_catches_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.Catches).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "receiving_yards_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.ReceivingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "receiving_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.ReceivingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "tackles_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "sacks_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.Sacks).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "ints_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.Interceptions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "xps_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.XPMade).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "fieldgoals_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.FGMade).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "points_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.GameStats.Points).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;

                    //Season Stats
                    case "season_passer_rating_sort":
                        //Calculate the minimum number of passing attempts to qualify.
                        int l_minPasses = 0;
                        // Without Qualified the minimum stays 0, so any player with zero or more
                        // attempts passes the Where filter below, including those who never threw.
                        if (Qualified)
                        {
                            // Stripping "_sort" leaves "season_passer_rating", the only label of
                            // the inner switch, so whenever Qualified is set here the threshold is
                            // computed; any other value would leave it at 0.
                            string l_sType = SortBy.Replace("_sort", string.Empty);
                            switch (l_sType)
                            {
                                case "season_passer_rating":
                                    // The threshold is 65% of the most attempts by any player in
                                    // the filtered set, truncated by the int cast: a leader with
                                    // 301 attempts gives 195.65, so 195 are needed. If the
                                    // filtered set is empty, the result is empty either way,
                                    // through the catch or through the Where below.
                                    l_minPasses = (int)(0.65 * l_all_players.Max(a => a.SeasonStats.PassingAttempts));
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Players under the threshold are dropped before ordering, so this list
                        // can be shorter than the conference's roster. The player with the most
                        // attempts always stays, since the floor of 65% of a non-negative count
                        // never exceeds it. The rest rank by PassingRating, highest first.
                        l_sorted_players = l_all_players.Where(a => a.SeasonStats.PassingAttempts >= l_minPasses).OrderByDescending(a => a.SeasonStats.PassingRating).ThenBy(a => a.LastName).ThenBy(a=>a.FirstName).ToList();
                        break;
                    case "season_passing_attempts_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.PassingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_passing_completions_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.PassingCompletions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_passing_yards_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.PassingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_passing_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.PassingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_passing_ints_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.PassingInterceptions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_rush_atts_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.RushingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_rush_yds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.RushingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_rush_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.RushingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_receiving_catches_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.Catches).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_receiving_yards_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.ReceivingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_receiving_tds_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.ReceivingTouchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_tackles_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_sacks_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.Sacks).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_safeties_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.Safeties).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_ints_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.Interceptions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_xps_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.XPMade).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_fieldgoals_sort":
                        l_sorted_players = l_all_players.OrderByDescending(a => a.SeasonStats.FGMade).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "season_points_sort":
                        // Unlike every other case, this one removes each player whose Position is
                        // QB before ranking by season Points, so quarterbacks never appear in this
                        // list.
                        l_sorted_players = l_all_players.Where(a=>a.Position!=Enums.Position.QB).OrderByDescending(a => a.SeasonStats.Points).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    default:
                        // The message names the unmatched key, but the empty catch below discards
                        // it, so callers see only an empty list.
                        throw new Exception("Unknown sort type: " + SortBy);

                }
            }
            catch { }
            // Reached both after a case that succeeds and after any caught exception, so an empty
            // result alone cannot tell an unknown key apart from a conference with no matching
            // players.
            return l_sorted_players;
        }

    }
}
