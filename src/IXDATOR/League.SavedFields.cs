/*
 * Holds the saved settings and state of a League, one field per stored value, for the rest of the
 * partial class to work with. Each field tagged with ProtoMember is written and read by
 * protobuf-net under its tag number. The Serializable attribute also lets .NET binary
 * serialization pick up every field that is not marked NonSerialized.
 */
using System;
using IXDATOR;
using System.Drawing;
using System.Windows.Forms;
using ProtoBuf;
using Ionic.Zip;
using HtmlAgilityPack;

namespace IXDATOR
{
    [Serializable]
    [ProtoContract]
    public partial class League
    {
        /// <summary>
        /// Tag numbers are the keys in the saved protobuf data. Changing a field's number, or
        /// giving a number already in use to another field, makes saved leagues load values into
        /// the wrong field, so any new field needs a number not used elsewhere in the class.
        /// </summary>
        [ProtoMember(6)]
        private string leaguename;
        [ProtoMember(7)]
        private int currentseason;
        [ProtoMember(8)]
        private int lastplayerid;
        [ProtoMember(9)]
        private int lastgameid;
        [ProtoMember(10)]
        private Enums.LeagueState state;
        [ProtoMember(11)]
        private string leaguepassword;
        /// <summary>
        /// Neither serializer stores this flag: NonSerialized keeps it out of binary serialization,
        /// and with no ProtoMember tag protobuf-net skips it too, so a loaded League never gets its
        /// value from saved data.
        /// </summary>
        [NonSerialized]
        private bool loggedin;
        [ProtoMember(12)]
        private Guid exportkey;
        [ProtoMember(13)]
        private Guid leaguekey;
        [ProtoMember(14)]
        private Records m_Records;
        [ProtoMember(16)]
        private string m_Style;
        [ProtoMember(17)]
        private RecruitingClass m_RecruitingClass;
        [ProtoMember(18)]
        private int m_RecruitingRounds;
        [ProtoMember(19)]
        private string m_ChatIPAddress;
        /// <summary>
        /// A short holds at most 32767, so the stored port number must stay within that range.
        /// </summary>
        [ProtoMember(20)]
        private short m_ChatPortNumber;
        [ProtoMember(29)]
        private Enums.LeagueType m_LeagueType;
        [ProtoMember(30)]
        private Enums.LeagueFormat m_LeagueFormat;

        [ProtoMember(37)]
        private bool m_ExportPlayers;
        [ProtoMember(38)]
        private bool m_ExportPlayerPictures;
        [ProtoMember(39)]
        private bool m_PublishHTML;
        [ProtoMember(40)]
        private int mostrecentweekprocessed;
        [ProtoMember(44)]
        private bool m_PublishDB;
        [ProtoMember(45)]
        private bool m_PublishPBP;
        [ProtoMember(46)]
        private bool m_PublishZip;

        [ProtoMember(48)]
		private int m_HOF_PassingYards;
        [ProtoMember(49)]
		private int m_HOF_RushingYards;
        [ProtoMember(50)]
		private int m_HOF_ReceivingYards;
        [ProtoMember(51)]
		private int m_HOF_Catches;
        [ProtoMember(52)]
		private int m_HOF_Tackles;
        [ProtoMember(53)]
		private int m_HOF_Sacks;
        [ProtoMember(54)]
		private int m_HOF_Interceptions;
        [ProtoMember(55)]
		private int m_HOF_Points;
        [ProtoMember(56)]
        private int m_HOF_Pancakes;

        [ProtoMember(57)]
        private bool m_ArchiveHTML;
        [ProtoMember(63)]
		private byte[] _LeagueBackgroundBytes;
		/// <summary>
		/// This Bitmap has no ProtoMember tag, so protobuf-net does not store it; of the two
		/// background fields, only the byte array under tag 63 goes into protobuf data.
		/// </summary>
		private Bitmap _LeagueBackground;
        [ProtoMember(64)]
		private bool _DisableInjuries;
        [ProtoMember(65)]
		private bool _DisablePlayDisplay;
        [ProtoMember(66)]
        private bool _DisableHTMLMenu;

        [ProtoMember(67)]
		private int m_HOF_PassTDs;
        [ProtoMember(68)]
		private int m_HOF_RushTDs;
        [ProtoMember(69)]
		private int m_HOF_RecTDs;
        [ProtoMember(70)]
		private int m_HOF_FGM;
        [ProtoMember(71)]
		private int m_HOF_XPM;
        [ProtoMember(72)]
		private int m_HOF_PuntsInside20;

        [ProtoMember(74)]
		private bool _DisableHiddenScores;

        [ProtoMember(77)]
		private Enums.OvertimeFormat _LeagueOvertimeFormat;

        [ProtoMember(79)]
		private Top10Records _LeagueTop10Records;

        [ProtoMember(81)]
		private string _LeagueNewspaperName;

        [ProtoMember(82)]
		private int _TradeDeadlineWeek;

        [ProtoMember(85)]
		private bool _DisableCustomPlaybooks;

        [ProtoMember(86)]
		private Team _NFCProBowlTeam;
        [ProtoMember(87)]
		private Team _AFCProBowlTeam;

        [ProtoMember(90)]
		private Enums.PlayerImportType _PlayerImportType;
        [ProtoMember(93)]
		private bool _PersonalitiesEnabled;
        [ProtoMember(95)]
		private string _CustomCSS;

        [ProtoMember(96)]
		private string _PlayerBubbleText;
        [ProtoMember(97)]
		private string _ForumLink;

        [ProtoMember(107)]
		private int m_RushingModifier;
        [ProtoMember(108)]
		private int m_PassingModifier;
        [ProtoMember(116)]
        private int lastcoachid;

        [ProtoMember(120)]
		private string _CustomPlays;
    }
}
