/*
 * Hero-selection rules for assigning a building job. Only the sort order does any work: the filter
 * always returns false, selection always passes, and the limit is fixed at 1.
 */
using FormulaBase;
using GuildBuildDataModule;
using static SLGGame.HeroModule;
using System;

namespace SLGGame
{
	public class SetJobSelect : IHeroSelect
	{
		public int MaxSelectNum => 1;

		public void SetSelectNum(int _num)
		{
		}

		public bool GetSelectedItem(int _heroId)
		{
			return false;
		}

		public bool IsMaxSelectNum()
		{
			return false;
		}

		public int SelectSort(DataHero _hero1, DataHero _hero2)
		{
			int result = 0;
			// The hero already holding the current job slot is placed before all others.
			int setJob = Singleton<BuildingSetJobMgr>.instance.GetSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
			if (_hero1.hero_id == setJob)
			{
				return -1;
			}
			if (_hero2.hero_id == setJob)
			{
				return 1;
			}
			int jobConfig1 = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(_hero1.hero_id);
			int jobConfig2 = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(_hero2.hero_id);
			// Existing job configs become 0 while -1 stays -1, so heroes with no job config sort
			// before those that have one.
			if (jobConfig1 != -1)
			{
				jobConfig1 = 0;
			}
			if (jobConfig2 != -1)
			{
				jobConfig2 = 0;
			}
			result = jobConfig1.CompareTo(jobConfig2);
			if (result == 0)
			{
				int teamIndex1 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero1.hero_id);
				int teamIndex2 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero2.hero_id);
				// Heroes outside any battle team get 99, which puts them after team members, and
				// team members are ordered by ascending team index.
				if (teamIndex1 == -1)
				{
					teamIndex1 = 99;
				}
				if (teamIndex2 == -1)
				{
					teamIndex2 = 99;
				}
				result = teamIndex1.CompareTo(teamIndex2);
			}
			if (result == 0)
			{
				// Last come higher fight power, then the lower hero ID.
				result = _hero2.FightPower.CompareTo(_hero1.FightPower);
			}
			if (result == 0)
			{
				result = _hero1.hero_id.CompareTo(_hero2.hero_id);
			}
			return result;
		}

		public bool PredicateHero(DataHero _hero)
		{
			return false;
		}

		public bool CanSelectHero(int _heroId)
		{
			return true;
		}
	}
}
