using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IXDATOR
{
    public partial class Game
    {
        #region Externally

        #region Functions

        /// <summary>
        /// Returns a new list built by LINQ ordering plus ToList, so ListToSearch itself is not
        /// reordered. The label is checked before anything is read from the list, so an unknown
        /// label throws even when the list is empty, while a known label on an empty list gives an
        /// empty list. A null SortBy fails at the first EndsWith call.
        /// </summary>
        public List<Player> GetPlayersSortedList(string SortBy, List<Player> ListToSearch)
        {
            if (SortBy.EndsWith(" "))
                SortBy = SortBy + " ";

            // Every case either assigns Results or throws, which satisfies definite assignment at
            // the return without an initial value.
            List<Player> Results;

            // The suffix is a space followed by U+2191, the upward arrow. Labels carrying it take
            // the first switch; all others take the second.
            if (SortBy.EndsWith(" \u2191"))
            {
                var sortByDropArrow = SortBy.Replace(" \u2191", string.Empty);

                switch (sortByDropArrow)
                {
                    // Case labels are compared by exact, case-sensitive string equality. "name" or
                    // "Name  " with extra spaces falls to the default branch.
                    case "Name":
                        // This case and the matching plain "Name" case have no tie-break.
                        // Enumerable.OrderBy and OrderByDescending are stable, so players with
                        // equal FullName keep their order from ListToSearch.
                        Results = ListToSearch.OrderByDescending(a => a.FullName).ToList();
                        break;
                    case "Position":
                        // After the descending primary key, ties are broken by LastName then
                        // FirstName, both ascending. Two players with equal Position appear as
                        // "Adams, Zed" before "Baker, Al".
                        Results = ListToSearch.OrderByDescending(a => a.Position).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Overall Rating":
                        Results = ListToSearch.OrderByDescending(a => a.PlayerValue).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Injury Status":
                        Results = ListToSearch.OrderByDescending(a => a.InjurySeverity).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Touchdowns":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Touchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Pass Attempts":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.PassingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Sacks":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Sacks).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Catches":
                        // Catches has a second descending key before the name tie-breaks. Players
                        // with 5 catches each are ordered by CatchableBalls, so 7 comes before 6.
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Catches).ThenByDescending(a => a.GameStats.CatchableBalls).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Field Goal Attempts":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.FGAttempted).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Tackles":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Penalties":
                        // Penalties uses three descending keys in turn: Penalties, then Pancakes,
                        // then SacksAllowed. The name tie-breaks apply only when all three are
                        // equal.
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Penalties).ThenByDescending(a => a.GameStats.Pancakes).ThenByDescending(a => a.GameStats.SacksAllowed).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Passing Yds":
                        // The yardage labels read SeasonStats, while the labels above read
                        // GameStats for the same player.
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.PassingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Rushing Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.RushingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Receiving Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.ReceivingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Sack Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.SackYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Combine OVR":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.SackYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    // The message includes the full SortBy, arrow and all, rather than the
                    // stripped text that was actually matched.
                    default:
                        throw new Exception("Invalid SortBy dropped: " + SortBy);
                }
            }
            else
            {
                switch (SortBy)
                {
                    case "Name":
                        Results = ListToSearch.OrderBy(a => a.FullName).ToList();
                        break;
                    case "Position":
                        Results = ListToSearch.OrderByDescending(a => a.Position).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Overall Rating":
                        Results = ListToSearch.OrderByDescending(a => a.PlayerValue).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Injury Status":
                        Results = ListToSearch.OrderByDescending(a => a.InjurySeverity).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Touchdowns":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Touchdowns).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Pass Attempts":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.PassingAttempts).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Sacks":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Sacks).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Catches":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Catches).ThenByDescending(a => a.GameStats.CatchableBalls).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Field Goal Attempts":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.FGAttempted).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Tackles":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Tackles).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Penalties":
                        Results = ListToSearch.OrderByDescending(a => a.GameStats.Penalties).ThenByDescending(a => a.GameStats.Pancakes).ThenByDescending(a => a.GameStats.SacksAllowed).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Passing Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.PassingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Rushing Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.RushingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Receiving Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.ReceivingYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Sack Yds":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.SackYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    case "Combine OVR":
                        Results = ListToSearch.OrderByDescending(a => a.SeasonStats.SackYards).ThenBy(a => a.LastName).ThenBy(a => a.FirstName).ToList();
                        break;
                    default:
                        // In this branch SortBy has no arrow, so the message shows exactly the
                        // text that failed to match.
                        throw new Exception("Invalid SortBy dropped: " + SortBy);
                }
            }
            // The result is a freshly allocated list. Changes to it do not affect ListToSearch,
            // though both lists hold the same Player objects.
            return Results;
        }
        #endregion
        #endregion
    }
}
