/*
 * Ranks active players by season performance value, picks the leaders overall, by side of the ball
 * and by position, and renders them as a report between the league header and footer. When
 * RecordAwards is set, the same ranking is cut to one player per category, each winner is passed
 * to RecordAward, and then every team in the active league gets a prestige change. That change is
 * scored from wins, margins, power ranking, awards, games, bowls and the title, then turned into a
 * capped, partly random whole-number change. Each change is written to the team's Prestige, a team
 * message and a league news article. ProBowlHTML separately lists consensus first and second team
 * players.
 */
using System.Collections.Generic;

using System;
using System.Linq;
using System.Text;

namespace IXDATOR
{
    // a league holds all teams and players
    public partial class League
    {
        /// <summary>
        /// Reads players, teams and schedule from AppState.ActiveLeague rather than from this
        /// instance. With RecordAwards false it only renders; with it true it also mutates team
        /// prestige, team messages and league news before rendering.
        /// </summary>
        public string AwardsHTML(Enums.OutputFormat htmltype, bool RecordAwards)
        {
            // Empty-league guard: with no active players the report is just the header, a fixed
            // table string and the footer.
            if (AppState.ActiveLeague.AllActivePlayers.Count == 0) { return AppState.ActiveLeague.GetHeader(true, htmltype) + StringTable.gvj(-69042620) + GetFooter(htmltype); }
            // Same early output when no active player is flagged ConsensusAll, so awards are only
            // built once consensus selections exist.
            if (AppState.ActiveLeague.AllActivePlayers.Where(a => a.ConsensusAll == true).Count() == 0) { return AppState.ActiveLeague.GetHeader(true, htmltype) + StringTable.gvj(-69042620) + GetFooter(htmltype); }

            // Only players with a positive PerformanceValue can win anything, and the descending
            // order means every Take below yields the best in that category first.
            List<Player> performers = AppState.ActiveLeague.AllActivePlayers.Where(a => a.SeasonStats.PerformanceValue > 0).OrderByDescending(a => a.SeasonStats.PerformanceValue).ToList();

            // Display mode shows the top three per category; recording mode keeps one, so each
            // award and team bonus below goes to a single winner.
            int takenum = 3;
            if (RecordAwards) { takenum = 1; }

            List<Player> mvp = performers.Take(takenum).ToList();
            // Offense and defense leaders are drawn from the same ranking through the position
            // sets on ActionSequenceFactory, so one player can appear in mvp and also in offense
            // or defense.
            List<Player> offense = performers.Where(a => ActionSequenceFactory.OffensivePositions.Contains(a.Position)).Take(takenum).ToList();
            List<Player> defense = performers.Where(a => ActionSequenceFactory.DefensivePositions.Contains(a.Position)).Take(takenum).ToList();

            // These queries are lazy and re-run over performers on each First or ToList. That
            // list is already materialized, so results stay the same between calls.
            var qbs = performers.Where(a => a.Position == Enums.Position.QB).Take(takenum);
            var rbs = performers.Where(a => a.Position == Enums.Position.RB).Take(takenum);
            var wrs = performers.Where(a => a.Position == Enums.Position.WR).Take(takenum);
            var lineman = performers.Where(a => ActionSequenceFactory.OffensiveLinePositions.Contains(a.Position)).Take(takenum);
            var tes = performers.Where(a => a.Position == Enums.Position.TE).Take(takenum);
            var dlineman = performers.Where(a => ActionSequenceFactory.DefensiveLinePositions.Contains(a.Position)).Take(takenum);
            var edges = performers.Where(a => ActionSequenceFactory.EdgePositions.Contains(a.Position)).Take(takenum);
            var lbs = performers.Where(a => a.Position == Enums.Position.LB).Take(takenum);
            var ds = performers.Where(a => ActionSequenceFactory.DefensiveBackPositions.Contains(a.Position)).Take(takenum);
            var kickers = performers.Where(a => a.Position == Enums.Position.K).Take(takenum);
            var punters = performers.Where(a => a.Position == Enums.Position.P).Take(takenum);

            if (RecordAwards)
            {
                // Each award goes to the first player of its category. This requires at least one
                // positive performer in every category, since First has no fallback here.
                RecordAward(StringTable.gvj(-69042627), mvp.First());
                RecordAward(StringTable.gvj(-69042661), offense.First());
                RecordAward(StringTable.gvj(-69042493), defense.First());
                RecordAward(StringTable.gvj(-69042517), qbs.First());
                RecordAward(StringTable.gvj(-69042545), rbs.First());
                RecordAward(StringTable.gvj(-69042320), wrs.First());
                RecordAward(StringTable.gvj(-69042342), lineman.First());
                RecordAward(StringTable.gvj(-69042374), tes.First());
                RecordAward(StringTable.gvj(-69042403), dlineman.First());
                RecordAward(StringTable.gvj(-69042236), edges.First());
                RecordAward(StringTable.gvj(-69042257), lbs.First());
                RecordAward(StringTable.gvj(-69042287), ds.First());
                RecordAward(StringTable.gvj(-69044105), kickers.First());
                RecordAward(StringTable.gvj(-69044139), punters.First());

                // Collect one news line per team whose prestige rises (proedits) or falls
                // (anticlimacticedits) for the article built after the loop.
                List<string> proedits = new List<string>();
                List<string> anticlimacticedits = new List<string>();
                foreach(var thisteam in AppState.ActiveLeague.Teams)
                {
                    // Base score: wins minus a twelfth of prestige. Example: Prestige 60 with 8
                    // wins gives 8 - 5 = 3.
                    double prestigeincrementdouble = thisteam.Wins - thisteam.Prestige / 12;

                    // These penalties stack for highly rated teams with few wins. Example:
                    // Prestige 92 with 6 wins hits all four, for -5 - 3 - 1 - 1 = -10.
                    if (thisteam.Prestige > 89 && thisteam.Wins < 10) { prestigeincrementdouble = prestigeincrementdouble - 5; }
                    if (thisteam.Prestige > 84 && thisteam.Wins < 9) { prestigeincrementdouble = prestigeincrementdouble - 3; }
                    if (thisteam.Prestige > 79 && thisteam.Wins < 8) { prestigeincrementdouble = prestigeincrementdouble - 1; }
                    if (thisteam.Prestige > 70 && thisteam.Wins < 7) { prestigeincrementdouble = prestigeincrementdouble - 1; }

                    // These bonuses also stack for low-rated teams with winning records. Example:
                    // Prestige 30 with 7 wins earns +8 + 5 + 3 = 16.
                    if (thisteam.Prestige < 35 && thisteam.Wins > 3) { prestigeincrementdouble = prestigeincrementdouble + 8; }
                    if (thisteam.Prestige < 40 && thisteam.Wins > 4) { prestigeincrementdouble = prestigeincrementdouble + 5; }
                    if (thisteam.Prestige < 50 && thisteam.Wins > 6) { prestigeincrementdouble = prestigeincrementdouble + 3; }

                    // Point margin adds or subtracts one per 60 points. Example: 420 for and 300
                    // against adds 120 / 60 = 2.
                    if (thisteam.PointsFor > thisteam.PointsAgainst) { prestigeincrementdouble = prestigeincrementdouble + (thisteam.PointsFor - thisteam.PointsAgainst) / 60; }
                    else { prestigeincrementdouble = prestigeincrementdouble - (thisteam.PointsAgainst - thisteam.PointsFor) / 60; }

                    // Yard margin works the same way at one per 130 yards, so a 260-yard edge adds
                    // 2.
                    if (thisteam.YardsFor > thisteam.YardsAgainst) { prestigeincrementdouble = prestigeincrementdouble + (thisteam.YardsFor - thisteam.YardsAgainst) / 130; }
                    else { prestigeincrementdouble = prestigeincrementdouble - (thisteam.YardsAgainst - thisteam.YardsFor) / 130; }

                    // A further +1 when power ranking exceeds three times prestige.
                    if ((thisteam.PowerRanking - (thisteam.Prestige * 3)) > 0) { prestigeincrementdouble = prestigeincrementdouble + 1; }
                    // When power ranking beats prestige, the gap is scaled by a divisor that
                    // shrinks as prestige falls, so weaker teams gain more from the same gap. Each
                    // tier adds at least 1.
                    if ((thisteam.PowerRanking - thisteam.Prestige) > 0)
                    {
                        // you outplaying your prestige 
                        if (thisteam.Prestige > 89)
                        {
                            // Example for the top tier: a gap of 75 gives 75 / 150 * 2 = 1.0.
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 150d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                        else if (thisteam.Prestige > 80)
                        {
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 120d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                        else if (thisteam.Prestige > 70)
                        {
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 100d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                        else if (thisteam.Prestige > 60)
                        {
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 85d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                        else if (thisteam.Prestige > 50)
                        {
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 75d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                        else
                        {
                            // Example: Prestige 45 with power ranking 95 gives a gap of 50, and 50
                            // / 50 * 2 = 2. Prestige exactly 60 falls into the > 50 branch, not
                            // the > 60 one.
                            var pestigebypr = (thisteam.PowerRanking - thisteam.Prestige) / 50d * 2d;
                            if (pestigebypr < 1) { pestigebypr = 1; }
                            prestigeincrementdouble = prestigeincrementdouble + pestigebypr;
                        }
                    }

                    // award bonus points to teams
                    if (thisteam.Players.Find(a => mvp.Contains(a)) != null) { prestigeincrementdouble = prestigeincrementdouble + 5; }
                    if (thisteam.Players.Find(a => offense.Contains(a)) != null) { prestigeincrementdouble = prestigeincrementdouble + 2; }
                    if (thisteam.Players.Find(a => defense.Contains(a)) != null) { prestigeincrementdouble = prestigeincrementdouble + 2; }

                    // Teams Whose Of Interest for Prestige Change
                    var teamgames = AppState.ActiveLeague.Schedule.Games.Where(a => a.HomeTeamID == thisteam.TeamID || a.AwayTeamID == thisteam.TeamID).ToList();
                    foreach (var eachg in teamgames)
                    {
                        // Each game is scored on its own. A win over a higher-prestige opponent is
                        // +2, home or away, and ties match no rule. A loss to a lower-prestige
                        // opponent, home or away, costs 1, then 1 more if the gap exceeds 5 and
                        // another if it exceeds 10, so up to -3 per game.
                        if (eachg.HomeTeamID == thisteam.TeamID && eachg.HomeScore > eachg.AwayScore && thisteam.Prestige < eachg.AwayTeam.Prestige) { prestigeincrementdouble = prestigeincrementdouble + 2; }
                        if (eachg.AwayTeamID == thisteam.TeamID && eachg.HomeScore < eachg.AwayScore && thisteam.Prestige < eachg.HomeTeam.Prestige) { prestigeincrementdouble = prestigeincrementdouble + 2; }
                        if (eachg.AwayTeamID == thisteam.TeamID && eachg.HomeScore > eachg.AwayScore && thisteam.Prestige > eachg.HomeTeam.Prestige) { prestigeincrementdouble = prestigeincrementdouble - 1; }
                        if (eachg.HomeTeamID == thisteam.TeamID && eachg.HomeScore < eachg.AwayScore && thisteam.Prestige > eachg.AwayTeam.Prestige) { prestigeincrementdouble = prestigeincrementdouble - 1; }

                        // Example: a team at prestige 80 losing at home or away to a 68 team gets
                        // -1 from the pair above, -1 here (gap above 5) and -1 below (gap above
                        // 10), for -3.
                        if (eachg.AwayTeamID == thisteam.TeamID && eachg.HomeScore > eachg.AwayScore && thisteam.Prestige > eachg.HomeTeam.Prestige+5) { prestigeincrementdouble = prestigeincrementdouble - 1; }
                        if (eachg.HomeTeamID == thisteam.TeamID && eachg.HomeScore < eachg.AwayScore && thisteam.Prestige > eachg.AwayTeam.Prestige+5) { prestigeincrementdouble = prestigeincrementdouble - 1; }

                        if (eachg.AwayTeamID == thisteam.TeamID && eachg.HomeScore > eachg.AwayScore && thisteam.Prestige > eachg.HomeTeam.Prestige + 10) { prestigeincrementdouble = prestigeincrementdouble - 1; }
                        if (eachg.HomeTeamID == thisteam.TeamID && eachg.HomeScore < eachg.AwayScore && thisteam.Prestige > eachg.AwayTeam.Prestige+10) { prestigeincrementdouble = prestigeincrementdouble - 1; }


                    }

                    // Championship Winningness - 
                    var firstbowlgame = AppState.ActiveLeague.Schedule.BowlGames.First(a => a.BowlGameType == Enums.BowlType.Championship);
                    // Reaching the title game pays more the lower the team's prestige, from +3
                    // above 89 up to +20 at 70 or below. Both participants get it whatever the
                    // result.
                    if (firstbowlgame.HomeTeamID == thisteam.TeamID || firstbowlgame.AwayTeamID == thisteam.TeamID)
                    {
                        if (thisteam.Prestige > 89) { prestigeincrementdouble = prestigeincrementdouble + 3; }
                        else if (thisteam.Prestige > 84) { prestigeincrementdouble = prestigeincrementdouble + 5; }
                        else if (thisteam.Prestige > 79) { prestigeincrementdouble = prestigeincrementdouble + 8; }
                        else if (thisteam.Prestige > 70) { prestigeincrementdouble = prestigeincrementdouble + 12; }
                        else { prestigeincrementdouble = prestigeincrementdouble + 20; }
                    }

                    // Bowl Game Success
                    var otherbowls = AppState.ActiveLeague.Schedule.BowlGames.Where(a => a.BowlGameType != Enums.BowlType.Championship).ToList();
                    // Each non-championship bowl the team played in adds a prestige-tiered amount.
                    // It counts an appearance, not a win.
                    foreach (var eachg in otherbowls)
                    {
                        if (eachg.HomeTeamID == thisteam.TeamID || eachg.AwayTeamID == thisteam.TeamID)
                        {
                            if (thisteam.Prestige > 89) { prestigeincrementdouble += 1; }
                            else if (thisteam.Prestige > 80) { prestigeincrementdouble = prestigeincrementdouble + 2; }
                            else if (thisteam.Prestige > 70) { prestigeincrementdouble = prestigeincrementdouble + 4; }
                            else { prestigeincrementdouble = prestigeincrementdouble + 8; }
                        }
                    }

                    //For Natty
                    if (AppState.ActiveLeague.Schedule.ChampionshipWinner == thisteam.TeamID)
                    {
                        if (thisteam.Prestige > 89) { prestigeincrementdouble = prestigeincrementdouble + 4; }
                        else if (thisteam.Prestige > 79 ) { prestigeincrementdouble = prestigeincrementdouble + 6; }
                        else if (thisteam.Prestige > 70 ) { prestigeincrementdouble = prestigeincrementdouble + 8; }
                        else { prestigeincrementdouble = prestigeincrementdouble + 20; }
                    }

                    // Positive scores are damped for high prestige. Example: prestige 92 with a
                    // score of 14 becomes 14 / 2.8 = 5. Teams from 51 to 59 match no branch and
                    // keep the score unchanged.
                    if (prestigeincrementdouble > 0)
                    {
                        if (thisteam.Prestige > 89) { prestigeincrementdouble = prestigeincrementdouble / 2.8d; }
                        else if (thisteam.Prestige > 84) { prestigeincrementdouble = prestigeincrementdouble / 2.4d; }
                        else if (thisteam.Prestige > 79) { prestigeincrementdouble = prestigeincrementdouble / 2.1d; }
                        else if (thisteam.Prestige > 74) { prestigeincrementdouble = prestigeincrementdouble / 1.8d; }
                        else if (thisteam.Prestige > 69) { prestigeincrementdouble = prestigeincrementdouble / 1.5d; }
                        else if (thisteam.Prestige > 59) { prestigeincrementdouble = prestigeincrementdouble / 1.2d; }
                        else if (thisteam.Prestige <= 50) { prestigeincrementdouble *= 2d; }   // if it was positive, lets make it more positive?
                    }
                    else
                    {
                        // Non-positive scores are amplified for high prestige (x2.5 above 89, x2
                        // above 80, x1.5 above 70). Teams at 70 or below keep the raw value.
                        if (thisteam.Prestige > 89) { prestigeincrementdouble = prestigeincrementdouble * 2.5d; }
                        else if (thisteam.Prestige > 80) { prestigeincrementdouble = prestigeincrementdouble * 2d; }
                        else if (thisteam.Prestige > 70) { prestigeincrementdouble = prestigeincrementdouble * 1.5d; }
                    }

                    // Any small positive score is raised to 1, so a positive season never rolls
                    // against a threshold below 1.
                    if (prestigeincrementdouble > 0 && prestigeincrementdouble < 1d) { prestigeincrementdouble = 1; }             

                    // negativechange and positivechange decide which of the two apply blocks run.
                    // changdelta collects losses as negative numbers and positivesdelta collects
                    // gains.
                    bool positivechange = false;
                    bool negativechange = false;
                    int changdelta = 0;
                    int positivesdelta = 0;
                    // Positive path. Low-prestige teams with large scores get guaranteed points
                    // first. Example: prestige 30 with score 16 passes the first two checks, so
                    // positivesdelta starts at 2.
                    if (prestigeincrementdouble > 0)
                    {
                        // high flake chance?
                        if (thisteam.Prestige < 35 && prestigeincrementdouble > 10d) { positivesdelta += 1; positivechange = true; }
                        if (thisteam.Prestige < 50 && prestigeincrementdouble > 15d) { positivesdelta += 1; positivechange = true; }
                        if (thisteam.Prestige < 60 && prestigeincrementdouble > 25d) { positivesdelta += 1; positivechange = true; }

                        // maxincrementallow sets the upper bound for each random gain: 1, plus one
                        // for each of 10, 15 and 20 the score exceeds. A score of 16 allows up to
                        // 3.
                        int maxincrementallow = 1;
                        if (prestigeincrementdouble > 10d) { maxincrementallow += 1; }
                        if (prestigeincrementdouble > 15d) { maxincrementallow += 1; }
                        if (prestigeincrementdouble > 20d) { maxincrementallow += 1; }

                        // The score itself is the pass threshold for a roll between 0 and 100, so
                        // a higher score means a better chance of a gain.
                        var positivechancereturn = ActionSequenceFactory.RandomBetween(0, 100);
                        if (positivechancereturn <= prestigeincrementdouble)
                        {
                            int rval = ActionSequenceFactory.RandomBetween(1, maxincrementallow);
                            positivechange = true; positivesdelta += rval;
                        }

                        // Lower-prestige teams get extra rolls that stack: under 80 one at half
                        // the score, under 70 another at half, under 60 a third at a quarter. A
                        // team below 60 can roll four times in all.
                        if (thisteam.Prestige < 80)
                        {
                            var extrachancereturn = ActionSequenceFactory.RandomBetween(0, 100);
                            if (extrachancereturn <= prestigeincrementdouble / 2d)
                            {
                                int rval = ActionSequenceFactory.RandomBetween(1, maxincrementallow);
                                positivechange = true; positivesdelta += rval;
                            }
                        }

                        if (thisteam.Prestige < 70)
                        {
                            var extrachancereturn = ActionSequenceFactory.RandomBetween(0, 100);
                            if (extrachancereturn <= prestigeincrementdouble /2d)
                            {
                                int rval = ActionSequenceFactory.RandomBetween(1, maxincrementallow);
                                positivechange = true; positivesdelta += rval;
                            }
                        }

                        if (thisteam.Prestige < 60)
                        {
                            var extrachancereturn = ActionSequenceFactory.RandomBetween(0, 100);
                            if (extrachancereturn <= prestigeincrementdouble / 4d)
                            {
                                int rval = ActionSequenceFactory.RandomBetween(1, maxincrementallow);
                                positivechange = true; positivesdelta += rval;
                            }
                        }
                    }

                    // Negative path. From here the magnitude is used, so thresholds read as
                    // positive sizes.
                    if (prestigeincrementdouble < 0)
                    {
                        prestigeincrementdouble = Math.Abs(prestigeincrementdouble);
                        // Guaranteed losses stack by prestige and magnitude. Example: prestige 95
                        // with magnitude 45 passes all four checks for -4 before any roll.
                        if (thisteam.Prestige > 89 && prestigeincrementdouble > 10) { changdelta = changdelta - 1; negativechange = true; }
                        if (thisteam.Prestige > 79 && prestigeincrementdouble > 20) { changdelta = changdelta - 1; negativechange = true; }
                        if (thisteam.Prestige > 69 && prestigeincrementdouble > 30) { changdelta = changdelta - 1; negativechange = true; }
                        if (thisteam.Prestige > 59 && prestigeincrementdouble > 40) { changdelta = changdelta - 1; negativechange = true; }

                        // One tiered roll follows, and higher prestige multiplies the magnitude
                        // more. Example: prestige 90 with magnitude 10 fails when the roll is
                        // below 40, costing 1 or 2 more.
                        if (thisteam.Prestige > 89  )
                        {
                            var negativechancereturn = ActionSequenceFactory.RandomBetween(1, 100);
                            if (negativechancereturn < prestigeincrementdouble * 4d) { var rval = ActionSequenceFactory.RandomBetween(1, 2);  negativechange = true; changdelta = changdelta - rval; }
                        }
                        else if (thisteam.Prestige > 84)
                        {
                            var negativechancereturn = ActionSequenceFactory.RandomBetween(1, 100);
                            if (negativechancereturn < prestigeincrementdouble * 2.5d) { var rval = ActionSequenceFactory.RandomBetween(1, 2); negativechange = true; changdelta = changdelta - rval; }
                        }
                        else if (thisteam.Prestige > 79)
                        {
                            var negativechancereturn = ActionSequenceFactory.RandomBetween(1, 100);
                            if (negativechancereturn < prestigeincrementdouble * 2d) { var rval = ActionSequenceFactory.RandomBetween(1, 2); negativechange = true; changdelta = changdelta - rval; }
                        }
                        else if (thisteam.Prestige > 70)
                        {
                            var negativechancereturn = ActionSequenceFactory.RandomBetween(1, 100);
                            if (negativechancereturn < prestigeincrementdouble * 1.5d) { var rval = ActionSequenceFactory.RandomBetween(1, 2); negativechange = true; changdelta = changdelta - rval; }
                        }
                        else
                        {
                            var negativechancereturn = ActionSequenceFactory.RandomBetween(1, 100);
                            if (negativechancereturn < prestigeincrementdouble) { var rval = ActionSequenceFactory.RandomBetween(1, 2); negativechange = true; changdelta = changdelta - rval; }
                        }

                        // we have a decent shot at flaking out
                        if (thisteam.Prestige < 35 && thisteam.Wins > 2) { negativechange = false; if (ActionSequenceFactory.RandomBetween(1, 60) > thisteam.Prestige) { positivechange = true; positivesdelta = 1; } }
                    }

                    // application of the new changes
                    if(negativechange == true) // we took a hit, see if allowed
                    {
                        // Caps on the loss: at most 3 for prestige strictly between 45 and 85, 2
                        // otherwise, and 1 below 35.
                        changdelta = Math.Abs(changdelta);
                        if (thisteam.Prestige > 45 && thisteam.Prestige < 85) { if (changdelta > 3) { changdelta = 3; } }
                        else { if (changdelta > 2) { changdelta = 2; } }
                        if (thisteam.Prestige < 35 && changdelta > 1) { changdelta = 1; }

                        thisteam.Prestige = thisteam.Prestige - changdelta;

                        // The news line is the loss size, a fixed table string, then the team
                        // name.
                        var thiseditor = string.Format(changdelta + StringTable.gvj(-69044173) + thisteam.TeamName);
                        anticlimacticedits.Add(thiseditor);

                        // The team is told of the change through an email message stamped with the
                        // current season and week. Its text is formatted with the size of the
                        // loss.
                        Message messageprest = new Message();
                        messageprest.From = StringTable.gvj(-69044163);
                        messageprest.FromTeamID = thisteam.TeamID;
                        messageprest.Season = AppState.ActiveLeague.currentseason;
                        messageprest.Week = AppState.ActiveLeague.CurrentWeek;
                        messageprest.Type = Enums.MessageType.EMail;
                        messageprest.Text = string.Format(StringTable.gvj(-69044208), Math.Abs(changdelta));
                        messageprest.Subject = StringTable.gvj(-69044062);
                        thisteam.Messages.Add(messageprest);

                    }

                    // The gain block runs after the loss block, so a team flagged both ways has
                    // both applied in sequence against its updated prestige.
                    if (positivechange == true) //we gained some prestige
                    {
                        // Gains are capped at 4. Above 89 the gain is forced to 1, or 2 for the
                        // title winner, even when nothing larger was earned. From 85 to 89 the cap
                        // is 2, and from 80 to 84 it is 3.
                        if (positivesdelta > 4) { positivesdelta = 4; }
                        if (thisteam.Prestige > 89)
                        {
                            positivesdelta = 1;
                            if (AppState.ActiveLeague.Schedule.ChampionshipWinner == thisteam.TeamID) { positivesdelta = 2; }
                        }
                        else if (thisteam.Prestige > 84) { positivesdelta = Math.Min(2, positivesdelta); }
                        else if (thisteam.Prestige > 79) { positivesdelta = Math.Min(3, positivesdelta); }

                        // cannot go above 99
                        if ((thisteam.Prestige + positivesdelta) > 99) { positivesdelta = 99 - thisteam.Prestige; }

                        // Skips teams already at 99 or above, where the headroom adjustment leaves
                        // zero or less.
                        if (positivesdelta > 0)
                        {
                            // Tightens the 80–84 band from 3 to 2. Prestige exactly 80 can still
                            // rise by 3.
                            if (thisteam.Prestige > 80 && positivesdelta > 2) { positivesdelta = 2; }
                            thisteam.Prestige = thisteam.Prestige + positivesdelta;

                            // The gain line is prefixed by a separate table string, unlike the
                            // loss line.
                            var thiseditor = string.Format(StringTable.gvj(-69044040) + positivesdelta + StringTable.gvj(-69044173) + thisteam.TeamName);
                            proedits.Add(thiseditor);

                            Message messageprest = new Message();
                            messageprest.From = StringTable.gvj(-69044163);
                            messageprest.FromTeamID = thisteam.TeamID;
                            messageprest.Season = AppState.ActiveLeague.currentseason;
                            messageprest.Week = AppState.ActiveLeague.CurrentWeek;
                            messageprest.Type = Enums.MessageType.EMail;
                            messageprest.Text = string.Format(StringTable.gvj(-69044093), positivesdelta);
                            messageprest.Subject = StringTable.gvj(-69044062);
                            thisteam.Messages.Add(messageprest);
                        }
                    }

                }

                
                // The article is only posted when at least one team changed. It carries the
                // wall-clock time, not the league's season or week.
                if (proedits.Count > 0 || anticlimacticedits.Count > 0)
                {
                    // News Article
                    NewsMessage news = new NewsMessage();
                    news.ArticleHeader = string.Format(StringTable.gvj(-69043843));
                    news.ArticleDate = DateTime.Now;
                    if (proedits.Count > 0)
                    {
                        // Gains form the first section, one line per team, each ending in a
                        // newline.
                        news.ArticleText = StringTable.gvj(-69043886) + Environment.NewLine;
                        foreach (var edit in proedits) { news.ArticleText = news.ArticleText + edit + Environment.NewLine; }
                    }

                    if (anticlimacticedits.Count > 0)
                    {
                        // Losses follow in their own section after a blank line, and each line is
                        // prefixed by a fixed table string.
                        news.ArticleText = news.ArticleText + Environment.NewLine + StringTable.gvj(-69043925) + Environment.NewLine;
                        foreach (var edit in anticlimacticedits) { news.ArticleText = news.ArticleText + StringTable.gvj(-69003972) + edit + Environment.NewLine; }
                    }

                    AppState.ActiveLeague.NewsMessages.Add(news);
                }
            }

            // Rendering runs in both modes from the same lists, so in recording mode each table
            // shows only the single winner just recorded.
            var sb = new StringBuilder();
            sb.Append(AppState.ActiveLeague.GetHeader(true, htmltype));
            // ToList re-runs the lazy position queries over performers; mvp, offense and defense
            // are already lists and are copied here.
            AppendPlayerTable(sb, StringTable.gvj(-69042627), mvp.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042661), offense.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042493), defense.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042517), qbs.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042545), rbs.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042320), wrs.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042342), lineman.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042374), tes.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042403), dlineman.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042236), edges.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042257), lbs.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69042287), ds.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69044105), kickers.ToList());
            AppendPlayerTable(sb, StringTable.gvj(-69044139), punters.ToList());
            sb.Append(GetFooter(htmltype));
            return sb.ToString();

        }

        /// <summary>
        /// Lists consensus first and second team players, each ordered by Position, as name plus
        /// team-name text with a trailing line break. It reads AllActivePlayers from this instance.
        /// </summary>
        public string ProBowlHTML(Enums.OutputFormat htmltype)
        {
            var firstTeam = AllActivePlayers.Where(a => a.ConsensusFirstTeamAll == true).OrderBy(a => a.Position)
                .Select(a => a.FullName + AppState.ActiveLeague.getteamname(a, false) + "  " + Environment.NewLine).ToList();
            var secondTeam = AllActivePlayers.Where(a => a.ConsensusSecondTeamAll == true).OrderBy(a => a.Position)
                .Select(a => a.FullName + AppState.ActiveLeague.getteamname(a, false) + "  " + Environment.NewLine).ToList();

            var sb = new StringBuilder();
            sb.Append(AppState.ActiveLeague.GetHeader(true, htmltype));

            // Opening strings for the first table, sent before its rows.
            sb.Append(StringTable.gvj(-69045686));
            sb.Append(StringTable.gvj(-69045752));
            sb.Append(StringTable.gvj(-68945466));
            sb.Append(StringTable.gvj(-69043906));
            var oddRow = false;
            foreach (var entry in firstTeam)
            {
                // Flips before each row, so rows alternate between two row-opening strings,
                // starting with the first for row one.
                oddRow = !oddRow;
                sb.Append(oddRow ? StringTable.gvj(-68944371) : StringTable.gvj(-68951507));
                sb.Append(StringTable.gvj(-68943946));
                sb.Append(entry);
                sb.Append(StringTable.gvj(-68951552));
            }
            // Closes the first table, then opens the second with the same sequence but a different
            // heading string.
            sb.Append(StringTable.gvj(-68981661));
            sb.Append(StringTable.gvj(-69045592));
            sb.Append(StringTable.gvj(-68945466));
            sb.Append(StringTable.gvj(-69043730));
            // Reset so the second table's striping also starts on the first row-opening string.
            oddRow = false;
            foreach (var entry in secondTeam)
            {
                oddRow = !oddRow;
                sb.Append(oddRow ? StringTable.gvj(-68944371) : StringTable.gvj(-68951507));
                sb.Append(StringTable.gvj(-68943946));
                sb.Append(entry);
                sb.Append(StringTable.gvj(-68951552));
            }
            // Closes the second table, then appends the row-closing and table-closing strings
            // again before the footer.
            sb.Append(StringTable.gvj(-68981661));
            sb.Append(StringTable.gvj(-68951552));
            sb.Append(StringTable.gvj(-68981661));

            sb.Append(GetFooter(htmltype));
            return sb.ToString();
        }

    }
}
