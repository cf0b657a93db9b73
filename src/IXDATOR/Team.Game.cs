using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A team in its games: depth chart, game plan, play-calling preferences and season totals.</summary>
    public partial class Team
    {
        [ProtoMember(130)]
        private Dictionary<string, int> _OffensivePlaycallingPreferences = new Dictionary<string, int>();
        [ProtoMember(131)]
        private Dictionary<string, int> _DefensivePlaycallingPreferences = new Dictionary<string, int>();
        private List<Player> _PlayerList;

        /// <summary>How well each offensive play (by name) has worked; the play calling favours the best.</summary>
        public Dictionary<string, int> OffensivePlaycallingPreferences
        {
            get { return _OffensivePlaycallingPreferences ?? (_OffensivePlaycallingPreferences = new Dictionary<string, int>()); }
        }

        public Dictionary<string, int> DefensivePlaycallingPreferences
        {
            get { return _DefensivePlaycallingPreferences ?? (_DefensivePlaycallingPreferences = new Dictionary<string, int>()); }
        }

        /// <summary>The roster in depth-chart order, built on first use; setting null has it built again.</summary>
        public List<Player> PlayerList
        {
            get
            {
                if (_PlayerList == null)
                {
                    List<int> order = _MasterDepthChart == null ? new List<int>() : _MasterDepthChart.PlayerIDs;
                    _PlayerList = Players.OrderBy(a => order.Contains(a.PlayerID) ? order.IndexOf(a.PlayerID) : int.MaxValue).ToList();
                }
                return _PlayerList;
            }
            set { _PlayerList = value; }
        }

        /// <summary>Builds the depth chart again when it does not hold exactly the roster: each position's best players first.</summary>
        public void ResetInvalidDepthCharts()
        {
            List<int> roster = Players.Select(a => a.PlayerID).ToList();
            if (_MasterDepthChart != null && _MasterDepthChart.PlayerIDs.Count == roster.Count && !roster.Except(_MasterDepthChart.PlayerIDs).Any())
                return;
            _MasterDepthChart = new BaseDepthChart
            {
                PlayerIDs = Players.OrderBy(a => a.Position).ThenByDescending(a => a.Overall).Select(a => a.PlayerID).ToList()
            };
            _PlayerList = null;
        }

        /// <summary>
        /// The computer's game plan from the coordinators' ways: a 3-3-5 defense drops its
        /// linebackers into coverage and an aggressive one sends its line after the passer; the
        /// best receiver is the primary one.
        /// </summary>
        public void AutoSetStrategy()
        {
            Coach defense = TeamStaff == null ? null : TeamStaff.DefensiveCoordinator ?? TeamStaff.HeadCoach;
            ActiveGamePlan = new GamePlan
            {
                DefenseFocus = SchemeFocus.Balanced,
                LBRole = defense != null && defense.Ratings.DefensiveScheme == DefensiveScheme.ThreeThreeFive ? LBRole.Coverage : LBRole.RunSupport,
                DLRole = defense != null && defense.Style == CoachStyle.Aggressive ? DLRole.PassRush : DLRole.RunSupport
            };
            Player receiver = Players.Where(a => (a.Position == Position.WR || a.Position == Position.TE) && a.IsActive).OrderByDescending(a => a.TotalREC).FirstOrDefault();
            StrategyPrimaryReceiver = receiver == null ? 0 : receiver.PlayerID;
        }

        /// <summary>Adds a player's game to the team's season totals.</summary>
        public void AddGameToSeason(PlayerStats game)
        {
            Player.AddStats(SeasonStats, game);
        }

        public void AddGameToPlayoffs(PlayerStats game)
        {
            Player.AddStats(BowlStats, game);
        }
    }
}
