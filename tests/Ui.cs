using System.Reflection;

/// <summary>Reaches the forms' private controls, as the tests drive them.</summary>
public static class Ui
{
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
	}
}
