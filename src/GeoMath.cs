using System;

public sealed class GeoMath
{
	private GeoMath()
	{
	}

	//  Degree stands for a degree of angle. Which is 1/360 of a circle
	//  Radian stands for a radian of arc length. It is 1/(2 * π) of a circle, or 57.2957795 degrees.

	public static double ToRadians(double degrees){ return degrees * Math.PI / 180;}

	public static double HaversineMiles(double fromLon, double fromLat, double toLon, double toLat)
	{
        // Signs are dropped, so both points are treated as lying in one hemisphere and west
        // longitudes may be given as negative or positive.
        fromLat = Math.Abs(fromLat);
        fromLon = Math.Abs(fromLon);
        toLat = Math.Abs(toLat);
        toLon = Math.Abs(toLon);

		// Implausible coordinates fall back to a default location.
		if (fromLat < 23 && fromLon > 150)
		{
			fromLon = 117;
			fromLat = 32;
		}

		if (toLat < 23 && toLon > 150)
		{
			toLon = 117;
			toLat = 32;
		}

		double dLon = ToRadians(toLon - fromLon);
		double dLat = ToRadians(toLat - fromLat);

		double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(ToRadians(fromLat)) * Math.Cos(ToRadians(toLat))*(Math.Sin(dLon / 2) * Math.Sin(dLon / 2));

		double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));

        // Earth radius in kilometres, so d is kilometres until converted on return.
        const double earthRadiusKm = 6378.16;
		double d = c * earthRadiusKm;

		const double milesPerKm = 0.621371;
		 
		return d * milesPerKm;
    }
}
