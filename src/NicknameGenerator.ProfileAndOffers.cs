/*
 * Builds randomized recruiting text for one player: a six-part intro, a three-part profile, and an
 * offer report that names the schools and then adds a quote or cheer chosen by a roll. Every
 * choice uses ActionSequenceFactory.RandomBetween(1, Count) - 1 to index a list, and every piece
 * of text is a StringTable.gvj template, filled through string.Format where player data is needed.
 * BuildOfferReport keeps only offers with positive RctPts and builds the school list. A roll from
 * RandomBetween(0, 100) then sends one school to PlayerTeamCheer or PlayerTeamQuote, or calls
 * PlayerNameQuote. The offer filter and offer sort key are static members that are filled on first
 * use when null and keep that value for every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed partial class NicknameGenerator 
{        
    /// <summary>
    /// Draws one entry from each of six lists, A through F in that order, and joins them with no
    /// separator, so any spacing must already be inside the table strings.
    /// </summary>
    public static string PickRandomIntro()
    { 
        // Starts empty so each of the six appends below adds exactly one fragment.
        string intro = string.Empty;
        // The lists are rebuilt on every call, so each call makes a fresh draw. For example, if
        // RandomBetween(1, 7) returns 3 for this list, index 2 is used.
        List<string> optionsA = new List<string>() { StringTable.gvj(-69015846), StringTable.gvj(-69015896), StringTable.gvj(-69015884), StringTable.gvj(-69015936), StringTable.gvj(-69015925), StringTable.gvj(-69015909), StringTable.gvj(-69015704) };
        // Indexing assumes RandomBetween(1, Count) gives a value from 1 to Count; the -1 turns that into a
        // zero-based index. If a list were empty, no draw would be valid and indexing would throw.
        intro += optionsA[ActionSequenceFactory.RandomBetween(1, optionsA.Count) - 1];
        List<string> optionsB = new List<string>() { StringTable.gvj(-69015694), StringTable.gvj(-69015741), StringTable.gvj(-69015722), StringTable.gvj(-69015764), StringTable.gvj(-69015804), StringTable.gvj(-69015579), StringTable.gvj(-69015613), StringTable.gvj(-69015585), StringTable.gvj(-69015620), StringTable.gvj(-69015661), StringTable.gvj(-69017486), StringTable.gvj(-69017568), StringTable.gvj(-69017591), StringTable.gvj(-69017364), StringTable.gvj(-69017404), StringTable.gvj(-69017432), StringTable.gvj(-69017413), StringTable.gvj(-69017454), StringTable.gvj(-69017233), StringTable.gvj(-69017264), StringTable.gvj(-69017301), StringTable.gvj(-69017340), StringTable.gvj(-69017114), StringTable.gvj(-69017151), StringTable.gvj(-69017123), StringTable.gvj(-69017157), StringTable.gvj(-69017196), StringTable.gvj(-69016972), StringTable.gvj(-69016999), StringTable.gvj(-69017028), StringTable.gvj(-69017058), StringTable.gvj(-69016841) };
        intro += optionsB[ActionSequenceFactory.RandomBetween(1, optionsB.Count) - 1];
        // This list repeats one key in two slots, so that entry takes two of the possible draws
        // instead of one.
        List<string> optionsC = new List<string>() { StringTable.gvj(-69016881), StringTable.gvj(-69028777), StringTable.gvj(-69016783), StringTable.gvj(-69016627), StringTable.gvj(-69014420), StringTable.gvj(-69014518), StringTable.gvj(-69014321), StringTable.gvj(-69014173), StringTable.gvj(-69014518), StringTable.gvj(-69028839), StringTable.gvj(-69028704), StringTable.gvj(-69013965), StringTable.gvj(-69028501), StringTable.gvj(-69028557), StringTable.gvj(-69028379), StringTable.gvj(-69028433), StringTable.gvj(-69028229), StringTable.gvj(-69028350), StringTable.gvj(-69028191), StringTable.gvj(-69028032), StringTable.gvj(-69015062) };
        intro += optionsC[ActionSequenceFactory.RandomBetween(1, optionsC.Count) - 1];
        List<string> optionsD = new List<string>() { StringTable.gvj(-69028066), StringTable.gvj(-69027928), StringTable.gvj(-69029772), StringTable.gvj(-69029884), StringTable.gvj(-69029691), StringTable.gvj(-69015035), StringTable.gvj(-69015023), StringTable.gvj(-69029699), StringTable.gvj(-69014867), StringTable.gvj(-69029518), StringTable.gvj(-69029571), StringTable.gvj(-69029378) };
        intro += optionsD[ActionSequenceFactory.RandomBetween(1, optionsD.Count) - 1];
        List<string> optionsE = new List<string>() { StringTable.gvj(-69029499), StringTable.gvj(-69029266), StringTable.gvj(-69029286), StringTable.gvj(-69029348), StringTable.gvj(-69029165), StringTable.gvj(-69029241), StringTable.gvj(-69029005), StringTable.gvj(-69029086), StringTable.gvj(-69029102), StringTable.gvj(-69028924), StringTable.gvj(-69028991), StringTable.gvj(-69026709), StringTable.gvj(-69026773), StringTable.gvj(-69026788), StringTable.gvj(-69026610), StringTable.gvj(-69026632), StringTable.gvj(-69026455), StringTable.gvj(-69026473), StringTable.gvj(-69026553), StringTable.gvj(-69026312), StringTable.gvj(-69026388), StringTable.gvj(-69026186), StringTable.gvj(-69026251), StringTable.gvj(-69026063), StringTable.gvj(-69026139), StringTable.gvj(-69025949), StringTable.gvj(-69025954), StringTable.gvj(-69026017), StringTable.gvj(-69025830), StringTable.gvj(-69025896), StringTable.gvj(-69027793), StringTable.gvj(-69027593), StringTable.gvj(-69027649), StringTable.gvj(-69027457), StringTable.gvj(-69027582), StringTable.gvj(-69027386), StringTable.gvj(-69027444), StringTable.gvj(-69027256), StringTable.gvj(-69027321), StringTable.gvj(-69027112), StringTable.gvj(-69027170), StringTable.gvj(-69027035), StringTable.gvj(-69027056), StringTable.gvj(-69026878), StringTable.gvj(-69026891), StringTable.gvj(-69032858), StringTable.gvj(-69032880), StringTable.gvj(-69032899), StringTable.gvj(-69032708), StringTable.gvj(-69032784), StringTable.gvj(-69032603), StringTable.gvj(-69032609), StringTable.gvj(-69032676), StringTable.gvj(-69032486) };
        intro += optionsE[ActionSequenceFactory.RandomBetween(1, optionsE.Count) - 1];
        List<string> optionsF = new List<string>() { StringTable.gvj(-69039811), StringTable.gvj(-69039841), StringTable.gvj(-69039670), StringTable.gvj(-69039688), StringTable.gvj(-69039721), StringTable.gvj(-69039489), StringTable.gvj(-69039578), StringTable.gvj(-69039590), StringTable.gvj(-69032550), StringTable.gvj(-69032359), StringTable.gvj(-69032419), StringTable.gvj(-69039284), StringTable.gvj(-69039318), StringTable.gvj(-69032231), StringTable.gvj(-69032268), StringTable.gvj(-69032091), StringTable.gvj(-69032078) };
        intro += optionsF[ActionSequenceFactory.RandomBetween(1, optionsF.Count) - 1];
        // The result is the six fragments in fixed order. Only which entry is drawn from each list
        // varies.
        return intro; 
    }

    /// <summary>
    /// Joins three randomly chosen sentences: background, rating and measurements. player and
    /// player.HighSchool are dereferenced for every template, so a null player or a null HighSchool
    /// throws NullReferenceException before any draw.
    /// </summary>
    public static string BuildPlayerProfile(IXDATOR.Player player)
    {
        string profile = string.Empty;
        // Every template is formatted with the same four arguments: {0} Position, {1} the high
        // school name upper-cased with the current culture, {2} HighSchool.State and {3} FullName.
        // All entries are formatted before one is picked, so a template that refers to an index
        // above 3 throws FormatException even if it would not have been drawn. One key appears in
        // three slots, which makes that entry three times as likely as the others.
        List<string> backgroundOptions = new List<string>() { string.Format(StringTable.gvj(-69032124), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69032144), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69032170), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031993), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69032007), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033878), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033906), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033921), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033741), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033820), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033837), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033655), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033728), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033478), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033561), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033571), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033386), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033472), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033244), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033261), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033341), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033102), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033132), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033213), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69032971), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033044), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030815), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030819), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030886), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030694), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030771), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030583), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030648), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030401), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030484), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030300), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030367), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030371), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030200), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030272), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030017), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69030137), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69029943), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69029998), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031904), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033102), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031695), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031750), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031606), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031661), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031470), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031524), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031381), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69033102), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031175), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName),
        string.Format(StringTable.gvj(-69031293), player.Position, player.HighSchool.Name.ToUpper(), player.HighSchool.State, player.FullName)
        };
        // Appended first, so the background sentence always leads the profile.
        profile += backgroundOptions[ActionSequenceFactory.RandomBetween(1, backgroundOptions.Count) - 1];
        // Rating templates get {0} LastName, {1} StarRating and {2} CurrentRecruitingRank.
        // Arguments a template does not use are ignored by string.Format.
        List<string> ratingOptions = new List<string>() { string.Format(StringTable.gvj(-69038767), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038785), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038614), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038679), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038491), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038553), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038362), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038422), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038225), player.LastName, player.StarRating, player.CurrentRecruitingRank), string.Format(StringTable.gvj(-69038285), player.LastName, player.StarRating, player.CurrentRecruitingRank) };
        profile += ratingOptions[ActionSequenceFactory.RandomBetween(1, ratingOptions.Count) - 1];
        // Measurement templates get {0} LastName, {1} Age, {2} Weight and {3} HeightDisplay, in
        // that order, so a template that needs height must use {3}.
        List<string> measurementOptions = new List<string>() { string.Format(StringTable.gvj(-69038092), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69038156), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69040012), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69040075), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69039883), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69039946), player.LastName,player.Age,player.Weight,player.HeightDisplay),
        string.Format(StringTable.gvj(-69039753), player.LastName,player.Age,player.Weight,player.HeightDisplay) };
        // The three sentences are joined directly, with no separator added between them.
        profile += measurementOptions[ActionSequenceFactory.RandomBetween(1, measurementOptions.Count) - 1];
        return profile; 
    }

    /// <summary>
    /// Returns an empty string when no offer has positive RctPts. Otherwise it returns one offer
    /// sentence and two newlines, followed by at most one quote or cheer. Each roll branch that
    /// needs a school returns just the sentence and the newlines when the filtered list is empty.
    /// </summary>
    public static string BuildOfferReport(IXDATOR.Player player)
    {
        string report = string.Empty;
        // offers and schoolNames are filled together in the loop below, so they stay index-aligned
        // and always have equal counts.
        List<IXDATOR.Libraries.SchoolOffer> offers = new List<IXDATOR.Libraries.SchoolOffer>();
        List<string> schoolNames = new List<string>();

        string schoolList = string.Empty;

        foreach (var item in player.Offers)
        {
            // Only offers with RctPts above zero count. An offer with zero or negative points is
            // neither named in the report nor counted toward the many-offers threshold.
            if (item.RctPts > 0)
            {
                offers.Add(item);
                schoolNames.Add(item.School.TeamName);
            }
        }

        // No qualifying offers means no report at all, not even a bare header.
        if (schoolNames.Count == 0)
        {
            return string.Empty;
        }

        // A single school is used as it is, with no prefix or separator added.
        if (schoolNames.Count == 1)
        {
            schoolList = schoolNames[0];
        }
        else
        {
            // Prefixes the last name with a table string before joining. For names A, B and C the
            // result is A + sep + B + sep + prefix + C. The change only affects this local list.
            schoolNames[schoolNames.Count - 1] = schoolNames[schoolNames.Count - 1].Insert(0, StringTable.gvj(-69031088));
            // With exactly two names the result is A + sep + prefix + B.
            schoolList = string.Join(StringTable.gvj(-68976799), schoolNames.ToArray());
        }
        
        // Four or more qualifying offers choose the many-offers templates. One to three choose the
        // few-offers set.
        bool manyOffers = offers.Count > 3;

        if (manyOffers)
        {
            // Most templates take {2} as LastName, but several pass Position as {2} instead. When
            // editing a template, check which third argument that entry receives.
            List<string> manyOfferOptions = new List<string>() { string.Format(StringTable.gvj(-69031075), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69030976), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69118888), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69118811), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69118680), player.FullName, schoolList, player.Position), string.Format(StringTable.gvj(-69118427), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69118322), player.FullName, schoolList, player.Position), string.Format(StringTable.gvj(-69118077), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69119990), player.FullName, schoolList, player.Position), string.Format(StringTable.gvj(-69119841), player.FullName, schoolList, player.Position), string.Format(StringTable.gvj(-69119715), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69119365), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69119426), player.FullName, schoolList, player.LastName), string.Format(StringTable.gvj(-69119280), player.FullName, schoolList, player.LastName) };
            report += manyOfferOptions[ActionSequenceFactory.RandomBetween(1, manyOfferOptions.Count) - 1];
        }
        else
        {
            // Built the same way as the many-offers set: {0} FullName, {1} the joined school list,
            // and {2} LastName or Position depending on the entry.
            List<string> fewOfferOptions = new List<string>() {
            string.Format(StringTable.gvj(-69119112), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69118985), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69116847), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69116713), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69116567), player.FullName, schoolList, player.Position), 
            string.Format(StringTable.gvj(-69116460), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69116360), player.FullName, schoolList, player.Position), 
            string.Format(StringTable.gvj(-69116044), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69115936), player.FullName, schoolList, player.Position), 
            string.Format(StringTable.gvj(-69116011), player.FullName, schoolList, player.Position), 
            string.Format(StringTable.gvj(-69117875), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69117742), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69117822), player.FullName, schoolList, player.LastName), 
            string.Format(StringTable.gvj(-69117632), player.FullName, schoolList, player.LastName)
            };
            report += fewOfferOptions[ActionSequenceFactory.RandomBetween(1, fewOfferOptions.Count) - 1];
        }

        // The two newlines are added before the roll, so even the early returns below end with a
        // blank line after the offer sentence.
        report += Environment.NewLine;
        report += Environment.NewLine;

        // This roll chooses the branch below. The bands are 0–9, 10–39, 40–59, 60–79 and 80 or
        // more. A value below 0 would match no branch and reach the final return.
        int roll = ActionSequenceFactory.RandomBetween(0, 100);

        // Because this method is static, offerFilter is a static member. Once it is set here, the
        // same predicate is reused for every later call and every player.
        if (offerFilter == null)
        {
            offerFilter = HasRecruitingPoints;
        }

        // Applied on top of the RctPts > 0 check above, so offersWithPoints can only be the same
        // as offers or smaller.
        var offersWithPoints = offers.Where(offerFilter).ToList();

        // The lowest band cheers for a school picked uniformly at random from the filtered offers,
        // with no regard to points or prestige.
        if (roll >= 0 && roll < 10)
        {
            // If the filter removed every offer, there is no school to cheer, so only the sentence
            // and the newlines are returned.
            if (offersWithPoints.Count == 0)
            {
                return report;
            }

            IXDATOR.Team school = offersWithPoints[ActionSequenceFactory.RandomBetween(1, offersWithPoints.Count) - 1].School;                

            report += PlayerTeamCheer(player, school);
            return report;
        }

        // This band needs no school, so it runs even when the filter removed every offer.
        if(roll >= 10 && roll < 40)
        {
            report += PlayerNameQuote(player);
            return report;
        }

        // This band quotes the player about the most prestigious school, or about the runner-up.
        if (roll >= 40 && roll < 60)
        {
            if (offersWithPoints.Count == 0)
            {
                return report;
            }

            // With one offer there is no runner-up, so that school is quoted directly. This also
            // keeps index 1 below from going out of range.
            if (offersWithPoints.Count == 1)
            {
                report += PlayerTeamQuote(player, ListHelper.SingleItem(offersWithPoints).School);
                return report;
            }

            // OrderByDescending is a stable sort, so schools with equal Prestige keep their order
            // from player.Offers.
            List<IXDATOR.Libraries.SchoolOffer> currentFavSchoolList = offersWithPoints.OrderByDescending(offer => offer.School.Prestige).ToList();
            // Assuming RandomBetween(1, 100) includes both ends, values 31–100 (70 of the 100)
            // pick the top school and 1–30 pick the second.
            var pick = ActionSequenceFactory.RandomBetween(1, 100);

            if (pick > 30)
            {
                report += PlayerTeamQuote(player, currentFavSchoolList[0].School);
            }
            else
            {
                // Reached only when there are at least two filtered offers, so index 1 always
                // exists here.
                report += PlayerTeamQuote(player, currentFavSchoolList[1].School);
            }

            return report;
        }

        // This band cheers for the school ranked highest by offerScoreSelector.
        if (roll >= 60 && roll < 80)
        {
            if (offersWithPoints.Count == 0)
            {
                return report;
            }

            if (offersWithPoints.Count == 1)
            {
                report += PlayerTeamCheer(player, ListHelper.SingleItem(offersWithPoints).School);
                return report;
            }

            // Filled on first use, like offerFilter. Because it is static, it stays in place for
            // every later call.
            if (offerScoreSelector == null)
            {
                offerScoreSelector = OfferWeight;
            }

            // Only element 0 is read, so only the best score matters. Ties keep their original
            // offer order because the sort is stable.
            List<IXDATOR.Libraries.SchoolOffer> currentRctList = offersWithPoints.OrderByDescending(offerScoreSelector).ToList();                

            report += PlayerTeamCheer(player, currentRctList[0].School);
            return report;
        }

        // This band cheers for the school with the most RctPts, the raw value and not the weighted
        // score used in the band above.
        if (roll >= 80)
        {
            if(offersWithPoints.Count == 0)
            {
                return report;
            }

            if(offersWithPoints.Count == 1)
            {
                report += PlayerTeamCheer(player, ListHelper.SingleItem(offersWithPoints).School);
                return report;
            }

            List<IXDATOR.Libraries.SchoolOffer> currentPointsList;

            // For example, points of 5, 12 and 12 sort so that the first offer with 12 points
            // comes first, and that school gets the cheer.
            currentPointsList = offersWithPoints.OrderByDescending(offer =>offer.RctPts).ToList();

            report += PlayerTeamCheer(player, currentPointsList[0].School);
            return report;                    
        }
                    
        // Only reached when the roll matches no band, and then the report holds just the offer
        // sentence and the two newlines.
        return report;
    }
}
