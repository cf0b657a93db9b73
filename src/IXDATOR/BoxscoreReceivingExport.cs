using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// A class that represents a recap window player object that is used for receiving
    /// </summary>
    [Serializable()]
    public sealed class BoxscoreReceivingExport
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
        /// Catches
        /// </summary>
        public int Catches;

        /// <summary>
        /// Yards
        /// </summary>
        public int ReceivingYards;

        /// <summary>
        /// Average
        /// </summary>
        public double avg;

        /// <summary>
        /// Touchdowns
        /// </summary>
        public int td;

        /// <summary>
        /// Long catch
        /// </summary>
        public int LongestCatch;

        /// <summary>
        /// Constructor for a receiving object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscoreReceivingExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set the stats
            this.Catches = player.GameStats.Catches;
            this.ReceivingYards = player.GameStats.ReceivingYards;
            // The average comes from GameStats as stored and is not recomputed from yards and
            // catches, so this object never divides and a zero-catch player keeps whatever value
            // was stored.
            this.avg = player.GameStats.ReceivingAverage;
            this.td = player.GameStats.ReceivingTouchdowns;
            // Field names here, such as avg and td, are the exported names and differ from the
            // GameStats properties they come from.
            this.LongestCatch = player.GameStats.LongestCatch;
        }
    }
}
