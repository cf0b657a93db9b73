/*
 * A named group of teams kept by ID; Teams resolves each ID through the active league on every
 * read and returns a new list in TeamIDs order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace IXDATOR
{
    [Serializable]
    [ProtoContract]
    public class Division
    {
        [ProtoMember(1)] public string Name { get; set; }
        [ProtoMember(2)] public List<int> TeamIDs { get; set; } = new List<int>();

        public List<Team> Teams
        {
            get { return TeamIDs.Select(a => AppState.ActiveLeague.GetTeamByID(a)).ToList(); }
        }
    }
}
