using System;
using IXDATOR;

    public sealed partial class NicknameGenerator
    {
        public static string PlayerReport(Player inPlayer)
        {
            string s = string.Empty;
            s += BuildScoutingBlurb(inPlayer);
            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(inPlayer);
            // No line break separates the traits from the nickname, so the nickname follows
            // directly on the traits text.
            s += BuildPlayerNickname(inPlayer);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(inPlayer);
            return s;
        }

        public static string PlayerComparisonReport(Player inPlayer, Player inPlayer2)
        {
            string s = string.Empty;

            // The intro is picked at random, so two comparison reports for the same pair need not
            // match word for word.
            s += PickRandomIntro();
            s += Environment.NewLine;
            s += Environment.NewLine;

            // Both player headings wrap the name with the same two table entries, so the two
            // sections read alike.
            s += StringTable.gvj(-69015868) + inPlayer.FullNameWithPosition + StringTable.gvj(-69015858);
            s += Environment.NewLine;
            s += BuildPlayerProfile(inPlayer);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(inPlayer);
            s += BuildPlayerNickname(inPlayer);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(inPlayer);
            s += Environment.NewLine;
            s += Environment.NewLine;

            s += StringTable.gvj(-69015868) + inPlayer2.FullNameWithPosition + StringTable.gvj(-69015858);
            s += Environment.NewLine;
            s += BuildPlayerProfile(inPlayer2);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(inPlayer2);
            s += BuildPlayerNickname(inPlayer2);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(inPlayer2);

            return s;
        }
    }
