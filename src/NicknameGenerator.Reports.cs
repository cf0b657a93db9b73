/*
 * Builds plain-text scouting reports by appending helper-built sections in a fixed order, with two
 * line breaks between sections. The comparison report runs the single-player sequence once for
 * each player, adding a header line and a profile before each.
 */
using System;
using IXDATOR;

    public sealed partial class NicknameGenerator
    {
        /// <summary>
        /// Section order is blurb, traits plus nickname, then offer report, with no trailing line
        /// break.
        /// </summary>
        public static string PlayerReport(Player player)
        {
            string s = string.Empty;
            s += BuildScoutingBlurb(player);
            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(player);
            // The nickname is appended straight after the traits, so any spacing between them must
            // come from those helpers.
            s += BuildPlayerNickname(player);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(player);
            return s;
        }

        public static string PlayerComparisonReport(Player first, Player second)
        {
            string s = string.Empty;

            // The intro comes from PickRandomIntro, so output may vary between calls for the same
            // players.
            s += PickRandomIntro();
            s += Environment.NewLine;
            s += Environment.NewLine;

            // Wraps the name between two StringTable entries fetched by key.
            s += StringTable.gvj(-69015868) + first.FullNameWithPosition + StringTable.gvj(-69015858);
            s += Environment.NewLine;
            s += BuildPlayerProfile(first);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(first);
            s += BuildPlayerNickname(first);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(first);
            s += Environment.NewLine;
            s += Environment.NewLine;

            s += StringTable.gvj(-69015868) + second.FullNameWithPosition + StringTable.gvj(-69015858);
            s += Environment.NewLine;
            s += BuildPlayerProfile(second);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += PersonalityTraits(second);
            s += BuildPlayerNickname(second);

            s += Environment.NewLine;
            s += Environment.NewLine;

            s += BuildOfferReport(second);

            return s;
        }
    }
