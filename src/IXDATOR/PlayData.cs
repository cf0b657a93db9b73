using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>
    /// One play of a game as recorded for its replay and play-by-play: the formations and play
    /// names, every player's position in each frame, the ball's path and what happened.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PlayData
    {
        public PlayData()
        {
            OffensiveTeam = new List<PlayerCoordinate>();
            DefensiveTeam = new List<PlayerCoordinate>();
            OffensiveStats = new List<string>();
            DefensiveStats = new List<string>();
        }

        [ProtoMember(1)] public int GameID { get; set; }
        /// <summary>The id of the team on offense.</summary>
        [ProtoMember(2)] public int OffensiveTeamID { get; set; }
        [ProtoMember(3)] public string OffensiveFormation { get; set; }
        [ProtoMember(4)] public string OffensivePlayName { get; set; }
        [ProtoMember(5)] public string DefensiveFormation { get; set; }
        [ProtoMember(6)] public string DefensivePlayName { get; set; }
        [ProtoMember(7)] public List<PlayerCoordinate> OffensiveTeam { get; set; }
        [ProtoMember(8)] public List<PlayerCoordinate> DefensiveTeam { get; set; }
        [ProtoMember(9)] public List<string> OffensiveStats { get; set; }
        [ProtoMember(10)] public List<string> DefensiveStats { get; set; }
        [ProtoMember(11)] public PlayerCoordinate BallStart { get; set; }
        [ProtoMember(12)] public PlayerCoordinate BallEnd { get; set; }
        [ProtoMember(13)] public int MaxFrame { get; set; }
        [ProtoMember(14)] public bool Fumble { get; set; }
        [ProtoMember(15)] public bool Interception { get; set; }
        [ProtoMember(16)] public bool Incompletion { get; set; }
        [ProtoMember(17)] public bool Sack { get; set; }
        /// <summary>What happened, one line per remark.</summary>
        [ProtoMember(18)] public string Description { get; set; }
        // The situation at the snap: quarter (5 is overtime), seconds left, down, yards to go and
        // the line of scrimmage (field units, 0 to 300, towards the offense's goal).
        [ProtoMember(19)] public int Quarter { get; set; }
        [ProtoMember(20)] public int TimeLeft { get; set; }
        [ProtoMember(21)] public int Down { get; set; }
        [ProtoMember(22)] public int Distance { get; set; }
        [ProtoMember(23)] public int YardLine { get; set; }
        [ProtoMember(24)] public int Yards { get; set; }
        /// <summary>The ball changed hands on the play.</summary>
        [ProtoMember(25)] public bool Turnover { get; set; }
    }

    /// <summary>Where one player, or the ball, stands in one frame of a play.</summary>
    [Serializable]
    [ProtoContract]
    public class PlayerCoordinate
    {
        [ProtoMember(1)] public int PlayerID { get; set; }
        [ProtoMember(2)] public bool HasBall { get; set; }
        [ProtoMember(3)] public int X { get; set; }
        [ProtoMember(4)] public int Y { get; set; }
        [ProtoMember(5)] public int Frame { get; set; }
    }
}
