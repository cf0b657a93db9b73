using System;
using System.Linq;

namespace IXDATOR
{
    /// <summary>
    /// Represents a boxscore object for others players... such as 'other' offensive stats
    /// </summary>
    [Serializable()]
    public sealed class BoxscoreOtherExport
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
        /// Number of penalties for the player
        /// </summary>
        public int Penalties;

        /// <summary>
        /// The amount of yars lost to penalties
        /// </summary>
        public int PenaltyYards;

        /// <summary>
        /// The amount of pancakes thrown
        /// </summary>
        public int Pancakes;

        /// <summary>
        /// The amount of sacks allowed
        /// </summary>
        public int sacks;

        /// <summary>
        /// Constructor for an 'other' stats object from a player
        /// </summary>
        /// <param name="player">The player to base the object off of</param>
        public BoxscoreOtherExport(Player player)
        {
            //set the id
            this.id = player.PlayerID;

            //set the name
            this.name = player.ShortNameWithLink(false);

            //set thhe stats
            this.Penalties = player.GameStats.Penalties;
            // These are plain copies taken at construction, so later changes to the player's game
            // stats do not reach this object.
            this.PenaltyYards = player.GameStats.PenaltyYards;
            this.Pancakes = player.GameStats.Pancakes;
            // The source property is SacksAllowed, but readers of the export see it under the
            // field name sacks.
            this.sacks = player.GameStats.SacksAllowed;
        }
    }
}
