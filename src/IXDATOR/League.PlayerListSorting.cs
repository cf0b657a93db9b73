/*
 * Returns a new list of the given players, ordered by a named sort key, as part of the League
 * class. A key ending in "Rating" or "Rating()" gives a descending sort on the key with that
 * suffix removed. Any other key gives an ascending sort, and this path also accepts several
 * season-stat keys that the descending path lacks. Most keys break ties by last and first name or
 * by a derived total, and LINQ's stable ordering keeps the input order for any ties left after
 * that. Unknown keys and any exception thrown while sorting are swallowed, so the caller gets an
 * empty list instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using ProtoBuf;
namespace IXDATOR
{
    public partial class League
    {
        /// <summary>
        /// Takes a sort key and a player list and returns a newly built list, leaving the input
        /// list's order unchanged. SortBy must not be null, because it is read before the try
        /// block.
        /// </summary>
        public List<Player> GetPlayersSortedList(string SortBy, List<Player> Players)
        {
            // Adds the missing parentheses, so "OVRRating" and "OVRRating()" both reach the
            // descending branch in the same form.
            if (SortBy.EndsWith("Rating"))
            {
                SortBy = SortBy + "()";
            }
            // Starts as an empty list, so every early exit and every swallowed failure still
            // returns a non-null result.
            List<Player> Items = new List<Player>();
            // Null or empty input returns the empty list before any key is checked, so an unknown
            // key with no players never reaches the throw.
            if (Players == null || Players.Count == 0)
            {
                return Items;
            }
            try
            {
                // Example: "POTRating" became "POTRating()" above, and the Replace below turns it
                // into "POT". Players then come out highest Potential first, with ties ordered by
                // ascending last name and then first name.
                if (SortBy.EndsWith("Rating()"))
                {
                    // Replace removes every occurrence of the suffix, not only the one at the end.
                    switch (SortBy.Replace("Rating()", string.Empty))
                    {
                        case "Name":
                            // This descending name sort builds the name from FirstName and
                            // LastName. The ascending "Name" sort below uses FullName instead.
                            Items = Players.OrderByDescending(a => (a.FirstName + " " + a.LastName)).ToList();
                            break;
                        case "Scheme":
                            // Only the primary key is descending; the ThenBy tie-breakers stay
                            // ascending.
                            Items = Players.OrderByDescending(a => a.Position).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "OVR":
                            Items = Players.OrderByDescending(a => a.Overall).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "POT":
                            Items = Players.OrderByDescending(a => a.Potential).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "PAS":
                            // Ties on passing attempts are broken by TotalPAS ascending and then
                            // by first name, with no last-name key.
                            Items = Players.OrderByDescending(a => a.GameStats.PassingAttempts).ThenBy(a => (a.TotalPAS)).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "RUN":
                            Items = Players.OrderByDescending(a => a.TotalRUN).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "REC":
                            // Here and in the FGA case below, last name comes before the derived
                            // total as a tie-breaker.
                            Items = Players.OrderByDescending(a => a.GameStats.Catches).ThenBy(a => (a.LastName)).ThenBy(a => a.TotalREC).ToList();
                            break;
                        case "FGA":
                            Items = Players.OrderByDescending(a => a.GameStats.FGAttempted).ThenBy(a => (a.LastName)).ThenBy(a => a.TotalFGA).ToList();
                            break;
                        case "DEF":
                            Items = Players.OrderByDescending(a => a.GameStats.Tackles).ThenBy(a => a.TotalDEF).ThenBy(a => a.LastName).ToList();
                            break;
                        case "OFF":
                            Items = Players.OrderByDescending(a => a.TotalOFF).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "FG":
                            Items = Players.OrderByDescending(a => a.TotalFG).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "SCR":
                            Items = Players.OrderByDescending(a => a.GameStats.RushingAttempts).ThenBy(a => a.TotalSCR).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "RAW":
                            Items = Players.OrderByDescending(a => a.MentalWaterMark).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                            break;
                        case "FGA-Raw":
                            Items = Players.OrderByDescending(a => a.GameStats.FGAttempted).ThenBy(a => (a.LastName)).ThenBy(a => a.FirstName).ToList();
                            break;
                        // Season-stat keys such as "PassYards" exist only in the ascending switch.
                        // So "PassYardsRating" ends up here and, through the catch, returns an
                        // empty list.
                        default:
                            throw new Exception("Do not know how to sort by: " + SortBy);
                    }
                    // Returns from inside the try, so the ascending switch below never runs for
                    // rating keys.
                    return Items;
                }
                // Keys without the rating suffix sort from lowest value to highest.
                switch (SortBy)
                {
                    case "Name":
                        // Sorts on FullName alone, so players with equal names keep their input
                        // order.
                        Items = Players.OrderBy(a => a.FullName).ToList();
                        break;
                    case "Scheme":
                        Items = Players.OrderBy(a => a.Position).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "OVR":
                        Items = Players.OrderBy(a => a.Overall).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "POT":
                        Items = Players.OrderBy(a => a.Potential).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "PAS":
                        Items = Players.OrderBy(a => a.GameStats.PassingAttempts).ThenBy(a => (a.TotalPAS)).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "RUN":
                        Items = Players.OrderBy(a => a.TotalRUN).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "REC":
                        Items = Players.OrderBy(a => a.GameStats.Catches).ThenBy(a => (a.LastName)).ThenBy(a => a.TotalREC).ToList();
                        break;
                    case "FGA":
                        Items = Players.OrderBy(a => a.GameStats.FGAttempted).ThenBy(a => (a.LastName)).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "DEF":
                        Items = Players.OrderBy(a => a.GameStats.Tackles).ThenBy(a => a.TotalDEF).ThenBy(a => a.LastName).ToList();
                        break;
                    case "OFF":
                        Items = Players.OrderBy(a => a.TotalOFF).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "FG":
                        Items = Players.OrderBy(a => a.TotalFG).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "SCR":
                        Items = Players.OrderBy(a => a.GameStats.RushingAttempts).ThenBy(a => a.TotalSCR).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "RAW":
                        Items = Players.OrderBy(a => a.MentalWaterMark).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "FGA-Raw":
                        Items = Players.OrderBy(a => a.GameStats.FGAttempted).ThenBy(a => (a.LastName)).ThenBy(a => a.FirstName).ToList();
                        break;

                    case "MVP":
                        // MVP and Hits both order by season tackles with the same tie-breakers, so
                        // they produce the same order.
                        Items = Players.OrderBy(a => a.SeasonStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "PassYards":
                        Items = Players.OrderBy(a => a.SeasonStats.PassingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "RushYards":
                        Items = Players.OrderBy(a => a.SeasonStats.RushingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "RecYards":
                        Items = Players.OrderBy(a => a.SeasonStats.ReceivingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "FGM":
                        Items = Players.OrderBy(a => a.SeasonStats.FGMade).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Sacks":
                        Items = Players.OrderBy(a => a.SeasonStats.Sacks).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Hits":
                        Items = Players.OrderBy(a => a.SeasonStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Ints":
                        Items = Players.OrderBy(a => a.SeasonStats.Interceptions).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    default:
                        // This throw happens inside the try, so the catch below absorbs it and the
                        // method returns the list that is still empty.
                        throw new Exception("Do not know how to sort by: " + SortBy);
                }
                
            }
            catch { }
            // This line is reached after a successful ascending sort. It is also reached after the
            // empty catch absorbs an unknown-key throw or any exception from a key selector or
            // property getter. In those failure cases the caller gets the empty list and cannot
            // tell it apart from an empty roster.
            return Items;
        }
    }
}
