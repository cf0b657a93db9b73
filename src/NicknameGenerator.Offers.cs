using System;
using IXDATOR.Libraries;

public sealed partial class NicknameGenerator
{
	/// <summary>BuildOfferReport's offer filter (fhg), made on first use.</summary>
	private static Func<SchoolOffer, bool> offerFilter;

	/// <summary>BuildOfferReport's offer score (fhi), made on first use.</summary>
	private static Func<SchoolOffer, double> offerScoreSelector;

	/// <summary>Keeps the offers on which a school has spent recruiting points.</summary>
	private static bool fhg(SchoolOffer offer)
	{
		return offer.RctPts > 0;
	}

	/// <summary>An offer's weight: its recruiting points, counted by the school's prestige.</summary>
	private static double fhi(SchoolOffer offer)
	{
		return offer.RctPts * offer.School.Prestige / 100.0;
	}
}
