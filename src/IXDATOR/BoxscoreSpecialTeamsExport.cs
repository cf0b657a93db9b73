using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// Recap row for one player's kick and punt returns, copied from that player's game stats. A
    /// null player throws at the first property read.
    /// </summary>
    [Serializable()]
    public sealed class BoxscoreSpecialTeamsExport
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
        /// Kick returns
        /// </summary>
        public int kr;

        /// <summary>
        /// Kick return yards
        /// </summary>
        public int kry;

        /// <summary>
        /// Longest kick return
        /// </summary>
        public int krl;

        /// <summary>
        /// Kick return touchdowns
        /// </summary>
        public int krt;

        /// <summary>
        /// Punt returns
        /// </summary>
        public int pr;

        /// <summary>
        /// Punt return yards
        /// </summary>
        public int pry;

        /// <summary>
        /// Longest punt return
        /// </summary>
        public int prl;

        /// <summary>
        /// Punt return touchdowns
        /// </summary>
        public int prt;

        /// <summary>
        /// Constructor for a special teams object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscoreSpecialTeamsExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set kick stats
            this.kr = player.GameStats.KickoffReturns;
            // Kickoff and punt returns are kept in separate sets of fields with no combined total,
            // so a reader wanting all returns adds kr and pr.
            this.kry = player.GameStats.KickoffReturnYards;
            this.krl = player.GameStats.LongestKickoffReturn;
            this.krt = player.GameStats.KickoffReturnTouchdowns;
            
            //set punt stats
            this.pr = player.GameStats.PuntReturns;
            // Values are copied once at construction and do not follow later changes to the
            // player's game stats.
            this.pry = player.GameStats.PuntReturnYards;
            this.prl = player.GameStats.LongestPuntReturn;
            this.prt = player.GameStats.PuntReturnTouchdowns;
        }
    }
}
