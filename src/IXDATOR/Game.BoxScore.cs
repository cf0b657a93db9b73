/*
 * Builds the HTML box score of a played game. GetGamePlayers finds one side's active players
 * through the GameID recorded in their home or away game lists, and points each player's GameStats
 * at his saved entry for this game. BoxScoreHTML first writes the score by quarter, then calls
 * GetGamePlayers once per side, away side first, and passes one row set per stat category to
 * AppendTable, which leaves out any table that has no rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXDATOR.Enums;

namespace IXDATOR.Enums
{
    /// <summary>The forms of a game's box score.</summary>
    public enum BoxScoreMode { Default }
}

namespace IXDATOR
{
    /// <summary>A played game's box score and the players who took part.</summary>
    public partial class Game
    {
        /// <summary>
        /// The players of one side of this game (found through their home or away game lists),
        /// each with GameStats pointed at this game's entry, as the scoreboard does.
        /// </summary>
        public List<Player> GetGamePlayers(bool home)
        {
            // A player belongs to the home side only if this GameID is in his home list.
            // RecordStats fills these lists from the team the player was on when the game was
            // recorded.
            List<Player> players = AppState.ActiveLeague.AllActivePlayers.Where(p => (home ? p.GameListHome : p.GameListAway).Contains(GameID)).ToList();
            // Players whose GameStats already carry this GameID are skipped. The others get the
            // matching entry from their Games history, and that change stays on the player after
            // the call.
            foreach (Player player in players.Where(p => p.GameStats.ID != GameID))
            {
                PlayerStats stats = player.Games.FirstOrDefault(s => s.ID == GameID);
                // If no history entry matches, GameStats stays as it was.
                if (stats != null)
                    player.GameStats = stats;
            }
            return players;
        }

        /// <summary>
        /// The box score: the score by quarter, then for each side (away first) its passing,
        /// rushing, receiving, kicking, punting, returns and line rows from the Boxscore*Export
        /// classes. The page's title is shown when showTitle is set.
        /// </summary>
        public string BoxScoreHTML(BoxScoreMode mode, bool showTitle)
        {
            // The footer at the end uses the same OutputFormat.Internal as this header.
            StringBuilder sb = new StringBuilder(AppState.ActiveLeague.GetHeader(showTitle, OutputFormat.Internal));
            // Each score is the sum of its quarter and OT fields, so 7, 3, 0, 14 and 0 give 24.
            sb.Append("<h3>" + AwayTeam.School + " " + AwayScore + " @ " + HomeTeam.School + " " + HomeScore + "</h3>");
            AppendTable(sb, "Score", new[] { "Team", "1Q", "2Q", "3Q", "4Q", "OT", "T" }, new[]
            {
                new object[] { AwayTeam.Abbreviation, AwayScore1Q, AwayScore2Q, AwayScore3Q, AwayScore4Q, AwayScoreOT, AwayScore },
                new object[] { HomeTeam.Abbreviation, HomeScore1Q, HomeScore2Q, HomeScore3Q, HomeScore4Q, HomeScoreOT, HomeScore }
            });
            // The away side is handled first, so it appears above the home side, in the same order
            // as the score table.
            foreach (bool home in new[] { false, true })
            {
                List<Player> players = GetGamePlayers(home);
                sb.Append("<h3>" + (home ? HomeTeam : AwayTeam).School + "</h3>");
                // Each category keeps only players with a positive count for it, so a side with no
                // passers gets no Passing table. Averages and ratings print with one decimal, so
                // 7.24 shows as 7.2.
                AppendTable(sb, "Passing", new[] { "Player", "C/ATT", "YDS", "AVG", "TD", "INT", "RTG" },
                    players.Where(p => p.GameStats.PassingAttempts > 0).Select(p => new BoxscorePassingExport(p))
                    .Select(r => new object[] { r.name, r.Completions + "/" + r.Attempts, r.Yards, r.avg.ToString("0.0"), r.td, r.Interceptions, r.Rating.ToString("0.0") }));
                AppendTable(sb, "Rushing", new[] { "Player", "CAR", "YDS", "AVG", "TD", "LONG" },
                    players.Where(p => p.GameStats.RushingAttempts > 0).Select(p => new BoxscoreRushingExport(p))
                    .Select(r => new object[] { r.name, r.RushingAttempts, r.RushingYards, r.avg.ToString("0.0"), r.td, r.LongestRun }));
                AppendTable(sb, "Receiving", new[] { "Player", "REC", "YDS", "AVG", "TD", "LONG" },
                    players.Where(p => p.GameStats.Catches > 0).Select(p => new BoxscoreReceivingExport(p))
                    .Select(r => new object[] { r.name, r.Catches, r.ReceivingYards, r.avg.ToString("0.0"), r.td, r.LongestCatch }));
                // Any extra point or field goal attempt qualifies a kicker. Each cell is made over
                // attempted, for example 3/4.
                AppendTable(sb, "Kicking", new[] { "Player", "XP", "FG <20", "20-29", "30-39", "40-49", "50+" },
                    players.Where(p => p.GameStats.XPAttempted + p.GameStats.FGAttempted > 0).Select(p => new BoxscoreKickingExport(p))
                    .Select(r => new object[] { r.name, r.xpm + "/" + r.xpa, r.fgm_u20 + "/" + r.fga_u20, r.fgm_2029 + "/" + r.fga_2029, r.fgm_3039 + "/" + r.fga_3039, r.fgm_4049 + "/" + r.fga_4049, r.fgm_50 + "/" + r.fga_50 }));
                AppendTable(sb, "Punting", new[] { "Player", "NO", "YDS", "AVG", "LONG", "IN20" },
                    players.Where(p => p.GameStats.Punts > 0).Select(p => new BoxscorePuntingExport(p))
                    .Select(r => new object[] { r.name, r.Punts, r.PuntYards, r.PuntAverage.ToString("0.0"), r.LongestPunt, r.PuntsInside20 }));
                // The YDS, LONG and TD headers appear once for kick returns and once for punt
                // returns. A player with only punt returns still gets kick return cells.
                AppendTable(sb, "Returns", new[] { "Player", "KR", "YDS", "LONG", "TD", "PR", "YDS", "LONG", "TD" },
                    players.Where(p => p.GameStats.KickoffReturns + p.GameStats.PuntReturns > 0).Select(p => new BoxscoreSpecialTeamsExport(p))
                    .Select(r => new object[] { r.name, r.kr, r.kry, r.krl, r.krt, r.pr, r.pry, r.prl, r.prt }));
                // A row needs a penalty, a pancake or a sack allowed. Penalty yards alone do not
                // add a player.
                AppendTable(sb, "Line and Penalties", new[] { "Player", "PEN", "YDS", "PANCAKES", "SACKS ALLOWED" },
                    players.Where(p => p.GameStats.Penalties + p.GameStats.Pancakes + p.GameStats.SacksAllowed > 0).Select(p => new BoxscoreOtherExport(p))
                    .Select(r => new object[] { r.name, r.Penalties, r.PenaltyYards, r.Pancakes, r.sacks }));
            }
            sb.Append(AppState.ActiveLeague.GetFooter(OutputFormat.Internal));
            return sb.ToString();
        }

        /// <summary>Appends a titled table, one line per row; a table with no rows is left out.</summary>
        private static void AppendTable(StringBuilder sb, string title, string[] headers, IEnumerable<object[]> rows)
        {
            // The query is materialized once, so the count check and the loop do not each run it
            // again.
            List<object[]> list = rows.ToList();
            if (list.Count == 0)
                return;
            // The title cell spans every column, so the header count sets the colspan, for example
            // 7 for Passing.
            sb.Append("\r\n<table><tr><th colspan=\"" + headers.Length + "\">" + title + "</th></tr>\r\n<tr><th>" + string.Join("</th><th>", headers) + "</th></tr>\r\n");
            foreach (object[] row in list)
                sb.Append("<tr><td>" + string.Join("</td><td>", row) + "</td></tr>\r\n");
            sb.Append("</table>\r\n");
        }
    }
}
