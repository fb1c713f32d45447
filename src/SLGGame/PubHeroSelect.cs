/*
 * Hero-selection rules for pub tasks, based on the selected-hero list of GUIWndPubTaskConditions.
 * The select limit is 1 until SetSelectNum changes it.
 */
using FormulaBase;
using static SLGGame.HeroModule;
using System;

namespace SLGGame
{
	public class PubHeroSelect : IHeroSelect
	{
		private int maxSelectNum = 1;

		public int MaxSelectNum => maxSelectNum;

		public void SetSelectNum(int _num)
		{
			maxSelectNum = _num;
		}

		public bool IsMaxSelectNum()
		{
			// Full once the selected count reaches the limit. For example, with a limit of 2, two
			// selected heroes make this true.
			return GUIWndPubTaskConditions.instance.selectHeroList.Count >= MaxSelectNum;
		}

		public bool GetSelectedItem(int _heroId)
		{
			return GUIWndPubTaskConditions.instance.selectHeroList.Contains(_heroId);
		}

		public int SelectSort(DataHero _hero1, DataHero _hero2)
		{
			int result = 0;
			// Selected heroes map to -1 and unselected ones to 1, so selected heroes sort first.
			int selectOrder1 = (!GUIWndPubTaskConditions.instance.selectHeroList.Contains(_hero1.hero_id)) ? 1 : (-1);
			int selectOrder2 = (!GUIWndPubTaskConditions.instance.selectHeroList.Contains(_hero2.hero_id)) ? 1 : (-1);
			result = selectOrder1.CompareTo(selectOrder2);
			if (result == 0)
			{
				// Operands are swapped so higher fight power sorts first. The hero ID breaks ties
				// in ascending order.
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
			// Matches heroes in the guild pub manager's in-action list.
			return Singleton<GuildPubMgr>.instance.inActionHeroList.Contains(_hero.hero_id);
		}

		public bool CanSelectHero(int _heroId)
		{
			return true;
		}
	}
}
