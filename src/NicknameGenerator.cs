/*
 * Builds one scouting blurb for a Player by drawing one phrase at random from each of nine phrase
 * lists and appending the nine picks in a fixed order. Every phrase comes from StringTable.gvj by
 * an integer key. The first four lists use the looked-up text as it is. The last five pass it
 * through string.Format with fields of the player: FullName, Position, the high school's
 * upper-cased name and its state, LastName, StarRating, CurrentRecruitingRank, Age, Weight and
 * HeightDisplay. The method holds no fields, so each call rebuilds every list and makes nine fresh
 * calls to ActionSequenceFactory.RandomBetween.
 */
using System;
using System.Collections.Generic;
using IXDATOR;

public sealed partial class NicknameGenerator
{
	/// <summary>
	/// Work runs in one fixed cycle, repeated nine times: build a list, draw an index for it,
	/// append the chosen entry. The parameter a must be non-null. It is first read while
	/// nameOptions is built, so by then four draws have already been made. Nothing is inserted
	/// between the pieces. Any space or punctuation between them must be part of the looked-up
	/// strings themselves.
	/// </summary>
	public static string BuildScoutingBlurb(Player a)
	{
		// Starting from string.Empty matters because C# concatenation treats a null operand as
		// empty text. So even if a lookup or a chosen entry is null, blurb stays a string and the
		// method never returns null.
		string blurb = string.Empty;

		// First piece of the blurb: seven phrases with no placeholders and no player data.
		List<string> optionsA = new List<string>
		{
			StringTable.gvj(-69015846),
			StringTable.gvj(-69015896),
			StringTable.gvj(-69015884),
			StringTable.gvj(-69015936),
			StringTable.gvj(-69015925),
			StringTable.gvj(-69015909),
			StringTable.gvj(-69015704)
		};
		// RandomBetween is given 1 and the list count, and 1 is subtracted from its result. The index stays
		// valid only while RandomBetween returns a value from 1 to Count inclusive. For example, with 7
		// phrases a return of 1 gives index 0 and a return of 7 gives index 6. A return of 0 or 8
		// would throw ArgumentOutOfRangeException. Each list gets its own call, so the nine picks
		// do not depend on each other.
		blurb += optionsA[ActionSequenceFactory.RandomBetween(1, optionsA.Count) - 1];

		// Adding or removing an entry here needs no other change, because the pick is sized by
		// optionsB.Count.
		List<string> optionsB = new List<string>
		{
			StringTable.gvj(-69015694),
			StringTable.gvj(-69015741),
			StringTable.gvj(-69015722),
			StringTable.gvj(-69015764),
			StringTable.gvj(-69015804),
			StringTable.gvj(-69015579),
			StringTable.gvj(-69015613),
			StringTable.gvj(-69015585),
			StringTable.gvj(-69015620),
			StringTable.gvj(-69015661),
			StringTable.gvj(-69017486),
			StringTable.gvj(-69017568),
			StringTable.gvj(-69017591),
			StringTable.gvj(-69017364),
			StringTable.gvj(-69017404),
			StringTable.gvj(-69017432),
			StringTable.gvj(-69017413),
			StringTable.gvj(-69017454),
			StringTable.gvj(-69017233),
			StringTable.gvj(-69017264),
			StringTable.gvj(-69017301),
			StringTable.gvj(-69017340),
			StringTable.gvj(-69017114),
			StringTable.gvj(-69017151),
			StringTable.gvj(-69017123),
			StringTable.gvj(-69017157),
			StringTable.gvj(-69017196),
			StringTable.gvj(-69016972),
			StringTable.gvj(-69016999),
			StringTable.gvj(-69017028),
			StringTable.gvj(-69017058),
			StringTable.gvj(-69016841)
		};
		// Same pick rule: index = RandomBetween(1, Count) - 1.
		blurb += optionsB[ActionSequenceFactory.RandomBetween(1, optionsB.Count) - 1];

		// Third piece: 21 phrases with no placeholders, used as looked up.
		List<string> optionsC = new List<string>
		{
			StringTable.gvj(-69016881),
			StringTable.gvj(-69016930),
			StringTable.gvj(-69016783),
			StringTable.gvj(-69016627),
			StringTable.gvj(-69014420),
			StringTable.gvj(-69014518),
			StringTable.gvj(-69014321),
			StringTable.gvj(-69014173),
			StringTable.gvj(-69014234),
			StringTable.gvj(-69014024),
			StringTable.gvj(-69014129),
			StringTable.gvj(-69013965),
			StringTable.gvj(-69013810),
			StringTable.gvj(-69013859),
			StringTable.gvj(-69013721),
			StringTable.gvj(-69013506),
			StringTable.gvj(-69013611),
			StringTable.gvj(-69015516),
			StringTable.gvj(-69015345),
			StringTable.gvj(-69015170),
			StringTable.gvj(-69015062)
		};
		// With 21 entries, RandomBetween has to return 1 to 21, which gives index 0 to 20.
		blurb += optionsC[ActionSequenceFactory.RandomBetween(1, optionsC.Count) - 1];

		// Fourth piece: nine phrases. This is the last list that uses no field of the player.
		List<string> optionsD = new List<string>
		{
			StringTable.gvj(-69015140),
			StringTable.gvj(-69014921),
			StringTable.gvj(-69014960),
			StringTable.gvj(-69015002),
			StringTable.gvj(-69015035),
			StringTable.gvj(-69015023),
			StringTable.gvj(-69014807),
			StringTable.gvj(-69014829),
			StringTable.gvj(-69014867)
		};
		// With nine entries, a return of 9 selects index 8, the last phrase.
		blurb += optionsD[ActionSequenceFactory.RandomBetween(1, optionsD.Count) - 1];

		// 25 templates, each formatted with a.FullName as argument {0}. Key -69037034 appears
		// twice, at positions 14 and 22, so that phrase has a 2 in 25 chance and every other key 1
		// in 25. All 25 templates are formatted while the list is built, before the draw. A
		// template that needs more than one argument therefore throws FormatException even on a
		// call that would not have picked it.
		List<string> nameOptions = new List<string>
		{
			string.Format(StringTable.gvj(-69014905), a.FullName),
			string.Format(StringTable.gvj(-69014674), a.FullName),
			string.Format(StringTable.gvj(-69014706), a.FullName),
			string.Format(StringTable.gvj(-69014740), a.FullName),
			string.Format(StringTable.gvj(-69014761), a.FullName),
			string.Format(StringTable.gvj(-69014538), a.FullName),
			string.Format(StringTable.gvj(-69014566), a.FullName),
			string.Format(StringTable.gvj(-69014595), a.FullName),
			string.Format(StringTable.gvj(-69014633), a.FullName),
			string.Format(StringTable.gvj(-69036932), a.FullName),
			string.Format(StringTable.gvj(-69036976), a.FullName),
			string.Format(StringTable.gvj(-69037007), a.FullName),
			string.Format(StringTable.gvj(-69037054), a.FullName),
			string.Format(StringTable.gvj(-69037034), a.FullName),
			string.Format(StringTable.gvj(-69036815), a.FullName),
			string.Format(StringTable.gvj(-69036862), a.FullName),
			string.Format(StringTable.gvj(-69036891), a.FullName),
			string.Format(StringTable.gvj(-69036871), a.FullName),
			string.Format(StringTable.gvj(-69036904), a.FullName),
			string.Format(StringTable.gvj(-69036732), a.FullName),
			string.Format(StringTable.gvj(-69036761), a.FullName),
			string.Format(StringTable.gvj(-69037034), a.FullName),
			string.Format(StringTable.gvj(-69036797), a.FullName),
			string.Format(StringTable.gvj(-69036565), a.FullName),
			string.Format(StringTable.gvj(-69036604), a.FullName),
		};
		// This is the first list built from the player's data. A null a would already have thrown
		// NullReferenceException while the list above was built, before this draw happens.
		blurb += nameOptions[ActionSequenceFactory.RandomBetween(1, nameOptions.Count) - 1];

		// 112 templates in two groups of 56. The first 56 get three arguments: {0} a.Position, {1}
		// a.HighSchool.Name upper-cased, {2} a.HighSchool.State. The second 56 also get a.LastName
		// as {3}, so only templates in the second group may refer to {3}. a.HighSchool and its
		// Name are read for all 112 entries, so a null in either throws NullReferenceException
		// before any pick. ToUpper() uses the current culture's casing rules. With every copy
		// counted, keys -69037730 and -69040975 each come up with a 3 in 112 chance, against 1 in
		// 112 for each other key.
		List<string> backgroundOptions = new List<string>
		{
			string.Format(StringTable.gvj(-69036581), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036672), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036445), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036467), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036488), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036314), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036345), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036367), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036386), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036212), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036236), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036057), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036069), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036146), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037964), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69038041), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69038051), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037888), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037919), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037943), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037710), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037730), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037763), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037595), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037616), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037692), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037454), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037525), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037339), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037346), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037430), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037245), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037249), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037073), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037095), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037174), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034944), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034951), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034783), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034798), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034870), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034673), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034742), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034544), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034597), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037730), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034459), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034261), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034316), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034122), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034190), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69033991), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69034111), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69037730), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69035960), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69036017), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State),
			string.Format(StringTable.gvj(-69035815), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035897), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035665), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035682), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035758), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035575), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035601), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035618), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035436), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035509), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035272), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035344), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035155), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035223), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035244), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035060), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69035125), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041033), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041059), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041142), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040900), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040975), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041003), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040830), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040842), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040653), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040730), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040540), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040601), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040407), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040422), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040488), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040291), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040366), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040187), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040193), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69042054), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69042120), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041943), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69042013), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041824), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041878), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041682), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041731), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041587), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040975), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041636), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041493), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041283), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041404), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041207), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69041259), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69039070), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69040975), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69038862), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName),
			string.Format(StringTable.gvj(-69038914), a.Position, a.HighSchool.Name.ToUpper(), a.HighSchool.State, a.LastName)
		};
		// Key -69037730 is listed three times and -69040975 three times, which weights the pick
		// toward those phrases. The count that feeds RandomBetween includes every copy.
		blurb += backgroundOptions[ActionSequenceFactory.RandomBetween(1, backgroundOptions.Count) - 1];

		// Ten templates, each given {0} a.LastName, {1} a.StarRating and {2}
		// a.CurrentRecruitingRank. No IFormatProvider is passed, so string.Format turns non-string
		// values into text under the current culture. Every template is formatted before the draw,
		// so an index above {2} in any of them throws FormatException on every call.
		List<string> ratingOptions = new List<string>
		{
			string.Format(StringTable.gvj(-69038767), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038785), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038614), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038679), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038491), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038553), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038362), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038422), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038225), a.LastName, a.StarRating, a.CurrentRecruitingRank),
			string.Format(StringTable.gvj(-69038285), a.LastName, a.StarRating, a.CurrentRecruitingRank)
		};
		// With ten entries, a return of 1 gives index 0 and a return of 10 gives index 9, the last
		// template.
		blurb += ratingOptions[ActionSequenceFactory.RandomBetween(1, ratingOptions.Count) - 1];

		// Seven templates, each given the same four arguments: {0} a.LastName, {1} a.Age, {2}
		// a.Weight and {3} a.HeightDisplay. A template may use any of these four or none, since
		// string.Format ignores arguments a template never mentions.
		List<string> measurementOptions = new List<string>
		{
			string.Format(StringTable.gvj(-69038092), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69038156), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69040012), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69040075), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69039883), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69039946), a.LastName, a.Age, a.Weight, a.HeightDisplay),
			string.Format(StringTable.gvj(-69039753), a.LastName, a.Age, a.Weight, a.HeightDisplay)
		};
		// Seven entries, so RandomBetween has to return 1 to 7 here, the same range as for
		// optionsA.
		blurb += measurementOptions[ActionSequenceFactory.RandomBetween(1, measurementOptions.Count) - 1];

		// Last piece: 17 closing phrases with no placeholders, appended after the measurements.
		List<string> closingOptions = new List<string>
		{
			StringTable.gvj(-69039811),
			StringTable.gvj(-69039841),
			StringTable.gvj(-69039670),
			StringTable.gvj(-69039688),
			StringTable.gvj(-69039721),
			StringTable.gvj(-69039489),
			StringTable.gvj(-69039578),
			StringTable.gvj(-69039590),
			StringTable.gvj(-69039409),
			StringTable.gvj(-69039477),
			StringTable.gvj(-69039284),
			StringTable.gvj(-69039318),
			StringTable.gvj(-69039348),
			StringTable.gvj(-69039125),
			StringTable.gvj(-69039143),
			StringTable.gvj(-69039220),
			StringTable.gvj(-69028744)
		};
		// Ninth and last draw. With 17 entries, a return of 17 gives index 16.
		blurb += closingOptions[ActionSequenceFactory.RandomBetween(1, closingOptions.Count) - 1];

		// The length of the result is the sum of the nine chosen strings' lengths. Nothing trims,
		// separates or limits it.
		return blurb;
	}
}
