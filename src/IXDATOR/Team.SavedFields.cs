/*
 * Declares the saved state of Team as fields tagged for protobuf-net, whose tag numbers identify
 * each value in a stored stream. The class is also marked Serializable for .NET's binary
 * formatter. Fields without a ProtoMember tag are left out of protobuf output, and fields marked
 * NonSerialized are also skipped by the binary formatter, so after loading they start at their
 * default values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Drawing;
using IXDATOR.Libraries;
using System.Windows.Forms;
using ProtoBuf;

namespace IXDATOR
{
    [Serializable]
    [ProtoContract]
    public partial class Team
    {
        /// <summary>
        /// Each ProtoMember number is this field's key in saved data, so renumbering a field or
        /// reusing a number would make existing saves load values into the wrong field or drop
        /// them.
        /// </summary>
        [ProtoMember(1)]
        private int teamid;
        [ProtoMember(2)]
        private string school;
        [ProtoMember(3)]
        private string mascot;
        [ProtoMember(4)]
        private string abbreviation;
        [ProtoMember(5)]
        private string conference;
        [ProtoMember(6)]
        private string division;
        [ProtoMember(8)]
        private int lastyearstandings;
        [ProtoMember(10)]
        private PlayerStats seasonstats;
        [ProtoMember(11)]
        private PlayerStats bowlstats;
        [ProtoMember(17)]
        private Records m_Records;
        [ProtoMember(18)]
        private bool cpurun;
        [ProtoMember(19)]
        private bool saveboxscores;
        [ProtoMember(20)]
        private bool savegamelogs;
        /// <summary>
        /// Runtime-only flag: it has no ProtoMember tag and is marked NonSerialized, so a loaded
        /// team always starts with false here.
        /// </summary>
        [NonSerialized()]
        private bool loggedin;
        [ProtoMember(21)]
        private string teampassword;
        [ProtoMember(22)]
        private string m_TeamOwner;
        [ProtoMember(23)]
        private string m_TeamAIM;
        [ProtoMember(24)]
        private string m_TeamEmail;
        [ProtoMember(37)]
        private System.Guid exportkey;
        [NonSerialized()]
        private int TransientCounter;
        [ProtoMember(47)]
        private int lastyearconfstandings;
        [ProtoMember(48)]
        private int lastyearoverallstandings;
        [NonSerialized()]
        private bool TransientFlagTwo;
        /// <summary>
        /// Each logo is saved only as raw bytes; the Bitmap declared beside it has no tag, so
        /// protobuf-net never writes it and it is null right after a protobuf load.
        /// </summary>
        [ProtoMember(54)]
        private byte[] _TeamLogoBytes;
        private System.Drawing.Bitmap _TeamLogo;
        [ProtoMember(55)]
        private byte[] _TeamLogoSmallBytes;
        private System.Drawing.Bitmap _TeamLogoSmall;
        [ProtoMember(56)]
        private byte[] _TeamLogoEndzoneBytes;
        private System.Drawing.Bitmap _TeamLogoEndzone;
        [ProtoMember(59)]
        private String _ExportVersion;
        [ProtoMember(67)]
        private String _LastImportStatus;
        /// <summary>
        /// DataFormat.Group writes each NewsMessage as a group bounded by start and end markers
        /// instead of a length-prefixed message, so readers of this data must use the same format.
        /// </summary>
        [ProtoMember(68, DataFormat = DataFormat.Group)]
        private List<NewsMessage> _NewsArticles;
        [ProtoMember(69)]
        private List<int> _WatchList;

        [ProtoMember(70)]
        private int _StrategyStarter;
        [ProtoMember(71)]
        private int _StrategyBackfield;
        [ProtoMember(72)]
        private int _StrategyPrimaryReceiver;
        [ProtoMember(74)]
        private string _HeadCoach;
        [ProtoMember(75)]
        private string _FieldType;
        [ProtoMember(76)]
        private byte[] _TeamLogoMidfieldBytes;
        private System.Drawing.Bitmap _TeamLogoMidfield;
        [ProtoMember(77)]
        private Enums.Tempo _Tempo;
        [ProtoMember(78)]
        private int _Prestige;
        [ProtoMember(79)]
        private string _State;
        [ProtoMember(80)]
        private Enums.PlayStyle _PlayStyle;
        [ProtoMember(81)]
        private RecruitingCenter _RecruitingCenter;
        [ProtoMember(82)]
        private double _Latitude;
        [ProtoMember(83)]
        private double _Longitude;
        [ProtoMember(84)]
        private bool _CallPlays;
        [ProtoMember(86)]
        private bool _AutoRecruit;
        [ProtoMember(89)]
        private BaseDepthChart _MasterDepthChart;
        [ProtoMember(91)]
        private int _StrategyOffense;
        [ProtoMember(92)]
        private int _StrategyDefense;
        /// <summary>
        /// Unlike most fields here, the game-plan and fan fields are public yet still tagged, so
        /// code outside the class can change values that are saved directly.
        /// </summary>
        [ProtoMember(93)]
        public GamePlan ActiveGamePlan;
        [ProtoMember(94)]
        public List<GamePlan> GamePlans;
        [ProtoMember(99)]
        public int m_Fanbase;
        [ProtoMember(100)]
        public int m_FanApproval;
        [ProtoMember(101)]
        public int m_Bandwagon;
        [ProtoMember(102)]
        private TeamStaff _TeamStaff;
        /// <summary>
        /// The coach and GM candidate lists use the same group encoding as the news list.
        /// </summary>
        [ProtoMember(103, DataFormat = DataFormat.Group)]
        private List<Coach> _CoachCandidates;
        [ProtoMember(104, DataFormat = DataFormat.Group)]
        private List<StaffGM> _GMCandidates;
        [ProtoMember(105)]
        private CoachOffer _CoachOffer;
        [ProtoMember(106)]
        private Enums.StadiumType _stadiumType;
        [ProtoMember(107)]
        private string _weatherModel;
        /// <summary>
        /// Both rank fields are saved, so the previous rank survives a save and load alongside the
        /// current one.
        /// </summary>
        [ProtoMember(108)]
        private int _lastRank;
        [ProtoMember(109)]
        private int _currentRank;
    }
}
