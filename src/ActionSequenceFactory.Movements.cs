/*
 * Turns a sequence name into a fixed, ordered list of Action entries and numbers them from a
 * running counter the caller owns. On first use the name-to-case table is built once and stored in
 * the shared static SortIndexCache.SequenceIndex, so later calls only look a name up. A matched
 * name selects one of 64 switch cases, and each case appends one to four Action objects with
 * hard-coded arguments. Every appended entry takes the current value of stepIndex and then
 * advances it. A null or unmatched name gives an empty list and leaves the counter untouched, so a
 * caller can chain several calls and get one continuous numbering.
 */
using System.Collections.Generic;
using IXDATOR;

	public static partial class ActionSequenceFactory
	{
		/// <summary>
		/// stepIndex is passed by ref so the caller sees how many steps were used. For a start of
		/// 10 and a two-entry case, the returned actions carry 10 and 11 and the caller's variable
		/// ends at 12. The result is a List and is returned on every path.
		/// </summary>
		private static IEnumerable<Action> BuildActionSequence(string sequenceName, ref int stepIndex)
		{
			// Created before any checks so every path returns a list, left empty when nothing is
			// added.
			List<Action> actions = new List<Action>();
			// Guards the dictionary lookup below, because TryGetValue throws ArgumentNullException
			// for a null key.
			if (sequenceName != null)
			{
				// The table is built lazily. After the assignment below, later calls skip straight
				// to the lookup and reuse the same table.
				if (SortIndexCache.SequenceIndex == null)
				{
					// The capacity of 64 equals the number of entries added, so the dictionary
					// fills without resizing. Keys are compared with the default ordinal,
					// case-sensitive string comparer.
					Dictionary<string, int> keyIndices = new Dictionary<string, int>(64);
					// Each key comes from StringTable.gvj and maps to the switch case with the
					// same number. Add throws ArgumentException if two of these calls return equal
					// strings, so every key must be distinct.
					keyIndices.Add(StringTable.gvj(-68957629), 0);
					keyIndices.Add(StringTable.gvj(-68957608), 1);
					keyIndices.Add(StringTable.gvj(-68957645), 2);
					keyIndices.Add(StringTable.gvj(-68957683), 3);
					keyIndices.Add(StringTable.gvj(-68957467), 4);
					keyIndices.Add(StringTable.gvj(-68957452), 5);
					keyIndices.Add(StringTable.gvj(-68957492), 6);
					keyIndices.Add(StringTable.gvj(-68957531), 7);
					keyIndices.Add(StringTable.gvj(-68957507), 8);
					keyIndices.Add(StringTable.gvj(-68957552), 9);
					keyIndices.Add(StringTable.gvj(-68957338), 10);
					keyIndices.Add(StringTable.gvj(-68957313), 11);
					keyIndices.Add(StringTable.gvj(-68957352), 12);
					keyIndices.Add(StringTable.gvj(-68957400), 13);
					keyIndices.Add(StringTable.gvj(-68957381), 14);
					keyIndices.Add(StringTable.gvj(-68957427), 15);
					keyIndices.Add(StringTable.gvj(-68957410), 16);
					keyIndices.Add(StringTable.gvj(-68957195), 17);
					keyIndices.Add(StringTable.gvj(-68957246), 18);
					keyIndices.Add(StringTable.gvj(-68957226), 19);
					keyIndices.Add(StringTable.gvj(-68957270), 20);
					keyIndices.Add(StringTable.gvj(-68957256), 21);
					keyIndices.Add(StringTable.gvj(-68957299), 22);
					keyIndices.Add(StringTable.gvj(-68946845), 23);
					keyIndices.Add(StringTable.gvj(-68946829), 24);
					keyIndices.Add(StringTable.gvj(-68946874), 25);
					keyIndices.Add(StringTable.gvj(-68946851), 26);
					keyIndices.Add(StringTable.gvj(-68946902), 27);
					keyIndices.Add(StringTable.gvj(-68946882), 28);
					keyIndices.Add(StringTable.gvj(-68946929), 29);
					keyIndices.Add(StringTable.gvj(-68946913), 30);
					keyIndices.Add(StringTable.gvj(-68946710), 31);
					keyIndices.Add(StringTable.gvj(-68946691), 32);
					keyIndices.Add(StringTable.gvj(-68946737), 33);
					keyIndices.Add(StringTable.gvj(-68946779), 34);
					keyIndices.Add(StringTable.gvj(-68946758), 35);
					keyIndices.Add(StringTable.gvj(-68946797), 36);
					keyIndices.Add(StringTable.gvj(-68946581), 37);
					keyIndices.Add(StringTable.gvj(-68946565), 38);
					keyIndices.Add(StringTable.gvj(-68946614), 39);
					keyIndices.Add(StringTable.gvj(-68946596), 40);
					keyIndices.Add(StringTable.gvj(-68946642), 41);
					keyIndices.Add(StringTable.gvj(-68946630), 42);
					keyIndices.Add(StringTable.gvj(-68946682), 43);
					keyIndices.Add(StringTable.gvj(-68946670), 44);
					keyIndices.Add(StringTable.gvj(-68946658), 45);
					keyIndices.Add(StringTable.gvj(-68946450), 46);
					keyIndices.Add(StringTable.gvj(-68946434), 47);
					keyIndices.Add(StringTable.gvj(-68946485), 48);
					keyIndices.Add(StringTable.gvj(-68946469), 49);
					keyIndices.Add(StringTable.gvj(-68946518), 50);
					keyIndices.Add(StringTable.gvj(-68946559), 51);
					keyIndices.Add(StringTable.gvj(-68946537), 52);
					keyIndices.Add(StringTable.gvj(-68946326), 53);
					keyIndices.Add(StringTable.gvj(-68946368), 54);
					keyIndices.Add(StringTable.gvj(-68946349), 55);
					keyIndices.Add(StringTable.gvj(-68946395), 56);
					keyIndices.Add(StringTable.gvj(-68946378), 57);
					keyIndices.Add(StringTable.gvj(-68946422), 58);
					keyIndices.Add(StringTable.gvj(-68946403), 59);
					keyIndices.Add(StringTable.gvj(-68946193), 60);
					keyIndices.Add(StringTable.gvj(-68946235), 61);
					keyIndices.Add(StringTable.gvj(-68946214), 62);
					keyIndices.Add(StringTable.gvj(-68946257), 63);
					// Assigned only after all 64 entries are in place, so this path never leaves
					// the shared field holding a partly filled table.
					SortIndexCache.SequenceIndex = keyIndices;
				}
				int sequenceId;
				// A name missing from the table skips the switch entirely, which returns an empty
				// list with stepIndex unchanged.
				if (SortIndexCache.SequenceIndex.TryGetValue(sequenceName, out sequenceId))
				{
					// Every case reads stepIndex with a post-increment, so each Action receives
					// the current value and the counter moves on by one per entry. Apart from that
					// number, the arguments are fixed per case and depend on the input only
					// through the choice of case.
					switch (sequenceId)
					{
						// Case 0 is the only single-entry case among 0 to 7. Cases 1 to 7 each add
						// a second entry built from another StringTable key, with zero final
						// floats and a fourth argument of 3, 5 or 7.
						case 0:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -10f));
							break;
						// Worked trace: with stepIndex at 4, the first entry gets 4 and a last
						// float of -12. The second entry gets 5 and a fourth argument of 3, and
						// the caller's counter ends at 6.
						case 1:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -12f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 2:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -15f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 5, 0f, 0f));
							break;
						case 3:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -18f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 7, 0f, 0f));
							break;
						// Case 4 differs from its neighbours in the positive last float of 6 on
						// its first entry, where cases 1 to 3 and 5 to 7 use negative values.
						case 4:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 6f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 5:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -9f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 6:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -7f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 7:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -6f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 5, 0f, 0f));
							break;
						// Cases 8 to 15 mostly come in pairs that differ only in the sign of the
						// fifth argument: 8 and 9, 12 and 13, 14 and 15. Cases 10 and 11 stand
						// alone with a zero fifth argument.
						case 8:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -5f, 6f));
							break;
						case 9:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 5f, 6f));
							break;
						case 10:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 6f));
							break;
						case 11:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 3f));
							break;
						case 12:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -3f, -3f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -30f, 10f));
							break;
						case 13:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 3f, -3f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 30f, 10f));
							break;
						case 14:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -30f, 6f));
							break;
						case 15:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 30f, 6f));
							break;
						// Cases 16 to 18 share a second entry of (-15, 0), and their first entry's
						// last float rises through 18, 30 and 45. Cases 25 to 27 repeat exactly
						// these three argument lists.
						case 16:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 18f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						case 17:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						case 18:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						// Cases 19 to 21 match 16 to 18 but with a positive fifth argument of 15
						// on the second entry. Case 19's first entry also uses 22 rather than 18.
						case 19:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 22f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						case 20:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						case 21:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						// Cases 22 to 24 produce the same arguments as cases 19 to 21. Two
						// different names therefore yield identical actions, differing only in the
						// step numbers they are given.
						case 22:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 22f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						case 23:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						case 24:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							break;
						case 25:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 18f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						case 26:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						case 27:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							break;
						// Cases 28 to 30 all start with the same (0, 45) entry and differ only in
						// the fifth argument of the second entry: -15, 15 and 0.
						case 28:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 15f));
							break;
						case 29:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 15f));
							break;
						case 30:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 45f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 15f));
							break;
						// From here to case 40 the cases pair up as sign mirrors of the fifth
						// argument: 31 and 32, 33 and 34, 35 and 36, 37 and 38, 39 and 40.
						case 31:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 15f));
							break;
						case 32:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 15f));
							break;
						case 33:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 20f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 15f));
							break;
						case 34:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 20f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 15f));
							break;
						case 35:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 15f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 10f, 10f));
							break;
						case 36:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 15f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -10f, 10f));
							break;
						case 37:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 40f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 15f));
							break;
						case 38:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 40f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 15f));
							break;
						case 39:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 45f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 10f, 5f));
							break;
						case 40:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -45f, 30f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -10f, 5f));
							break;
						// Cases 41 and 42 mirror each other. Like cases 43 to 46, they end with an
						// entry from the second StringTable key with a fourth argument of 3 and
						// zero floats.
						case 41:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -5f, 10f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -30f, 15f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 42:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 5f, 10f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 30f, 15f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						// The four-entry cases 43 and 44 advance stepIndex by four. From a start
						// of 0 their entries take 0, 1, 2 and 3, and the counter ends at 4.
						case 43:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 20f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -5f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 44:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 20f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, -5f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						// Cases 45 and 46 differ only in the sign of the fifth argument on their
						// second entry. Each advances the counter by three.
						case 45:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 28f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 5f, -12f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						case 46:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 28f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -5f, -12f));
							actions.Add(new Action(false, StringTable.gvj(-68957795), stepIndex++, 3, 0f, 0f));
							break;
						// Cases 47 to 51 add a single entry each. Among single-entry cases, only
						// 48 to 51 give that entry a nonzero fourth argument, 3 or 5.
						case 47:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 0f, 15f));
							break;
						case 48:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, -8f, 15f));
							break;
						case 49:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, 8f, 15f));
							break;
						case 50:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 5, -12f, 12f));
							break;
						case 51:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 5, 12f, 12f));
							break;
						// Cases 52, 53, 56 and 57 form two mirror pairs. Each starts with an entry
						// whose last float is negative (-7 or -12), followed by one with a
						// positive last float.
						case 52:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -5f, -7f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -12f, 12f));
							break;
						case 53:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 5f, -7f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 12f, 12f));
							break;
						// Cases 54, 55, 58 and 59 put a fourth argument of 3 on the first entry
						// rather than on a trailing entry. Their second entry is (0, ±9, 9).
						case 54:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, -15f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -9f, 9f));
							break;
						case 55:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, 15f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 9f, 9f));
							break;
						case 56:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -10f, -12f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -25f, 20f));
							break;
						case 57:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 10f, -12f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 25f, 20f));
							break;
						// Cases 58 and 59 match 54 and 55 except for the first entry's fifth
						// argument, which has a magnitude of 18 instead of 15.
						case 58:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, -18f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -9f, 9f));
							break;
						case 59:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 3, 18f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 9f, 9f));
							break;
						// Cases 60 and 61 are the only ones whose first entry uses a third
						// StringTable key. They are sign mirrors and each adds three entries, so
						// the counter advances by three.
						case 60:
							actions.Add(new Action(false, StringTable.gvj(-68946301), stepIndex++, 0, -36f, -15f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -30f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -15f, 15f));
							break;
						case 61:
							actions.Add(new Action(false, StringTable.gvj(-68946301), stepIndex++, 0, 36f, -15f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 30f, 0f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 15f, 15f));
							break;
						// Cases 62 and 63 mirror each other in the fifth argument of both entries.
						// Both start with a fourth argument of 5.
						case 62:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 5, 3f, 3f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, -9f, 15f));
							break;
						case 63:
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 5, -3f, 3f));
							actions.Add(new Action(false, StringTable.gvj(-68957820), stepIndex++, 0, 9f, 15f));
							break;
					}
				}
			}
			// Any name found in the table reaches a case, because the table holds exactly the
			// values 0 to 63 and each has a case. Only null or unknown names return the list
			// empty.
			return actions;
		}
	}
