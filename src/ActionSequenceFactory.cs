/*
 * Builds the Action objects for one player slot in one formation, taking each slot's two integer
 * values from hard-coded tables. BuildFormationActions is the only method. It runs one independent
 * if block per formation or formation group. Inside each block, a switch over player indices 0 to
 * 10 adds one Action, or two for certain defensive slots. Every Action takes its id from the
 * caller's counter, passed by ref and post-incremented, so ids keep rising across successive calls
 * that share one counter variable. An unmatched formation, or an index outside 0 to 10, returns an
 * empty list and leaves the counter unchanged.
 */
using System.Collections.Generic;
using IXDATOR;
using IXDATOR.Enums;

public static partial class ActionSequenceFactory
{
    /// <summary>
    /// Gets its result by testing the formation against each block in turn and letting that block's
    /// switch pick the entry for playerIndex. Most entries are one Action built with the -68957807
    /// lookup, fourth argument 0 and a slot-specific pair of integers. Some defensive slots add a
    /// second Action built with the -68957795 lookup. actionId advances once per Action added.
    /// Callers should pass the same variable for every player of a play so ids stay distinct.
    /// Example: with actionId 5, formation D34 and slot 1, the two Actions get ids 5 and 6 and
    /// actionId leaves as 7.
    /// </summary>
    private static IEnumerable<Action> BuildFormationActions(Formation formation, int playerIndex, ref int actionId)
    {
        // A fresh list on each call. It stays empty when no block matches the formation or when
        // playerIndex is outside 0 to 10, because no switch has a default case. In that case
        // actionId is not touched either.
        List<Action> list = new List<Action>();
        // Kickoff, Punt and FG share one table, and every entry has a negative last value. Slot 0
        // sits alone at (0, -12). Slots 1 and 2 mirror at -3 and 3 with -6. Slots 3 to 7 form a
        // row at -2, running from -12 to 12 in steps of 6. Slots 8, 9 and 10 extend that row to
        // -18, 45 and -45.
        if (formation == Formation.Kickoff || formation == Formation.Punt || formation == Formation.FG)
        {
            // The blocks are separate if statements, not an else-if chain. Adding a formation
            // therefore means adding another block with its own switch. Each block carries its own
            // literals, so editing one table leaves the others unchanged.
            switch (playerIndex)
            {
                // A slot index has no fixed meaning across tables. Index 0 maps to (0, -12) here
                // but to (-18, 2) in the return table and to (-12, 2) in the defensive tables.
                case 0:
                    // Post-increment stores the counter's current value in this Action and then
                    // raises the caller's counter by one. Example: actionId 12 on entry gives this
                    // Action id 12 and leaves actionId at 13.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -12));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -6));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -6));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, -2));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -18, -2));
                    break;
                case 9:
                    // 45 and -45 are the largest first values in any table. They appear in every
                    // table except Wishbone, which has only 45.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -2));
                    break;
            }
        }

        // KickoffReturn, PuntReturn and FGDefense share one table with positive last values. Slots
        // 0 to 2 sit at -18, 0 and 18 with 2. Slots 3 to 8 sit at 15, with first values -24, -16,
        // 16, 24, -45 and 45. Slots 9 and 10 sit at -5 and 5 with 25. The first values mirror in
        // pairs: 0 and 2, 3 and 6, 4 and 5, 7 and 8, 9 and 10.
        if (formation == Formation.KickoffReturn || formation == Formation.PuntReturn || formation == Formation.FGDefense)
        {
            // Like every switch here, it has no default, so an index such as 11 or -1 adds nothing
            // from this block.
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -18, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -24, 15));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -16, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 16, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 24, 15));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 15));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 15));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -5, 25));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 5, 25));
                    break;
            }
        }

        // ProSet, IFormation, Spread, Wishbone, Shotgun and TwoTE all place slots 6 to 10 in the
        // same row: first values -6, -3, 0, 3 and 6, with -2. They differ mainly in slots 0 to 5.
        // In ProSet, slot 0 is at (0, -3), slots 1 and 2 are at (-5, -15) and (5, -10), slot 3 is
        // at (18, -6), and slots 4 and 5 are at -45 and 45 with -2.
        if (formation == Formation.ProSet)
        {
            switch (playerIndex)
            {
                case 0:
                    // Slot 0 at (0, -3) sits just behind the centre of the -2 row, at first value
                    // 0. IFormation, Spread and TwoTE use the same point for slot 0.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -3));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -5, -15));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 5, -10));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, -6));
                    break;
                case 4:
                    // Slots 4 and 5 at -45 and 45 with -2 recur unchanged in IFormation, Spread
                    // and Shotgun.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    // Row entries are 3 apart. Slot 8 at 0 is the centre, so slots 6 and 10 sit at
                    // -6 and 6.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // IFormation matches ProSet except in slots 1 and 2, which move to (0, -12) and (0, -7).
        // Slots 0, 2 and 1 then line up at first value 0 with last values -3, -7 and -12.
        if (formation == Formation.IFormation)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -3));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -12));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -7));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, -6));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // Spread keeps IFormation's slots 0 and 1 and moves slot 2 to (18, -6). It sets slot 3 on
        // the other side at (-30, -6). Slots 4 to 10 match ProSet.
        if (formation == Formation.Spread)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -3));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -12));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, -6));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -30, -6));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // Wishbone puts slots 1 to 3 in a triangle at (-8, -15), (0, -10) and (8, -15), behind
        // slot 0 at (0, -5). Among the tables with negative last values, it is the one with no -45
        // entry: slot 4 is at 45 and slot 5 is at (18, -6).
        if (formation == Formation.Wishbone)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -5));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -8, -15));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -10));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 8, -15));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, -6));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // Shotgun matches Spread except in slot 0, which moves from (0, -3) to (0, -15), and slot
        // 1, which sits at (6, -9) instead of (0, -12).
        if (formation == Formation.Shotgun)
        {
            switch (playerIndex)
            {
                case 0:
                    // A last value of -15 is the most negative in any table. It also appears in
                    // ProSet's and TwoTE's slot 1 and in Wishbone's slots 1 and 3.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -15));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -9));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, -6));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -30, -6));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -2));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // TwoTE keeps ProSet's slots 0, 1 and 5 to 10. Slot 2 sits at (-9, -2), three outside slot
        // 6 in the row. Slot 3 sits at (9, -6) on the other side. Slot 4 sits at (-45, -6) rather
        // than -2.
        if (formation == Formation.TwoTE)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -3));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -5, -15));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, -2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, -6));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, -6));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, -2));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, -2));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, -2));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, -2));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, -2));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, -2));
                    break;
            }
        }

        // D335 is the first of the defensive tables, all of which use positive last values. In
        // D335 and its Wide and Soft variants, slots 0 to 2 sit at -12, 0 and 12 with 2, and slot
        // 1 alone gets a second Action. Slots 7 and 8 sit at -45 and 45. Slots 9 and 10 use first
        // values -10 and 12, which recur in every defensive table except the Dime group.
        if (formation == Formation.D335)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    // The second Action uses the -68957795 lookup, fourth argument 3 and zeros for
                    // the last two values. It takes the next id, so this slot advances the counter
                    // by two. The D34 group adds the same Action for slot 1. The D43 group adds it
                    // for slots 2 and 3. The Nickel and Dime groups add it for slots 2 and 3 with
                    // fourth argument 2.
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 12));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 12));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 20, 20));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 35));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 30));
                    break;
            }
        }

        // D335Wide matches D335 except in slots 3, 5 and 6. Slot 3 goes from (-9, 12) to (-15,
        // 10), slot 5 from (9, 12) to (15, 10), and slot 6 from (20, 20) to (25, 20).
        if (formation == Formation.D335Wide)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    // This Action is identical to D335's second one. It is added after the slot's
                    // first Action, so it always gets the higher of the two ids.
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 10));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 10));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 25, 20));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 35));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 30));
                    break;
            }
        }

        // D335Soft keeps D335's slots 0 to 2 but raises last values elsewhere. Slots 3 to 5 sit at
        // -9, -1 and 9 with 15. Slot 6 sits at (20, 30). Slots 7 to 10 all sit at 35.
        if (formation == Formation.D335Soft)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 15));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -1, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 20, 30));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 35));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 35));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 35));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 35));
                    break;
            }
        }

        // The D43 group places slots 0 and 1 at -12 and 12 with 2, and slots 2 and 3 at -6 and 6
        // with 2. Each of slots 2 and 3 is followed by the second Action with fourth argument 3,
        // so each uses two ids. The four variants differ only in slots 4 to 6, which here are (0,
        // 15), (9, 12) and (-9, 12). Slots 7 to 10 sit at -45 and 45 with 20, then (-10, 30) and
        // (12, 25).
        if (formation == Formation.D43)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    // Example: with actionId 20 on entry, slot 2 yields ids 20 and 21 and returns
                    // with actionId at 22.
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 12));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 12));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // D43Over moves slots 4 to 6 to (9, 12), (15, 6) and (-1, 12). D43Under uses the same
        // three points mirrored, but its slot 5 mirrors this table's slot 6, and its slot 6
        // mirrors this table's slot 5.
        if (formation == Formation.D43Over)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 6));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -1, 12));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // D43Under holds the mirror of D43Over's slots 4 to 6: (-9, 12), (1, 12) and (-15, 6).
        // Every other slot matches the rest of the D43 group.
        if (formation == Formation.D43Under)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 1, 12));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 6));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // D43Wide sets slot 4 to (0, 12) and spreads slots 5 and 6 to (15, 10) and (-15, 10).
        // Slots 0 to 3 and 7 to 10 match D43.
        if (formation == Formation.D43Wide)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 10));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 10));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // The D34 group shares D335's slots 0 to 2, with the extra Action on slot 1 carrying
        // fourth argument 3. In D34 itself, slots 3 to 6 form a row at -9, -3, 3 and 9 with 15.
        // Slots 7 to 10 match the D43 group.
        if (formation == Formation.D34)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 15));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 15));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // D34Over slides slots 3 to 6 toward negative first values: (-15, 5), (-10, 10), (-3, 15)
        // and (3, 15). It also moves slots 7 and 8 out to 25 and slot 10 to 28, while slot 9 stays
        // at (-10, 30).
        if (formation == Formation.D34Over)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 5));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 10));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, 15));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 25));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 25));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 28));
                    break;
            }
        }

        // D34Under mirrors D34Over's slots 3 to 6 in reverse order: (-3, 15), (3, 15), (10, 10)
        // and (15, 5). Slots 7, 8 and 10 keep D34's values, and slot 9 moves to (-10, 28).
        if (formation == Formation.D34Under)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -3, 15));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 3, 15));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 10, 10));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 5));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 28));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // D34Wide spreads slots 3 to 6 to first values -15, -6, 6 and 15, with last values 10, 12,
        // 12 and 10. Slot 9 uses 28, as in D34Under.
        if (formation == Formation.D34Wide)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 3, 0, 0));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 10));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 12));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 10));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 28));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // NickelOff, NickelWide and Nickel share slots 0 to 3 with the D43 group, including the
        // extra Action on slots 2 and 3, but that Action carries fourth argument 2 instead of 3.
        // NickelOff places slots 4 to 6 at (-9, 12), (0, 12) and (18, 20). It sets slots 9 and 10
        // at 35 and 30.
        if (formation == Formation.NickelOff)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    // Apart from the fourth argument, 2 here against 3 in D43, these two Actions
                    // match D43's slot 2 entries exactly. Each still takes its own id.
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 12));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, 20));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 35));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 30));
                    break;
            }
        }

        // NickelWide puts slots 4 to 6 at (-9, 10), (5, 15) and (18, 15). Slots 7 to 10 match the
        // D43 group.
        if (formation == Formation.NickelWide)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 10));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 5, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 18, 15));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // Nickel centres slot 4 at (0, 18) and flanks it with slots 5 and 6 at (9, 15) and (-9,
        // 15). It moves slots 7 and 8 to 30 and keeps slots 9 and 10 at D43's (-10, 30) and (12,
        // 25).
        if (formation == Formation.Nickel)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 18));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 9, 15));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -9, 15));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 30));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 30));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -10, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 25));
                    break;
            }
        }

        // The Dime group keeps the Nickel tables' slots 0 to 3 and fourth argument 2 for the extra
        // Actions. It gives slots 9 and 10 first values -15 and 15 instead of -10 and 12. First
        // values mirror in pairs across every slot: 0 and 1, 2 and 3, 5 and 6, 7 and 8, 9 and 10,
        // with slot 4 at 0. In Dime, slot 4 sits at (0, 12), slots 5 and 6 at 25, slots 7 and 8 at
        // 20, and slots 9 and 10 at 30.
        if (formation == Formation.Dime)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 12));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 25));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 25));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 20));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 20));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 30));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 30));
                    break;
            }
        }

        // DimePrevent raises Dime's last values. Slot 4 goes to 18, slots 5 and 6 to 30, and slots
        // 7 to 10 all to 40, the largest last value in any table.
        if (formation == Formation.DimePrevent)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 18));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 30));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 30));
                    break;
                case 7:
                    // Slots 7 and 8 keep first values -45 and 45 as in the other defensive tables,
                    // and only the last value changes to 40.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 40));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 40));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 40));
                    break;
                case 10:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 40));
                    break;
            }
        }

        // DimePress uses the smallest last values of the Dime group: slots 5 to 8 sit at 10, with
        // slot 4 at (0, 18). Unlike Dime and DimePrevent, its slots 9 and 10 have unequal last
        // values, 25 and 20.
        if (formation == Formation.DimePress)
        {
            switch (playerIndex)
            {
                case 0:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -12, 2));
                    break;
                case 1:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 12, 2));
                    break;
                case 2:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 3:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 6, 2));
                    list.Add(new Action(false, StringTable.gvj(-68957795), actionId++, 2, 0, 0));
                    break;
                case 4:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 0, 18));
                    break;
                case 5:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 10));
                    break;
                case 6:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 10));
                    break;
                case 7:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -45, 10));
                    break;
                case 8:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 45, 10));
                    break;
                case 9:
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, -15, 25));
                    break;
                case 10:
                    // Slot 10 at (15, 20) is the last entry of the last table. An index above 10
                    // falls through every switch and adds nothing.
                    list.Add(new Action(false, StringTable.gvj(-68957807), actionId++, 0, 15, 20));
                    break;
            }
        }
        // Returns the list itself typed as IEnumerable. A new list is built on each call, so a
        // caller may keep or change the result without affecting later calls.
        return list;
    }
}
