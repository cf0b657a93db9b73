using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// A class that represents a punting object that is used for the recap window
    /// </summary>
    [Serializable()]
    public sealed class BoxscorePuntingExport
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
        /// Punts
        /// </summary>
        public int Punts;

        /// <summary>
        /// Gross punt yards
        /// </summary>
        public int PuntYards;

        /// <summary>
        /// punt average
        /// </summary>
        public double PuntAverage;

        /// <summary>
        /// Longest punt
        /// </summary>
        public int LongestPunt;

        /// <summary>
        /// Punts inside 20
        /// </summary>
        public int PuntsInside20;

        /// <summary>
        /// Constructor for a punting object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscorePuntingExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set the stats
            this.Punts = player.GameStats.Punts;
            this.PuntYards = player.GameStats.PuntYards;
            // PuntAverage is copied as stored rather than derived here from PuntYards and Punts,
            // so the two are never reconciled in this class.
            this.PuntAverage = player.GameStats.PuntAverage;
            this.LongestPunt = player.GameStats.LongestPunt;
            // Every value is a snapshot from construction, and a later change to the player's game
            // stats leaves this object unchanged.
            this.PuntsInside20 = player.GameStats.PuntsInside20;
        }
    }
}
