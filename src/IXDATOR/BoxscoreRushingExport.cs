using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// Recap row for one player's rushing line, copied from that player's game stats. A null player
    /// throws at the first property read.
    /// </summary>
    [Serializable()]
    public sealed class BoxscoreRushingExport
    {
        /// <summary>
        /// The ID of the player
        /// </summary>
        public int id;

        /// <summary>
        /// The player's abbreviated name
        /// </summary>
        public string name;

        /// <summary>
        /// Attempts
        /// </summary>
        public int RushingAttempts;

        /// <summary>
        /// Yards
        /// </summary>
        public int RushingYards;

        /// <summary>
        /// Average
        /// </summary>
        public double avg;

        /// <summary>
        /// Touchdowns
        /// </summary>
        public int td;

        /// <summary>
        /// Long run
        /// </summary>
        public int LongestRun;

        /// <summary>
        /// Constructor for a rushing object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscoreRushingExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set the stats
            this.RushingAttempts = player.GameStats.RushingAttempts;
            this.RushingYards = player.GameStats.RushingYards;
            // The average is taken as stored in GameStats and is never derived from yards and
            // attempts in this class.
            this.avg = player.GameStats.RushingAverage;
            this.td = player.GameStats.RushingTouchdowns;
            this.LongestRun = player.GameStats.LongestRun;
        }
    }
}
