using System;
using System.Collections.Generic;
using System.Linq;
using IXDATOR.Enums;
using IXDATOR.Libraries;

namespace IXDATOR
{
    /// <summary>
    /// The league's weekly work (rankings, recruiting) and the year's end, through the season's
    /// states from the awards to a new season.
    /// </summary>
    public partial class League
    {
        /// <summary>The most recruits a team courts in a week.</summary>
        private const int RecruitsCourtedPerWeek = 5;

        /// <summary>
        /// Ranks the teams, 1 the best: TeamRank is the poll, by record, then points margin, then
        /// prestige; PowerRanking weighs the record, the margin per game and a little prestige.
        /// </summary>
        public void UpdateRankings()
        {
            List<Team> poll = teams.OrderByDescending(a => a.WinPct).ThenByDescending(a => a.PointsFor - a.PointsAgainst).ThenByDescending(a => a.Prestige).ToList();
            for (int i = 0; i < poll.Count; i++)
            {
                poll[i].LastRank = poll[i].TeamRank;
                poll[i].TeamRank = i + 1;
            }
            List<Team> power = teams.OrderByDescending(a => a.WinPct * 100 + (a.PointsFor - a.PointsAgainst) / Math.Max(1.0, a.GamesPlayed) + a.Prestige / 10.0).ToList();
            for (int i = 0; i < power.Count; i++)
                power[i].PowerRanking = i + 1;
        }

        /// <summary>
        /// A week of recruiting: each team courts the unsigned recruits it values most, making
        /// its offer and spending recruiting points on each. Signing day is the regular season's
        /// last week: every recruit with an offer signs with the school that spent the most on
        /// him, and the teams' classes are ranked.
        /// </summary>
        public void RunRecruitAlterations()
        {
            List<Player> unsigned = m_RecruitingClass.Recruits.Where(a => a.TeamID == 0).ToList();
            foreach (Team team in teams)
            {
                foreach (Player recruit in unsigned.OrderByDescending(a => a.RecruitPlayerValue(team.TeamID) + ActionSequenceFactory.RandomBetween(0, 20)).Take(RecruitsCourtedPerWeek))
                {
                    SchoolOffer offer = recruit.Offers.FirstOrDefault(a => a.SchoolID == team.TeamID);
                    if (offer == null)
                        recruit.Offers.Add(offer = new SchoolOffer { SchoolID = team.TeamID });
                    offer.RctPts += ActionSequenceFactory.RandomBetween(1, 5 + team.Prestige / 10);
                }
            }
            if (CurrentWeek != NumberofWeeks)
                return;
            foreach (Player recruit in unsigned.Where(a => a.Offers.Count > 0))
                recruit.TeamID = recruit.Offers.OrderByDescending(a => a.RctPts).ThenByDescending(a => a.School.Prestige).First().SchoolID;
            List<Team> classes = teams.OrderByDescending(t => m_RecruitingClass.Recruits.Where(a => a.TeamID == t.TeamID).Sum(a => a.PlayerValue)).ToList();
            for (int i = 0; i < classes.Count; i++)
                classes[i].RecruitingCenter.ClassRanking = classes[i].CareerStats.RecruitingClassRank = i + 1;
        }

        /// <summary>
        /// The year's end: the year's awards are recorded and the season's records join the
        /// careers; then the first staff signing week opens, in which contracts run down and the
        /// coaches whose contracts end leave. The signing weeks are left by AdvanceSigningWeek.
        /// </summary>
        public void EndYear()
        {
            state = LeagueState.EndOfYearAwards;
            AwardsHTML(OutputFormat.Internal, true);
            foreach (Team team in teams)
            {
                AddRecord(team.CareerStats, team.SeasonStats);
                AddRecord(team.CareerBowlStats, team.BowlStats);
                foreach (Coach coach in team.TeamStaff.Coaches)
                {
                    AddRecord(coach.CareerStats, coach.SeasonStats);
                    AddRecord(coach.CareerBowlStats, coach.BowlStats);
                }
                foreach (Player player in team.Players)
                    AddRecord(player.CareerStats, player.SeasonStats);
            }

            state = LeagueState.StaffSigningWeek1;
            foreach (Team team in teams)
            {
                foreach (StaffRole role in TeamStaff.Roles)
                {
                    Coach coach = team.TeamStaff.GetCoach(role);
                    if (coach == null)
                        continue;
                    coach.Age++;
                    coach.Experience++;
                    if (coach.Resigned)
                    {
                        coach.ContractYears = coach.ResignContractYears;
                        coach.Salary = coach.ResignSalary;
                        coach.Resigned = false;
                    }
                    else if (--coach.ContractYears <= 0)
                    {
                        team.TeamStaff.FireStaff(role);
                        continue;
                    }
                    coach.WantsNewContract = coach.ContractYears == 1;
                }
            }
        }

        /// <summary>
        /// Moves the staff signing weeks on: from the first week to the second, in which the
        /// computer's teams fill their vacant posts; from the second to the end of the season, in
        /// which every post still vacant is filled, the seniors graduate, the signed recruits and
        /// walk-ons join their teams and the rosters are cut; then a new season begins.
        /// </summary>
        public void AdvanceSigningWeek()
        {
            if (state == LeagueState.StaffSigningWeek1)
            {
                state = LeagueState.StaffSigningWeek2;
                foreach (Team team in teams.Where(a => a.CPURun))
                    team.TeamStaff.CPUFillStaff(team);
                return;
            }
            if (state != LeagueState.StaffSigningWeek2)
                return;
            foreach (Team team in teams)
                team.TeamStaff.CPUFillStaff(team);

            state = LeagueState.EndOfSeason;
            foreach (Team team in teams)
            {
                foreach (Player player in team.Players.ToList())
                {
                    player.Age++;
                    if (++player.Experience >= 4)
                    {
                        team.Players.Remove(player);
                        retiredplayers.Add(player);
                    }
                }
                foreach (Player recruit in m_RecruitingClass.Recruits.Where(a => a.TeamID == team.TeamID))
                {
                    recruit.Age = 18;
                    team.Players.Add(recruit);
                }
                foreach (KeyValuePair<Position, int> spot in RosterSpots)
                {
                    for (int i = team.Players.Count(a => a.Position == spot.Key); i < spot.Value; i++)
                    {
                        Player walkOn = GeneratePlayer(spot.Key, team);
                        walkOn.Experience = 0;
                        walkOn.Age = 18;
                        team.Players.Add(walkOn);
                    }
                }
                RunRosterCuts(team, false);
            }
            StartNewSeason();
        }

        /// <summary>
        /// A new season: fresh season stats, healed players, training camp, a new recruiting
        /// class and the season's schedule, the teams ranked before the first game.
        /// </summary>
        private void StartNewSeason()
        {
            currentseason++;
            state = LeagueState.BeginningOfSeason;
            foreach (Team team in teams)
            {
                team.SeasonStats = new PlayerStats(currentseason, null, null) { Team = team.TeamID };
                team.BowlStats = new PlayerStats(currentseason, null, null) { Team = team.TeamID };
                team.LastWeekSeasonStatsIndividual = null;
                foreach (Coach coach in team.TeamStaff.Coaches)
                {
                    coach.SeasonStats = new PlayerStats(currentseason, null, null);
                    coach.BowlStats = new PlayerStats();
                }
                foreach (Player player in team.Players)
                {
                    player.SeasonStats = new PlayerStats(currentseason, null, player.PlayerID) { Team = team.TeamID };
                    player.PlayoffStats = new PlayerStats();
                    player.InjurySeverity = 0;
                    TrainingCamp(player);
                }
            }
            GenerateRecruitingClass();
            schedules.Add(Schedule.Create(this));
            UpdateRankings();
            state = LeagueState.RegularSeason;
        }

        /// <summary>
        /// Training camp: each rating moves a little, further up for a player with room to grow
        /// and a will to work; the change of his overall rating is his camp's gain.
        /// </summary>
        private static void TrainingCamp(Player player)
        {
            int before = player.Overall;
            int growth = Math.Max(0, player.Potential - before) / 4 + player.Personality.WorkEthic / 25;
            Func<int, int> camp = v => ActionSequenceFactory.Clamp(v + ActionSequenceFactory.RandomBetween(-3, growth), 1, 99);
            PlayerAttributes r = player.Attributes;
            r.Speed = camp(r.Speed); r.Strength = camp(r.Strength); r.Agility = camp(r.Agility); r.Intelligence = camp(r.Intelligence);
            r.Hands = camp(r.Hands); r.Endurance = camp(r.Endurance); r.Accuracy = camp(r.Accuracy); r.Arm = camp(r.Arm);
            r.PassBlocking = camp(r.PassBlocking); r.RunBlocking = camp(r.RunBlocking); r.Tackling = camp(r.Tackling);
            player.TrainingCampGains = player.Overall - before;
        }

        /// <summary>Adds a season's record (games, results, bowls, playoffs and titles) to a career's.</summary>
        private static void AddRecord(PlayerStats career, PlayerStats season)
        {
            career.Games += season.Games;
            career.Wins += season.Wins;
            career.Losses += season.Losses;
            career.Ties += season.Ties;
            career.Championships += season.Championships;
            career.MadeBowlGame += season.MadeBowlGame;
            career.MadePlayoffs += season.MadePlayoffs;
            career.RegularBowlWins += season.RegularBowlWins;
            career.RegularBowlLosses += season.RegularBowlLosses;
            career.QuarterFinalBowlWins += season.QuarterFinalBowlWins;
            career.QuarterFinalBowlLosses += season.QuarterFinalBowlLosses;
            career.SemiFinalBowlWins += season.SemiFinalBowlWins;
            career.SemiFinalBowlLosses += season.SemiFinalBowlLosses;
            career.ChampionshipBowlWins += season.ChampionshipBowlWins;
            career.ChampionshipBowlLosses += season.ChampionshipBowlLosses;
        }
    }
}
