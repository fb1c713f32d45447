/*
 * Hero-selection rules for recycling. The sort is by level and then fight power, the filter
 * matches untrained heroes, and a check blocks heroes in use by a team.
 */
using BattleTeamModule;
using FormulaBase;
using GuildBuildDataModule;
using static SLGGame.HeroModule;
using System;

namespace SLGGame
{
	public class RecycleHeroSelect : IHeroSelect
	{
		/// <summary>
		/// The limit is fixed at 1. Selection is never reported as taken or full, and SetSelectNum
		/// is ignored.
		/// </summary>
		public int MaxSelectNum => 1;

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
			// Operands are swapped so higher level sorts first, then higher fight power. The lower
			// hero ID breaks remaining ties.
			num = _hero2.Level.CompareTo(_hero1.Level);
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
			// True only for level 1 heroes with star level 0 and RundStage 0.
			return _hero.Level == 1 && _hero.StarLevel == 0 && _hero.RundStage == 0;
		}

		public void SetSelectNum(int _num)
		{
		}

		public bool CanSelectHero(int _heroId)
		{
			BattleTeamInfo battleTeamInfo = null;
			int teamIndex = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_heroId);
			if (teamIndex != -1)
			{
				battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(teamIndex);
				// A marching team shows its status tip and falls through to the return below,
				// which gives false.
				if (!battleTeamInfo.IsMarchingFreeExceptGarrison())
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(battleTeamInfo.GetMarchingStatusTip()));
				}
				else
				{
					// A free team asks for confirmation. On confirm it sends
					// UPDATE_HERO_SELECTED_ADD, but this call still returns false.
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("HeroArrayTips"), delegate
					{
						SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, new SlgMsgInt(_heroId));
					}, null, true);
					return false;
				}
				return battleTeamInfo.IsMarchingFreeExceptGarrison();
			}
			// Refused when the hero is in the arena team and team slot 4 holds exactly one hero.
			if (Singleton<BattleTeamMgr>.instance.IsHeroInArenaTeam(_heroId) && Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(4).GetBattleTeamHeroCount() == 1)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroArrayNoTips"));
				return false;
			}
			return true;
		}
	}
}
