/// <summary>
/// Mutable holder pairing an integer Value with a Callback State; the empty constructor leaves both
/// at their default values.
/// </summary>
public sealed class StateHolder
{
	public int Value;

	public Callback State;

	public StateHolder()
	{
	}
}
