using System;
using IXDATOR.Enums;

namespace IXDATOR
{
    /// <summary>
    /// One step of a player's part in a play: a movement of the given type towards (X, Y), held
    /// until it is complete.
    /// </summary>
    public class Action
    {
        public Action(bool complete, string type, int id, int kind, float x, float y)
        {
            Complete = complete;
            Type = type;
            ID = id;
            Target = (EngageTarget)kind;
            X = x;
            Y = y;
        }

        public bool Complete { get; set; }
        public string Type { get; set; }
        public int ID { get; set; }
        public EngageTarget Target { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        /// <summary>The frames the player has spent on this step so far.</summary>
        public int Frames { get; set; }
    }
}
