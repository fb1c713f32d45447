/*
 * Shows a player's arena defense team in a window, reading the cached query response
 * `ArenaMgr.instance.DefineTeamInfo` each time the window is shown. `_onWndInitDone` wraps the
 * mono window's images in sprite helpers and its hero slots in `GUIWndArenaDefenseGridItem`
 * objects. `RefreshUi` relies on those helpers to fill in the player labels and head icon, the
 * melee front row and ranged back row, the halo icons, two astrology skills and the ordnance. On a
 * screen reset only textures are dropped and the helpers are kept; `_onDiscard` releases the
 * helpers and empties the lists.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p026_ArenaOp;
using SLGGame.RefData;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
	public class GUIWndArenaDefense : SLGBasicUIWnd<GUIWndArenaDefense, GUIMonoArenaDefense>
	{
		/// wnd层级
		public GUIWndArenaDefense() : base(GarvaFen.EALUIWndLayer.ADDITION)
		{
			// The lists are created in the constructor, so the loops in `_onReset` and
			// `_onDiscard` run over empty lists if `_onWndInitDone` has not filled them yet.
			haloIconList = new List<WCGGuiWndSprite>();
			frontRowHeroList = new List<GUIWndArenaDefenseGridItem>();
			backHeroList = new List<GUIWndArenaDefenseGridItem>();
		}

        /// 资源路径
        protected override string _monoAssetPath
        {
            get { return GUIMonoArenaDefense.assetPath; }
        }

        /// 对象名
        protected override string _monoObjName
        {
            get { return GUIMonoArenaDefense.objName; }
        }

        /// 资源核心
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

		/// 释放
		protected override void _onDiscard()
		{
			// Each helper is discarded and then nulled, so a repeated discard or a later reset
			// skips it through the null checks.
			if (headIcon != null) { headIcon.discard(); headIcon = null; }
			if (skill1Icon != null) { skill1Icon.discard(); skill1Icon = null; }
			if (skill2Icon != null) { skill2Icon.discard(); skill2Icon = null; }
			if (instrumentIcon != null) { instrumentIcon.discard(); instrumentIcon = null; }
			if (instrumentFrame != null) { instrumentFrame.discard(); instrumentFrame = null; }
			if (haloIconList != null) { for (int i = 0; i < haloIconList.Count; i++) { haloIconList[i].discard(); haloIconList[i] = null; } haloIconList.Clear(); }

			// The grid items are discarded and the lists cleared, so a later init adds to empty
			// lists instead of appending after stale items.
			for (int i = 0; i < frontRowHeroList.Count; ++i) { if (frontRowHeroList[i] != null) { frontRowHeroList[i].discard(); } }
			frontRowHeroList.Clear();
			for (int i = 0; i < backHeroList.Count; ++i) { if (backHeroList[i] != null) { backHeroList[i].discard(); } }
			backHeroList.Clear();
		}

        /// 隐藏
        protected override void _onHideWnd()
		{

		}

        /// 切屏重设
        protected override void _onReset()
		{
			// Only textures are released here; the helpers and grid items survive, so the next
			// `RefreshUi` can set textures on them again without a new init.
			if (headIcon != null) { headIcon.discardTexture(); }
			if (skill1Icon != null) { skill1Icon.discardTexture(); }
			if (skill2Icon != null) { skill2Icon.discardTexture(); }
			if (instrumentIcon != null) { instrumentIcon.discardTexture(); }
			if (instrumentFrame != null) { instrumentFrame.discardTexture(); }
			for (int i = 0; i < frontRowHeroList.Count; ++i) { if (frontRowHeroList[i] != null) { frontRowHeroList[i].resetWnd(); } }
			for (int i = 0; i < backHeroList.Count; ++i) { if (backHeroList[i] != null) { backHeroList[i].resetWnd(); } }
			if (haloIconList != null) { for (int i = 0; i < haloIconList.Count; i++) { haloIconList[i].discardTexture(); } }
		}

		protected override void _onShowWnd()
		{
			// Every show rebuilds the contents from the current `DefineTeamInfo`, so the window
			// reflects the latest query response.
			RefreshUi();
        }

        protected override void _onWndInitDone()
        {
            // Without the mono window there are no widgets to wrap, so the helpers stay null and
            // the lists stay empty.
            if (null == wnd)
            {
                return;
            }
            headIcon = new WCGGuiWndSprite(wnd.headIconImg);
            skill1Icon = new WCGGuiWndSprite(wnd.zhanxingImg);
            skill2Icon = new WCGGuiWndSprite(wnd.zhanxing2Img);
            instrumentIcon = new WCGGuiWndSprite(wnd.instrumentIconImg);
            instrumentFrame = new WCGGuiWndSprite(wnd.instrumentFrameImg);

            // One grid item is made per front-row slot in the mono window, so the slot count caps
            // how many melee heroes can appear.
            for (int i = 0; i < wnd.frontRowHeroList.Length; ++i)
            {
				frontRowHeroList.Add(new GUIWndArenaDefenseGridItem(wnd.frontRowHeroList[i]));
            }

            for (int i = 0; i < wnd.backHeroList.Length; ++i)
            {
                backHeroList.Add(new GUIWndArenaDefenseGridItem(wnd.backHeroList[i]));
            }

            for (int i=0; i< wnd.haloImgArray.Length; i++)
            {
				haloIconList.Add(new WCGGuiWndSprite(wnd.haloImgArray[i]));

            }
            for (int i = 0; i < wnd.haloImgArray.Length; i++)
            {
                haloIconList.Add(new WCGGuiWndSprite(wnd.haloImgArray[i]));
            }
			ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            // All halo buttons share one handler; `OnClickHaloBtn` tells them apart by the clicked
            // GameObject.
            for (int i = 0; i < wnd.haleGoArray.Length; i++)
            {
                ALUGUICommon.combineBtnClick(wnd.haleGoArray[i], OnClickHaloBtn);
            }
        }
		//关闭按钮。
		private void OnClickCloseBtn(GameObject _go)
		{
			this.hideWnd();
		}

        /// 刷新ui
        private void RefreshUi()
		{
            // When no query response is cached, the method returns at once and the window keeps
            // whatever it showed before.
            GC2GS_026_002_QueryDefineTeamRes data = ArenaMgr.instance.DefineTeamInfo;
			if (data == null)
			{ 
				return;
			}
            ALUGUICommon.setLabelTxt(wnd.levelTxt, data.getLevel());
            ALUGUICommon.setLabelTxt(wnd.playerNameTxt, data.getName());
            ALUGUICommon.setLabelTxt(wnd.guildNameTxt, data.getGuildName());
			ALUGUICommon.setLabelTxt(wnd.uidTxt, data.getUid());
			ALUGUICommon.setLabelTxt(wnd.powerTxt, data.getPower());
			ALUGUICommon.setLabelTxt(wnd.forcesTxt, data.getTroops());
			// The player's icon key selects a master icon record, whose `MainId`/`SubId` pair
			// picks the head texture.
			MasterIconDoc masterIconDoc = MasterIconDocTable.MasterIconDocsByKey(data.getIcon());
			headIcon.setTexture(masterIconDoc.MasterIcon.Value.MainId, masterIconDoc.MasterIcon.Value.SubId);
			// Heroes are split by attack type: `Melee` goes to the front row and `Ranged` to the
			// back row, keeping the order of the server list; a hero of any other type lands in
			// neither row.
			List<GC2GS_Arena1DefineHeroInfo> tempFront = new List<GC2GS_Arena1DefineHeroInfo>();
			List<GC2GS_Arena1DefineHeroInfo> tempBack = new List<GC2GS_Arena1DefineHeroInfo>();
			for (int i = 0; i < data.getHeroInfo().Count; i++)
			{
				Actor actor = ActorTable.ActorsByKey(data.getHeroInfo()[i].getHeroId());
				if (actor.HeroAttackType == EnumHeroAttackType.Melee)
				{
					tempFront.Add(data.getHeroInfo()[i]);
				}
				if (actor.HeroAttackType == EnumHeroAttackType.Ranged)
				{
					tempBack.Add(data.getHeroInfo()[i]);
				}
			}
			// Example: with 3 melee heroes and 5 front slots, slots 0–2 are shown and filled and
			// slots 3–4 are hidden; melee heroes beyond the slot count are not shown.
			for (int i = 0; i < frontRowHeroList.Count; i++)
			{
				if (i < tempFront.Count)
				{
					frontRowHeroList[i].showWnd();
					frontRowHeroList[i].SetInfo(tempFront[i]);
				}
				else
				{
					frontRowHeroList[i].hideWnd();
				}
			}
			for (int i = 0; i < backHeroList.Count; i++)
			{
				if (i < tempBack.Count)
				{
					backHeroList[i].showWnd();
					backHeroList[i].SetInfo(tempBack[i]);
				}
				else
				{
					backHeroList[i].hideWnd();
				}
			}

			// Halo slot i takes halo i from the response. Its icon goes into `haloIconList[i]`,
			// and its button `haleGoArray[i]` is enabled only when the response has a halo at that
			// index.
			for (int i = 0; i < wnd.haloImgArray.Length; i++)
			{
				if (i < data.getHalos().Count)
				{
					HaloDoc halo = HaloDocTable.HaloDocsByKey(data.getHalos()[i]);
					haloIconList[i].setTexture(halo.HaloIcon.Value.MainId, halo.HaloIcon.Value.SubId);
                    ALUGUICommon.setGameObjEnable(wnd.haleGoArray[i], true);
                }
				else
				{
                    ALUGUICommon.setGameObjEnable(wnd.haleGoArray[i], false);
                }
			}
			// A skill id of 0 hides the first astrology block. Otherwise the skill record's
			// `PassiveType` selects a type record, which supplies the icon (entry 0) and the
			// localized name.
			if (data.getSkillOne() != 0)
			{
				AstrologyDoc astrology = AstrologyDocTable.AstrologyDocsByKey(data.getSkillOne());
				AstrologyTypeDoc astrologyType = AstrologyTypeDocTable.AstrologyTypeDocsByKey(astrology.PassiveType);
				skill1Icon.setTexture(astrologyType.AstrologyIcon(0).Value.MainId, astrologyType.AstrologyIcon(0).Value.SubId);
				ALUGUICommon.setLabelTxt(wnd.zhanxingNameTxt, SLGLanguageSqlite.instance.GetLanguage(astrologyType.AstrologyName));
				ALUGUICommon.setGameObjEnable(wnd.zhanxing1Go, true);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.zhanxing1Go, false);

			}
			// Same lookup as the first skill, applied to the second skill's icon, name label and
			// group.
			if (data.getSkillTwo() != 0)
			{
				AstrologyDoc astrology = AstrologyDocTable.AstrologyDocsByKey(data.getSkillTwo());
				AstrologyTypeDoc astrologyType = AstrologyTypeDocTable.AstrologyTypeDocsByKey(astrology.PassiveType);
				skill2Icon.setTexture(astrologyType.AstrologyIcon(0).Value.MainId, astrologyType.AstrologyIcon(0).Value.SubId);
				ALUGUICommon.setLabelTxt(wnd.zhanxing2NameTxt, SLGLanguageSqlite.instance.GetLanguage(astrologyType.AstrologyName));
				ALUGUICommon.setGameObjEnable(wnd.zhanxing2Go, true);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.zhanxing2Go, false);

			}
			// An ordnance type of 0 hides the ordnance block. Otherwise the ordnance record
			// supplies an actor for the icon, a quality for the frame, and a label of the
			// localized name plus " +" and its level, colored by that quality.
			if (data.getOrdnanceType() != 0)
			{
				ArmyApparatus armyApparatus = ArmyApparatusTable.ArmyApparatussByKey(data.getOrdnanceType());
				Actor actor = ActorTable.ActorsByKey(armyApparatus.ActorId);
				RefIcon.SetIcon(instrumentIcon, actor.Icon.Value.MainId, actor.Icon.Value.SubId);
				RefIcon.SetIconQuality(instrumentFrame, (int)armyApparatus.AppQuality);
				ALUGUICommon.setLabelTxt(wnd.instrumentNameTxt, TransitionUtil.GetQualityString((EnumQuality)(sbyte)armyApparatus.AppQuality, SLGLanguageSqlite.instance.GetLanguage(armyApparatus.Appname) + " +" + armyApparatus.AppLv));
				ALUGUICommon.setGameObjEnable(wnd.instrumentGo, true);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.instrumentGo, false);

			}

		}

		//光环按钮。
		private void OnClickHaloBtn(GameObject _go)
		{
			GC2GS_026_002_QueryDefineTeamRes data = ArenaMgr.instance.DefineTeamInfo;
			if (data == null)
			{
				return;
			}
			// Finds which halo button was clicked by comparing Unity instance ids with the clicked
			// object.
			for (int i = 0; i < wnd.haleGoArray.Length; i++)
			{
				if (wnd.haleGoArray[i].GetInstanceID() == _go.GetInstanceID())
				{
					return;
				}
			}
		}


        /// wnd对象
        public GUIMonoArenaDefense wnd { get { return _m_monoWnd; } }

        /// 头像
        private WCGGuiWndSprite headIcon = null;

        /// 占星技能1图标
        private WCGGuiWndSprite skill1Icon = null;

        /// 占星技能2图标
        private WCGGuiWndSprite skill2Icon = null;

        /// 军备图标
        private WCGGuiWndSprite instrumentIcon = null;

        /// 军备边框
        private WCGGuiWndSprite instrumentFrame = null;

        /// 光环图标列表
        private List<WCGGuiWndSprite> haloIconList = null;

        /// 前排英雄列表
        private List<GUIWndArenaDefenseGridItem> frontRowHeroList = null;

		/// 后排英雄列表
		private List<GUIWndArenaDefenseGridItem> backHeroList = null;
    }
}
