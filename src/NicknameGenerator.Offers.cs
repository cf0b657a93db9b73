using System;
using IXDATOR.Libraries;

public sealed partial class NicknameGenerator
{
	/// <summary>BuildOfferReport's offer filter (HasRecruitingPoints), made on first use.</summary>
	private static Func<SchoolOffer, bool> offerFilter;

	/// <summary>BuildOfferReport's offer score (OfferWeight), made on first use.</summary>
	private static Func<SchoolOffer, double> offerScoreSelector;

	/// <summary>Keeps the offers on which a school has spent recruiting points.</summary>
	private static bool HasRecruitingPoints(SchoolOffer offer)
	{
		return offer.RctPts > 0;
	}

	/// <summary>An offer's weight: its recruiting points, counted by the school's prestige.</summary>
	private static double OfferWeight(SchoolOffer offer)
	{
		return offer.RctPts * offer.School.Prestige / 100.0;
	}
}
