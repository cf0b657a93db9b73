using System.Collections.Generic;
using System.Linq;

/// <summary>Small list helpers.</summary>
public static class ListHelper
{
	/// <summary>The single item of a list.</summary>
	public static T SingleItem<T>(List<T> list)
	{
		return list.Single();
	}
}
