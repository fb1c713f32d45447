/*
 * Shows one army slot in a battle record. Recover switches to the empty placeholder. Initialize
 * fills the hero icon, name, rebirth stage, army icon and enchant level, camp, remaining soldiers
 * and the fill bar. InitialInsight can then mask details by insight distance. The sprite wrappers
 * are built in the constructor and the hero icon item in _onWndInitDone, so Initialize needs
 * initialisation done.
 */
namespace SLGGame
{
	using GarvaFen;
	using SLGBattle;

	//军队信息条目
	public partial class GUIWndRecordHeroItem : _ATALBasicUISubWnd<GUIMonoRecordHeroItem>
	{
		public GUIWndRecordHeroItem(GUIMonoRecordHeroItem _wnd) : base(_wnd)
		{
			_m_wSpecIcon = new WCGGuiWndSprite(wnd.imgArmyIcon);
			_m_Camp = new WCGGuiWndSprite(wnd.imgCamp);
		}

		protected override void _onWndInitDone()
		{
			_m_HeroIconItem = new GUIWndHeroIconItem(wnd.goHeroIcon);
			// Placeholder text that InitialInsight writes over masked values.
			hideInfo = "???";
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			_m_wSpecIcon?.discardTexture();
			_m_Camp?.discardTexture();
		}

		protected override void _onDiscard()
		{
			if (_m_wSpecIcon != null)
			{
				_m_wSpecIcon.discard();
				_m_wSpecIcon = null;
			}
			if (_m_Camp != null)
			{
				_m_Camp.discard();
				_m_Camp = null;
			}
			if (_m_HeroIconItem != null)
			{
				_m_HeroIconItem.discard();
				_m_HeroIconItem = null;
			}
		}

		/// <summary>
		/// 恢复空闲
		/// </summary>
		public void Recover()
		{
			ALUGUICommon.setGameObjEnable(wnd.goNull, true);
			ALUGUICommon.setGameObjEnable(wnd.goInfo, false);
		}

		/// <summary>
		/// 初始化士兵信息显示
		/// </summary>
		/// <param name="_actor"></param>
		/// <param name="_data"></param>
		public void Initialize(SLGGame.RefData.Actor _actor, HeroServerData _data)
		{
			ALUGUICommon.setGameObjEnable(wnd.goNull, false);
			ALUGUICommon.setGameObjEnable(wnd.goInfo, true);

			_m_HeroIconItem.SetItemInfo(_data.HeroId, _data.Level, _data.StarLevel);
			ALUGUICommon.setLabelTxt(wnd.txtHeroName, SLGLanguageSqlite.instance.GetLanguage(_actor.Name));
			//转生阶段
			string stageString = _data.RundStage <= 0 ? string.Empty : StringUtil.StringBuild("+", _data.RundStage);
			ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, stageString);

			// An ArmyID of -1 means no army, so the army icon and enchant level are cleared.
			if (_data.ArmyID != -1)
			{
				var _armyActor = SLGGame.RefData.ActorTable.ActorsByKey(_data.ArmyID);
				_m_wSpecIcon.setTexture(_armyActor.Icon.Value.MainId, _armyActor.Icon.Value.SubId);
				ALUGUICommon.setLabelTxt(wnd.txtArmyLvl, "+" + _data.ArmyEnchantlvl);
			}
			else
			{
				_m_wSpecIcon.discardTexture();
				ALUGUICommon.setLabelTxt(wnd.txtArmyLvl, string.Empty);
			}
			_m_Camp.setTexture(HeroModule.BizHero.GetCampTypeSprite(_actor.ActorCampType));
			ALUGUICommon.setLabelTxt(wnd.txtArmyNum, _data.RemainingSoldier);
			// A MaxTroop of 0 gives 0 instead of dividing; for example, 300 of 1200 gives 0.25.
			wnd.SldArmyNum.value = _data.MaxTroop == 0 ? 0 : (float)_data.RemainingSoldier / _data.MaxTroop; //完整度

			// Initialize resets the hero icon's insight to 0, so InitialInsight has to run after
			// it for masking to stay.
			_m_HeroIconItem.InitialInsight(0);
		}

		/// <summary>
		/// 初始化模糊信息
		/// </summary>
		public void InitialInsight(int _insightLevelDis)
		{
			// Thresholds add up. At 5 or more the army icon and soldier count are masked and the
			// bar is shown full. At 6 or more the name, level, camp and hero icon are masked too,
			// and goNull shows alongside goInfo. Below 5 nothing changes.
			if (_insightLevelDis >= 5)
			{
				_m_wSpecIcon.setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
				ALUGUICommon.setLabelTxt(wnd.txtArmyNum, hideInfo);
				wnd.SldArmyNum.value = 1;
			}
			if (_insightLevelDis >= 6)
			{
				ALUGUICommon.setLabelTxt(wnd.txtHeroName, hideInfo);
				ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, string.Empty);
				ALUGUICommon.setGameObjEnable(wnd.goNull, true);
				ALUGUICommon.setGameObjEnable(wnd.goInfo, true);

				_m_Camp.setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
				_m_HeroIconItem.InitialInsight(_insightLevelDis);
			}
		}
	}
}
