namespace IXDATOR
{
    /// <summary>A coach's share of his team's games.</summary>
    public partial class Coach
    {
        /// <summary>Adds a player's game to the coach's season totals.</summary>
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
