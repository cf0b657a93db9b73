using System;
using System.Collections.Generic;
using IXDATOR.Enums;
using ProtoBuf;

namespace IXDATOR
{
    /// <summary>The records kept by a player, a team or the league.</summary>
    [Serializable]
    [ProtoContract]
    public partial class Records
    {
        [ProtoMember(1)] public List<Record> List { get; set; } = new List<Record>();

        /// <summary>
        /// Sets a record for each single-game figure of the stats that beats the one held for the
        /// kind of game. The team and league books name the holder (nameHolder); book is the
        /// name of the book the record stands in.
        /// </summary>
        public void EvaluateRecord(PlayerStats stats, RecordType type, int teamId, int opponentId, int week, int season, Player player, bool nameHolder, string book)
        {
            Check("Passing Yards", stats.PassingYards, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Passing Touchdowns", stats.PassingTouchdowns, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Rushing Yards", stats.RushingYards, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Rushing Touchdowns", stats.RushingTouchdowns, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Receiving Yards", stats.ReceivingYards, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Catches", stats.Catches, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Tackles", stats.Tackles, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Sacks", stats.Sacks, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
            Check("Interceptions", stats.Interceptions, stats, type, teamId, opponentId, week, season, player, nameHolder, book);
        }

        private void Check(string name, int value, PlayerStats stats, RecordType type, int teamId, int opponentId, int week, int season, Player player, bool nameHolder, string book)
        {
            if (value <= 0)
                return;
            Record held = List.Find(a => a.Name == name && a.Type == type);
            if (held != null && held.Value >= value)
                return;
            if (held == null)
                List.Add(held = new Record { Name = name, Type = type });
            held.Value = value;
            held.PlayerID = player.PlayerID;
            held.Holder = nameHolder ? player.FullName : null;
            held.TeamID = teamId;
            held.OpponentID = opponentId;
            held.Week = week;
            held.Season = season;
            held.Book = book;
        }
    }

    /// <summary>One record: the best figure of one kind in a single game, and who set it when.</summary>
    [Serializable]
    [ProtoContract]
    public class Record
    {
        [ProtoMember(1)] public string Name { get; set; }
        [ProtoMember(2)] public RecordType Type { get; set; }
        [ProtoMember(3)] public int Value { get; set; }
        [ProtoMember(4)] public int PlayerID { get; set; }
        [ProtoMember(5)] public string Holder { get; set; }
        [ProtoMember(6)] public int TeamID { get; set; }
        [ProtoMember(7)] public int OpponentID { get; set; }
        [ProtoMember(8)] public int Week { get; set; }
        [ProtoMember(9)] public int Season { get; set; }
        [ProtoMember(10)] public string Book { get; set; }
    }
}
