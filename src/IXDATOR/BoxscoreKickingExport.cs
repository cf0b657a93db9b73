using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// A class that represents a recap window player object that is used for kicking
    /// </summary>
    [Serializable()]
    public sealed class BoxscoreKickingExport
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
        /// The XPs Made
        /// </summary>
        public int xpm;

        /// <summary>
        /// The XPs attempted
        /// </summary>
        public int xpa;

        /// <summary>
        /// FGM from under 20 yards
        /// </summary>
        public int fgm_u20;

        /// <summary>
        /// FGM from under 30 yards
        /// </summary>
        public int fgm_2029;

        /// <summary>
        /// FGM from under 40 yards
        /// </summary>
        public int fgm_3039;

        /// <summary>
        /// FGM from under 50 yards
        /// </summary>
        public int fgm_4049;

        /// <summary>
        /// FGM from 50 and over
        /// </summary>
        public int fgm_50;

        /// <summary>
        /// FGAs under 20 yards
        /// </summary>
        public int fga_u20;

        /// <summary>
        /// FGAs under 30 yards
        /// </summary>
        public int fga_2029;

        /// <summary>
        /// FGAs under 40 yards
        /// </summary>
        public int fga_3039;

        /// <summary>
        /// FGAs under 50 yards
        /// </summary>
        public int fga_4049;

        /// <summary>
        /// FGAs 50 and over
        /// </summary>
        public int fga_50;

        /// <summary>
        /// Constructor for a kicking object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscoreKickingExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set the xp stats
            this.xpm = player.GameStats.XPMade;
            // Attempts are stored as a count separate from makes, so a reader can show a line such
            // as 3 of 4. Nothing here checks that makes do not exceed attempts.
            this.xpa = player.GameStats.XPAttempted;

            //set the fgm's
            this.fgm_u20 = player.GameStats.FGM_u20;
            // Makes are kept per distance bucket, not as one total. A reader wanting all makes
            // sums the five fgm fields, for example 1 + 0 + 2 + 1 + 0 gives 4.
            this.fgm_2029 = player.GameStats.FGM_2029;
            this.fgm_3039 = player.GameStats.FGM_3039;
            this.fgm_4049 = player.GameStats.FGM_4049;
            this.fgm_50 = player.GameStats.FGM_50;

            //set the fga's
            this.fga_u20 = player.GameStats.FGA_u20;
            // Each attempt field pairs with the make field of the same suffix, so fga_4049 is the
            // denominator for fgm_4049.
            this.fga_2029 = player.GameStats.FGA_2029;
            this.fga_3039 = player.GameStats.FGA_3039;
            this.fga_4049 = player.GameStats.FGA_4049;
            this.fga_50 = player.GameStats.FGA_50;
        }
    }
}
