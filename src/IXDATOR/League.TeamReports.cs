/*
 * Builds league report pages as HTML strings: playoff standings, regular standings for one
 * conference, historical career standings, power rankings in a full and a short form, training
 * camp gains and recruiting results. Each public method starts a StringBuilder with
 * AppState.ActiveLeague.GetHeader(true, htmltype), appends its table markup, then appends
 * this.GetFooter(htmltype) and returns the text. Standings rows are built by the private
 * FormatTeamRow and historical rows by FormatCareerStatsRow. Team and player data come from
 * AppState.ActiveLeague, except that StandingsHTML and HistoricalStandingsHTML walk this
 * instance's Conferences.
 */
using System;
using System.Linq;
using System.Text;

namespace IXDATOR
{
    public partial class League
    {
        /// <summary>
        /// Renders two conference tables, each listing its six seeded playoff teams first and then
        /// every other team in that conference. Conferences[0] pairs with the NFC seed fields on
        /// Schedule and Conferences[1] with the AFC seed fields. htmltype is passed only to the
        /// header and footer calls.
        /// </summary>
        public string PlayoffStandingsHTML(Enums.OutputFormat htmltype)
        {
            // This is called first, before any of the Schedule seed fields below are read.
            AppState.ActiveLeague.GetCurrentPlayoffOrder();
            var o = new StringBuilder();
            o.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            // This opening tabs div stays open through both conference blocks and is closed near
            // the end of the method.
            o.Append("<div id=\"tabs\">");

            // Flattens every division of each conference into one team list. These lists feed the
            // non-seeded rows further down. Indexing [0] and [1] needs at least two conferences,
            // or the indexer throws.
            var list1 = AppState.ActiveLeague.Conferences[0].Divisions.SelectMany(a => a.Teams).ToList();
            var list2 = AppState.ActiveLeague.Conferences[1].Divisions.SelectMany(a => a.Teams).ToList();

            o.Append("<div id=\"PlayoffStandings_Options\" class=\"tabContent\">");
            o.Append("<div class=\"PowerRankings\"> " + AppState.ActiveLeague.Conferences[0].Name + " </div>");
            o.Append("<table class=\"Data_02\" width=\"100%\">");
            o.Append("<tr class=\"CSSTableGenerator\">");
            o.Append("<td class=\"TableStandingsHeader\">Team</td><td class=\"HeaderCell\">W</td><td class=\"HeaderCell\">L</td><td class=\"HeaderCell\">PCT</td><td class=\"HeaderCell\">PF</td><td class=\"HeaderCell\">PA</td><td class=\"HeaderCell\">HOME</td><td class=\"HeaderCell\">AWAY</td><td class=\"HeaderCell\">CONF</td><td class=\"HeaderCell\">DIV</td><td class=\"HeaderCell\">STREAK</td>");
            o.Append("</tr>");

            // Seeded rows are written in a fixed order: four division slots, then two wildcard
            // slots. A slot whose team object is null is skipped, so the block can hold anywhere
            // from zero to six rows.
            if (AppState.ActiveLeague.Schedule.NFCDivision1_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCDivision1_Team));
            if (AppState.ActiveLeague.Schedule.NFCDivision2_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCDivision2_Team));
            if (AppState.ActiveLeague.Schedule.NFCDivision3_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCDivision3_Team));
            if (AppState.ActiveLeague.Schedule.NFCDivision4_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCDivision4_Team));
            if (AppState.ActiveLeague.Schedule.NFCWildcard1_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCWildcard1_Team));
            if (AppState.ActiveLeague.Schedule.NFCWildcard2_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.NFCWildcard2_Team));

            // Spacer row that separates the seeded block from the rest of the conference.
            o.Append("<tr class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\"><tr class=\"CSSTableGenerator\">");

            // GetOrderedTeamListByStandings sets the order of the remaining rows. The filter below
            // only removes teams; it never reorders them.
            foreach (Team team in Team.GetOrderedTeamListByStandings(list1))
            {
                // Seeded teams are dropped by comparing TeamID with the six NFC seed ID fields, so
                // no team gets a second row. For example, if NFCWildcard1 holds 14, team 14
                // appears only in the seeded block above. This test uses the ID fields, while the
                // block above uses the _Team object fields.
                if (team.TeamID != AppState.ActiveLeague.Schedule.NFCDivision1 && team.TeamID != AppState.ActiveLeague.Schedule.NFCDivision2 && team.TeamID != AppState.ActiveLeague.Schedule.NFCDivision3 && team.TeamID != AppState.ActiveLeague.Schedule.NFCDivision4 && team.TeamID != AppState.ActiveLeague.Schedule.NFCWildcard1 && team.TeamID != AppState.ActiveLeague.Schedule.NFCWildcard2)
                    o.Append(FormatTeamRow(team));
            }
            o.Append("</table>");
            o.Append("</div>");




            // The second conference block repeats the first one using Conferences[1] and the AFC
            // seed fields.
            o.Append("<div id=\"PlayoffStandings_Options\" class=\"tabContent\">");
            o.Append("<div class=\"PowerRankings\"> " + AppState.ActiveLeague.Conferences[1].Name + " </div>");
            o.Append("<table class=\"Data_02\" width=\"100%\">");
            o.Append("<tr class=\"CSSTableGenerator\">");
            o.Append("<td class=\"TableStandingsHeader\">Team</td><td class=\"HeaderCell\">W</td><td class=\"HeaderCell\">L</td><td class=\"HeaderCell\">PCT</td><td class=\"HeaderCell\">PF</td><td class=\"HeaderCell\">PA</td><td class=\"HeaderCell\">HOME</td><td class=\"HeaderCell\">AWAY</td><td class=\"HeaderCell\">CONF</td><td class=\"HeaderCell\">DIV</td><td class=\"HeaderCell\">STREAK</td>");
            o.Append("</tr>");

            if (AppState.ActiveLeague.Schedule.AFCDivision1_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCDivision1_Team));
            if (AppState.ActiveLeague.Schedule.AFCDivision2_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCDivision2_Team));
            if (AppState.ActiveLeague.Schedule.AFCDivision3_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCDivision3_Team));
            if (AppState.ActiveLeague.Schedule.AFCDivision4_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCDivision4_Team));
            if (AppState.ActiveLeague.Schedule.AFCWildcard1_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCWildcard1_Team));
            if (AppState.ActiveLeague.Schedule.AFCWildcard2_Team != null)
                o.Append(FormatTeamRow(AppState.ActiveLeague.Schedule.AFCWildcard2_Team));

            // Spacer between the AFC seeded rows and the other AFC teams.
            o.Append("<tr class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\"><tr class=\"CSSTableGenerator\">");

            foreach (Team team in Team.GetOrderedTeamListByStandings(list2))
            {
                // Same exclusion as the first block, this time against the six AFC seed ID fields.
                if (team.TeamID != AppState.ActiveLeague.Schedule.AFCDivision1 && team.TeamID != AppState.ActiveLeague.Schedule.AFCDivision2 && team.TeamID != AppState.ActiveLeague.Schedule.AFCDivision3 && team.TeamID != AppState.ActiveLeague.Schedule.AFCDivision4 && team.TeamID != AppState.ActiveLeague.Schedule.AFCWildcard1 && team.TeamID != AppState.ActiveLeague.Schedule.AFCWildcard2)
                    o.Append(FormatTeamRow(team));
            }
            o.Append("</table>");
            o.Append("</div>");
            // Closes the tabs div that was opened near the top of the method.
            o.Append("</div>");
            o.Append(this.GetFooter(htmltype));
            return (o.ToString());
        }

        /// <summary>
        /// Renders one table for the chosen conference, with a title row for the conference, then a
        /// repeated column header and team rows for each division. Nothing else about the
        /// conference changes the layout.
        /// </summary>
        public string StandingsHTML(Enums.OutputFormat htmltype, Conference selectedConference)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            stringBuilder.Append("<div id=\"tabs\">");
            stringBuilder.Append("<table class=\"TableStandings\" width=\"100%\">");
            stringBuilder.Append("<tr class=\"CSSTableGenerator\">");
            stringBuilder.Append("<td class=\"TableStandingsHeader\">Team</td><td class=\"HeaderCell\">W</td><td class=\"HeaderCell\">L</td><td class=\"HeaderCell\">PCT</td><td class=\"HeaderCell\">PF</td><td class=\"HeaderCell\">PA</td><td class=\"HeaderCell\">HOME</td><td class=\"HeaderCell\">AWAY</td><td class=\"HeaderCell\">CONF</td><td class=\"HeaderCell\">DIV</td><td class=\"HeaderCell\">STREAK</td>");
            stringBuilder.Append("</td></tr>");

            // The filter keeps only the elements of Conferences that compare equal to
            // selectedConference. If none match, the page has just the top header row, the closing
            // table tag and the footer.
            foreach (Conference conference in Conferences.Where(a => a == selectedConference))
            {
                // Conference title row, showing the name followed by ConfPrestige in parentheses,
                // e.g. "East (3)".
                stringBuilder.Append("<tr><td class=\"DivisionName\" colspan=\"11\">" + conference.Name + " (" + conference.ConfPrestige + ")" + "</td></tr>");
                foreach (Division division in conference.Divisions)
                {
                    // A division title is written only when the conference has more than one
                    // division and the division name differs from the conference name. A
                    // single-division conference never shows its division name twice.
                    if (conference.Divisions.Count > 1 && conference.Name != division.Name)
                        stringBuilder.Append("<tr><td class=\"DivisionName\" colspan=\"11\">" + division.Name + "</td></tr>");
                    stringBuilder.Append("<tr id=\"TableStandingsHeader\">");
                    stringBuilder.Append("<td class=\"TableStandingsHeader\">Team</td><td class=\"HeaderCell\">W</td><td class=\"HeaderCell\">L</td><td class=\"HeaderCell\">PCT</td><td class=\"HeaderCell\">PF</td><td class=\"HeaderCell\">PA</td><td class=\"HeaderCell\">HOME</td><td class=\"HeaderCell\">AWAY</td><td class=\"HeaderCell\">CONF</td><td class=\"HeaderCell\">DIV</td><td class=\"HeaderCell\">STREAK</td>");
                    stringBuilder.Append("</tr>");

                    // Team.GetOrderedTeamListByStandings decides the row order inside each
                    // division.
                    foreach (Team team in Team.GetOrderedTeamListByStandings(division.Teams))
                    {
                        stringBuilder.Append(FormatTeamRow(team));
                    }

                    // Spacer row after each division, so consecutive divisions stay visually
                    // separate.
                    stringBuilder.Append("<tr class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\">");
                }

            }

            stringBuilder.Append("</table>");
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }


        /// <summary>
        /// Builds one standings row as a single tr string. The row has a linked team name followed
        /// by ten stat cells in the same order as the standings headers: W, L, PCT, PF, PA, HOME,
        /// AWAY, CONF, DIV, STREAK. It reads only the team and AppState.ActiveLeague.GetRoot().
        /// </summary>
        private static string FormatTeamRow(Team inTeam)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // CPU-run teams get the RowAlt2 class and all other teams get CSSTableGenerator, so
            // rows are shaded by control rather than by position. The link target is the root plus
            // "Team_", the TeamID and ".html". With TeamID 12 it points at "<root>Team_12.html".
            if (inTeam.CPURun)
                stringBuilder.Append("<tr class=\"RowAlt2\"><td class=\"TableStandingsLeft\">" + "<a href=\"" + AppState.ActiveLeague.GetRoot() + "Team_" + inTeam.TeamID + ".html\">");
            else
                stringBuilder.Append("<tr class=\"CSSTableGenerator\"><td class=\"TableStandingsLeft\">" + "<a href=\"" + AppState.ActiveLeague.GetRoot() + "Team_" + inTeam.TeamID + ".html\">");

            // Any team with TeamRank of 25 or less gets its rank in small text before the name.
            // For example, rank 7 renders as a small "7" followed by a space and the team name.
            if (inTeam.TeamRank <= 25)
                stringBuilder.Append("<font size=\"-1\">" + inTeam.TeamRank + "</font> ");
            stringBuilder.Append(inTeam.TeamName);
            stringBuilder.Append("</a></td><td>");
            stringBuilder.Append(inTeam.Wins);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.Losses);
            stringBuilder.Append("</td><td>");
            // The "#.000" format always gives three decimals and drops a leading zero. A WinPct of
            // 0.75 shows as ".750", 1 shows as "1.000", and 0 shows as ".000".
            stringBuilder.Append(inTeam.WinPct.ToString("#.000"));
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.PointsFor);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.PointsAgainst);
            stringBuilder.Append("</td><td>");
            // Split records are written as wins, a hyphen, then losses. For example, 5 home wins
            // and 2 home losses render as "5-2". The AWAY, CONF and DIV cells below follow the
            // same pattern.
            stringBuilder.Append(inTeam.HomeWins + "-" + inTeam.HomeLosses);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.AwayWins + "-" + inTeam.AwayLosses);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.ConferenceWins + "-" + inTeam.ConferenceLosses);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.DivisionWins + "-" + inTeam.DivisionLosses);
            stringBuilder.Append("</td><td>");
            stringBuilder.Append(inTeam.Streak);
            stringBuilder.Append("</td>");

            stringBuilder.Append("</tr>");
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Renders career history for the chosen conference, with one table per division. Each team
        /// row comes from FormatCareerStatsRow, and teams are ordered by career win percentage.
        /// </summary>
        public string HistoricalStandingsHTML(Enums.OutputFormat htmltype, Conference selectedConference)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            stringBuilder.Append("<div id=\"tabs\">");

            // As in StandingsHTML, only conferences equal to selectedConference produce tables.
            // With no match, only the tabs div, the closing tags and the footer are written.
            foreach (Conference conference in Conferences.Where(a => a == selectedConference))
            {
                foreach (Division division in conference.Divisions)
                {
                    // The table title is just the division name when it matches the conference
                    // name. Otherwise it is "Conference - Division".
                    if (conference.Name == division.Name)
                        stringBuilder.Append("<TABLE class=\"HistoricalTable\" width=\"100%\"><TR ><TD class=\"ConferenceName\">" + division.Name + "</TD></TR>");
                    else
                        stringBuilder.Append("<TABLE class=\"HistoricalTable\" width=\"100%\"><TR ><TD class=\"ConferenceName\">" + conference.Name + " - " + division.Name + "</TD></TR>");
                    stringBuilder.Append("<TR class=\"CSSTableGenerator\">");

                    // Only the NCAAFBS league format has a case here. For any other LeagueFormat
                    // the header row is emitted with no cells between its TR tags, while the team
                    // rows below still get their full cells.
                    switch (AppState.ActiveLeague.LeagueFormat)
                    {
                        case Enums.LeagueFormat.NCAAFBS:
                            {
                                stringBuilder.Append("<TD class=\"TableHistoricalHeader\"><B>Team</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>Natl. Titles</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell-Wider\"><B>Nv11 Bowl Games</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>Bowl Games W-L</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell-Wider\"><B>Non-Bowl Seasons</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>JAWS W-L</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>NWAW W-L</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>TOTAL W-L</B></TD>");
                                stringBuilder.Append("<TD class=\"HeaderCell\"><B>Bowl Games W-L</B></TD>");
                                break;
                            }
                    }
                    stringBuilder.Append("</TR>");

                    // OrderByDescending is a stable sort, so teams with equal CareerStats.WinPct
                    // keep their order from division.Teams. ToList fixes the sequence before any
                    // rows are built.
                    foreach (Team team in division.Teams.OrderByDescending(o => o.CareerStats.WinPct).ToList())
                    {
                        stringBuilder.Append(FormatCareerStatsRow(team));
                    }

                    // Spacer row after each division's teams.
                    stringBuilder.Append("<TR class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\"></TD></TR>");
                }

            }

            // A table is opened for every division, but the closing TABLE tag and the tabs div are
            // closed only once, here after the loops.
            stringBuilder.Append("</TABLE> </div>");
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Builds one historical row. It starts with a logo, a linked team name and the overall
        /// career record. It then adds championships, bowl appearances, the bowl record, playoff
        /// appearances, and the semifinal and championship bowl records. Career and bowl figures
        /// come from two separate stats objects on the team.
        /// </summary>
        private static string FormatCareerStatsRow(Team inTeam)
        {
            PlayerStats CareerStats = inTeam.CareerStats;
            PlayerStats CareerBowlStats = inTeam.CareerBowlStats;
            StringBuilder stringBuilder = new StringBuilder();

            // Both branches write the same opening tag, so CPURun has no effect on this row's
            // appearance.
            if (inTeam.CPURun)
                stringBuilder.Append("<TR class=\"CSSTableGenerator\">");
            else
                stringBuilder.Append("<TR class=\"CSSTableGenerator\">");

            // The logo uses the internal small-logo path no matter which output format is
            // requested.
            stringBuilder.AppendFormat("<TD class=\"TableHistoricalLeft\"><IMG src=\"{0}\" align=\"absMiddle\"> ", inTeam.TeamLogo_Small_HTML_Internal);
            stringBuilder.Append("<a href=\"" + AppState.ActiveLeague.GetRoot() + "Team_" + inTeam.TeamID + ".html\">");
            stringBuilder.Append(inTeam.TeamName);
            stringBuilder.Append("</a></TD>");

            // The overall record shows wins, losses and ties with the percentage in parentheses.
            // For example, 10 wins, 5 losses, 1 tie and a WinPct of 0.656 render as "10-5-1
            // (.656)".
            stringBuilder.AppendFormat("<TD >{0}-{1}-{2} ({3})</TD>", CareerStats.Wins, CareerStats.Losses, CareerStats.Ties, CareerStats.WinPct.ToString("#.000"));
            stringBuilder.Append("<TD >" + CareerStats.Championships + "</TD>");
            stringBuilder.Append("<TD >" + CareerStats.MadeBowlGame + "</TD>");

            // The bowl record comes from CareerBowlStats rather than CareerStats. It is shown as
            // wins-losses with the percentage, e.g. 3, 1 and 0.75 give "3-1 (.750)".
            stringBuilder.AppendFormat("<TD >{0}-{1} ({2})</TD>", new object[]
            {
                CareerBowlStats.Wins,
                CareerBowlStats.Losses,
                CareerBowlStats.WinPct.ToString("#.000")
            });
            stringBuilder.Append("<TD >" + CareerStats.MadePlayoffs + "</TD>");
            // Semifinal and championship records both come from CareerStats and use the same
            // wins-losses (pct) layout as the bowl record.
            stringBuilder.AppendFormat("<TD >{0}-{1} ({2})</TD>", new object[]
            {
                CareerStats.SemiFinalBowlWins,
                CareerStats.SemiFinalBowlLosses,
                CareerStats.SemiFinalBowlWinPct.ToString("#.000")
            });
            stringBuilder.AppendFormat("<TD >{0}-{1} ({2})</TD>", new object[]
            {
                CareerStats.ChampionshipBowlWins,
                CareerStats.ChampionshipBowlLosses,
                CareerStats.ChampionshipBowlWinPct.ToString("#.000")
            });
            stringBuilder.Append("</TR>");
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Lists the 25 teams with the lowest PowerRanking values, with full standings columns and
        /// a final POWER RANKING column. The UsePlayerLink parameter is never read in this method.
        /// </summary>
        public string TeamPowerRankingsHTML(Enums.OutputFormat htmltype, bool UsePlayerLink)
        {
            var oddRow = false;
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            stringBuilder.Append("<div id=\"tabs\">");

            // Sorting is ascending, so the smallest PowerRanking comes first. Take(25) keeps at
            // most 25 teams; a league with fewer teams simply yields fewer rows.
            var list = (from a in AppState.ActiveLeague.Teams
                        orderby a.PowerRanking
                        select a).Take(25).ToList<Team>();
            stringBuilder.Append("<div class=\"PowerRankings\"> Power Rankings </div>");
            stringBuilder.Append(
                "<table class=\"Data_02\" width=\"100%\">");
            stringBuilder.Append("<tr class=\"CSSTableGenerator\">");
            stringBuilder.Append("<td class=\"HeaderCell\">Rank</td>");
            stringBuilder.Append("<td class=\"HeaderCell_Left\">Team</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">W</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">L</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">PCT</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">PF</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">PA</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">HOME</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">AWAY</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">CONF</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">DIV</td>");
            stringBuilder.Append("<td class=\"HeaderCell\">STREAK</td>");
            stringBuilder.Append("<td class=\"HeaderCellLeft\">POWER RANKING</td>");
            stringBuilder.Append("</tr>");
            // The rank shown is the row's position in the list, from 1 to 25, not the PowerRanking
            // value itself. That value appears separately in the last column.
            var rank = 0;
            foreach (Team team in list)
            {
                rank++;
                // oddRow flips before each row, so the first row counts as odd. Odd rows use
                // RowAlt2 for CPU teams and CSSTableGenerator otherwise. Even rows use RowAlt1 for
                // CPU teams and RowAlt3 otherwise. Odd rows put the rank cell in
                // TableStandingsLeft and even rows in TableStandingsRight.
                oddRow = !oddRow;
                if (oddRow)
                {
                    if (team.CPURun)
                        stringBuilder.Append("<tr class=\"RowAlt2\"><td class=\"TableStandingsLeft\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\"><td class=\"TableStandingsLeft\">");
                }
                else if (team.CPURun)
                    stringBuilder.Append("<tr class=\"RowAlt1\"><td class=\"TableStandingsRight\">");
                else
                    stringBuilder.Append("<tr class=\"RowAlt3\"><td class=\"TableStandingsRight\">");

                stringBuilder.AppendFormat("<B>{0}</B></td>", rank);
                // A logo cell is written only for the Internal and ESPN formats, using the
                // internal or external logo path respectively. Any other format gets no logo cell
                // at all.
                if (htmltype == Enums.OutputFormat.Internal)
                {
                    stringBuilder.AppendFormat("<td style=\"width:5%\" align=\"left\"><IMG src=\"{0}\" align=\"absMiddle\">", team.TeamLogo_Small_HTML_Internal);
                }
                if (htmltype == Enums.OutputFormat.ESPN)
                {
                    stringBuilder.AppendFormat("<td style=\"width:5%\" align=\"left\"><IMG src=\"{0}\" align=\"absMiddle\">", team.TeamLogo_Small_HTML_External);
                }

                stringBuilder.Append("<td class=\"LineupCell\"><nobr>");
                // The team cell shows TeamNameWithRecord, and nobr keeps that text on one line.
                stringBuilder.Append(team.TeamNameWithRecord);
                stringBuilder.Append("</nobr></td>");

                stringBuilder.Append("<td >" + team.Wins + "</td>");
                stringBuilder.Append("<td >" + team.Losses + "</td>");
                stringBuilder.Append("<td >" + team.WinPct.ToString("#.000") + "</td>");
                stringBuilder.Append("<td >" + team.PointsFor + "</td>");
                stringBuilder.Append("<td >" + team.PointsAgainst + "</td>");
                stringBuilder.Append("<td >" + team.HomeWins + "-" + team.HomeLosses + "</td>");
                stringBuilder.Append("<td >" + team.AwayWins + "-" + team.AwayLosses + "</td>");
                stringBuilder.Append("<td >" + team.ConferenceWins + "-" + team.ConferenceLosses + "</td>");
                stringBuilder.Append("<td >" + team.DivisionWins + "-" + team.DivisionLosses + "</td>");
                stringBuilder.Append("<td >" + team.Streak + "</td>");
                stringBuilder.Append("<td >" + team.PowerRanking + "</td>");
                stringBuilder.Append("</tr>");
            }
            stringBuilder.Append("</table> </div>");
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// This short form keeps only the rank and team columns. It orders by TeamRank instead of
        /// PowerRanking, so its rows can differ from the full page's. UsePlayerLink is not read
        /// here either.
        /// </summary>
        public string TeamPowerRankingsShortHTML(Enums.OutputFormat htmltype, bool UsePlayerLink)
        {
            var oddRow = false;
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            stringBuilder.Append("<div id=\"tabs\">");

            // Ascending TeamRank, capped at 25 teams. The displayed rank is again the row
            // position, counted from 1.
            var list = (from a in AppState.ActiveLeague.Teams
                        orderby a.TeamRank
                        select a).Take(25).ToList<Team>();
            stringBuilder.Append("<div class=\"PowerRankings\"> Power Rankings </div>");
            stringBuilder.Append(
                "<table class=\"Data_02\" width=\"100%\">");
            stringBuilder.Append("<tr class=\"CSSTableGenerator\">");
            stringBuilder.Append("<td class=\"TableStandingsHeader\">Rank</td>");
            stringBuilder.Append("<td class=\"HeaderCell_Left\">Team</td>");
            stringBuilder.Append("</tr>");
            var rank = 0;
            foreach (Team team in list)
            {
                rank++;
                // Row shading and the rank cell's class follow the same four-way choice on parity
                // and CPURun as in TeamPowerRankingsHTML.
                oddRow = !oddRow;
                if (oddRow)
                {
                    if (team.CPURun)
                        stringBuilder.Append("<tr class=\"RowAlt2\"><td class=\"TableStandingsLeft\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\"><td class=\"TableStandingsLeft\">");
                }
                else if (team.CPURun)
                    stringBuilder.Append("<tr class=\"RowAlt1\"><td class=\"TableStandingsRight\">");
                else
                    stringBuilder.Append("<tr class=\"RowAlt3\"><td class=\"TableStandingsRight\">");

                stringBuilder.AppendFormat("<B>{0}</B></td>", rank);
                if (htmltype == Enums.OutputFormat.Internal)
                {
                    stringBuilder.AppendFormat("<td style=\"width:5%\" align=\"left\"><IMG src=\"{0}\" align=\"absMiddle\">", team.TeamLogo_Small_HTML_Internal);
                }
                if (htmltype == Enums.OutputFormat.ESPN)
                {
                    stringBuilder.AppendFormat("<td style=\"width:5%\" align=\"left\"><IMG src=\"{0}\" align=\"absMiddle\">", team.TeamLogo_Small_HTML_External);
                }

                stringBuilder.Append("<td class=\"LineupCell\"><nobr>");
                stringBuilder.Append(team.TeamNameWithRecord);
                stringBuilder.Append("</nobr></td>");
                stringBuilder.Append("</tr>");
            }
            stringBuilder.Append("</table>");
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Reports player rating changes from training camp. TeamID 0 gives the league-wide top 10
        /// risers and fallers, followed by a short section for every team. Any other TeamID gives a
        /// full section for that one team only.
        /// </summary>
        public string TrainingCampResultsHTML(Enums.OutputFormat htmltype, bool UsePlayerLink, int TeamID)
        {
            var oddRow = false;
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            // Teams are sorted by School. A non-zero TeamID narrows this to the matching team; if
            // no team matches, the per-team loop writes nothing.
            var list = (from a in AppState.ActiveLeague.Teams orderby a.School select a).ToList();
            if (TeamID != 0)
                list = list.Where(a => a.TeamID == TeamID).ToList();
            // The league-wide risers and fallers tables are built only when no single team was
            // requested.
            if (TeamID == 0)
            {
                stringBuilder.Append("<div id=\"tabs\">");
                stringBuilder.Append("<div class=\"PowerRankings\"> Biggest Risers" + " - Top 10" + " </div>");
                stringBuilder.Append("<table class=\"Data_02\" width=\"100%\">");
                stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                stringBuilder.Append("<TD class=\"TableStandingsHeader\">NAME</TD>");
                stringBuilder.Append("<TD >POS</TD>");
                stringBuilder.Append("<TD >TEAM</TD>");
                stringBuilder.Append("<TD >Age</TD>");
                stringBuilder.Append("<TD >GAIN</TD>");
                stringBuilder.Append("</tr>");
                // Risers are active players with a positive TrainingCampGains, sorted from largest
                // gain down and cut to the first 10.
                foreach (Player riser in (from y in AppState.ActiveLeague.AllActivePlayers
                                            where y.TrainingCampGains > 0
                                            orderby y.TrainingCampGains descending
                                            select y).ToList().Take(10))
                {
                    // oddRow is declared once for the whole method and is never reset. Row
                    // shading therefore carries on from one table to the next. A table can start
                    // on either class, depending on how many rows came before it.
                    oddRow = !oddRow;
                    if (oddRow)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    stringBuilder.Append("<TD class=\"TableStandingsLeft\">" + riser.ShortNameWithLink(UsePlayerLink) + "</TD>");
                    stringBuilder.Append("<TD >" + riser.Position + "</TD>");
                    stringBuilder.Append("<TD >" + riser.TeamAbbreviation + "</TD>");
                    stringBuilder.Append("<TD >" + riser.Age + "</TD>");
                    stringBuilder.Append("<TD >" + riser.TrainingCampGains + "</TD>");
                    stringBuilder.Append("</tr>");
                }
                // The fallers heading is placed inside a cell of the same table, so risers and
                // fallers share one table.
                stringBuilder.Append("<tr class=\"CSSTableGenerator\"><td class=\"DivisionName\" colspan=\"5\">");
                stringBuilder.Append("<div class=\"PowerRankings\">Biggest Fallers" + " - Top 10" + " </div>");

                stringBuilder.Append("<TR class=\"CSSTableGenerator\">");
                stringBuilder.Append("<TD class=\"TableStandingsHeader\">NAME</TD>");
                stringBuilder.Append("<TD >POS</TD>");
                stringBuilder.Append("<TD >TEAM</TD>");
                stringBuilder.Append("<TD >Age</TD>");
                stringBuilder.Append("<TD >GAIN</TD>");
                stringBuilder.Append("</tr>");
                // Fallers include players with zero or negative gains, but leave out those whose
                // gain is exactly -999. The sort is ascending, so the largest loss is listed
                // first. For example, gains of -4, 0 and -1 list as -4, -1, 0.
                foreach (Player faller in (from a in AppState.ActiveLeague.AllActivePlayers
                                             where a.TrainingCampGains <= 0 && a.TrainingCampGains != -999
                                             select a into y
                                             orderby y.TrainingCampGains
                                             select y).ToList().Take(10))
                {
                    oddRow = !oddRow;
                    if (oddRow)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    stringBuilder.Append("<TD class=\"TableStandingsLeft\">" + faller.ShortNameWithLink(UsePlayerLink) + "</TD>");
                    stringBuilder.Append("<TD >" + faller.Position + "</TD>");
                    stringBuilder.Append("<TD >" + faller.TeamAbbreviation + "</TD>");
                    stringBuilder.Append("<TD >" + faller.Age + "</TD>");
                    stringBuilder.Append("<TD >" + faller.TrainingCampGains + "</TD>");
                    stringBuilder.Append("</tr>");
                }
                stringBuilder.Append("<TR class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\">");

            }
            foreach (Team team in list)
            {
                // Each team gets at most 5 risers and 5 fallers in the all-teams view. When one
                // team is requested, the cap of 999 effectively lists every qualifying player.
                var maxRows = TeamID == 0 ? 5 : 999;
                // A new tabs div and table are opened for every team in the list.
                stringBuilder.Append("<div id=\"tabs\">");
                stringBuilder.Append("<div class=\"PowerRankings\"> " + team.School + " </div>");
                stringBuilder.Append("<table class=\"Data_02\" width=\"100%\">");
                stringBuilder.Append("<TR class=\"CSSTableGenerator\">");

                stringBuilder.Append("<TD class=\"TableStandingsHeader\">NAME</TD>");
                stringBuilder.Append("<TD >POS</TD>");
                stringBuilder.Append("<TD >Age</TD>");
                stringBuilder.Append("<TD >GAIN</TD>");
                stringBuilder.Append("</tr>");
                // These are the team's own risers, limited to players with a positive gain and
                // capped at maxRows rows.
                foreach (Player riser in
                    (from a in team.AllPlayers
                     where a.TrainingCampGains > 0
                     orderby a.TrainingCampGains descending
                     select a).Take(maxRows))
                {
                    oddRow = !oddRow;
                    if (oddRow)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    stringBuilder.Append("<TD class=\"TableStandingsLeft\">" + riser.ShortNameWithLink(UsePlayerLink) + "</TD>");
                    stringBuilder.Append("<TD >" + riser.Position + "</TD>");
                    stringBuilder.Append("<TD >" + riser.Age + "</TD>");
                    stringBuilder.Append("<TD >" + riser.TrainingCampGains + "</TD>");
                    stringBuilder.Append("</tr>");
                }
                // This row is a divider between the team's risers and its fallers, which share the
                // same table.
                stringBuilder.Append("<TR class=\"CSSTableGenerator\"><td class=\"DivisionName\" colspan=\"11\">");
                // Team fallers use the same rule as the league-wide list: gains of zero or below,
                // excluding -999, smallest first.
                foreach (Player faller in
                    (from a in team.AllPlayers
                     where a.TrainingCampGains <= 0 && a.TrainingCampGains != -999
                     orderby a.TrainingCampGains
                     select a).Take(maxRows))
                {
                    oddRow = !oddRow;
                    if (oddRow)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    stringBuilder.Append("<TD class=\"TableStandingsLeft\">" + faller.ShortNameWithLink(UsePlayerLink) + "</TD>");
                    stringBuilder.Append("<TD >" + faller.Position + "</TD>");
                    stringBuilder.Append("<TD >" + faller.Age + "</TD>");
                    stringBuilder.Append("<TD >" + faller.TrainingCampGains + "</TD>");

                    stringBuilder.Append("</tr>");
                }
                stringBuilder.Append("<TR class=\"CSSTableGenerator\"><td style=\"height: 10px\" colspan=\"11\"></TD></TR>");
            }
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Reports recruiting results. TeamID 0 gives a league-wide table of class ranks and player
        /// counts. Any other TeamID lists that team's newest players in detail. The header and
        /// footer wrap both cases.
        /// </summary>
        public string RecruitingResultsHTML(Enums.OutputFormat htmltype, bool UsePlayerLink, int TeamID)
        {
            var oddRow = false;
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            // Teams are ordered by CareerStats.RecruitingClassRank ascending. When two teams tie on
            // that value, the higher ClassRanking comes first.
            var list = (from a in AppState.ActiveLeague.Teams orderby a.CareerStats.RecruitingClassRank ascending, a.RecruitingCenter.ClassRanking descending select a).ToList();
            // Filtering happens after sorting, so the single-team list keeps at most one entry.
            // Only the TeamID == 0 branch reads this list.
            if (TeamID != 0)
                list = list.Where(a => a.TeamID == TeamID).ToList();

            if (TeamID == 0)
            {
                stringBuilder.Append("<div id=\"tabs\">");
                stringBuilder.Append("<div class=\"PowerRankings\"> National Signing Day Report </div>");
                stringBuilder.Append("<table class=\"Data_02\" width=\"100%\">");
                stringBuilder.Append("<tr class=\"CSSTableGenerator\">");
                stringBuilder.Append("<TD class=\"TableStandingsHeader\">Rank</TD>");
                stringBuilder.Append("<TD >Team</TD>");
                stringBuilder.Append("<TD >Red Shirt</TD>");
                stringBuilder.Append("<TD >True Freshmen</TD>");
                stringBuilder.Append("<TD >JUCO</TD>");
                stringBuilder.Append("<TD >Transfers</TD>");
                stringBuilder.Append("<TD >Walk-Ons</TD>");
                stringBuilder.Append("</tr>");

                // Shading here depends only on CPURun; oddRow is not used in this branch.
                foreach (Team team in list)
                {
                    if (team.CPURun)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    // The Rank cell shows RecruitingCenter.ClassRanking, even though the sort
                    // above is keyed first on CareerStats.RecruitingClassRank.
                    stringBuilder.AppendFormat("<td class=\"TableStandingsLeftFirst\">{0}</td>", team.RecruitingCenter.ClassRanking);
                    stringBuilder.AppendFormat("<td ><a href=\"{0}Team_{1}.html\"> {2}</a></td>", AppState.ActiveLeague.GetRoot(), team.TeamID, team.TeamName);

                    // Each count cell holds the number of the team's players with a given
                    // Experience value: 0, 1, 2, 3, 4, and then 5 or more. This gives six count
                    // cells after the rank and team cells.
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience == 0));
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience == 1));
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience == 2));
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience == 3));
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience == 4));
                    stringBuilder.AppendFormat("<td >{0}</td>", team.Players.Count(a => a.Experience >= 5));

                    stringBuilder.Append("</tr>");
                }
                stringBuilder.Append("</table> </div>");
            }
            else
            {
                // This branch uses GetTeamByID directly rather than the filtered list, so the team
                // is looked up by ID on its own.
                var teamByID = AppState.ActiveLeague.GetTeamByID(TeamID);
                stringBuilder.Append("<div id=\"tabs\">");
                stringBuilder.Append("<div class=\"PowerRankings\"> Recruits </div>");
                stringBuilder.Append("<table class=\"Data_02\" width=\"100%\">");
                stringBuilder.Append("<tr class=\"CSSTableGenerator\">");
                stringBuilder.Append("<TD class=\"TableStandingsHeader\">NAME</TD>");
                stringBuilder.Append("<TD >POS</TD>");
                stringBuilder.Append("<TD >HOME</TD>");
                stringBuilder.Append("<TD >Overall</TD>");
                stringBuilder.Append("<TD >Stars</TD>");
                stringBuilder.Append("</tr>");

                // Only players with Experience 0 are listed. They are sorted by StarRating from
                // highest down, and ties are broken by Overall from highest down. For example, two
                // 4-star players rated 80 and 85 list as 85 then 80, both ahead of any 3-star
                // player.
                foreach (Player recruit in
                    (from a in teamByID.Players
                     where a.Experience == 0
                     orderby a.StarRating descending, a.Overall descending
                     select a).ToList())
                {
                    // oddRow starts false, so the first recruit row gets RowAlt2 and rows then
                    // alternate with CSSTableGenerator.
                    oddRow = !oddRow;
                    if (oddRow)
                        stringBuilder.Append("<tr class=\"RowAlt2\">");
                    else
                        stringBuilder.Append("<tr class=\"CSSTableGenerator\">");

                    stringBuilder.AppendFormat("<td class=\"TableStandingsLeftFirst\">{0}</td>", recruit.ShortNameWithLink(UsePlayerLink));
                    stringBuilder.AppendFormat("<td >{0}</td>", recruit.Position);
                    stringBuilder.AppendFormat("<td >{0}</td>", recruit.HomeTown);
                    stringBuilder.AppendFormat("<td >{0}</td>", recruit.Overall);
                    stringBuilder.AppendFormat("<td >{0}</td>", recruit.StarRatingDisplay);

                    stringBuilder.Append("</tr>");
                }
                stringBuilder.Append("</table> </div>");
            }
            stringBuilder.Append(this.GetFooter(htmltype));
            return (stringBuilder.ToString());
        }
    }

}
