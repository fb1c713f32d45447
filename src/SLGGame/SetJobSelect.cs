using FormulaBase;
using GuildBuildDataModule;
using static SLGGame.HeroModule;
using System;

namespace SLGGame
{
	/// <summary>
	/// Building job picker with a single, stateless selection.
	/// </summary>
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
			int num = 0;
			// The hero already holding the current job always sorts first.
			int setJob = Singleton<BuildingSetJobMgr>.instance.GetSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
			if (_hero1.hero_id == setJob)
			{
				return -1;
			}
			if (_hero2.hero_id == setJob)
			{
				return 1;
			}
			int num2 = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(_hero1.hero_id);
			int num3 = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(_hero2.hero_id);
			// ExistJobConfig values other than -1 are flattened to 0, so heroes with a job config
			// sort before those without (0 < -1 is false, -1 sorts first only when absent...
			// comparing -1 vs 0 puts configless heroes first).
			if (num2 != -1)
			{
				num2 = 0;
			}
			if (num3 != -1)
			{
				num3 = 0;
			}
			num = num2.CompareTo(num3);
			if (num == 0)
			{
				int num4 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero1.hero_id);
				int num5 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero2.hero_id);
				// Heroes outside any team become 99 so team members sort ahead, ordered by team
				// index.
				if (num4 == -1)
				{
					num4 = 99;
				}
				if (num5 == -1)
				{
					num5 = 99;
				}
				num = num4.CompareTo(num5);
			}
			if (num == 0)
			{
				num = _hero2.FightPower.CompareTo(_hero1.FightPower);
			}
			if (num == 0)
			{
				num = _hero1.hero_id.CompareTo(_hero2.hero_id);
			}
			return num;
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
