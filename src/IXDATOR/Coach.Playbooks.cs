using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>A coach's playbook: the plays of his offensive and defensive schemes and the kicking plays.</summary>
    public partial class Coach
    {
        // Movements of ActionSequenceFactory's table by number: a run's path for the ball carrier
        // and the blocks beside it; dropbacks and pass protection; routes as pairs, the first
        // breaking to the left and the second to the right.
        private static readonly int[][] RunPaths = { new[] { 48, 49 }, new[] { 54, 55 }, new[] { 52, 53 }, new[] { 62, 63 }, new[] { 56, 57 }, new[] { 50, 51 } };
        private static readonly string[] RunNames = { "Off Tackle", "Sweep", "Toss", "Counter", "Stretch", "Delay" };
        private static readonly int[][][] Routes =
        {
            new[] { new[] { 16, 19 }, new[] { 46, 45 }, new[] { 36, 35 }, new[] { 14, 15 } },
            new[] { new[] { 17, 20 }, new[] { 44, 43 }, new[] { 34, 33 }, new[] { 40, 39 }, new[] { 32, 31 } },
            new[] { new[] { 18, 21 }, new[] { 28, 29 }, new[] { 38, 37 }, new[] { 30, 30 } }
        };
        private static readonly string[] PassNames = { "Quick Pass", "Pass", "Deep Pass" };

        /// <summary>Every play the coach calls, offense, defense and kicking game.</summary>
        [ProtoMember(30)] public List<Play> Playbook { get; set; } = new List<Play>();

        /// <summary>
        /// Builds the playbook from the coach's schemes: runs, passes (and options for an option
        /// offense) from each formation of the offensive scheme, a zone and a blitz from each
        /// formation of the defensive scheme, and the kicks and returns.
        /// </summary>
        public void GeneratePlaybooks()
        {
            string run = StringTable.gvj(-68978460), pass = StringTable.gvj(-68978661), defense = StringTable.gvj(-68987005);
            Playbook = new List<Play>();
            foreach (Formation formation in OffensiveFormations(Ratings.OffensiveScheme))
            {
                Playbook.Add(OffensivePlay(formation, run, "Dive", slot => slot == 1 ? 47 : RunBlock(formation, slot, 0)));
                foreach (int i in Enumerable.Range(0, RunPaths.Length).OrderBy(a => ActionSequenceFactory.RandomBetween(0, 100)).Take(3))
                {
                    int side = ActionSequenceFactory.RandomBetween(0, 1);
                    Playbook.Add(OffensivePlay(formation, run, RunNames[i] + (side == 0 ? " Left" : " Right"), slot => slot == 1 ? RunPaths[i][side] : RunBlock(formation, slot, side == 0 ? -1 : 1)));
                }
                for (int depth = 0; depth < Routes.Length; depth++)
                {
                    int concept = depth;
                    Playbook.Add(OffensivePlay(formation, pass, PassNames[depth], slot => PassMovement(formation, slot, concept)));
                }
                if (Ratings.OffensiveScheme == OffensiveScheme.Option || formation == Formation.Wishbone)
                {
                    // The option's name carries the keys the run play looks for (and its side).
                    string option = StringTable.gvj(-68946109);
                    Playbook.Add(OffensivePlay(formation, run, option, slot => slot == 0 ? 54 : RunBlock(formation, slot, -1)));
                    Playbook.Add(OffensivePlay(formation, run, option + " " + StringTable.gvj(-68974608), slot => slot == 0 ? 55 : RunBlock(formation, slot, 1)));
                }
            }
            foreach (Formation formation in DefensiveFormations(Ratings.DefensiveScheme))
            {
                Playbook.Add(new Play { Type = defense, Name = formation + " Zone", Formation = formation });
                Playbook.Add(new Play { Type = defense, Name = formation + " Blitz", Formation = formation, IsBlitz = true });
            }
            Playbook.Add(new Play { Type = StringTable.gvj(-68969802), Name = "Kickoff", Formation = Formation.Kickoff });
            Playbook.Add(new Play { Type = StringTable.gvj(-68969823), Name = "Punt", Formation = Formation.Punt });
            Playbook.Add(new Play { Type = StringTable.gvj(-68969823), Name = "Field Goal", Formation = Formation.FG });
            Playbook.Add(new Play { Type = defense, Name = "Kickoff Return", Formation = Formation.KickoffReturn });
            Playbook.Add(new Play { Type = defense, Name = "Punt Return", Formation = Formation.PuntReturn });
            Playbook.Add(new Play { Type = defense, Name = "Field Goal Block", Formation = Formation.FGDefense });
        }

        private static IEnumerable<Formation> OffensiveFormations(OffensiveScheme scheme)
        {
            switch (scheme)
            {
                case OffensiveScheme.ProStyle: return new[] { Formation.ProSet, Formation.IFormation, Formation.TwoTE, Formation.Shotgun };
                case OffensiveScheme.Spread: return new[] { Formation.Spread, Formation.Shotgun, Formation.ProSet };
                case OffensiveScheme.Option: return new[] { Formation.Wishbone, Formation.IFormation, Formation.Shotgun };
                default: return new[] { Formation.ProSet, Formation.IFormation, Formation.Spread, Formation.Wishbone, Formation.Shotgun, Formation.TwoTE };
            }
        }

        private static IEnumerable<Formation> DefensiveFormations(DefensiveScheme scheme)
        {
            List<Formation> fourThree = new List<Formation> { Formation.D43, Formation.D43Over, Formation.D43Under, Formation.D43Wide, Formation.NickelOff, Formation.Nickel, Formation.Dime };
            List<Formation> threeFour = new List<Formation> { Formation.D34, Formation.D34Over, Formation.D34Under, Formation.D34Wide, Formation.NickelWide, Formation.Dime };
            List<Formation> threeThreeFive = new List<Formation> { Formation.D335, Formation.D335Wide, Formation.D335Soft, Formation.DimePress, Formation.DimePrevent };
            switch (scheme)
            {
                case DefensiveScheme.FourThree: return fourThree;
                case DefensiveScheme.ThreeFour: return threeFour;
                case DefensiveScheme.ThreeThreeFive: return threeThreeFive;
                default: return fourThree.Union(threeFour).Union(threeThreeFive);
            }
        }

        /// <summary>A play of the formation whose slots move as the function gives (a movement's number, or -1 for none).</summary>
        private static Play OffensivePlay(Formation formation, string type, string name, Func<int, int> movement)
        {
            Play play = new Play { Type = type, Name = formation + " " + name, Formation = formation };
            for (int slot = 0; slot < 11; slot++)
            {
                int sequence = movement(slot);
                play.Movements.Add(sequence < 0 ? string.Empty : ActionSequenceFactory.SequenceName(sequence));
            }
            return play;
        }

        /// <summary>The block of a slot beside a run to the side (-1 left, 0 straight, 1 right): the line and backs drive ahead, the receivers block short.</summary>
        private static int RunBlock(Formation formation, int slot, int side)
        {
            Position position = GameFlow.SlotPosition(slot, formation);
            if (position == Position.QB)
                return -1;
            if (position == Position.WR)
                return 11;
            if (position == Position.TE || position == Position.FB || position == Position.RB)
                return 4;
            return side < 0 ? 8 : side > 0 ? 9 : 10;
        }

        /// <summary>The movement of a slot in a pass of the depth (0 quick, 1 middle, 2 deep).</summary>
        private static int PassMovement(Formation formation, int slot, int depth)
        {
            Position position = GameFlow.SlotPosition(slot, formation);
            if (position == Position.QB)
                return formation == Formation.Shotgun ? -1 : 1;
            if (ActionSequenceFactory.OffensiveLinePositions.Contains(position))
                return 7;
            if ((position == Position.RB || position == Position.FB) && ActionSequenceFactory.RandomBetween(1, 100) <= 40)
                return 5;
            int[][] routes = position == Position.RB || position == Position.FB ? Routes[0] : Routes[depth];
            int[] pair = routes[ActionSequenceFactory.RandomBetween(0, routes.Length - 1)];
            return pair[ActionSequenceFactory.RandomBetween(0, 1)];
        }
    }
}
