/*
 * Renders one hero slot of the arena defense window around the mono widget passed to its
 * constructor. `_onWndInitDone` builds sprite helpers for the head, head frame, army type, camp,
 * soldier icon and soldier frame. The parent then calls `SetInfo` after `showWnd` to fill them
 * from one defense hero record. A screen reset drops only the textures; discard releases the
 * helpers.
 */
using UnityEngine;
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
namespace SLGGame
{
	public class GUIWndArenaDefenseGridItem : _ATALBasicUISubWnd<GUIMonoArenaDefenseGridItem>
	{
		public GUIWndArenaDefenseGridItem(GUIMonoArenaDefenseGridItem _wnd):base(_wnd)
		{

        }
        /// 释放
        protected override void _onDiscard()
		{
			// Each helper is discarded and nulled, so the null checks in `_onReset` and a repeated
			// discard skip it afterwards.
			if (headIcon != null) { headIcon.discard(); headIcon = null; }
			if (headFrame != null) { headFrame.discard(); headFrame = null; }
			if (heroType != null) { heroType.discard(); heroType = null; }
			if (heroCamp != null) { heroCamp.discard(); heroCamp = null; }
			if (soldiersType != null) { soldiersType.discard(); soldiersType = null; }
			if (soldiersFrame != null) { soldiersFrame.discard(); soldiersFrame = null; }

		}

        /// 隐藏这一个wnd
        protected override void _onHideWnd()
        {

        }

		/// 切屏重设
		protected override void _onReset()
		{
			// Only textures are freed, so a later `SetInfo` can reuse the same helpers.
			if (headIcon != null) { headIcon.discardTexture(); }
			if (headFrame != null) { headFrame.discardTexture(); }
			if (heroType != null) { heroType.discardTexture(); }
			if (heroCamp != null) { heroCamp.discardTexture(); }
			if (soldiersType != null) { soldiersType.discardTexture(); }
			if (soldiersFrame != null) { soldiersFrame.discardTexture(); }
		}

        /// 显示
        protected override void _onShowWnd()
		{
			
		}

        /// wnd初始化完成
        protected override void _onWndInitDone()
		{
			// With no mono widget, no helpers are created and the fields stay null.
			if (null == wnd)
			{
				return;
			}
			headIcon = new WCGGuiWndSprite(wnd.headIconImg);
			headFrame = new WCGGuiWndSprite(wnd.headFrameImg);
			heroType = new WCGGuiWndSprite(wnd.typeImg);
			heroCamp = new WCGGuiWndSprite(wnd.campImg);
			soldiersType = new WCGGuiWndSprite(wnd.soldiersTypeImg);
			soldiersFrame = new WCGGuiWndSprite(wnd.soldiersFrameImg);
		}

		/// <summary>
		/// Depends on `_onWndInitDone` having built the helpers, since it calls them without null
		/// checks.
		/// </summary>
		public void SetInfo(GC2GS_Arena1DefineHeroInfo _info)
		{
			ALUGUICommon.setLabelTxt(wnd.levelTxt, _info.getLevel());
			// The first `getStar()` star images are enabled and the rest disabled; for example, 3
			// stars with 5 images lights images 0–2 and hides 3–4.
			for (int i = 0; i < wnd.starsImgArray.Length; i++)
			{
				ALUGUICommon.setGameObjEnable(wnd.starsImgArray[i], i < _info.getStar());

			}
			// The hero id keys the actor record that supplies the icon, the quality for the frame,
			// the army kind, the camp and the localized name.
			Actor actor = ActorTable.ActorsByKey(_info.getHeroId());
			headIcon.setTexture(actor.Icon.Value.MainId, actor.Icon.Value.SubId);
			StructGuildFlag structGuildFlag = StringUtil.GetHeroFrameTexture(actor.HeroQuality);
			RefIcon.SetSoliderQuality(headFrame, actor.HeroQuality);
			heroType.setTexture(HeroModule.BizHero.GetArmyTypeSprite(actor.ArmyKindtype));
			heroCamp.setTexture(HeroModule.BizHero.GetCampTypeSprite(actor.ActorCampType));
			ALUGUICommon.setLabelTxt(wnd.nameTxt, TransitionUtil.GetQualityString(_info.getHeroId(), SLGLanguageSqlite.instance.GetLanguage(actor.Name) + " +" + _info.getRank()));
			// A soldier type of 0 hides both the soldier group and the soldier name label.
			// Otherwise the soldier actor supplies the icon and the frame quality, and the label
			// shows " +" and the soldier level, colored by that quality, with the troop count next
			// to it.
			if (_info.getSoldierType() != 0)
			{
				Actor soldierType = ActorTable.ActorsByKey(_info.getSoldierType());
				ALUGUICommon.setLabelTxt(wnd.soldiersNameTxt, TransitionUtil.GetHeroQualityString(soldierType.HeroQuality, " +" + _info.getSoldierLevel()));
				soldiersType.setTexture(soldierType.Icon.Value.MainId, soldierType.Icon.Value.SubId);
				RefIcon.SetSoliderQuality(soldiersFrame, soldierType.HeroQuality);

				ALUGUICommon.setLabelTxt(wnd.soldiersNumTxt, _info.getSoldierNum());
				ALUGUICommon.setGameObjEnable(wnd.soldiersGo, true);
				ALUGUICommon.setGameObjEnable(wnd.soldiersNameTxt, true);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.soldiersGo, false);
				ALUGUICommon.setGameObjEnable(wnd.soldiersNameTxt, false);

			}




		}

		/// 头像
		private WCGGuiWndSprite headIcon = null;

		/// 头像边框
		private WCGGuiWndSprite headFrame = null;

		/// 英雄兵种类型
		private WCGGuiWndSprite heroType = null;

		/// 英雄阵营
		private WCGGuiWndSprite heroCamp = null;

		/// 士兵图标
		private WCGGuiWndSprite soldiersType = null;

		/// 士兵边框
		private WCGGuiWndSprite soldiersFrame = null;
    }
}
