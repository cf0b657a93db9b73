using System;

public sealed class GeoMath
{
	private GeoMath()
	{
	}

	//  Degree stands for a degree of angle. Which is 1/360 of a circle
	//  Radian stands for a radian of arc length. It is 1/(2 * π) of a circle, or 57.2957795 degrees.

	public static double ToRadians(double degrees){ return degrees * Math.PI / 180;}

	public static double HaversineMiles(double NorthLon, double NorthLat, double SouthLon, double SouthLat)
	{
        // Signs are dropped, so both points are treated as lying in one hemisphere and west
        // longitudes may be given as negative or positive.
        NorthLat = Math.Abs(NorthLat);
        NorthLon = Math.Abs(NorthLon);
        SouthLat = Math.Abs(SouthLat);
        SouthLon = Math.Abs(SouthLon);

		// Implausible coordinates fall back to a default location.
		if (NorthLat < 23 && NorthLon > 150)
		{
			NorthLon = 117;
			NorthLat = 32;
		}

		if (SouthLat < 23 && SouthLon > 150)
		{
			SouthLon = 117;
			SouthLat = 32;
		}

		double dLon = ToRadians(SouthLon - NorthLon);
		double dLat = ToRadians(SouthLat - NorthLat);

		double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(ToRadians(NorthLat)) * Math.Cos(ToRadians(SouthLat))*(Math.Sin(dLon / 2) * Math.Sin(dLon / 2));

		double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));

        // Earth radius in kilometres, so d is kilometres until converted on return.
        const double earthRadiusKm = 6378.16;
		double d = c * earthRadiusKm;

		const double milesPerKm = 0.621371;
		 
		return d * milesPerKm;
    }
}
