using System.Drawing;

/// <summary>
/// The program's pictures. The art is not part of this source, so each is a blank placeholder.
/// </summary>
public static class ImageResources
{
	/// <summary>The picture shown for a coach without one of his own.</summary>
	public static Image DefaultCoachPicture()
	{
		return new Bitmap(96, 96);
	}

	/// <summary>The background of a grey scoreboard row.</summary>
	public static Image TechBoxRowGray()
	{
		return new Bitmap(200, 24);
	}
}
