using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// A class that represents a recap window player object that is used for passing
    /// </summary>
    [Serializable()]
    public sealed class BoxscorePassingExport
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
        /// Completions
        /// </summary>
        public int Completions;

        /// <summary>
        /// Attempts
        /// </summary>
        public int Attempts;

        /// <summary>
        /// Yards
        /// </summary>
        public int Yards;

        /// <summary>
        /// Average
        /// </summary>
        public double avg;

        /// <summary>
        /// Touchdowns
        /// </summary>
        public int td;

        /// <summary>
        /// Interceptions
        /// </summary>
        public int Interceptions;

        /// <summary>
        /// Rating
        /// </summary>
        public double Rating;

        /// <summary>
        /// Constructor for a passing object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscorePassingExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set the stats
            this.Completions = player.GameStats.PassingCompletions;
            // Completions and attempts are separate counts, so a line such as 12 of 20 can be
            // shown from them.
            this.Attempts = player.GameStats.PassingAttempts;
            this.Yards = player.GameStats.PassingYards;
            // The average is copied as stored, not recomputed here from yards and attempts, so it
            // keeps whatever GameStats reports, including for zero attempts.
            this.avg = player.GameStats.PassingAverage;
            this.td = player.GameStats.PassingTouchdowns;
            this.Interceptions = player.GameStats.PassingInterceptions;
            // Rating is likewise taken as is, so changing how it is computed means changing
            // GameStats, not this class.
            this.Rating = player.GameStats.PassingRating;
        }
    }
}
