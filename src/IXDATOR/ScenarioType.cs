namespace IXDATOR.Enums
{
    /// <summary>The situation a defense plays to.</summary>
    public enum ScenarioType { Normal, ShortYardage, LongYardage, GoalLine, TwoMinute }
}
