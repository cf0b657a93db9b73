/*
 * Turns a sort-column name into an ordered copy of a player list, and orders teams by rank.
 * GetPlayersSortedList first runs suffix tests on the sort string, then sends it either to a
 * descending table or to an ascending table. Each table maps the same 17 column names to indices 0
 * to 16, is built on first use and is kept in a static SortIndexCache field for later calls. The
 * index picks one of 17 LINQ orderings, and in each direction every case but 0 breaks ties by the
 * SelectLastName key and then the SelectFirstName key, both ascending. A name found in neither
 * table ends in an exception that carries the sort string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXDATOR
{
    public partial class Team
    {
        /// <summary>
        /// Returns a new list and leaves ListToSearch in its own order; the SortBy text alone
        /// chooses both the column and the direction. A null SortBy fails at the first EndsWith
        /// call with NullReferenceException. A null ListToSearch throws ArgumentNullException from
        /// LINQ, but only after a table lookup has matched.
        /// </summary>
        public static List<Player> GetPlayersSortedList(string SortBy, List<Player> ListToSearch)
        {
            // When SortBy ends with this first marker, the second string is appended, so the
            // suffix test just below sees the extended value rather than the caller's text.
            if (SortBy.EndsWith(ConstantStrings.GetString(-68944858)))
            {
                SortBy += ConstantStrings.GetString(-68944845);
            }
            // A match here sends the call to the descending orderings; any other string goes on to
            // the ascending table further down.
            if (SortBy.EndsWith(ConstantStrings.GetString(-68944834)))
            {
                // String.Replace removes every occurrence of this string, not only a trailing one,
                // so the lookup key is whatever remains after all of them are cut out.
                string column = SortBy.Replace(ConstantStrings.GetString(-68944879), string.Empty);
                if (column != null)
                {
                    int columnIndex;
                    // The table is built on the first descending request and reused by later calls
                    // through SortIndexCache.
                    if (SortIndexCache.DescendingSortIndex == null)
                    {
                        // Capacity 17 matches the entries added below. Dictionary.Add throws
                        // ArgumentException if two names come out equal, so all 17 names must
                        // differ. Lookups use the default comparer, which is case-sensitive.
                        Dictionary<string, int> dictionary = new Dictionary<string, int>(17);
                        dictionary.Add(ConstantStrings.GetString(-68983790), 0);
                        dictionary.Add(ConstantStrings.GetString(-69003815), 1);
                        dictionary.Add(ConstantStrings.GetString(-68944669), 2);
                        dictionary.Add(ConstantStrings.GetString(-69172823), 3);
                        dictionary.Add(ConstantStrings.GetString(-68944651), 4);
                        dictionary.Add(ConstantStrings.GetString(-68944696), 5);
                        dictionary.Add(ConstantStrings.GetString(-68944728), 6);
                        dictionary.Add(ConstantStrings.GetString(-68944760), 7);
                        dictionary.Add(ConstantStrings.GetString(-68944544), 8);
                        dictionary.Add(ConstantStrings.GetString(-68944516), 9);
                        dictionary.Add(ConstantStrings.GetString(-68944594), 10);
                        dictionary.Add(ConstantStrings.GetString(-68944625), 11);
                        dictionary.Add(ConstantStrings.GetString(-68944404), 12);
                        dictionary.Add(ConstantStrings.GetString(-68944433), 13);
                        dictionary.Add(ConstantStrings.GetString(-68944471), 14);
                        dictionary.Add(ConstantStrings.GetString(-68944287), 15);
                        dictionary.Add(ConstantStrings.GetString(-68944511), 16);
                        // Stored only after all 17 entries are added.
                        SortIndexCache.DescendingSortIndex = dictionary;
                    }
                    // A miss skips the switch and falls through to the throw after this block.
                    if (SortIndexCache.DescendingSortIndex.TryGetValue(column, out columnIndex))
                    {
                        List<Player> result;
                        // Each case sorts on one column with a descending primary key and returns
                        // at once, while the name tie-breaks stay ascending.
                        switch (columnIndex)
                        {
                            case 0:
                                // Case 0 alone has no secondary keys, so players with equal
                                // SelectFullName keys keep their input order, because LINQ
                                // ordering is stable.
                                result = ListToSearch.OrderByDescending(SelectFullName).ToList<Player>();
                                return result;
                            case 1:
                                result = ((from a in ListToSearch
                                           orderby SelectPosition(a) descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            case 2:
                                // Example: PlayerValue 30, 50, 50 gives 50, 50, 30, and the two
                                // 50s are ordered by their SelectLastName key ascending, then by
                                // their SelectFirstName key.
                                result = ((from a in ListToSearch
                                           orderby a.PlayerValue descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            case 3:
                                result = ((from a in ListToSearch
                                           orderby SelectRecruitValue(a) descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            case 4:
                                result = ((from a in ListToSearch
                                           orderby SelectInjurySeverity(a) descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            // Cases 5, 6, 8 and 9 read GameStats fields directly, so a player
                            // whose GameStats is null throws NullReferenceException when ToList
                            // runs the sort.
                            case 5:
                                result = ((from a in ListToSearch
                                           orderby a.GameStats.PassingAttempts descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            case 6:
                                result = (from a in ListToSearch
                                          orderby a.GameStats.RushingAttempts descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 7:
                                // Case 7 gets its key through SelectCatches instead of a direct
                                // field read.
                                result = (from a in ListToSearch
                                          orderby SelectCatches(a) descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 8:
                                result = ((from a in ListToSearch
                                           orderby a.GameStats.FGAttempted descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            case 9:
                                result = ((from a in ListToSearch
                                           orderby a.GameStats.Tackles descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                            // Cases 10, 13, 14 and 15 read SeasonStats fields directly, and cases
                            // 11, 12 and 16 go through Select helpers.
                            case 10:
                                result = (from a in ListToSearch
                                          orderby a.SeasonStats.PassingYards descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 11:
                                result = (from a in ListToSearch
                                          orderby SelectSeasonRushingYards(a) descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 12:
                                result = (from a in ListToSearch
                                          orderby SelectSeasonReceivingYards(a) descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 13:
                                result = (from a in ListToSearch
                                          orderby a.SeasonStats.Tackles descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 14:
                                result = (from a in ListToSearch
                                          orderby a.SeasonStats.Sacks descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 15:
                                result = (from a in ListToSearch
                                          orderby a.SeasonStats.Safeties descending
                                          select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                                return result;
                            case 16:
                                result = ((from a in ListToSearch
                                           orderby SelectSeasonInterceptions(a) descending
                                           select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                                return result;
                        }
                    }
                }
                // Reached when the descending lookup misses. The message is a fixed prefix plus
                // SortBy after any append at the top, not the stripped column name.
                throw new Exception(ConstantStrings.GetString(-68944262) + SortBy);
            }
            if (SortBy != null)
            {
                int columnIndex;
                // Built on the first ascending request with the same 17 names and indices as the
                // descending table, so an index refers to the same name in both switches.
                if (SortIndexCache.AscendingSortIndex == null)
                {
                    // The same distinct-key rule applies, since Add throws if any two names are
                    // equal.
                    Dictionary<string, int> dictionary = new Dictionary<string, int>(17);
                    dictionary.Add(ConstantStrings.GetString(-68983790), 0);
                    dictionary.Add(ConstantStrings.GetString(-69003815), 1);
                    dictionary.Add(ConstantStrings.GetString(-68944669), 2);
                    dictionary.Add(ConstantStrings.GetString(-69172823), 3);
                    dictionary.Add(ConstantStrings.GetString(-68944651), 4);
                    dictionary.Add(ConstantStrings.GetString(-68944696), 5);
                    dictionary.Add(ConstantStrings.GetString(-68944728), 6);
                    dictionary.Add(ConstantStrings.GetString(-68944760), 7);
                    dictionary.Add(ConstantStrings.GetString(-68944544), 8);
                    dictionary.Add(ConstantStrings.GetString(-68944516), 9);
                    dictionary.Add(ConstantStrings.GetString(-68944594), 10);
                    dictionary.Add(ConstantStrings.GetString(-68944625), 11);
                    dictionary.Add(ConstantStrings.GetString(-68944404), 12);
                    dictionary.Add(ConstantStrings.GetString(-68944433), 13);
                    dictionary.Add(ConstantStrings.GetString(-68944471), 14);
                    dictionary.Add(ConstantStrings.GetString(-68944287), 15);
                    dictionary.Add(ConstantStrings.GetString(-68944511), 16);
                    SortIndexCache.AscendingSortIndex = dictionary;
                }
                // Looked up with SortBy as it stands after any append at the top; no marker is
                // removed on this path.
                if (SortIndexCache.AscendingSortIndex.TryGetValue(SortBy, out columnIndex))
                {
                    List<Player> result;
                    // Each case here uses OrderBy with the same ascending tie-breaks. Keys are
                    // written in this switch's own form: for example, case 4 reads
                    // a.InjurySeverity where the descending case 4 calls SelectInjurySeverity.
                    switch (columnIndex)
                    {
                        case 0:
                            // Case 0 sorts on a.FullName with no tie-break, so equal names keep
                            // their input order.
                            result = (from a in ListToSearch
                                      orderby a.FullName
                                      select a).ToList<Player>();
                            return result;
                        case 1:
                            result = ((from a in ListToSearch
                                       orderby SelectPosition(a)
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 2:
                            result = ((from a in ListToSearch
                                       orderby a.PlayerValue
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 3:
                            // RecruitPlayerValue is called with each player's own TeamID. OrderBy
                            // computes each element's key once before comparing, so it runs once
                            // per player.
                            result = (from a in ListToSearch
                                      orderby a.RecruitPlayerValue(a.TeamID)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 4:
                            // Case 4 reads the InjurySeverity property directly.
                            result = (from a in ListToSearch
                                      orderby a.InjurySeverity
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 5:
                            result = ((from a in ListToSearch
                                       orderby SelectPassingAttempts(a)
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 6:
                            // Case 6 reads GameStats directly, so a null GameStats throws during
                            // the sort.
                            result = (from a in ListToSearch
                                      orderby a.GameStats.RushingAttempts
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 7:
                            result = ((from a in ListToSearch
                                       orderby SelectCatches(a)
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 8:
                            result = (from a in ListToSearch
                                      orderby SelectFGAttempted(a)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 9:
                            result = (from a in ListToSearch
                                      orderby SelectTackles(a)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 10:
                            // Cases 10, 11, 12 and 15 read SeasonStats fields directly, so a
                            // player with null SeasonStats throws when the sort runs.
                            result = (from a in ListToSearch
                                      orderby a.SeasonStats.PassingYards
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 11:
                            result = ((from a in ListToSearch
                                       orderby a.SeasonStats.RushingYards
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 12:
                            result = (from a in ListToSearch
                                      orderby a.SeasonStats.ReceivingYards
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 13:
                            result = (from a in ListToSearch
                                      orderby SelectSeasonTackles(a)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 14:
                            result = (from a in ListToSearch
                                      orderby SelectSeasonSacks(a)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                        case 15:
                            result = ((from a in ListToSearch
                                       orderby a.SeasonStats.Safeties
                                       select a).ThenBy(SelectLastName).ThenBy(SelectFirstName)).ToList<Player>();
                            return result;
                        case 16:
                            result = (from a in ListToSearch
                                      orderby SelectSeasonInterceptions(a)
                                      select a).ThenBy(SelectLastName).ThenBy(SelectFirstName).ToList<Player>();
                            return result;
                    }
                }
            }
            // Reached by any non-null SortBy that is not in the ascending table; the message is
            // the same fixed prefix plus SortBy.
            throw new Exception(ConstantStrings.GetString(-68944262) + SortBy);
        }

        /// <summary>
        /// Returns a new list ordered ascending by the SelectTeamRank key. Equal ranks keep their
        /// input order because OrderBy is stable, and a null Teams throws ArgumentNullException.
        /// </summary>
        public static List<Team> GetOrderedTeamListByRanking(List<Team> Teams)
        {
            // ToList forces the sort now, so the returned list does not change if Teams changes
            // later.
            return Teams.OrderBy(SelectTeamRank).ToList<Team>();
        }
    }
}
