/*
 * Builds a nickname by reading a player's position and rating properties and appending randomly
 * chosen words from fixed pools of string-table ids. BuildPlayerNickname picks one position branch
 * and walks that branch's rating groups in order. For each group that passes, it resolves a whole
 * pool through StringTable.gvj and indexes it with ActionSequenceFactory.RandomBetween(0, Count -
 * 1). The player is only read, never written. Which word comes out depends on what RandomBetween
 * returns for each draw.
 */
using IXDATOR;
using IXDATOR.Enums;
using System.Collections.Generic;

/// <summary>
/// Turns a player's position and ratings into a nickname of at most three words. The class holds no
/// state; all the work happens in the one static method, which rebuilds every word list on each
/// call.
/// </summary>
public sealed partial class NicknameGenerator
{
    #region Methods

    /// <summary>
    /// Returns the nickname for one player. The position selects exactly one branch of the else-if
    /// chain below. Inside that branch each rating group is tested in a fixed order, and every test
    /// that passes appends one word picked from that group's list. Words are appended as they are,
    /// with no separator added here. Every rating test uses strict greater-than, so a rating
    /// exactly equal to a cutoff does not qualify. A player whose position has no branch, or whose
    /// ratings pass no test, gets string.Empty, never null. A null player throws
    /// NullReferenceException at the first Position read.
    /// </summary>
    public static string BuildPlayerNickname(Player player)
    {
        // Starts as an empty string rather than null, so the += appends below always build on a
        // string and the final return yields string.Empty when nothing is added.
        string nickname = string.Empty;
        // Counts the words appended so far. The method returns as soon as this reaches 3, so the
        // order of the rating tests inside a branch decides which traits win when more than three
        // qualify.
        int traitCount = 0;
        // Positions are tested in an else-if chain, so only one branch runs per call. A position
        // with no branch here skips every rating test and reaches the final return with an empty
        // nickname.
        if (player.Position == Position.QB)
        {
            // QB has three rating groups: Intelligence, Accuracy and Arm. Each gives at most one
            // word because of its if/else-if tiers, so the three-word cap can only be reached on
            // the last group.
            if (player.Intelligence > 90)
            {
                // This pool is written out twice: once to be indexed and once to supply Count for
                // the upper bound. Both literals must keep the same number of entries. If the
                // counted copy grew longer, RandomBetween could return an index past the end of the indexed
                // copy, and the List indexer would throw ArgumentOutOfRangeException. Both copies
                // hold 14 entries here, so the bounds passed are 0 and 13. Intelligence of 91 and
                // up lands here; 81 to 90 falls to the next tier.
                nickname += new List<string> { StringTable.gvj(-69115735), StringTable.gvj(-69115541), StringTable.gvj(-69115574), StringTable.gvj(-69115585), StringTable.gvj(-69115421), StringTable.gvj(-69115394), StringTable.gvj(-69115499), StringTable.gvj(-69115285), StringTable.gvj(-69115317), StringTable.gvj(-69115162), StringTable.gvj(-69115260), StringTable.gvj(-69115016), StringTable.gvj(-69115045), StringTable.gvj(-69114915) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69115735), StringTable.gvj(-69115541), StringTable.gvj(-69115574), StringTable.gvj(-69115585), StringTable.gvj(-69115421), StringTable.gvj(-69115394), StringTable.gvj(-69115499), StringTable.gvj(-69115285), StringTable.gvj(-69115317), StringTable.gvj(-69115162), StringTable.gvj(-69115260), StringTable.gvj(-69115016), StringTable.gvj(-69115045), StringTable.gvj(-69114915) }.Count - 1)];
                // Counted only after the word is appended, so the check below sees the number of
                // words already in the nickname.
                traitCount++;
                // On the third word the method stops and skips every later rating test, even ones
                // that would pass.
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Intelligence > 80)
            {
                // Second tier, Intelligence 81 to 90. This is an else-if, so a player above 90
                // never draws from both pools. The pool holds 15 entries, so the bounds passed are
                // 0 and 14.
                nickname += new List<string> { StringTable.gvj(-69115002), StringTable.gvj(-69112724), StringTable.gvj(-69112792), StringTable.gvj(-69112824), StringTable.gvj(-69112596), StringTable.gvj(-69112625), StringTable.gvj(-69112650), StringTable.gvj(-69112459), StringTable.gvj(-69112502), StringTable.gvj(-69112542), StringTable.gvj(-69112574), StringTable.gvj(-69112348), StringTable.gvj(-69112363), StringTable.gvj(-69112441), StringTable.gvj(-69112212) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69115002), StringTable.gvj(-69112724), StringTable.gvj(-69112792), StringTable.gvj(-69112824), StringTable.gvj(-69112596), StringTable.gvj(-69112625), StringTable.gvj(-69112650), StringTable.gvj(-69112459), StringTable.gvj(-69112502), StringTable.gvj(-69112542), StringTable.gvj(-69112574), StringTable.gvj(-69112348), StringTable.gvj(-69112363), StringTable.gvj(-69112441), StringTable.gvj(-69112212) }.Count - 1)];
                // Whichever Intelligence tier ran, this is the first QB word, so the count is 1
                // after this line. A QB with Intelligence 85, Accuracy 92 and Arm 88 gets this
                // word, then one from the Accuracy 91+ pool, then one from the Arm 81–90 pool. His
                // count reaches 3 only on the Arm word.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Accuracy is tested whether or not an Intelligence word was added. A QB with
            // Intelligence of 80 or less reaches this test with no words.
            if (player.Accuracy > 90)
            {
                // Accuracy 91 and up. Both copies hold 14 entries, so the bounds are 0 and 13.
                nickname += new List<string> { StringTable.gvj(-69112273), StringTable.gvj(-69112310), StringTable.gvj(-69112069), StringTable.gvj(-69112157), StringTable.gvj(-69112171), StringTable.gvj(-69112028), StringTable.gvj(-69111815), StringTable.gvj(-69111903), StringTable.gvj(-69111929), StringTable.gvj(-69113738), StringTable.gvj(-69113850), StringTable.gvj(-69113690), StringTable.gvj(-69113717), StringTable.gvj(-69113512) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69112273), StringTable.gvj(-69112310), StringTable.gvj(-69112069), StringTable.gvj(-69112157), StringTable.gvj(-69112171), StringTable.gvj(-69112028), StringTable.gvj(-69111815), StringTable.gvj(-69111903), StringTable.gvj(-69111929), StringTable.gvj(-69113738), StringTable.gvj(-69113850), StringTable.gvj(-69113690), StringTable.gvj(-69113717), StringTable.gvj(-69113512) }.Count - 1)];
                // After this increment the count is 2 when an Intelligence word came first, and 1
                // when Intelligence was 80 or less. A QB with Intelligence 60 and Accuracy 95
                // therefore holds a single word at this point, drawn from the top Accuracy pool.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Accuracy > 80)
            {
                // Accuracy 81 to 90. Both copies hold 14 entries, and they must stay equal in
                // length.
                nickname += new List<string> { StringTable.gvj(-69113391), StringTable.gvj(-69113222), StringTable.gvj(-69113311), StringTable.gvj(-69113315), StringTable.gvj(-69113097), StringTable.gvj(-69113124), StringTable.gvj(-69113187), StringTable.gvj(-69113042), StringTable.gvj(-69113073), StringTable.gvj(-69112838), StringTable.gvj(-69112917), StringTable.gvj(-69135247), StringTable.gvj(-69135314), StringTable.gvj(-69135163) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69113391), StringTable.gvj(-69113222), StringTable.gvj(-69113311), StringTable.gvj(-69113315), StringTable.gvj(-69113097), StringTable.gvj(-69113124), StringTable.gvj(-69113187), StringTable.gvj(-69113042), StringTable.gvj(-69113073), StringTable.gvj(-69112838), StringTable.gvj(-69112917), StringTable.gvj(-69135247), StringTable.gvj(-69135314), StringTable.gvj(-69135163) }.Count - 1)];
                // Accuracy of exactly 90 lands in this pool rather than the upper one, because 90
                // > 90 is false. As with the upper tier, the count becomes 2 after an Intelligence
                // word and 1 without one.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Arm is the last QB group. The cap check after it returns the same string the final
            // return would.
            if (player.Arm > 90)
            {
                // Arm 91 and up. This pool is shorter, at 12 entries, so the bounds are 0 and 11.
                nickname += new List<string> { StringTable.gvj(-69135210), StringTable.gvj(-69134986), StringTable.gvj(-69135063), StringTable.gvj(-69135093), StringTable.gvj(-69134883), StringTable.gvj(-69134746), StringTable.gvj(-69134796), StringTable.gvj(-69134697), StringTable.gvj(-69134520), StringTable.gvj(-69134566), StringTable.gvj(-69134448), StringTable.gvj(-69136276) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69135210), StringTable.gvj(-69134986), StringTable.gvj(-69135063), StringTable.gvj(-69135093), StringTable.gvj(-69134883), StringTable.gvj(-69134746), StringTable.gvj(-69134796), StringTable.gvj(-69134697), StringTable.gvj(-69134520), StringTable.gvj(-69134566), StringTable.gvj(-69134448), StringTable.gvj(-69136276) }.Count - 1)];
                // Only here or in the lower Arm tier can a QB's count reach 3, and only when both
                // an Intelligence word and an Accuracy word came first. Intelligence 91, Accuracy
                // 81 and Arm 95 is such a case: it gives words from the top Intelligence pool, the
                // lower Accuracy pool and this top Arm pool, in that order.
                traitCount++;
                // If another QB rating group is ever tested after Arm, this check is what keeps a
                // QB who already has three words from gaining a fourth.
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Arm > 80)
            {
                // Arm 81 to 90, with 14 entries. A QB at 80 or less on all three groups gets an
                // empty nickname.
                nickname += new List<string> { StringTable.gvj(-69136310), StringTable.gvj(-69136322), StringTable.gvj(-69136131), StringTable.gvj(-69136169), StringTable.gvj(-69136200), StringTable.gvj(-69136229), StringTable.gvj(-69136086), StringTable.gvj(-69136101), StringTable.gvj(-69135913), StringTable.gvj(-69135995), StringTable.gvj(-69135766), StringTable.gvj(-69135828), StringTable.gvj(-69135854), StringTable.gvj(-69135630) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69136310), StringTable.gvj(-69136322), StringTable.gvj(-69136131), StringTable.gvj(-69136169), StringTable.gvj(-69136200), StringTable.gvj(-69136229), StringTable.gvj(-69136086), StringTable.gvj(-69136101), StringTable.gvj(-69135913), StringTable.gvj(-69135995), StringTable.gvj(-69135766), StringTable.gvj(-69135828), StringTable.gvj(-69135854), StringTable.gvj(-69135630) }.Count - 1)];
                // A QB with Intelligence 70, Accuracy 75 and Arm 85 reaches this line holding no
                // other word. His count becomes 1, and the method ends at the final return with a
                // one-word nickname from the Arm 81–90 pool.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.RB)
        {
            // RB tests five groups in this order: Agility, Speed, Strength, Hands, Intelligence.
            // When more than three pass, the cap drops the later ones. A back who qualifies on
            // Agility, Speed and Strength never gets a Hands or Intelligence word.
            if (player.Agility > 90)
            {
                // Agility 91 and up, with 15 entries, so the bounds are 0 and 14.
                nickname += new List<string> { StringTable.gvj(-69135707), StringTable.gvj(-69135719), StringTable.gvj(-69135501), StringTable.gvj(-69135536), StringTable.gvj(-69135375), StringTable.gvj(-69135411), StringTable.gvj(-69135449), StringTable.gvj(-69135476), StringTable.gvj(-69133232), StringTable.gvj(-69133260), StringTable.gvj(-69133083), StringTable.gvj(-69133127), StringTable.gvj(-69132973), StringTable.gvj(-69133028), StringTable.gvj(-69132870) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69135707), StringTable.gvj(-69135719), StringTable.gvj(-69135501), StringTable.gvj(-69135536), StringTable.gvj(-69135375), StringTable.gvj(-69135411), StringTable.gvj(-69135449), StringTable.gvj(-69135476), StringTable.gvj(-69133232), StringTable.gvj(-69133260), StringTable.gvj(-69133083), StringTable.gvj(-69133127), StringTable.gvj(-69132973), StringTable.gvj(-69133028), StringTable.gvj(-69132870) }.Count - 1)];
                // Agility is the first RB group, so after this increment the count is 1, whichever
                // Agility tier ran.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Agility > 80)
            {
                // Agility 81 to 90, with 15 entries.
                nickname += new List<string> { StringTable.gvj(-69132763), StringTable.gvj(-69132785), StringTable.gvj(-69132565), StringTable.gvj(-69132584), StringTable.gvj(-69132669), StringTable.gvj(-69132442), StringTable.gvj(-69132467), StringTable.gvj(-69132507), StringTable.gvj(-69132526), StringTable.gvj(-69112542), StringTable.gvj(-69132307), StringTable.gvj(-69132324), StringTable.gvj(-69132411), StringTable.gvj(-69134272), StringTable.gvj(-69134304) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69132763), StringTable.gvj(-69132785), StringTable.gvj(-69132565), StringTable.gvj(-69132584), StringTable.gvj(-69132669), StringTable.gvj(-69132442), StringTable.gvj(-69132467), StringTable.gvj(-69132507), StringTable.gvj(-69132526), StringTable.gvj(-69112542), StringTable.gvj(-69132307), StringTable.gvj(-69132324), StringTable.gvj(-69132411), StringTable.gvj(-69134272), StringTable.gvj(-69134304) }.Count - 1)];
                // The pool just drawn from shares two ids with other pools. Its tenth id is also
                // tenth in the QB Intelligence 81–90 pool, and its fifth is also fifth in the WR
                // Agility pool. Each is a separate list literal, so editing the id here leaves the
                // other pools unchanged. The count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Speed is tested whether or not an Agility word was added.
            if (player.Speed > 90)
            {
                // Speed 91 and up, with 14 entries.
                nickname += new List<string> { StringTable.gvj(-69134323), StringTable.gvj(-69134135), StringTable.gvj(-69134156), StringTable.gvj(-69133958), StringTable.gvj(-69134072), StringTable.gvj(-69133883), StringTable.gvj(-69133866), StringTable.gvj(-69133902), StringTable.gvj(-69133936), StringTable.gvj(-69133760), StringTable.gvj(-69133773), StringTable.gvj(-69133607), StringTable.gvj(-69133667), StringTable.gvj(-69133529) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69134323), StringTable.gvj(-69134135), StringTable.gvj(-69134156), StringTable.gvj(-69133958), StringTable.gvj(-69134072), StringTable.gvj(-69133883), StringTable.gvj(-69133866), StringTable.gvj(-69133902), StringTable.gvj(-69133936), StringTable.gvj(-69133760), StringTable.gvj(-69133773), StringTable.gvj(-69133607), StringTable.gvj(-69133667), StringTable.gvj(-69133529) }.Count - 1)];
                // The count becomes 2 after an Agility word and 1 without one. A back with Agility
                // 80 and Speed 95 skipped both Agility tiers, so he holds only this Speed word.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 85)
            {
                // The lower Speed tier starts above 85, not 80, so this band is only 86 to 90. A
                // back at 85 or below gets no Speed word. The pool has 15 entries.
                nickname += new List<string> { StringTable.gvj(-69133342), StringTable.gvj(-69133401), StringTable.gvj(-69133377), StringTable.gvj(-69139355), StringTable.gvj(-69139404), StringTable.gvj(-69139263), StringTable.gvj(-69139286), StringTable.gvj(-69139325), StringTable.gvj(-69139089), StringTable.gvj(-69139113), StringTable.gvj(-69139170), StringTable.gvj(-69138983), StringTable.gvj(-69138844), StringTable.gvj(-69138865), StringTable.gvj(-69138932) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69133342), StringTable.gvj(-69133401), StringTable.gvj(-69133377), StringTable.gvj(-69139355), StringTable.gvj(-69139404), StringTable.gvj(-69139263), StringTable.gvj(-69139286), StringTable.gvj(-69139325), StringTable.gvj(-69139089), StringTable.gvj(-69139113), StringTable.gvj(-69139170), StringTable.gvj(-69138983), StringTable.gvj(-69138844), StringTable.gvj(-69138865), StringTable.gvj(-69138932) }.Count - 1)];
                // A back at Speed 88 gets this word. At Speed 85 neither Speed test passes, and
                // the count stays where the Agility tests left it.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x48 is 72, so Strength of 73 and up lands here. Both copies hold 14 entries.
            if (player.Strength > 0x48)
            {
                // Both list literals on this line are built in full. Each pass therefore resolves
                // 28 ids through StringTable.gvj, 14 to be indexed and 14 only to be counted,
                // before a single word is appended.
                nickname += new List<string> { StringTable.gvj(-69138704), StringTable.gvj(-69138740), StringTable.gvj(-69138753), StringTable.gvj(-69138576), StringTable.gvj(-69138640), StringTable.gvj(-69138664), StringTable.gvj(-69138494), StringTable.gvj(-69138551), StringTable.gvj(-69140372), StringTable.gvj(-69140434), StringTable.gvj(-69140480), StringTable.gvj(-69140230), StringTable.gvj(-69140352), StringTable.gvj(-69140130) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69138704), StringTable.gvj(-69138740), StringTable.gvj(-69138753), StringTable.gvj(-69138576), StringTable.gvj(-69138640), StringTable.gvj(-69138664), StringTable.gvj(-69138494), StringTable.gvj(-69138551), StringTable.gvj(-69140372), StringTable.gvj(-69140434), StringTable.gvj(-69140480), StringTable.gvj(-69140230), StringTable.gvj(-69140352), StringTable.gvj(-69140130) }.Count - 1)];
                // Strength is the third RB group, so this is the first increment that can bring
                // the count to 3. That happens when both an Agility word and a Speed word came
                // first.
                traitCount++;
                if (traitCount == 3)
                {
                    // A back with Agility 92, Speed 88 and Strength 75 returns here. His words
                    // come from the Agility 91+, Speed 86–90 and Strength 73+ pools. Hands and
                    // Intelligence are never tested for him, even at Hands 99.
                    return nickname;
                }
            }
            else if (player.Strength > 0x3f)
            {
                // 0x3f is 63, so this tier covers Strength 64 to 72. It has 14 entries.
                nickname += new List<string> { StringTable.gvj(-69140005), StringTable.gvj(-69140080), StringTable.gvj(-69139881), StringTable.gvj(-69139922), StringTable.gvj(-69139771), StringTable.gvj(-69139782), StringTable.gvj(-69139599), StringTable.gvj(-69139664), StringTable.gvj(-69139685), StringTable.gvj(-69139490), StringTable.gvj(-69137333), StringTable.gvj(-69137355), StringTable.gvj(-69137189), StringTable.gvj(-69137255) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69140005), StringTable.gvj(-69140080), StringTable.gvj(-69139881), StringTable.gvj(-69139922), StringTable.gvj(-69139771), StringTable.gvj(-69139782), StringTable.gvj(-69139599), StringTable.gvj(-69139664), StringTable.gvj(-69139685), StringTable.gvj(-69139490), StringTable.gvj(-69137333), StringTable.gvj(-69137355), StringTable.gvj(-69137189), StringTable.gvj(-69137255) }.Count - 1)];
                // A back with Agility 85, Speed 91 and Strength 64 reaches 3 on this word and
                // returns just below. One at Strength 63 gets no Strength word and goes on to the
                // Hands test with the count he already had.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Hands has a single tier: above 70, which means 71 and up. There is no lower band.
            // This is the fourth RB group, so it only adds a word when at most two earlier groups
            // passed.
            if (player.Hands > 70)
            {
                // Agility 85, Speed 80, Strength 60 and Hands 75 give two words by this point.
                // Speed 80 and Strength 60 miss every tier, so this Hands word follows straight
                // after the Agility word. Like the other inline pools, this line resolves 28 ids
                // to append one.
                nickname += new List<string> { StringTable.gvj(-69137061), StringTable.gvj(-69136922), StringTable.gvj(-69136990), StringTable.gvj(-69136996), StringTable.gvj(-69136815), StringTable.gvj(-69136865), StringTable.gvj(-69136694), StringTable.gvj(-69136759), StringTable.gvj(-69136592), StringTable.gvj(-69136445), StringTable.gvj(-69138326), StringTable.gvj(-69138431), StringTable.gvj(-69138259), StringTable.gvj(-69138070) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69137061), StringTable.gvj(-69136922), StringTable.gvj(-69136990), StringTable.gvj(-69136996), StringTable.gvj(-69136815), StringTable.gvj(-69136865), StringTable.gvj(-69136694), StringTable.gvj(-69136759), StringTable.gvj(-69136592), StringTable.gvj(-69136445), StringTable.gvj(-69138326), StringTable.gvj(-69138431), StringTable.gvj(-69138259), StringTable.gvj(-69138070) }.Count - 1)];
                // The count is 3 here when exactly two of Agility, Speed and Strength gave words.
                // A back with all three would have returned before reaching this test.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Intelligence is the last RB group, so it adds a word only when at most two earlier
            // groups passed. The cutoff of 60 (61 and up) is the same for every position except
            // QB.
            if (player.Intelligence > 60)
            {
                // A 49-entry pool that is written again below for Count. The two copies must keep
                // the same length so the index stays within 0..48.
                nickname += new List<string>
                {
                    StringTable.gvj(-69138141), StringTable.gvj(-69138171), StringTable.gvj(-69138150), StringTable.gvj(-69137929), StringTable.gvj(-69137967), StringTable.gvj(-69138012), StringTable.gvj(-69137823), StringTable.gvj(-69137838), StringTable.gvj(-69137693), StringTable.gvj(-69137697),
                    StringTable.gvj(-69137733), StringTable.gvj(-69137776), StringTable.gvj(-69137590), StringTable.gvj(-69137661), StringTable.gvj(-69137416), StringTable.gvj(-69137532), StringTable.gvj(-69137507), StringTable.gvj(-69127080), StringTable.gvj(-69127114), StringTable.gvj(-69127138),
                    StringTable.gvj(-69126973), StringTable.gvj(-69112792), StringTable.gvj(-69127034), StringTable.gvj(-69126788), StringTable.gvj(-69126874), StringTable.gvj(-69126679), StringTable.gvj(-69126729), StringTable.gvj(-69126533), StringTable.gvj(-69126594), StringTable.gvj(-69126635),
                    StringTable.gvj(-69126464), StringTable.gvj(-69126493), StringTable.gvj(-69126471), StringTable.gvj(-69126509), StringTable.gvj(-69126283), StringTable.gvj(-69126364), StringTable.gvj(-69126162), StringTable.gvj(-69126190), StringTable.gvj(-69126217), StringTable.gvj(-69128067),
                    StringTable.gvj(-69128142), StringTable.gvj(-69127967), StringTable.gvj(-69128013), StringTable.gvj(-69127831), StringTable.gvj(-69127881), StringTable.gvj(-69127912), StringTable.gvj(-69127773), StringTable.gvj(-69127798), StringTable.gvj(-69127596)
                }[ActionSequenceFactory.RandomBetween(0, new List<string>
                {
                    StringTable.gvj(-69138141), StringTable.gvj(-69138171), StringTable.gvj(-69138150), StringTable.gvj(-69137929), StringTable.gvj(-69137967), StringTable.gvj(-69138012), StringTable.gvj(-69137823), StringTable.gvj(-69137838), StringTable.gvj(-69137693), StringTable.gvj(-69137697),
                    StringTable.gvj(-69137733), StringTable.gvj(-69137776), StringTable.gvj(-69137590), StringTable.gvj(-69137661), StringTable.gvj(-69137416), StringTable.gvj(-69137532), StringTable.gvj(-69137507), StringTable.gvj(-69127080), StringTable.gvj(-69127114), StringTable.gvj(-69127138),
                    StringTable.gvj(-69126973), StringTable.gvj(-69112792), StringTable.gvj(-69127034), StringTable.gvj(-69126788), StringTable.gvj(-69126874), StringTable.gvj(-69126679), StringTable.gvj(-69126729), StringTable.gvj(-69126533), StringTable.gvj(-69126594), StringTable.gvj(-69126635),
                    StringTable.gvj(-69126464), StringTable.gvj(-69126493), StringTable.gvj(-69126471), StringTable.gvj(-69126509), StringTable.gvj(-69126283), StringTable.gvj(-69126364), StringTable.gvj(-69126162), StringTable.gvj(-69126190), StringTable.gvj(-69126217), StringTable.gvj(-69128067),
                    StringTable.gvj(-69128142), StringTable.gvj(-69127967), StringTable.gvj(-69128013), StringTable.gvj(-69127831), StringTable.gvj(-69127881), StringTable.gvj(-69127912), StringTable.gvj(-69127773), StringTable.gvj(-69127798), StringTable.gvj(-69127596)
                }.Count - 1)];
                // A back with Agility 70, Speed 95, Strength 65, Hands 50 and Intelligence 61 gets
                // words from the Speed 91+, Strength 64–72 and Intelligence pools, so his count
                // reaches 3 on this word. The pool above resolves 98 ids through gvj, 49 per copy,
                // to append this one word.
                traitCount++;
                // Intelligence is the last RB test, so this check returns the same string the
                // final return would.
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.WR)
        {
            // WR tests four groups: Hands, Speed, Agility, Intelligence. When the first three all
            // pass, the Intelligence word is skipped.
            if (player.Hands > 90)
            {
                // Hands 91 and up, with 15 entries.
                nickname += new List<string> { StringTable.gvj(-69127659), StringTable.gvj(-69127519), StringTable.gvj(-69127337), StringTable.gvj(-69127184), StringTable.gvj(-69127296), StringTable.gvj(-69125036), StringTable.gvj(-69125102), StringTable.gvj(-69124867), StringTable.gvj(-69124977), StringTable.gvj(-69124779), StringTable.gvj(-69124656), StringTable.gvj(-69124492), StringTable.gvj(-69124592), StringTable.gvj(-69124430), StringTable.gvj(-69124459) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69127659), StringTable.gvj(-69127519), StringTable.gvj(-69127337), StringTable.gvj(-69127184), StringTable.gvj(-69127296), StringTable.gvj(-69125036), StringTable.gvj(-69125102), StringTable.gvj(-69124867), StringTable.gvj(-69124977), StringTable.gvj(-69124779), StringTable.gvj(-69124656), StringTable.gvj(-69124492), StringTable.gvj(-69124592), StringTable.gvj(-69124430), StringTable.gvj(-69124459) }.Count - 1)];
                // Hands is the first WR group, so after this increment the count is 1 for every
                // receiver who passed it.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Hands > 80)
            {
                // Hands 81 to 90, with 15 entries.
                nickname += new List<string> { StringTable.gvj(-69124264), StringTable.gvj(-69124302), StringTable.gvj(-69124123), StringTable.gvj(-69124169), StringTable.gvj(-69126020), StringTable.gvj(-69126090), StringTable.gvj(-69125899), StringTable.gvj(-69126010), StringTable.gvj(-69125822), StringTable.gvj(-69125825), StringTable.gvj(-69125651), StringTable.gvj(-69125685), StringTable.gvj(-69125533), StringTable.gvj(-69125548), StringTable.gvj(-69125605) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69124264), StringTable.gvj(-69124302), StringTable.gvj(-69124123), StringTable.gvj(-69124169), StringTable.gvj(-69126020), StringTable.gvj(-69126090), StringTable.gvj(-69125899), StringTable.gvj(-69126010), StringTable.gvj(-69125822), StringTable.gvj(-69125825), StringTable.gvj(-69125651), StringTable.gvj(-69125685), StringTable.gvj(-69125533), StringTable.gvj(-69125548), StringTable.gvj(-69125605) }.Count - 1)];
                // A receiver at Hands of exactly 90 lands in this pool, because 90 > 90 fails the
                // upper test. The count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Speed is tested regardless of the Hands result.
            if (player.Speed > 90)
            {
                // Speed 91 and up, with 14 entries.
                nickname += new List<string> { StringTable.gvj(-69125409), StringTable.gvj(-69125492), StringTable.gvj(-69125336), StringTable.gvj(-69125168), StringTable.gvj(-69125223), StringTable.gvj(-69131179), StringTable.gvj(-69131252), StringTable.gvj(-69131012), StringTable.gvj(-69130886), StringTable.gvj(-69130765), StringTable.gvj(-69130861), StringTable.gvj(-69130711), StringTable.gvj(-69130552), StringTable.gvj(-69130398) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69125409), StringTable.gvj(-69125492), StringTable.gvj(-69125336), StringTable.gvj(-69125168), StringTable.gvj(-69125223), StringTable.gvj(-69131179), StringTable.gvj(-69131252), StringTable.gvj(-69131012), StringTable.gvj(-69130886), StringTable.gvj(-69130765), StringTable.gvj(-69130861), StringTable.gvj(-69130711), StringTable.gvj(-69130552), StringTable.gvj(-69130398) }.Count - 1)];
                // The count becomes 2 after a Hands word, and 1 when Hands was 80 or less.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 85)
            {
                // Speed 86 to 90, with 15 entries. As for RB, a receiver at 85 or below gets no
                // Speed word.
                nickname += new List<string> { StringTable.gvj(-69130439), StringTable.gvj(-69130265), StringTable.gvj(-69130324), StringTable.gvj(-69130339), StringTable.gvj(-69132200), StringTable.gvj(-69132258), StringTable.gvj(-69132113), StringTable.gvj(-69131941), StringTable.gvj(-69131797), StringTable.gvj(-69131870), StringTable.gvj(-69131676), StringTable.gvj(-69131550), StringTable.gvj(-69131632), StringTable.gvj(-69131516), StringTable.gvj(-69131354) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69130439), StringTable.gvj(-69130265), StringTable.gvj(-69130324), StringTable.gvj(-69130339), StringTable.gvj(-69132200), StringTable.gvj(-69132258), StringTable.gvj(-69132113), StringTable.gvj(-69131941), StringTable.gvj(-69131797), StringTable.gvj(-69131870), StringTable.gvj(-69131676), StringTable.gvj(-69131550), StringTable.gvj(-69131632), StringTable.gvj(-69131516), StringTable.gvj(-69131354) }.Count - 1)];
                // A receiver at Speed 86 draws from this pool. At Speed 85 neither Speed test
                // passes, and the count stays as the Hands tests left it.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Receivers have one Agility tier, above 80 (81 and up), whereas the RB branch splits
            // the same range at 90. The pool has 15 entries.
            if (player.Agility > 80)
            {
                // This pool's fifth id is also fifth in the RB Agility 81–90 pool. Each pool is
                // its own list literal, so changing that id here does not change the RB pool. As
                // with the other inline pools, both copies on this line must list the same number
                // of ids.
                nickname += new List<string> { StringTable.gvj(-69129129), StringTable.gvj(-69129191), StringTable.gvj(-69129022), StringTable.gvj(-69129045), StringTable.gvj(-69132669), StringTable.gvj(-69128880), StringTable.gvj(-69128947), StringTable.gvj(-69128786), StringTable.gvj(-69128587), StringTable.gvj(-69128702), StringTable.gvj(-69128527), StringTable.gvj(-69128412), StringTable.gvj(-69128237), StringTable.gvj(-69130172), StringTable.gvj(-69130047) }[ActionSequenceFactory.RandomBetween(0, new List<string> { StringTable.gvj(-69129129), StringTable.gvj(-69129191), StringTable.gvj(-69129022), StringTable.gvj(-69129045), StringTable.gvj(-69132669), StringTable.gvj(-69128880), StringTable.gvj(-69128947), StringTable.gvj(-69128786), StringTable.gvj(-69128587), StringTable.gvj(-69128702), StringTable.gvj(-69128527), StringTable.gvj(-69128412), StringTable.gvj(-69128237), StringTable.gvj(-69130172), StringTable.gvj(-69130047) }.Count - 1)];
                // Agility is the third WR group, so this increment reaches 3 when Hands and Speed
                // both gave words. Hands 91, Speed 87 and Agility 81 is one such case, and the
                // return below then skips Intelligence.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Reached with at most two words only if one of the three earlier groups failed.
            if (player.Intelligence > 60)
            {
                // Built with Add calls into one list that is both indexed and counted, so the
                // upper bound always matches its length. Most ids repeat the RB Intelligence pool,
                // with a few swapped. Each list is created fresh on every call, so editing this
                // one changes no other position's pool.
                List<string> source = new List<string>();
                // These first five ids are also the first five of every other Intelligence pool in
                // the method. The Intelligence pools differ from one another only in a few fixed
                // slots and in their length.
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The sixth slot holds an id that differs in each position's Intelligence pool.
                // The RB pool has -69138012 here.
                source.Add(StringTable.gvj(-69129881));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                // The 22nd id also appears as the third entry of the QB Intelligence 81–90 pool.
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                // The 31st slot holds -69129939 where the RB pool has -69126464. The TE, lineman,
                // DE, DT, SS, FS/CB and LB Intelligence pools also use -69129939 in this slot.
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The 43rd slot is the other one that changes from position to position. The RB
                // pool has -69128013 here.
                source.Add(StringTable.gvj(-69129974));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                source.Add(StringTable.gvj(-69127773));
                // The last two entries take the list from 47 to 49. Because the upper bound is
                // read from source.Count, adding or removing an entry here needs no other change.
                // Without these two entries the bound passed would be 46.
                source.Add(StringTable.gvj(-69129791));
                source.Add(StringTable.gvj(-69129806));
                // The index comes straight from RandomBetween. Any value outside 0..Count-1 makes the List
                // indexer throw ArgumentOutOfRangeException, and an empty list can never be
                // indexed, so every pool must keep at least one entry. With 49 entries the bounds
                // passed are 0 and 48.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // The count reaches 3 here when exactly two of Hands, Speed and Agility gave
                // words. Hands 85, Speed 80, Agility 82 and Intelligence 65 is one such case,
                // because Speed 80 misses both Speed tiers.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.TE)
        {
            // TE tests four groups: Hands, Speed, RunBlocking, Intelligence. Hands has a single
            // tier above 82, so 83 and up; a tight end at 82 gets no Hands word. The pool has 14
            // entries.
            if (player.Hands > 82)
            {
                // From here on each pool is filled with Add calls in the order shown. The value
                // RandomBetween returns is used directly as a position in that order, so
                // reordering entries changes which word a given draw picks.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69129620));
                source.Add(StringTable.gvj(-69129692));
                source.Add(StringTable.gvj(-69129669));
                source.Add(StringTable.gvj(-69129532));
                source.Add(StringTable.gvj(-69129544));
                source.Add(StringTable.gvj(-69129370));
                source.Add(StringTable.gvj(-69129425));
                source.Add(StringTable.gvj(-69129454));
                source.Add(StringTable.gvj(-69129254));
                source.Add(StringTable.gvj(-69129328));
                source.Add(StringTable.gvj(-69086143));
                source.Add(StringTable.gvj(-69086205));
                source.Add(StringTable.gvj(-69085986));
                source.Add(StringTable.gvj(-69085851));
                // With 14 entries the bounds passed are 0 and 13.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Hands is the first TE group and has only one tier, so the count after this line
                // is 1.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Speed above 80 (81 and up) takes this 14-entry pool; 73 to 80 takes the lower one.
            if (player.Speed > 80)
            {
                // A tight end at Speed 81 or more takes this pool. The lower TE Speed pool covers
                // only the eight values from 73 to 80.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69085939));
                source.Add(StringTable.gvj(-69085767));
                source.Add(StringTable.gvj(-69085614));
                source.Add(StringTable.gvj(-69085633));
                source.Add(StringTable.gvj(-69085454));
                source.Add(StringTable.gvj(-69085510));
                source.Add(StringTable.gvj(-69085390));
                source.Add(StringTable.gvj(-69085262));
                source.Add(StringTable.gvj(-69087141));
                source.Add(StringTable.gvj(-69086978));
                source.Add(StringTable.gvj(-69086871));
                source.Add(StringTable.gvj(-69086967));
                source.Add(StringTable.gvj(-69086758));
                source.Add(StringTable.gvj(-69086645));
                // With Hands 85 and Speed 81 this is the second word. The count below becomes 2,
                // and RunBlocking decides whether a third word is added.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x48)
            {
                // 0x48 is 72, so this tier covers Speed 73 to 80. Several ids here also appear in
                // the receiver 86–90 Speed pool. Each list is built separately, so changing one
                // does not change the other. The pool has 15 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69086481));
                source.Add(StringTable.gvj(-69086534));
                source.Add(StringTable.gvj(-69086387));
                source.Add(StringTable.gvj(-69086239));
                source.Add(StringTable.gvj(-69086287));
                source.Add(StringTable.gvj(-69084044));
                source.Add(StringTable.gvj(-69084068));
                source.Add(StringTable.gvj(-69084133));
                // This entry, the next two and the last two are the ids shared with the WR Speed
                // 86–90 pool. They sit at positions 9, 10, 11, 14 and 15 in this list.
                source.Add(StringTable.gvj(-69131797));
                source.Add(StringTable.gvj(-69131870));
                source.Add(StringTable.gvj(-69131676));
                source.Add(StringTable.gvj(-69083946));
                source.Add(StringTable.gvj(-69084016));
                source.Add(StringTable.gvj(-69131516));
                source.Add(StringTable.gvj(-69131354));
                // A tight end at Speed 72 gets no Speed word, because 72 fails both the > 80 and
                // the > 72 tests.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // RunBlocking above 60, which means 61 and up, with 11 entries. This is the third
            // group, so a tight end who already earned Hands and Speed words ends on this word and
            // never reaches Intelligence.
            if (player.RunBlocking > 60)
            {
                // Only TE and the line positions test RunBlocking. None of the ids in this TE pool
                // appear in the lineman RunBlocking pools, and each pool is built separately.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69083866));
                source.Add(StringTable.gvj(-69083879));
                source.Add(StringTable.gvj(-69083737));
                source.Add(StringTable.gvj(-69083569));
                source.Add(StringTable.gvj(-69083622));
                source.Add(StringTable.gvj(-69083495));
                source.Add(StringTable.gvj(-69083330));
                source.Add(StringTable.gvj(-69083206));
                source.Add(StringTable.gvj(-69085099));
                source.Add(StringTable.gvj(-69084934));
                source.Add(StringTable.gvj(-69084858));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // A tight end with Hands 90, Speed 75 and RunBlocking 65 reaches 3 on this word.
                // His words come from the Hands, Speed 73–80 and RunBlocking pools, and he returns
                // below before Intelligence is tested.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last TE group, with 48 entries, so the bounds are 0 and 47.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The TE id for the sixth slot, which differs from every other position's
                // Intelligence pool.
                source.Add(StringTable.gvj(-69084724));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                // The 31st slot holds -69129939, as in the WR pool.
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The TE id for the 43rd slot, again unlike any other position's.
                source.Add(StringTable.gvj(-69084787));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                source.Add(StringTable.gvj(-69127773));
                // TE adds this one id after the shared 47th entry, so its pool is 48 long.
                source.Add(StringTable.gvj(-69084607));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Reaching 3 here needs exactly two earlier TE words. Hands 70, Speed 82,
                // RunBlocking 61 and Intelligence 75 is one such case, since Hands 70 misses the
                // single Hands tier.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (((player.Position == Position.G) || (player.Position == Position.T)) || (player.Position == Position.C))
        {
            // Guards, tackles and centres share one branch and one set of pools. The groups run
            // Strength, RunBlocking, PassBlocking, Intelligence. A lineman who passes Strength,
            // RunBlocking and PassBlocking never gets an Intelligence word.
            if (player.Strength > 0x59)
            {
                // 0x59 is 89, so Strength of 90 and up lands here. The pool has 15 entries.
                List<string> source = new List<string>();
                // The branch never checks which of G, T or C the player is. Linemen with equal
                // ratings therefore meet the same tests and draw from the same pools.
                source.Add(StringTable.gvj(-69084616));
                source.Add(StringTable.gvj(-69084446));
                source.Add(StringTable.gvj(-69084472));
                source.Add(StringTable.gvj(-69084311));
                source.Add(StringTable.gvj(-69084223));
                source.Add(StringTable.gvj(-69090239));
                source.Add(StringTable.gvj(-69090060));
                source.Add(StringTable.gvj(-69090161));
                source.Add(StringTable.gvj(-69090013));
                source.Add(StringTable.gvj(-69089841));
                source.Add(StringTable.gvj(-69089863));
                source.Add(StringTable.gvj(-69089742));
                source.Add(StringTable.gvj(-69089595));
                source.Add(StringTable.gvj(-69089411));
                source.Add(StringTable.gvj(-69089531));
                // Strength of exactly 89 does not land here, since 89 > 0x59 is false. It falls to
                // the 85–89 pool below.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength is the first lineman group, so the count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Strength > 0x54)
            {
                // 0x54 is 84, so this tier covers Strength 85 to 89. It has 14 entries. Its last
                // id also appears in the DE 80–85 Strength pool.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69089371));
                source.Add(StringTable.gvj(-69089382));
                source.Add(StringTable.gvj(-69091272));
                source.Add(StringTable.gvj(-69091132));
                source.Add(StringTable.gvj(-69091177));
                source.Add(StringTable.gvj(-69090985));
                source.Add(StringTable.gvj(-69091058));
                source.Add(StringTable.gvj(-69090899));
                source.Add(StringTable.gvj(-69090916));
                source.Add(StringTable.gvj(-69090816));
                source.Add(StringTable.gvj(-69090601));
                source.Add(StringTable.gvj(-69090660));
                source.Add(StringTable.gvj(-69090559));
                source.Add(StringTable.gvj(-69090339));
                // A lineman at Strength 84 or less gets no Strength word and starts the
                // RunBlocking tests with the count at 0.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x58 is 88, so RunBlocking of 89 and up lands here. The pool has 11 entries, so the
            // bounds are 0 and 10.
            if (player.RunBlocking > 0x58)
            {
                // The two RunBlocking tiers split the range from 80 up: 89 and above draws here,
                // 80 to 88 draws below, and 79 or lower gives no word.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69088160));
                source.Add(StringTable.gvj(-69088186));
                source.Add(StringTable.gvj(-69088032));
                source.Add(StringTable.gvj(-69088101));
                source.Add(StringTable.gvj(-69087965));
                source.Add(StringTable.gvj(-69087777));
                source.Add(StringTable.gvj(-69087661));
                source.Add(StringTable.gvj(-69087510));
                source.Add(StringTable.gvj(-69087379));
                source.Add(StringTable.gvj(-69087259));
                source.Add(StringTable.gvj(-69089185));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // After this increment the count is 2 when a Strength word came first, and 1
                // otherwise.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.RunBlocking > 0x4f)
            {
                // 0x4f is 79, so this tier covers RunBlocking 80 to 88. It has 11 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69088923));
                source.Add(StringTable.gvj(-69088978));
                source.Add(StringTable.gvj(-69088832));
                source.Add(StringTable.gvj(-69088664));
                source.Add(StringTable.gvj(-69088724));
                source.Add(StringTable.gvj(-69088599));
                source.Add(StringTable.gvj(-69088438));
                source.Add(StringTable.gvj(-69088482));
                source.Add(StringTable.gvj(-69088375));
                source.Add(StringTable.gvj(-69077973));
                source.Add(StringTable.gvj(-69077884));
                // RunBlocking of exactly 88 lands in this pool, because 88 > 0x58 is false.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // PassBlocking uses the same cutoffs as RunBlocking: 89 and up here, from 11 entries.
            if (player.PassBlocking > 0x58)
            {
                // No id in either PassBlocking pool appears in the lineman RunBlocking pools.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69077714));
                source.Add(StringTable.gvj(-69077551));
                source.Add(StringTable.gvj(-69077606));
                source.Add(StringTable.gvj(-69077481));
                source.Add(StringTable.gvj(-69077287));
                source.Add(StringTable.gvj(-69077156));
                source.Add(StringTable.gvj(-69077107));
                source.Add(StringTable.gvj(-69078816));
                source.Add(StringTable.gvj(-69078679));
                source.Add(StringTable.gvj(-69078542));
                source.Add(StringTable.gvj(-69078408));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // PassBlocking is the third lineman group, so the count reaches 3 here after both
                // a Strength word and a RunBlocking word.
                traitCount++;
                if (traitCount == 3)
                {
                    // Strength 95, RunBlocking 85 and PassBlocking 89 return here. The words come
                    // from the Strength 90+, RunBlocking 80–88 and PassBlocking 89+ pools, and
                    // Intelligence is never tested.
                    return nickname;
                }
            }
            else if (player.PassBlocking > 0x4f)
            {
                // PassBlocking 80 to 88, from 11 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69078307));
                source.Add(StringTable.gvj(-69078338));
                source.Add(StringTable.gvj(-69078183));
                source.Add(StringTable.gvj(-69078051));
                source.Add(StringTable.gvj(-69075965));
                source.Add(StringTable.gvj(-69075778));
                source.Add(StringTable.gvj(-69075645));
                source.Add(StringTable.gvj(-69075695));
                source.Add(StringTable.gvj(-69075533));
                source.Add(StringTable.gvj(-69075422));
                source.Add(StringTable.gvj(-69075269));
                // PassBlocking of 80 passes this tier (80 > 79). At 79 neither PassBlocking tier
                // passes.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last lineman group, with 47 entries, so the bounds are 0 and 46.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The lineman id for the sixth slot.
                source.Add(StringTable.gvj(-69075000));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                // The 31st slot holds -69129939, as in the other non-RB Intelligence pools.
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The lineman id for the 43rd slot.
                source.Add(StringTable.gvj(-69075058));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                // The list stops at the shared 47th entry with no extra ids, so it is two entries
                // shorter than the RB and WR pools.
                source.Add(StringTable.gvj(-69127773));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength 86, RunBlocking 70, PassBlocking 90 and Intelligence 65 give three
                // words, and the count reaches 3 here. RunBlocking 70 misses both of its tiers.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.DE)
        {
            // DE tests Strength, Speed, Tackling, Intelligence. 0x55 is 85, so Strength of 86 and
            // up lands here. The pool has 14 entries.
            if (player.Strength > 0x55)
            {
                // The DE upper cutoff, 0x55, is one higher than the 0x54 that starts the 85–89
                // tier for linemen and DT. A Strength of 85 therefore gives a DE a word from his
                // 80–85 pool, but gives a DT a word from the DT 85–89 pool.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69076926));
                source.Add(StringTable.gvj(-69076934));
                source.Add(StringTable.gvj(-69076751));
                source.Add(StringTable.gvj(-69076825));
                source.Add(StringTable.gvj(-69076689));
                source.Add(StringTable.gvj(-69076567));
                source.Add(StringTable.gvj(-69076440));
                source.Add(StringTable.gvj(-69076296));
                source.Add(StringTable.gvj(-69076149));
                source.Add(StringTable.gvj(-69076056));
                source.Add(StringTable.gvj(-69082105));
                // This id and the two after it also end the LB Strength 71+ pool, in the same
                // order.
                source.Add(StringTable.gvj(-69081922));
                source.Add(StringTable.gvj(-69081764));
                source.Add(StringTable.gvj(-69081644));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength is the first DE group, so the count is 1 after this increment.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Strength > 0x4f)
            {
                // 0x4f is 79, so this tier covers Strength 80 to 85. It has 14 entries.
                List<string> source = new List<string>();
                // This pool's first three ids and its 8th to 13th ids also appear at the same
                // positions in the LB Strength 63–70 pool. Its second id is also second in the DT
                // Strength 85–89 pool.
                source.Add(StringTable.gvj(-69081521));
                source.Add(StringTable.gvj(-69081598));
                source.Add(StringTable.gvj(-69081401));
                source.Add(StringTable.gvj(-69081456));
                source.Add(StringTable.gvj(-69081107));
                source.Add(StringTable.gvj(-69083039));
                source.Add(StringTable.gvj(-69083134));
                source.Add(StringTable.gvj(-69082898));
                source.Add(StringTable.gvj(-69082784));
                source.Add(StringTable.gvj(-69082625));
                source.Add(StringTable.gvj(-69082517));
                source.Add(StringTable.gvj(-69082429));
                source.Add(StringTable.gvj(-69082471));
                source.Add(StringTable.gvj(-69090339));
                // Strength 80 passes this tier (80 > 79). A DE at 79 or less gets no Strength word
                // and starts the Speed tests with the count at 0.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x4f is 79, so Speed of 80 and up lands here. The pool has 15 entries.
            if (player.Speed > 0x4f)
            {
                // Ids 2, 6, 9, 10, 12 and 13 of this pool reappear at the same positions in the LB
                // Speed 82+ pool.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69082319));
                source.Add(StringTable.gvj(-69082170));
                source.Add(StringTable.gvj(-69082232));
                source.Add(StringTable.gvj(-69079982));
                source.Add(StringTable.gvj(-69079859));
                source.Add(StringTable.gvj(-69079683));
                source.Add(StringTable.gvj(-69079801));
                source.Add(StringTable.gvj(-69079660));
                source.Add(StringTable.gvj(-69079536));
                source.Add(StringTable.gvj(-69079420));
                source.Add(StringTable.gvj(-69079260));
                source.Add(StringTable.gvj(-69079119));
                source.Add(StringTable.gvj(-69080863));
                source.Add(StringTable.gvj(-69080930));
                source.Add(StringTable.gvj(-69080667));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // The count becomes 2 after a Strength word, and 1 otherwise.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x48)
            {
                // 0x48 is 72, so this tier covers Speed 73 to 79. It has 15 entries.
                List<string> source = new List<string>();
                // Ids 2, 5, 6, 8 and 12 to 15 of this pool reappear at the same positions in the
                // LB Speed 75–81 pool.
                source.Add(StringTable.gvj(-69080568));
                source.Add(StringTable.gvj(-69080361));
                source.Add(StringTable.gvj(-69080222));
                source.Add(StringTable.gvj(-69080293));
                source.Add(StringTable.gvj(-69080099));
                source.Add(StringTable.gvj(-69102495));
                source.Add(StringTable.gvj(-69102357));
                source.Add(StringTable.gvj(-69102437));
                source.Add(StringTable.gvj(-69102288));
                source.Add(StringTable.gvj(-69102093));
                source.Add(StringTable.gvj(-69101966));
                source.Add(StringTable.gvj(-69101837));
                source.Add(StringTable.gvj(-69101908));
                source.Add(StringTable.gvj(-69101777));
                source.Add(StringTable.gvj(-69101626));
                // A DE at Speed 73 passes here (73 > 72). At 72 neither Speed tier passes, and the
                // count is unchanged.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // A single Tackling tier above 0x40 (64), which means 65 and up. This 46-entry pool is
            // largely shared with the other defensive positions' Tackling pools. Each copy is
            // built separately, so an edit must be repeated in every copy that should change.
            if (player.Tackling > 0x40)
            {
                // This copy has 46 entries because it keeps both its tenth id, -69102984, and its
                // 34th, -69099915. The DT copy drops the tenth and swaps the 34th. The FS/CB and
                // LB lower copies drop the tenth.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69103510));
                source.Add(StringTable.gvj(-69103549));
                source.Add(StringTable.gvj(-69103583));
                source.Add(StringTable.gvj(-69103558));
                source.Add(StringTable.gvj(-69103586));
                source.Add(StringTable.gvj(-69103414));
                source.Add(StringTable.gvj(-69103442));
                source.Add(StringTable.gvj(-69103301));
                source.Add(StringTable.gvj(-69103198));
                // The tenth slot. This id is absent from the DT, FS/CB and LB Tackling copies, and
                // the SS copy holds a different id here.
                source.Add(StringTable.gvj(-69102984));
                source.Add(StringTable.gvj(-69103099));
                source.Add(StringTable.gvj(-69102871));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69102913));
                source.Add(StringTable.gvj(-69102776));
                source.Add(StringTable.gvj(-69102841));
                source.Add(StringTable.gvj(-69102644));
                source.Add(StringTable.gvj(-69102716));
                source.Add(StringTable.gvj(-69102689));
                source.Add(StringTable.gvj(-69100422));
                source.Add(StringTable.gvj(-69100457));
                source.Add(StringTable.gvj(-69100493));
                source.Add(StringTable.gvj(-69100535));
                source.Add(StringTable.gvj(-69100310));
                source.Add(StringTable.gvj(-69100347));
                source.Add(StringTable.gvj(-69100380));
                source.Add(StringTable.gvj(-69100408));
                source.Add(StringTable.gvj(-69100177));
                source.Add(StringTable.gvj(-69100194));
                source.Add(StringTable.gvj(-69100278));
                source.Add(StringTable.gvj(-69100056));
                source.Add(StringTable.gvj(-69100077));
                source.Add(StringTable.gvj(-69100147));
                source.Add(StringTable.gvj(-69099915));
                source.Add(StringTable.gvj(-69099975));
                source.Add(StringTable.gvj(-69100002));
                source.Add(StringTable.gvj(-69099823));
                source.Add(StringTable.gvj(-69099842));
                source.Add(StringTable.gvj(-69099676));
                source.Add(StringTable.gvj(-69099698));
                source.Add(StringTable.gvj(-69099773));
                source.Add(StringTable.gvj(-69099575));
                source.Add(StringTable.gvj(-69101495));
                source.Add(StringTable.gvj(-69101549));
                source.Add(StringTable.gvj(-69101370));
                source.Add(StringTable.gvj(-69101440));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength 82, Speed 75 and Tackling 70 reach 3 on this word. The words come from
                // the Strength 80–85, Speed 73–79 and Tackling pools, and the return below skips
                // Intelligence.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last DE group, with 47 entries. It is skipped when Strength, Speed and Tackling
            // all passed.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The DE id for the sixth slot.
                source.Add(StringTable.gvj(-69101247));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The DE id for the 43rd slot.
                source.Add(StringTable.gvj(-69101304));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                // The list ends at the shared 47th entry, so it holds 47 ids in all.
                source.Add(StringTable.gvj(-69127773));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Reaching 3 here means exactly two of Strength, Speed and Tackling gave words.
                // Strength 70, Speed 85, Tackling 66 and Intelligence 61 is one such case.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.DT)
        {
            // DT runs the same four groups as DE (Strength, Speed, Tackling, Intelligence) but
            // with its own cutoffs. 0x59 is 89, so Strength of 90 and up lands here. The pool has
            // 15 entries.
            if (player.Strength > 0x59)
            {
                // A DT at Strength of exactly 89 misses this tier and takes the 85–89 pool below.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69101115));
                source.Add(StringTable.gvj(-69101165));
                source.Add(StringTable.gvj(-69101034));
                source.Add(StringTable.gvj(-69100916));
                source.Add(StringTable.gvj(-69100575));
                source.Add(StringTable.gvj(-69100658));
                source.Add(StringTable.gvj(-69106458));
                source.Add(StringTable.gvj(-69106344));
                source.Add(StringTable.gvj(-69106226));
                source.Add(StringTable.gvj(-69106170));
                source.Add(StringTable.gvj(-69105985));
                source.Add(StringTable.gvj(-69105901));
                source.Add(StringTable.gvj(-69107634));
                source.Add(StringTable.gvj(-69107566));
                source.Add(StringTable.gvj(-69107426));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength is the first DT group, so the count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Strength > 0x54)
            {
                // 0x54 is 84, so this tier covers Strength 85 to 89. It has 14 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69107081));
                // This second id is also the second id of the DE Strength 80–85 and LB Strength
                // 63–70 pools.
                source.Add(StringTable.gvj(-69081598));
                source.Add(StringTable.gvj(-69107188));
                source.Add(StringTable.gvj(-69107029));
                source.Add(StringTable.gvj(-69106893));
                source.Add(StringTable.gvj(-69106769));
                source.Add(StringTable.gvj(-69104600));
                source.Add(StringTable.gvj(-69104399));
                source.Add(StringTable.gvj(-69104282));
                source.Add(StringTable.gvj(-69104147));
                source.Add(StringTable.gvj(-69104193));
                source.Add(StringTable.gvj(-69104085));
                source.Add(StringTable.gvj(-69103962));
                source.Add(StringTable.gvj(-69103836));
                // A DT at Strength 84 gets no Strength word. The lower DT tier starts at 85, five
                // points above where the lower DE tier starts.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x48 is 72, so Speed of 73 and up lands here. That is a lower bar than the DE upper
            // tier of 80. The pool has 15 entries.
            if (player.Speed > 0x48)
            {
                // The DT upper Speed tier starts at 73, which is where the DE lower tier starts. A
                // DT and a DE both at Speed 75 therefore draw from different pools.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69103636));
                source.Add(StringTable.gvj(-69103720));
                source.Add(StringTable.gvj(-69105621));
                source.Add(StringTable.gvj(-69105459));
                source.Add(StringTable.gvj(-69105370));
                source.Add(StringTable.gvj(-69105242));
                source.Add(StringTable.gvj(-69105040));
                source.Add(StringTable.gvj(-69105132));
                source.Add(StringTable.gvj(-69104961));
                source.Add(StringTable.gvj(-69104888));
                source.Add(StringTable.gvj(-69104692));
                source.Add(StringTable.gvj(-69094363));
                source.Add(StringTable.gvj(-69094263));
                source.Add(StringTable.gvj(-69094126));
                source.Add(StringTable.gvj(-69093787));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // The count becomes 2 after a Strength word, and 1 otherwise.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x40)
            {
                // 0x40 is 64, so this tier covers Speed 65 to 72. It has 15 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69093652));
                source.Add(StringTable.gvj(-69093526));
                source.Add(StringTable.gvj(-69093378));
                source.Add(StringTable.gvj(-69093480));
                source.Add(StringTable.gvj(-69095415));
                source.Add(StringTable.gvj(-69095257));
                source.Add(StringTable.gvj(-69095075));
                source.Add(StringTable.gvj(-69094970));
                source.Add(StringTable.gvj(-69094835));
                source.Add(StringTable.gvj(-69094714));
                source.Add(StringTable.gvj(-69094555));
                source.Add(StringTable.gvj(-69094603));
                source.Add(StringTable.gvj(-69094454));
                source.Add(StringTable.gvj(-69092273));
                source.Add(StringTable.gvj(-69092131));
                // Speed 65 passes here (65 > 64). A DT at 64 or lower gets no Speed word.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Tackling of 65 and up, as for DE. This copy of the shared pool has 45 entries, so
            // the bounds are 0 and 44.
            if (player.Tackling > 0x40)
            {
                // This copy leaves out the DE tenth id, -69102984, and holds a different id in its
                // 33rd slot, so it has 45 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69103510));
                source.Add(StringTable.gvj(-69103549));
                source.Add(StringTable.gvj(-69103583));
                source.Add(StringTable.gvj(-69103558));
                source.Add(StringTable.gvj(-69103586));
                source.Add(StringTable.gvj(-69103414));
                source.Add(StringTable.gvj(-69103442));
                source.Add(StringTable.gvj(-69103301));
                source.Add(StringTable.gvj(-69103198));
                source.Add(StringTable.gvj(-69103099));
                source.Add(StringTable.gvj(-69102871));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69102913));
                source.Add(StringTable.gvj(-69102776));
                source.Add(StringTable.gvj(-69102841));
                source.Add(StringTable.gvj(-69102644));
                source.Add(StringTable.gvj(-69102716));
                source.Add(StringTable.gvj(-69102689));
                source.Add(StringTable.gvj(-69100422));
                source.Add(StringTable.gvj(-69100457));
                source.Add(StringTable.gvj(-69100493));
                source.Add(StringTable.gvj(-69100535));
                source.Add(StringTable.gvj(-69100310));
                source.Add(StringTable.gvj(-69100347));
                source.Add(StringTable.gvj(-69100380));
                source.Add(StringTable.gvj(-69100408));
                source.Add(StringTable.gvj(-69100177));
                source.Add(StringTable.gvj(-69100194));
                source.Add(StringTable.gvj(-69100278));
                source.Add(StringTable.gvj(-69100056));
                source.Add(StringTable.gvj(-69100077));
                source.Add(StringTable.gvj(-69100147));
                // The 33rd slot, and the only id in this copy that the DE copy lacks. The DE copy
                // has -69099915 in the matching place.
                source.Add(StringTable.gvj(-69092088));
                source.Add(StringTable.gvj(-69099975));
                source.Add(StringTable.gvj(-69100002));
                source.Add(StringTable.gvj(-69099823));
                source.Add(StringTable.gvj(-69099842));
                source.Add(StringTable.gvj(-69099676));
                source.Add(StringTable.gvj(-69099698));
                source.Add(StringTable.gvj(-69099773));
                source.Add(StringTable.gvj(-69099575));
                source.Add(StringTable.gvj(-69101495));
                source.Add(StringTable.gvj(-69101549));
                source.Add(StringTable.gvj(-69101370));
                source.Add(StringTable.gvj(-69101440));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength 90, Speed 70 and Tackling 65 reach 3 on this word, and the return below
                // skips Intelligence.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last DT group, with 49 entries, so the bounds are 0 and 48.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The DT id for the sixth slot.
                source.Add(StringTable.gvj(-69091891));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The DT id for the 43rd slot.
                source.Add(StringTable.gvj(-69091948));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                source.Add(StringTable.gvj(-69127773));
                // DT adds this id and the next one after the shared 47th entry, giving 49. That
                // matches the length of the RB and WR pools, but the last two ids are DT's own.
                source.Add(StringTable.gvj(-69091764));
                source.Add(StringTable.gvj(-69091815));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Reaching 3 here needs exactly two earlier DT words. Strength 86, Speed 60,
                // Tackling 80 and Intelligence 90 is one such case, since Speed 60 misses both
                // Speed tiers.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.SS)
        {
            // SS has three groups: Speed, Tackling, Intelligence. Only the last one can reach the
            // cap. 0x56 is 86, so Speed of 87 and up lands here. The pool has 15 entries.
            if (player.Speed > 0x56)
            {
                // Speed 86 does not reach this pool, since 86 > 0x56 is false, and draws from the
                // 82–86 pool instead. A safety at Speed 81 gets no Speed word.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69091622));
                source.Add(StringTable.gvj(-69091457));
                source.Add(StringTable.gvj(-69091338));
                source.Add(StringTable.gvj(-69093275));
                source.Add(StringTable.gvj(-69093171));
                source.Add(StringTable.gvj(-69093073));
                source.Add(StringTable.gvj(-69092988));
                source.Add(StringTable.gvj(-69092635));
                source.Add(StringTable.gvj(-69092490));
                source.Add(StringTable.gvj(-69092357));
                source.Add(StringTable.gvj(-69092451));
                source.Add(StringTable.gvj(-69098255));
                source.Add(StringTable.gvj(-69098175));
                source.Add(StringTable.gvj(-69098225));
                source.Add(StringTable.gvj(-69098091));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Speed is the first SS group, so the count is 1 after this increment.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x51)
            {
                // 0x51 is 81, so this tier covers Speed 82 to 86. It has 15 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69097739));
                source.Add(StringTable.gvj(-69097646));
                source.Add(StringTable.gvj(-69097525));
                source.Add(StringTable.gvj(-69097574));
                source.Add(StringTable.gvj(-69099280));
                source.Add(StringTable.gvj(-69099361));
                source.Add(StringTable.gvj(-69099215));
                source.Add(StringTable.gvj(-69099021));
                source.Add(StringTable.gvj(-69099111));
                source.Add(StringTable.gvj(-69098982));
                source.Add(StringTable.gvj(-69098635));
                source.Add(StringTable.gvj(-69098512));
                source.Add(StringTable.gvj(-69098618));
                source.Add(StringTable.gvj(-69096394));
                source.Add(StringTable.gvj(-69096197));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // After a word from the 82–86 pool the count is likewise 1.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // Tackling of 65 and up, from a 46-entry copy of the shared Tackling pool.
            if (player.Tackling > 0x40)
            {
                // The SS Tackling cutoff, 0x40, is the same one DE and DT use.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69103510));
                source.Add(StringTable.gvj(-69103549));
                source.Add(StringTable.gvj(-69103583));
                source.Add(StringTable.gvj(-69103558));
                source.Add(StringTable.gvj(-69103586));
                source.Add(StringTable.gvj(-69103414));
                source.Add(StringTable.gvj(-69103442));
                source.Add(StringTable.gvj(-69103301));
                source.Add(StringTable.gvj(-69103198));
                // SS puts its own id, -69096074, in the tenth slot, where DE has -69102984. That
                // keeps this copy at 46 entries.
                source.Add(StringTable.gvj(-69096074));
                source.Add(StringTable.gvj(-69103099));
                source.Add(StringTable.gvj(-69102871));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69102913));
                source.Add(StringTable.gvj(-69102776));
                source.Add(StringTable.gvj(-69102841));
                source.Add(StringTable.gvj(-69102644));
                source.Add(StringTable.gvj(-69102716));
                source.Add(StringTable.gvj(-69102689));
                source.Add(StringTable.gvj(-69100422));
                source.Add(StringTable.gvj(-69100457));
                source.Add(StringTable.gvj(-69100493));
                source.Add(StringTable.gvj(-69100535));
                source.Add(StringTable.gvj(-69100310));
                source.Add(StringTable.gvj(-69100347));
                source.Add(StringTable.gvj(-69100380));
                source.Add(StringTable.gvj(-69100408));
                source.Add(StringTable.gvj(-69100177));
                source.Add(StringTable.gvj(-69100194));
                source.Add(StringTable.gvj(-69100278));
                source.Add(StringTable.gvj(-69100056));
                source.Add(StringTable.gvj(-69100077));
                source.Add(StringTable.gvj(-69100147));
                source.Add(StringTable.gvj(-69099915));
                source.Add(StringTable.gvj(-69099975));
                source.Add(StringTable.gvj(-69100002));
                source.Add(StringTable.gvj(-69099823));
                source.Add(StringTable.gvj(-69099842));
                source.Add(StringTable.gvj(-69099676));
                source.Add(StringTable.gvj(-69099698));
                source.Add(StringTable.gvj(-69099773));
                source.Add(StringTable.gvj(-69099575));
                source.Add(StringTable.gvj(-69101495));
                source.Add(StringTable.gvj(-69101549));
                source.Add(StringTable.gvj(-69101370));
                source.Add(StringTable.gvj(-69101440));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // The count is 2 after a Speed word and 1 otherwise. An SS at Tackling 64 gets no
                // Tackling word.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last SS group, with 48 entries. The cap check after it returns the same string
            // the final return would.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The SS id for the sixth slot.
                source.Add(StringTable.gvj(-69096185));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The SS id for the 43rd slot.
                source.Add(StringTable.gvj(-69095990));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                source.Add(StringTable.gvj(-69127773));
                // One extra id after the shared 47th entry brings this pool to 48.
                source.Add(StringTable.gvj(-69096060));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Speed 90, Tackling 70 and Intelligence 80 give three words, and the count
                // reaches 3 only here. A safety at Speed 81 and Tackling 64 can get at most the
                // Intelligence word.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if ((player.Position == Position.FS) || (player.Position == Position.CB))
        {
            // Free safeties and cornerbacks share this branch and its pools. There are three
            // groups, so the cap check matters only on the last one. Speed above 90 means 91 and
            // up. This pool is the longest speed list, at 31 entries, so the bounds are 0 and 30.
            if (player.Speed > 90)
            {
                // Each time a free safety or cornerback passes this test, all 31 ids are resolved
                // through gvj before one of them is picked.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69095848));
                source.Add(StringTable.gvj(-69095931));
                source.Add(StringTable.gvj(-69095906));
                source.Add(StringTable.gvj(-69095734));
                source.Add(StringTable.gvj(-69095801));
                source.Add(StringTable.gvj(-69095559));
                source.Add(StringTable.gvj(-69095662));
                source.Add(StringTable.gvj(-69095490));
                source.Add(StringTable.gvj(-69097349));
                source.Add(StringTable.gvj(-69097445));
                source.Add(StringTable.gvj(-69097304));
                source.Add(StringTable.gvj(-69097118));
                source.Add(StringTable.gvj(-69097197));
                source.Add(StringTable.gvj(-69097068));
                source.Add(StringTable.gvj(-69096907));
                source.Add(StringTable.gvj(-69096726));
                source.Add(StringTable.gvj(-69096819));
                source.Add(StringTable.gvj(-69096640));
                source.Add(StringTable.gvj(-69096450));
                source.Add(StringTable.gvj(-69184409));
                source.Add(StringTable.gvj(-69184495));
                source.Add(StringTable.gvj(-69184324));
                source.Add(StringTable.gvj(-69184135));
                source.Add(StringTable.gvj(-69184244));
                source.Add(StringTable.gvj(-69184048));
                source.Add(StringTable.gvj(-69183924));
                source.Add(StringTable.gvj(-69183972));
                source.Add(StringTable.gvj(-69183789));
                source.Add(StringTable.gvj(-69183633));
                source.Add(StringTable.gvj(-69183729));
                source.Add(StringTable.gvj(-69183532));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Speed is the first group in this branch, so the count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x55)
            {
                // 0x55 is 85, so this tier covers Speed 86 to 90. It has 15 entries.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69185471));
                source.Add(StringTable.gvj(-69185480));
                source.Add(StringTable.gvj(-69185317));
                source.Add(StringTable.gvj(-69185173));
                source.Add(StringTable.gvj(-69185234));
                source.Add(StringTable.gvj(-69185103));
                source.Add(StringTable.gvj(-69184901));
                source.Add(StringTable.gvj(-69184962));
                source.Add(StringTable.gvj(-69184816));
                source.Add(StringTable.gvj(-69184695));
                source.Add(StringTable.gvj(-69184739));
                source.Add(StringTable.gvj(-69184595));
                source.Add(StringTable.gvj(-69182337));
                source.Add(StringTable.gvj(-69182456));
                source.Add(StringTable.gvj(-69182243));
                // Speed of exactly 90 lands in this 86–90 pool, since 90 > 90 is false.
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x37 is 55, so Tackling of 56 and up lands here. That is a lower bar than the 65
            // used for SS, DE and DT. The pool has 45 entries.
            if (player.Tackling > 0x37)
            {
                List<string> source = new List<string>();
                // This first id differs from every other Tackling copy, which all start with
                // -69103510. Like the DT and LB lower copies, this one also drops the DE tenth id,
                // so it has 45 entries.
                source.Add(StringTable.gvj(-69182171));
                source.Add(StringTable.gvj(-69103549));
                source.Add(StringTable.gvj(-69103583));
                source.Add(StringTable.gvj(-69103558));
                source.Add(StringTable.gvj(-69103586));
                source.Add(StringTable.gvj(-69103414));
                source.Add(StringTable.gvj(-69103442));
                source.Add(StringTable.gvj(-69103301));
                source.Add(StringTable.gvj(-69103198));
                source.Add(StringTable.gvj(-69103099));
                source.Add(StringTable.gvj(-69102871));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69102913));
                source.Add(StringTable.gvj(-69102776));
                source.Add(StringTable.gvj(-69102841));
                source.Add(StringTable.gvj(-69102644));
                source.Add(StringTable.gvj(-69102716));
                source.Add(StringTable.gvj(-69102689));
                source.Add(StringTable.gvj(-69100422));
                source.Add(StringTable.gvj(-69100457));
                source.Add(StringTable.gvj(-69100493));
                source.Add(StringTable.gvj(-69100535));
                source.Add(StringTable.gvj(-69100310));
                source.Add(StringTable.gvj(-69100347));
                source.Add(StringTable.gvj(-69100380));
                source.Add(StringTable.gvj(-69100408));
                source.Add(StringTable.gvj(-69100177));
                source.Add(StringTable.gvj(-69100194));
                source.Add(StringTable.gvj(-69100278));
                source.Add(StringTable.gvj(-69100056));
                source.Add(StringTable.gvj(-69100077));
                source.Add(StringTable.gvj(-69100147));
                source.Add(StringTable.gvj(-69099915));
                source.Add(StringTable.gvj(-69099975));
                source.Add(StringTable.gvj(-69100002));
                source.Add(StringTable.gvj(-69099823));
                source.Add(StringTable.gvj(-69099842));
                source.Add(StringTable.gvj(-69099676));
                source.Add(StringTable.gvj(-69099698));
                source.Add(StringTable.gvj(-69099773));
                source.Add(StringTable.gvj(-69099575));
                source.Add(StringTable.gvj(-69101495));
                source.Add(StringTable.gvj(-69101549));
                source.Add(StringTable.gvj(-69101370));
                source.Add(StringTable.gvj(-69101440));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // A Tackling of 56 gives a word here, but the same rating gives no Tackling word
                // for SS, DE or DT, whose test needs 65.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last group for this branch, with 47 entries.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The FS/CB id for the sixth slot.
                source.Add(StringTable.gvj(-69182195));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The FS/CB id for the 43rd slot.
                source.Add(StringTable.gvj(-69182002));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                // The list ends at the shared 47th entry, so it holds 47 ids.
                source.Add(StringTable.gvj(-69127773));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Speed 88, Tackling 56 and Intelligence 61 give three words, and the count
                // reaches 3 here.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        else if (player.Position == Position.LB)
        {
            // LB puts Tackling first, then Strength, Speed, Intelligence. A linebacker who passes
            // the first three never gets an Intelligence word. 0x57 is 87, so Tackling of 88 and
            // up lands here. The pool has 18 entries.
            if (player.Tackling > 0x57)
            {
                // This upper Tackling pool is separate from the shared Tackling copies, apart from
                // its 12th id, -69102852. The DE, DT, SS, FS/CB and LB lower copies all hold that
                // id too.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69182063));
                source.Add(StringTable.gvj(-69181942));
                source.Add(StringTable.gvj(-69181821));
                source.Add(StringTable.gvj(-69181639));
                source.Add(StringTable.gvj(-69181476));
                source.Add(StringTable.gvj(-69183409));
                source.Add(StringTable.gvj(-69183283));
                source.Add(StringTable.gvj(-69182996));
                source.Add(StringTable.gvj(-69182909));
                source.Add(StringTable.gvj(-69182723));
                source.Add(StringTable.gvj(-69182599));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69182714));
                source.Add(StringTable.gvj(-69188488));
                source.Add(StringTable.gvj(-69188371));
                source.Add(StringTable.gvj(-69188250));
                source.Add(StringTable.gvj(-69188175));
                source.Add(StringTable.gvj(-69188089));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Tackling is the first LB group, so the count is 1 after this line.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Tackling > 80)
            {
                // Tackling 81 to 87 draws from the 45-entry shared Tackling pool, which other
                // defenders reach at lower cutoffs.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69103510));
                source.Add(StringTable.gvj(-69103549));
                source.Add(StringTable.gvj(-69103583));
                source.Add(StringTable.gvj(-69103558));
                source.Add(StringTable.gvj(-69103586));
                source.Add(StringTable.gvj(-69103414));
                source.Add(StringTable.gvj(-69103442));
                source.Add(StringTable.gvj(-69103301));
                source.Add(StringTable.gvj(-69103198));
                source.Add(StringTable.gvj(-69103099));
                source.Add(StringTable.gvj(-69102871));
                source.Add(StringTable.gvj(-69102852));
                source.Add(StringTable.gvj(-69102913));
                source.Add(StringTable.gvj(-69102776));
                source.Add(StringTable.gvj(-69102841));
                source.Add(StringTable.gvj(-69102644));
                source.Add(StringTable.gvj(-69102716));
                source.Add(StringTable.gvj(-69102689));
                source.Add(StringTable.gvj(-69100422));
                source.Add(StringTable.gvj(-69100457));
                source.Add(StringTable.gvj(-69100493));
                source.Add(StringTable.gvj(-69100535));
                source.Add(StringTable.gvj(-69100310));
                source.Add(StringTable.gvj(-69100347));
                source.Add(StringTable.gvj(-69100380));
                source.Add(StringTable.gvj(-69100408));
                source.Add(StringTable.gvj(-69100177));
                source.Add(StringTable.gvj(-69100194));
                source.Add(StringTable.gvj(-69100278));
                source.Add(StringTable.gvj(-69100056));
                source.Add(StringTable.gvj(-69100077));
                source.Add(StringTable.gvj(-69100147));
                source.Add(StringTable.gvj(-69099915));
                source.Add(StringTable.gvj(-69099975));
                source.Add(StringTable.gvj(-69100002));
                source.Add(StringTable.gvj(-69099823));
                source.Add(StringTable.gvj(-69099842));
                source.Add(StringTable.gvj(-69099676));
                source.Add(StringTable.gvj(-69099698));
                source.Add(StringTable.gvj(-69099773));
                source.Add(StringTable.gvj(-69099575));
                source.Add(StringTable.gvj(-69101495));
                source.Add(StringTable.gvj(-69101549));
                source.Add(StringTable.gvj(-69101370));
                source.Add(StringTable.gvj(-69101440));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // A linebacker at Tackling 80 gets no Tackling word. This lower tier starts at 81,
                // above the 56 and 65 that other defenders need.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x46 is 70, so Strength of 71 and up lands here. The pool has 14 entries, some
            // shared with the DE upper Strength pool.
            if (player.Strength > 0x46)
            {
                // Strength 71 passes here (71 > 70).
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69187910));
                source.Add(StringTable.gvj(-69187743));
                source.Add(StringTable.gvj(-69187789));
                source.Add(StringTable.gvj(-69187613));
                source.Add(StringTable.gvj(-69189535));
                source.Add(StringTable.gvj(-69189541));
                source.Add(StringTable.gvj(-69189393));
                source.Add(StringTable.gvj(-69189493));
                source.Add(StringTable.gvj(-69189339));
                source.Add(StringTable.gvj(-69189206));
                source.Add(StringTable.gvj(-69189004));
                // This id and the two after it also close the DE Strength 86+ pool, in the same
                // order.
                source.Add(StringTable.gvj(-69081922));
                source.Add(StringTable.gvj(-69081764));
                source.Add(StringTable.gvj(-69081644));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // The count becomes 2 after a Tackling word, and 1 otherwise.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Strength > 0x3e)
            {
                // 0x3e is 62, so this tier covers Strength 63 to 70. It has 14 entries.
                List<string> source = new List<string>();
                // The first three ids and the 8th to 13th ids match the DE Strength 80–85 pool at
                // the same positions. The 4th to 7th ids and the last one appear in no other
                // Strength pool.
                source.Add(StringTable.gvj(-69081521));
                source.Add(StringTable.gvj(-69081598));
                source.Add(StringTable.gvj(-69081401));
                source.Add(StringTable.gvj(-69188883));
                source.Add(StringTable.gvj(-69188789));
                source.Add(StringTable.gvj(-69188611));
                source.Add(StringTable.gvj(-69188713));
                source.Add(StringTable.gvj(-69082898));
                source.Add(StringTable.gvj(-69082784));
                source.Add(StringTable.gvj(-69082625));
                source.Add(StringTable.gvj(-69082517));
                source.Add(StringTable.gvj(-69082429));
                source.Add(StringTable.gvj(-69082471));
                source.Add(StringTable.gvj(-69186486));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Strength 63 passes here (63 > 62). A Strength of 62 or less gives no Strength
                // word.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // 0x51 is 81, so Speed of 82 and up lands here. The pool has 15 entries.
            if (player.Speed > 0x51)
            {
                // Ids 2, 6, 9, 10, 12 and 13 match the DE Speed 80+ pool at the same positions.
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69186544));
                source.Add(StringTable.gvj(-69082170));
                source.Add(StringTable.gvj(-69186396));
                source.Add(StringTable.gvj(-69186201));
                source.Add(StringTable.gvj(-69186298));
                source.Add(StringTable.gvj(-69079683));
                source.Add(StringTable.gvj(-69186117));
                source.Add(StringTable.gvj(-69185953));
                source.Add(StringTable.gvj(-69079536));
                source.Add(StringTable.gvj(-69079420));
                source.Add(StringTable.gvj(-69185846));
                source.Add(StringTable.gvj(-69079119));
                source.Add(StringTable.gvj(-69080863));
                source.Add(StringTable.gvj(-69185673));
                source.Add(StringTable.gvj(-69185626));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Tackling 85, Strength 71 and Speed 82 reach 3 here. The words come from the
                // shared Tackling, Strength 71+ and Speed 82+ pools, and Intelligence is then
                // skipped.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            else if (player.Speed > 0x4a)
            {
                // 0x4a is 74, so this tier covers Speed 75 to 81. It has 15 entries.
                List<string> source = new List<string>();
                // Ids 2, 5, 6, 8 and 12 to 15 match the DE Speed 73–79 pool at the same positions.
                source.Add(StringTable.gvj(-69187500));
                source.Add(StringTable.gvj(-69080361));
                source.Add(StringTable.gvj(-69187554));
                source.Add(StringTable.gvj(-69187431));
                source.Add(StringTable.gvj(-69080099));
                source.Add(StringTable.gvj(-69102495));
                source.Add(StringTable.gvj(-69187303));
                source.Add(StringTable.gvj(-69102437));
                source.Add(StringTable.gvj(-69187148));
                source.Add(StringTable.gvj(-69186991));
                source.Add(StringTable.gvj(-69186854));
                source.Add(StringTable.gvj(-69101837));
                source.Add(StringTable.gvj(-69101908));
                source.Add(StringTable.gvj(-69101777));
                source.Add(StringTable.gvj(-69101626));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Speed 75 passes here (75 > 74). A linebacker at 74 gets no Speed word, whereas a
                // DE at 74 would draw from his lower Speed pool.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
            // The last LB group, with 47 entries, so the bounds are 0 and 46.
            if (player.Intelligence > 60)
            {
                List<string> source = new List<string>();
                source.Add(StringTable.gvj(-69138141));
                source.Add(StringTable.gvj(-69138171));
                source.Add(StringTable.gvj(-69138150));
                source.Add(StringTable.gvj(-69137929));
                source.Add(StringTable.gvj(-69137967));
                // The LB id for the sixth slot.
                source.Add(StringTable.gvj(-69186689));
                source.Add(StringTable.gvj(-69137823));
                source.Add(StringTable.gvj(-69137838));
                source.Add(StringTable.gvj(-69137693));
                source.Add(StringTable.gvj(-69137697));
                source.Add(StringTable.gvj(-69137733));
                source.Add(StringTable.gvj(-69137776));
                source.Add(StringTable.gvj(-69137590));
                source.Add(StringTable.gvj(-69137661));
                source.Add(StringTable.gvj(-69137416));
                source.Add(StringTable.gvj(-69137532));
                source.Add(StringTable.gvj(-69137507));
                source.Add(StringTable.gvj(-69127080));
                source.Add(StringTable.gvj(-69127114));
                source.Add(StringTable.gvj(-69127138));
                source.Add(StringTable.gvj(-69126973));
                source.Add(StringTable.gvj(-69112792));
                source.Add(StringTable.gvj(-69127034));
                source.Add(StringTable.gvj(-69126788));
                source.Add(StringTable.gvj(-69126874));
                source.Add(StringTable.gvj(-69126679));
                source.Add(StringTable.gvj(-69126729));
                source.Add(StringTable.gvj(-69126533));
                source.Add(StringTable.gvj(-69126594));
                source.Add(StringTable.gvj(-69126635));
                source.Add(StringTable.gvj(-69129939));
                source.Add(StringTable.gvj(-69126493));
                source.Add(StringTable.gvj(-69126471));
                source.Add(StringTable.gvj(-69126509));
                source.Add(StringTable.gvj(-69126283));
                source.Add(StringTable.gvj(-69126364));
                source.Add(StringTable.gvj(-69126162));
                source.Add(StringTable.gvj(-69126190));
                source.Add(StringTable.gvj(-69126217));
                source.Add(StringTable.gvj(-69128067));
                source.Add(StringTable.gvj(-69128142));
                source.Add(StringTable.gvj(-69127967));
                // The LB id for the 43rd slot.
                source.Add(StringTable.gvj(-69186757));
                source.Add(StringTable.gvj(-69127831));
                source.Add(StringTable.gvj(-69127881));
                source.Add(StringTable.gvj(-69127912));
                // The list ends at the shared 47th entry, so it holds 47 ids.
                source.Add(StringTable.gvj(-69127773));
                nickname += source[ActionSequenceFactory.RandomBetween(0, source.Count - 1)];
                // Tackling 90, Strength 50, Speed 76 and Intelligence 62 give words from the
                // Tackling 88+, Speed 75–81 and Intelligence pools. Strength 50 misses both
                // Strength tiers, and the count reaches 3 here.
                traitCount++;
                if (traitCount == 3)
                {
                    return nickname;
                }
            }
        }
        // Every path that appends a third word returns early, so reaching this line means fewer
        // than three words were added. It is also reached when the position had no branch. The
        // result then holds zero, one or two words, and string.Empty when none.
        return nickname;
    }

    #endregion Methods
}
