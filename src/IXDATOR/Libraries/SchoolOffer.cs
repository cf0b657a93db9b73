using System;
using ProtoBuf;

namespace IXDATOR.Libraries
{
    /// <summary>A school's scholarship offer to a recruit, and the recruiting points it has spent on him.</summary>
    [Serializable]
    [ProtoContract]
    public class SchoolOffer
    {
        [ProtoMember(1)] public int SchoolID { get; set; }
        [ProtoMember(2)] public int RctPts { get; set; }

        public Team School
        {
            get { return AppState.ActiveLeague.GetTeamByID(SchoolID); }
        }
    }
}
