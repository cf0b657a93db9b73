/*
 * Builds canned spoken lines about a Player and a Team by filling string.Format templates with the
 * player's name fields and the team's name or mascot, then picking one with
 * ActionSequenceFactory.RandomBetween. PlayerTeamQuote, PlayerTeamCheer and PlayerNameQuote each
 * build a complete list of formatted candidates and return one of them. PersonalityTraits checks
 * seven personality scores in a fixed order and joins at most three randomly chosen remarks into
 * one string. All four methods are static and share no state, so they can be called in any order;
 * their only link is the random source and the Player and Team objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR;

public sealed partial class NicknameGenerator
{
    /// <summary>
    /// Returns one taunt naming player p and team t. Each call builds a new eleven-entry list, so
    /// the count that the index mapping below depends on comes from the Add calls alone. A null p
    /// or t throws NullReferenceException while the first argument list is being evaluated, before
    /// any random pick.
    /// </summary>
    public static string PlayerTeamQuote(Player p, Team t)
    {
        // Holds fully formatted text rather than templates, so every candidate is formatted on
        // each call even though only one is returned.
        var sentences = new List<string>();
        // The argument order is the same in every entry here: {0} is p.FullName, {1} is t.TeamName
        // or t.Mascot depending on the entry, and {2} is p.LastName. Adding a {3} placeholder
        // would throw FormatException, because only three arguments are passed.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} aren't better than us - they're nothing. They may try and win. We will tear their season down and shove that '{2}' of theirs right up their ass!", p.FullName, t.TeamName, p.LastName));
        // This template has no {2}, so p.LastName is passed but not used; string.Format ignores
        // surplus arguments. {1} takes the mascot here, not the team name.
        sentences.Add(string.Format("Listen I'm not sure who {0} think they are, but the {1} are a team of nobodies. We are better, faster and stronger. Not only will we beat them, we're going to shove it up their butt!", p.FullName, t.Mascot, p.LastName));
        // For a player whose FullName is "A B" and LastName "B", on a team named "C", {0} becomes
        // "A B", {1} becomes "C" and '{2}' becomes 'B'.
        sentences.Add(string.Format("Listen, I'm not sure who {0} think they are, but the {1} are a team of flops. We are better, faster and stronger. Not only will we beat them, we're going to shove that '{2}' of theirs the sky high!", p.FullName, t.TeamName, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of flops. We are better, faster and stronger. Not only will we beat them, we're going to shove that '{2}' of theirs the sky high!", p.FullName, t.Mascot, p.LastName));
        // A null TeamName or LastName formats as empty text rather than throwing, so the quote
        // still comes back with a gap where the name would be.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of flops. We are better faster and stronger. Not only will we beat them, we're going to shove that '{2}' of theirs up their next year's season!", p.FullName, t.TeamName, p.LastName));
        // This line also has no {2}; LastName is ignored and only the full name and team name
        // appear.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of flops. We may be better on paper... but we are better faster and stronger. Not only will we beat them, we're going to tell them see you next year!", p.FullName, t.TeamName, p.LastName));
        // This entry and the four after it hold the same text, so with indexes 0 to 10 this
        // wording is returned for five of the eleven indexes, 6 through 10. Removing or changing
        // any of them changes how often this text comes up.
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} should still be looked at as a team of chumps. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}' of theirs right in!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} should still be looked at as a team of chumps. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}' of theirs right in!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} should still be looked at as a team of chumps. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}' of theirs right in!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} should still be looked at as a team of chumps. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}' of theirs right in!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} should still be looked at as a team of chumps. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}' of theirs right in!", p.FullName, t.Mascot, p.LastName));
        // RandomBetween(1, Count) minus one is used as a zero-based index, so RandomBetween must return 1 to Count
        // inclusive here. With eleven entries that is 1..11 mapped to 0..10. Any other value
        // throws ArgumentOutOfRangeException.
        return sentences[ActionSequenceFactory.RandomBetween(1, sentences.Count) - 1];
    }

    /// <summary>
    /// Returns one of twenty cheer lines about player p and team t. It uses the same argument order
    /// and the same 1-based pick as PlayerTeamQuote. Every entry is formatted eagerly, so a null p
    /// or t throws before any choice is made.
    /// </summary>
    public static string PlayerTeamCheer(Player p, Team t)
    {
        // The list is local and rebuilt on each call. Its final Count, twenty, sets the upper
        // bound passed to RandomBetween, so adding or removing entries changes the range without
        // any other edits.
        var sentences = new List<string>();
        // {1} is the team name here; later entries switch between TeamName and Mascot with no
        // pattern, so the team may be named either way in the result.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of underachievers. We are better, faster and stronger.  Not only will we crush them , we're going to shove it up their bottom!", p.FullName, t.TeamName, p.LastName));
        // This entry has no {2} placeholder, so LastName is ignored. The doubled space in the
        // entry above is part of the returned text.
        sentences.Add(string.Format("Listen, I'm not sure who {0} think they are, but the {1} are a team of flops. We are better faster and stronger. Not only will we SPORT-SMASH them, we're going to shove it up their butt!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} think they are, but the {1} are a team of losers. We are better faster and stronger. Not only will we crush them, we're going to shove that '{2}' of theirs up their next season!", p.FullName, t.TeamName, p.LastName));
        // The double space before "right" is kept in the output, because string.Format copies
        // literal text unchanged.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of losers. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}'  right up their behind!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of chumps. We are better faster and stronger. Not only will we SPORT-SMASH them, we're going to shove that '{2}' of theirs right up there and deflate it!", p.FullName, t.TeamName, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of chumps. We are better faster and stronger. Not only will we crush them, we're going to shove that '{2}' of theirs up their hind legs!", p.FullName, t.TeamName, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of chumps. We are better faster and stronger. Not only will we SPORT-SMASH them, we're going to shove that '{2}' of theirs right in the ass!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of underachievers. We are better faster and stronger. Not only will we NOOK-NOK them, we're going to shove that '{2}' of theirs right up their shoot!", p.FullName, t.Mascot, p.LastName));
        // This entry and the next differ only in their trailing punctuation, so each is a separate
        // index.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of underachievers. We are better faster and stronger. Not only will we crush them, we're going to shove that '{2}' of theirs right in the..!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of underachievers. We are better faster and stronger. Not only will we crush them, we're going to shove that '{2}' of theirs right in the...!!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of pretenders. We are better, faster and stronger. Not only will we beat them, we're going to send that '{2}' of theirs packing!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of benchwarmers. We are better, faster and stronger. Not only will we crush them, we're going to make that '{2}' of theirs wish he stayed home!", p.FullName, t.TeamName, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} are all talk. We are better, faster and stronger. Not only will we run them over, we're going to leave that '{2}' of theirs on the turf!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} haven't seen anything like us. Not only will we beat them, we're going to put that '{2}' of theirs on the highlight reel - for the wrong reasons!", p.FullName, t.TeamName, p.LastName));
        // The text matches the earlier "team of losers ... SPANK" entry except for its position,
        // so that wording is reachable from two of the twenty indexes.
        sentences.Add(string.Format("Listen, I'm not sure who {0} thinks they are, but the {1} are a team of losers. We are better faster and stronger. Not only will we SPANK them, we're going to shove that '{2}'  right up their behind!", p.FullName, t.Mascot, p.LastName));
        // From here the entries change their sentence shape but keep the same three arguments; {2}
        // still refers to LastName.
        sentences.Add(string.Format("Listen, {0} can say whatever he wants, but the {1} are a team of has-beens. Come game day, that '{2}' of theirs is going to hear us loud and clear!", p.FullName, t.Mascot, p.LastName));
        sentences.Add(string.Format("Listen, {0} can talk all week, but the {1} are going home with a loss. We'll make sure that '{2}' of theirs remembers our name!", p.FullName, t.TeamName, p.LastName));
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} are in for a long afternoon. We are better, faster and stronger, and that '{2}' of theirs is about to find out!", p.FullName, t.Mascot, p.LastName));
        // {0} is the full name even though the sentence opens with "Tell", so the template expects
        // FullName to read as a name on its own.
        sentences.Add(string.Format("Tell {0} to save his breath. The {1} are a team of underachievers, and we're going to run that '{2}' of theirs right out of the stadium!", p.FullName, t.Mascot, p.LastName));
        // This is the last of twenty entries, index 19 after the minus-one mapping below.
        sentences.Add(string.Format("I'm not sure who {0} thinks they are, but the {1} are a team of flops. Not only will we beat them, we're going to bury that '{2}' of theirs in the standings!", p.FullName, t.TeamName, p.LastName));

        // Same mapping as PlayerTeamQuote: RandomBetween(1, 20) must land in 1..20 to give indexes 0..19.
        return sentences[ActionSequenceFactory.RandomBetween(1, sentences.Count) - 1];
    }

    /// <summary>
    /// Returns one of fifteen short endorsements of player p. Only {0} (FullName) appears in the
    /// templates; LastName is passed as a second argument but none of the entries uses {1}. A null
    /// p throws NullReferenceException while the arguments are evaluated.
    /// </summary>
    public static string PlayerNameQuote(Player p)
    {
        // This is rebuilt per call; the pick below depends only on the fifteen Add calls that
        // follow.
        var sentences = new List<string>();

        // The "\n" sequences are C# escape newlines, so the returned text has line breaks that
        // callers will show as they are. {0} appears several times and each occurrence becomes
        // FullName.
        sentences.Add(string.Format("Excellent question. {0} is a special talent.\n He's a good infielder attacker and also possess some other great P.A. attributes plus {0} has great numbers.\n {0} is definitely one of the most underrated players and will have a huge season!", p.FullName, p.LastName));
        sentences.Add(string.Format("Thanks for asking. {0} is a special talent. Along with a ton of various skill attributes {0} has been great out on the field. He has elite numbers and will be sure to have a helpful season!", p.FullName, p.LastName));
        // This exact text appears three times in the list, so it is returned for three of the
        // fifteen indexes.
        sentences.Add(string.Format("{0} is a special talent. He has been showing great skill combined with numbers surely rostering him into a hall of famer!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. Along with his other skill attributes leaning in the big column for {0}, his great numbers tell a lot of how he'll play this year, a lot better so I've heard!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. I don't have to say much more than, he has excellent physical attributes which in turn helps his ability.\n {0} might just break some records this year!", p.FullName, p.LastName));
        // This differs from the first entry only in its opening words and the "special attacker"
        // wording; its "\n" breaks sit in the same places.
        sentences.Add(string.Format("{0} is a special talent. He's a good special attacker and also possess some other great attributes plus {0} has great numbers.\n {0} is definitely one of the most underrated players and will have a great season!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. He's a good infielder runner and also possess some other great P.A. attributes plus {0} has great numbers.\n {0} is definitely one of the most underrated players and will have a huge season!", p.FullName, p.LastName));
        // It repeats the second entry's text without the "Thanks for asking." lead-in, so the two
        // are distinct choices.
        sentences.Add(string.Format("{0} is a special talent. Along with a ton of various skill attributes {0} has been great out on the field. He has elite numbers and will be sure to have a helpful season!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. He has been showing great skill combined with numbers surely rostering him into a hall of famer!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. Along with his other skill attributes leaning in the big column for {0}, his great numbers tell a lot of how he'll play this year, a lot better so I've heard!", p.FullName, p.LastName));
        // Here {0} sits in "excellent {0} stuff", so the full name is inserted mid-phrase.
        sentences.Add(string.Format("I don't have to say much more than, he has excellent {0} stuff. When you flip on the game footages you can see his level play. {0} is definitely one of the most underrated players and will have a huge season!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. He has good skill attributes and also possess some other great P.A. attributes plus {0} has great numbers.\n {0} is definitely one of the most underrated players and will have a huge season!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. Along with a ton of various skill attributes {0} has been great out on the field. He has good marks will be sure to have a helpful season!", p.FullName, p.LastName));
        sentences.Add(string.Format("{0} is a special talent. He has been showing great skill combined with numbers surely rostering him into a hall of famer!", p.FullName, p.LastName));
        // This is the last entry, index 14, after the minus-one mapping below.
        sentences.Add(string.Format("{0} is a special talent. Along with his other skill attributes leaning in the big column for {0}, his great grading tell a lot of how he'll play this year, a lot better so I've heard!", p.FullName, p.LastName));

        // Fifteen entries, so RandomBetween(1, 15) must return 1..15 to index 0..14.
        return sentences[ActionSequenceFactory.RandomBetween(1, sentences.Count) - 1];
    }

    /// <summary>
    /// Builds a remark about up to three personality traits whose scores exceed 80, checked in the
    /// order Leadership, WorkEthic, TeamPlayer, Sportsmanship, SocialDisposition, Loyalty, Winning.
    /// Traits later in the order are dropped once three remarks exist. A null p or p.Personality
    /// throws NullReferenceException at the first score check.
    /// </summary>
    public static string PersonalityTraits(Player p)
    {
        // This starts as string.Empty, so a player with no score above 80 gets an empty string
        // back, not null.
        string remarks = string.Empty;
        // This counts remarks added so far. Each block increments it only when its trait qualifies
        // and returns as soon as it reaches three.
        int remarkCount = 0;
        #region Leadership

        // The comparison is strict: a score of exactly 80 adds nothing, 81 does.
        if (p.Personality.Leadership > 80)
        {
            // These are kept as raw templates, unlike the earlier methods. Only the chosen one is
            // passed to string.Format, so the rest are never formatted.
            var sentences = new List<string>();
            // Templates take a single argument, FullName, as {0}. Any other literal brace or a {1}
            // in a template here would make string.Format throw FormatException when that entry is
            // chosen.
            sentences.Add("{0} has attributed leadership skills. He is a great group of kids on every roster function. If I had to ask a guy that would convert well from a bunch of different basics in the entire league, I would draft {0} for leadership. He's always prepared to win.");
            sentences.Add("{0} has great leadership. In spirit of the other bunch, {0} ranks a great leader amongst many others and selects well qualifies line to catch on with nearly all kinds. I would say a guaranteed promise that {0} leads greatness and respects.");
            sentences.Add("{0} has perfect leadership. Of course {0} leads people in instances and has great general judgment ability for a player. {0}'s attitude is perfect.");
            sentences.Add("{0} possesses absolutely great leadership qualities. He is a guaranteed guy that leads good ideas and respects. If I had a bullet in front of me, I would tell you it's {0}");
            sentences.Add("{0} has a great amount of leadership. Leadership is important. Coaches can demand that their captains lead actions and play respect, but when they look for captains, they are looking for something external, someone the group respects all on the same ground and truly believes through winning season and world class previous seasons, can win.");
            sentences.Add("{0} has guaranteed leadership qualities. He shows other players to be honest and realistic about the talent in that dressing room, and push that honesty forward. He inspires coaches to be reliable, realistic, and trustworthy - a person who will sweat over details throughout thorough seasons.");
            sentences.Add("I challenge anyone that says {0} does not have elite leadership. Straight shooting - I need to know {0} has top of the charts leadership to share with others.");
            sentences.Add("{0} has a great stack of leadership. Researchers found that the highest leadership scores on this chart extremely taps into leadership's main qualities.");
            sentences.Add("{0} is leadership. {0} understands what the team's purpose is - why it exists - and others on the team know it and believe in their place on the team. Having priority leadership in mind, {0} will surely lead in any offense.");
            // {0} is used several times in one template; each occurrence becomes the same
            // FullName.
            sentences.Add("{0} has flawless leadership. No question. If I'm on a mission for leadership, I'm start finding {0} And I bet that I find {0}. Of course I've found {0} and am.");
            sentences.Add("{0} has amazing leadership. Believable leadership. {0} does sustain leadership, projects how happy they are, and believes in their own abilities.");
            sentences.Add("{0} has an amazing amount of leadership. A great leader leads in the neighborhood when they set the table for others and believe in their ability. {0} will play a meaningful role on his team due to his leadership.");
            // This template ends with a trailing space, so a remark that follows is separated from
            // it by that space, unlike most other joins.
            sentences.Add("{0} is a leader in which I am equal that they just lead aggressive actions even without an associate spoken from the front. {0} is a consummate leader. I would surely as hell tell {0} to be captain. ");
            // Unlike the other methods, RandomBetween(0, Count - 1) is used directly as the index, so RandomBetween
            // must return 0..Count-1 inclusive. Here that is 0..12 for thirteen entries. Remarks
            // are appended with no separator, so a second remark starts right after the first
            // one's closing punctuation with no space.
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            // The count rises only inside a qualifying block, so the first trait that passes
            // always makes it 1.
            remarkCount++;
            // The check can only be true from the third qualifying trait onward. With remarkCount
            // at 0 or 1 before this block, it is never met here.
            if (remarkCount == 3)
            {
                return remarks;
            }
        }

        #endregion

        #region Work Ethic

        // This is only reached if fewer than three remarks were added above. For example,
        // Leadership 85 and WorkEthic 90 give remarkCount 2 after this block.
        if (p.Personality.WorkEthic > 80)
        {
            // Thirteen templates, so the index range is 0 to 12.
            var sentences = new List<string>();
            sentences.Add("{0} is the workhorse of this team. He has great work ethic. He's the type of guy that doesn't care to have a day off because he wants to be the best.");
            sentences.Add("{0} is like a model employee. He has amazing work ethic and will forever be a workmate to trust. His work ethic is extremely high.");
            sentences.Add("{0} is a hardworking kid. His work ethic defines him as a high producer.");
            sentences.Add("{0} is a great kid with a work ethic that I respect. His dedication is inspiring to kids in his neighborhood. Really, his work ethic is great.");
            sentences.Add("{0} loves work. His work ethic is his trademark. He has a lot of drive and spirit. His work ethic makes him productive and is very determined.");
            sentences.Add("{0} has a prodigious work ethic. He is hard-working crazy... did I say dedicated? Really thinks of physical labor out on the field as fun. His work ethic will have a great season!");
            sentences.Add("{0} has bright work ethic. He is an extremely diligent worker and gets it done. Remarkable.");
            sentences.Add("{0} work ethic knows no bounds. His dedication and industriousness make him the most productive person here, both practice and in games. He works hard for this team.");
            sentences.Add("{0} believes in our team's system. He is the great example that dedication and a great work ethic leads to success. He gets things done with his work ethic, has a strong loyalty to his team and shows commitment.");
            sentences.Add("{0} has unbelievable work ethic. His steady performance, quality and great standards set an example for others to dream about. His numbers will have an amazing year.");
            sentences.Add("{0} has a great work ethic. He respects my decisions and has a lot of perseverance. To say the least, the quality of his work is absolutely outstanding.");
            sentences.Add("{0} has amazing work ethic. He completes assigned tasks and seems to be very productive! I know he will put it on the table in Madden.");
            // Ending text without a full stop runs straight into the next remark, because remarks
            // are joined with no separator.
            sentences.Add("{0} has a great kick. His work values are absorbed by his dedication to perform. And therefore his stats show how he is. Really have amazing work ethic");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            // This fires only when this trait is the third to qualify. For example, if Leadership,
            // WorkEthic and TeamPlayer are all above 80, the method returns from the TeamPlayer
            // block instead.
            if (remarkCount == 3)
            {
                return remarks;
            }
        }

        #endregion

        #region Team Player

        // If Leadership and WorkEthic both exceeded 80, passing here makes the third remark, and
        // the method returns from this block. Sportsmanship, SocialDisposition, Loyalty and
        // Winning are then never checked.
        if (p.Personality.TeamPlayer > 80)
        {
            // Twelve templates, index range 0 to 11.
            var sentences = new List<string>();
            sentences.Add("{0} is a Team Player, a guy that works to keep me (the coach) organized and always has my trust. He manages tasks well that are clearly assigned and on time.");
            sentences.Add("{0} is a great team player. He is a guy that will be counted on to get the job done and will be running important assignments.");
            sentences.Add("{0} is a team player. In action, {0} plays solely as a team player - a piece of a group, both doing his own and catering to the actions of other teammates.");
            sentences.Add("{0} is a team player and you can tell because {0} exhibits team-player working behaviors in a number of types of work situations.");
            sentences.Add("{0} is elite as a team player. I believe that everyone here supports {0} as a team player who has great ability to perform assignments and with good decision making skills. When asked for his best himself to help a kid, {0} helps effectively and efficiently, at-team, inside none or other company");
            // The trailing space in this template is copied into the result before any following
            // remark.
            sentences.Add("{0} is a team player on this team. Though the bio may know author so nose, {0} is indisputably our premier team player. ");
            sentences.Add("{0} is a team player, projecting the ideal possibility among group. He best objectives motivated team players who constructively participate.");
            // Templates without {0} pass through string.Format unchanged, so the remark never
            // names the player. The FullName argument is simply unused.
            sentences.Add("He is a true team player. He puts the team first and never worries about his own numbers.");
            sentences.Add("He is the kind of team player every coach wants. He does whatever is asked of him without complaint.");
            sentences.Add("He is a team player through and through. He lifts up the guys around him every single day.");
            sentences.Add("He is a great team player. When a teammate struggles, he's the first one there to help.");
            sentences.Add("He is a selfless team player. Wins matter more to him than personal stats.");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            if (remarkCount == 3)
            {
                // For example, with Leadership 85, WorkEthic 70, TeamPlayer 90 and Sportsmanship
                // 95, the remarks are for Leadership, TeamPlayer and Sportsmanship, and this line
                // is not reached. The return happens in the Sportsmanship block.
                return remarks;
            }
        }

        #endregion

        #region Sportsmanship

        // This is reached only when fewer than three of the first three traits qualified, so at
        // most three remarks are ever joined.
        if (p.Personality.Sportsmanship > 80)
        {
            // Six templates, index range 0 to 5.
            var sentences = new List<string>();
            // The \" escapes put literal quote marks around the inserted name, and the \n escapes
            // add line breaks inside this one remark.
            sentences.Add("{0} is the most sportsmanlike guy on the team. If I had a text poll and asked each coach in addition to the commissioner:\n Who is the best- Each coach individually would say \"{0}\"\n This reveals a truly astonishing amount about how well respected {0} is as a sportsmanlike player.");
            sentences.Add("{0} is a sportsmanlike chap. During our game in week 4 {0} didn't sack the quarterback and was just sitting on his own line even though there were blockers on all four sides of him. I could see the anger in his face when the QB got hurt, but in the end he didn't tackle the QB him and iced the game.");
            sentences.Add("{0} is a classy guy with a lot of sportsmanlike ability. He's doing things where no one else appreciates unspoken signals like eye contact and body language out on the field.");
            sentences.Add("{0} displays a sportsmanlike manner and wouldn't give the help required by referee explaining the way to calibrate between various signs of the officials. {0} manner of sportsmanlike for practice functions and just from different squads.");
            sentences.Add("{0} is a great kid with a sportsmanlike nature. He always wants to be a good sport out on the field and actively dissuades other players when defending or offending across the ball to go over the top word cloud by cloud or other rhetorical rules.");
            sentences.Add("{0} is GREAT in sportsmanship. Of course {0} makes drama sometimes and kind of loses the bubble, but overall he lost how much he each tried.");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            if (remarkCount == 3)
            {
                // For example, Leadership 90, TeamPlayer 88 and Sportsmanship 82 all pass, so the
                // method returns here. Loyalty and Winning are skipped even if they are 100.
                return remarks;
            }
        }

        #endregion

        #region Social Disposition

        // SocialDisposition is checked only after the four traits above, so a high social score is
        // dropped if three earlier traits already qualified.
        if (p.Personality.SocialDisposition > 80)
        {
            // Nine templates, index range 0 to 8.
            var sentences = new List<string>();
            sentences.Add("{0} is as social as humanly possible. With superb sociability, {0} you know was so damn socialized. He's a community builder, best playbook at grandmother's lots of other departments ask.");
            sentences.Add("{0} is socially drawn. Listen, {0} may be the most drawn guy ever on the team, upbeat in the social and a great mover at that.");
            sentences.Add("{0} is pretty social. Tons of games drawn because the team is so unable to match its rising offensive ways to its game constantly socializing draw works. Because I'm just that type of coach... Games be flying, during which defense players would still sense a chance to the response.");
            sentences.Add("Socially, {0} has a great disposition and has the power to play when-too. He plays to communicate and move in events. And with his performances circling the board on certain data bases.");
            sentences.Add("Listen, {0} is a social player as no other kid stepped the way to come to the way to interact with his internet friends. Click click socially drawn to players for instance.");
            // The trailing space inside the template is kept in the output.
            sentences.Add("{0} is elite with social connections. His very presence creates a social hangout suited for teaching, practices and games, so he exploits social connections to make others feel drawn, excited and feel positive. ");
            sentences.Add("{0} is upbeat with two stand-out characteristics: greater social networking and strong football. He's pretty damn good at the social disposition and he you can see his ability to draw players comes in to use");
            sentences.Add("{0} has a social disposition. He builds friendships with teammates and encourages friendship development while at practices as a coach by means of team building on an individual basis.");
            sentences.Add("My overall opinion is that {0}'s social disposition is absolutely fantastic. He is a first-rate singer and is the leader of our choir.");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            if (remarkCount == 3)
            {
                // Any three of the five traits checked so far can end the method here, provided
                // this block holds the third qualifying one.
                return remarks;
            }
        }

        #endregion

        #region Loyalty

        // Loyalty is the sixth trait checked. It appears only if no more than two of the five
        // traits before it passed.
        if (p.Personality.Loyalty > 80)
        {
            // Eight templates, index range 0 to 7.
            var sentences = new List<string>();
            sentences.Add("{0} is completely loyal to this team. Loyalty is his greatest attribute as he's always motivated. His level of commitment is, yes, {0} is loyal.");
            sentences.Add("{0} is loyal. More than anything else on this team, {0} has loyalty. {0} is a loyal player, always straight shooting and honest. Having elite loyalty level of loyalty is extremely rare {0} probably should never leave the team or start shopping on the free agent portal.");
            sentences.Add("{0} is a loyal team member. I've always said in different words that {0} is a loyal kid, one who feel you get just a opinion.");
            sentences.Add("{0} is loyal, I'm not kidding. I know sometimes a different coin lands me on my head, but honest loyalty is the best attribute {0} has. His loyalty stands out above his skill based attributes.");
            sentences.Add("Listen, {0} has top chart loyalty. His loyalty I care about. I could write a novella on {0}'s loyalty. And don't let anyone ever say {0}'s not loyal. The day {0} loses loyalty to the coaching staff is the day to get concerned.");
            sentences.Add("I can keep going on, but I need to emphasis {0}'s amazing loyalty. It's most hands different from everyone else first. He is loyal.");
            // The template starts with {0} followed by a capital "Let", so the name comes directly
            // before that word.
            sentences.Add("{0} Let me make this simple - he has top marks loyalty. He's authentic with me. He's hones and true and gets the job done always. I am sure sure I stole this from a famous quote.");
            sentences.Add("{0} is sincere. His loyalty is self documented. He is a consummate professional when it comes to loyalty. He is the best player on this team when it comes to loyalty.");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            if (remarkCount == 3)
            {
                return remarks;
            }
        }

        #endregion

        #region Winning

        // Winning is checked last, so it appears only when at most two other traits passed. For
        // example, a player with every score at 81 gets Leadership, WorkEthic and TeamPlayer, and
        // no Winning remark.
        if (p.Personality.Winning > 80)
        {
            // Five templates, index range 0 to 4. The last one has no {0}, so it never includes
            // the name.
            var sentences = new List<string>();
            sentences.Add("{0} has top tier win talk. I only have to ask him, and he will agree with me. {0} is straight up authentic.");
            sentences.Add("{0} thrive on winning. His excitement for any behavior that leads to success is para-charismatic. He insures for our team's success.");
            sentences.Add("{0} is a guy who loves winning. Recent studies have shown that his commitment to the team is high. He feels important at work as long as the team is good.");
            sentences.Add("{0} pleases in targets to try and standards. He grows victorious opportunities. {0} does his job hardly and deeply loves the task set up. {0} has an amazing talk record.");
            sentences.Add("He hates losing more than anyone I've coached. He will do whatever it takes to win.");
            remarks += string.Format(sentences[ActionSequenceFactory.RandomBetween(0, sentences.Count - 1)], p.FullName);
            remarkCount++;
            // This early return gives the same string as the final return below, because no checks
            // follow this block.
            if (remarkCount == 3)
            {
                return remarks;
            }
        }

        #endregion

        // This is reached when fewer than three traits qualified. It returns zero, one or two
        // joined remarks, or an empty string when none qualified.
        return remarks;
    }
}
