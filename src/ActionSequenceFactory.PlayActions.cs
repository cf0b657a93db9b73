using System.Collections.Generic;
using System.Linq;
using IXDATOR;
using IXDATOR.Enums;

public static partial class ActionSequenceFactory
{
    /// <summary>
    /// The actions of one slot of a play: the formation's move to the slot's spot (and a front
    /// lineman's second action) first, then the steps of the slot's movement. actionId goes on
    /// across the slots, as both builders ask.
    /// </summary>
    public static List<Action> BuildPlayActions(Formation formation, int playerIndex, string sequenceName, ref int actionId)
    {
        List<Action> actions = new List<Action>(BuildFormationActions(formation, playerIndex, ref actionId));
        actions.AddRange(BuildActionSequence(sequenceName, ref actionId));
        return actions;
    }

    /// <summary>The name of the movement that BuildActionSequence numbers so (0 to 63).</summary>
    public static string SequenceName(int sequenceId)
    {
        if (SortIndexCache.SequenceIndex == null)
        {
            int unused = 0;
            BuildActionSequence(string.Empty, ref unused);
        }
        return SortIndexCache.SequenceIndex.First(a => a.Value == sequenceId).Key;
    }

    /// <summary>The defense's game plan turns to the situation: the run near the goal and on short yardage, the pass on long yardage and in a two-minute drill.</summary>
    public static void AdjustDefenseToScenario(Team team, ScenarioType scenario)
    {
        switch (scenario)
        {
            case ScenarioType.GoalLine:
            case ScenarioType.ShortYardage:
                team.ActiveGamePlan.DefenseFocus = SchemeFocus.Run;
                break;
            case ScenarioType.LongYardage:
            case ScenarioType.TwoMinute:
                team.ActiveGamePlan.DefenseFocus = SchemeFocus.Pass;
                break;
            default:
                team.ActiveGamePlan.DefenseFocus = SchemeFocus.Balanced;
                break;
        }
    }
}
