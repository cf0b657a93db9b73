using System;
using System.Collections.Generic;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A player's running streaks in the regular season.</summary>
    [Serializable]
    [ProtoContract]
    public partial class PlayerStreaks
    {
        /// <summary>Each streak's current run.</summary>
        [ProtoMember(1)] public Dictionary<Streaks, int> Current { get; set; } = new Dictionary<Streaks, int>();
        /// <summary>Each streak's longest run, as it stood at the end of the last game.</summary>
        [ProtoMember(2)] public Dictionary<Streaks, int> Best { get; set; } = new Dictionary<Streaks, int>();

        /// <summary>Adds the value to the streak's run, or starts the run again at the value when reset.</summary>
        public void EvaluatePlayerStreakByValue(Streaks streak, int value, bool reset)
        {
            int run;
            Current.TryGetValue(streak, out run);
            Current[streak] = reset ? value : run + value;
        }

        /// <summary>At the end of a game the player played in, keeps each streak's longest run when keepBest.</summary>
        public void EvaluatePlayerStreak(PlayerStats game, bool keepBest)
        {
            if (!keepBest || game.PlayerID == null)
                return;
            foreach (KeyValuePair<Streaks, int> run in Current)
            {
                int best;
                if (!Best.TryGetValue(run.Key, out best) || run.Value > best)
                    Best[run.Key] = run.Value;
            }
        }
    }
}
