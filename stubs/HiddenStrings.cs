// Stand-in for the program's own string tables, whose data is not part of this source.
// Each lookup returns its key as text (the number, invariant culture): equal keys give equal
// strings and distinct keys distinct ones. Nothing here decodes anything.
using System.Globalization;

public static class StringTable
{
	public static string gvj(int key)
	{
		return key.ToString(CultureInfo.InvariantCulture);
	}

	public static string Get(int key)
	{
		return gvj(key);
	}

	public static string GetString(int key)
	{
		return gvj(key);
	}
}

public static class ConstantStrings
{
	public static string GetString(int key)
	{
		return StringTable.gvj(key);
	}
}
