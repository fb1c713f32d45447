/*
 * Drives the popup menu shown over a selected world-map tile. SetWndData records the coordinate,
 * drops earlier message subscriptions, classifies the tile and subscribes to the updates that kind
 * of tile needs; RefreshWorldMapMenu then shows one panel and fills it, the order OpenWindow
 * follows. Server replies and a once-per-second timer arrive through SlgMsgSend handlers that
 * rewrite labels and the shared counters resRemain, resOwn, resSpeed and resWeight, and several
 * handlers unregister themselves after their first matching reply. Most buttons clear the main
 * window's map menu and open another window for the stored coordinate. Hiding unsubscribes and
 * returns the monster model to the prefab cache.
 */
using GarvaFen;
using Facebook.Unity;
using GC2GS;
using System;
using System.Collections.Generic;
using GccSdk;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndWorldMapSelect : SLGBasicUIWnd<GUIWndWorldMapSelect, GUIMonoWorldMapSelect>
    {
        /// <summary>
        /// The base call puts the window on the ADDITION layer. The lists and the prefab index are
        /// created once here and reused, so RefreshMobMenu and RefreshWorldCityMenu can Clear them
        /// or overwrite their fields on each refresh without null checks.
        /// </summary>
        public GUIWndWorldMapSelect()
            : base(EALUIWndLayer.ADDITION)
        {
            itemIdList = new List<int>();
            oldPrefabIndex = new PrefabIndex();
            scienceList = new List<int>();
        }

        #region override
        
        protected override string _monoAssetPath
        {
            get { return GUIMonoWorldMapSelect.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoWorldMapSelect.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Runs once the mono object is loaded. Each image is wrapped in a sprite helper only when
        /// the mono actually has it, which is why every later use of playerIcon, resIcon,
        /// resHeadIcon, imgMobIcon and resGoldGuildIcon is null-checked.
        /// </summary>
        protected override void _onWndInitDone()
        {            
            if (null != wnd.imgPlayerIcon)
            {
                playerIcon = new WCGGuiWndSprite(wnd.imgPlayerIcon);
            }
            
            if (null != wnd.imgResHeadIcon)
            {
                resHeadIcon = new WCGGuiWndSprite(wnd.imgResHeadIcon);
            }

            if(null != wnd.imgMobIcon)
            {
                imgMobIcon = new WCGGuiWndSprite(wnd.imgMobIcon);
            }

            if(null != wnd.imgResIcon)
            {
                resIcon = new WCGGuiWndSprite(wnd.imgResIcon);
            }

            if(null != wnd.imgResGoldGuild)
            {
                resGoldGuildIcon = new WCGGuiWndSprite(wnd.imgResGoldGuild);
            }

            if (null != wnd.worldMapGrid)
            {
                // The world-map grid widget is handed to the shared grid cache here;
                // RefreshWorldMapMenu later only rescales it for world-city tiles.
                Singleton<WorldMapGridCacheMgr>.instance.InitCache(wnd.worldMapGrid);
            }

            if(null != wnd.itemReceiveGrid)
            {
                _m_wRewardGrid = new GUIWndItemReceiveGrid(wnd.itemReceiveGrid);
            }

            // The list is created even when the mono has no skill slots, so RefreshWorldCityMenu
            // always has a list to walk. Its length caps how many city science entries can be
            // drawn: one sub-icon per slot, in slot order.
            citySkillList = new List<GUIWndSubSkillIcon>();
            if (wnd.citySkillList != null)
            {
                for (int i = 0; i < wnd.citySkillList.Count; i++)
                {
                    citySkillList.Add(new GUIWndSubSkillIcon(wnd.citySkillList[i]));
                }
            }
                        
            // Several buttons share one handler. Share and bookmark are bound for both the general
            // panel and the world-city panel, the resource, mine, guild-member and resource-view
            // buttons all open the resource view, and the normal and gold-mine gather buttons both
            // go to BtnGatherOnClick.
            ALUGUICommon.combineBtnClick(wnd.btnMove, _onClickMove);
            ALUGUICommon.combineBtnClick(wnd.btnShare, _onClickShare);
            ALUGUICommon.combineBtnClick(wnd.btnBookmark, _onClickBookmarks);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityShare, _onClickShare);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityBookmark, _onClickBookmarks);
            ALUGUICommon.combineBtnClick(wnd.btnView, BtnViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnGather, BtnGatherOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewMob, BtnViewMobOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAttackMob, BtnAttackMobOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewMine, BtnViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnCallBack, BtnCallBackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewGuild, BtnViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewEnemy, BtnViewEnemyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewResource,BtnViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAttack, BtnAttackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnGoldView, BtnViewGoldOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnGoldGather, BtnGatherOnClick);

            ALUGUICommon.combineBtnClick(wnd.btnHome, BtnHomeOnClick);

            ALUGUICommon.combineBtnClick(wnd.btnGarrisionInfo, BtnGarrisionInfoOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnEnemyView, BtnEnemyViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnInvestigation, BtnInvestigationOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnEnemyAttack, BtnEnemyAttackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnViewCityGuildMember, BtnViewCityGuildMemberOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnGarrisonCityGuildMember, BtnGarrisonCityGuildMemberOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnCallBackCityGuildMember, BtnCallBackCityGuildMemberOnClick);

            ALUGUICommon.combineBtnClick(wnd.btnWorldCityView, BtnWorldCityViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityAttack, BtnWorldCityAttackClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityGarrison, BtnWorldCityGarrisonOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityCallBack, BtnWorldCityCallBackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityAward, BtnWorldCityAwardOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnTitle, BtnTitleOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityReward, BtnWorldCityRewardOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWorldCityRank, BtnWorldCityRankOnClick);
            ALUGUICommon.combineBtnClick(wnd.visitBtn, OnClickVisitBtn);
            ALUGUICommon.combineBtnClick(wnd.btnRule, OnClickRule);
        }

        /// <summary>
        /// Nothing happens on show, because OpenWindow shows the window first and then fills it
        /// through SetWndData and RefreshWorldMapMenu.
        /// </summary>
        protected override void _onShowWnd()
        {
            
        }

        /// <summary>
        /// Removes the handlers that SetWndData, RefreshWorldCityMenu, RefreshResInfo, RecResInfo,
        /// RecGoldMineInfo and RefreshResOwner may have registered, so that server replies and the
        /// second timer no longer write into a hidden window. TimerInSecond appears twice because
        /// RefreshOpenTime and UpdateResStore are separate subscribers to the same message.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);

            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_PLAYER_PROSPERITY, GetPlayerProsperity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, UpdateResState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_RES_INFO, RecResInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_GOLD_INFO, RecGoldMineInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_RANK, RecWorldCityRankList);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_POWER, UpdatePlayerPower);

            // SetWndData turns the main window's animation off with RefreshAnimMain(false, false)
            // only for world-city tiles, so that is the only case that has to be turned back on
            // when the popup closes.
            if (null != groundMapObjectdata && groundMapObjectdata.mapObjectElement == MapObjectElement.WorldCity)
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
            }

            // The monster model came from PrefabCacheMgr.popItem in RefreshMobMenu. It is pushed
            // back under its own name and the reference is cleared, so the next RefreshMobMenu
            // does not return the same object to the cache a second time.
            if (null != mobGo)
            {
                PrefabCacheMgr.instance.pushBack2DCacheItem(mobGo.name, mobGo);
                mobGo = null;
            }
        }

        /// <summary>
        /// Reset only lets go of the textures and clears the sub-widgets. The helper objects stay
        /// alive so the window can be filled again, whereas _onDiscard also drops the helpers.
        /// </summary>
        protected override void _onReset()
        {
            if (null != playerIcon)
            {
                playerIcon.discardTexture();
            }

            if (null != imgMobIcon)
            {
                imgMobIcon.discardTexture();
            }

            if(null != resIcon)
            {
                resIcon.discardTexture();
            }

            if (null != resGoldGuildIcon)
            {
                resGoldGuildIcon.discardTexture();
            }

            if(null != resHeadIcon)
            {
                resHeadIcon.discardTexture();
            }

            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.resetWnd();
            }

            if (citySkillList != null)
            {
                for (int i = 0; i < citySkillList.Count; i++)
                {
                    citySkillList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// 放在这里释放
        /// </summary>
        protected override void _onDiscard()
        {
            // Each helper is released and then nulled, so a later reset finds null and skips it.
            // playerIcon only has its texture discarded, while the other sprite helpers get a full
            // discard.
            if (null != playerIcon)
            {
                playerIcon.discardTexture();
                playerIcon = null;
            }

            if (null != imgMobIcon)
            {
                imgMobIcon.discard();
                imgMobIcon = null;
            }

            if (null != resHeadIcon)
            {
                resHeadIcon.discard();
                resHeadIcon = null;
            }

            if(null != resIcon)
            {
                resIcon.discard();
            }

            resIcon = null;


            if(null != resGoldGuildIcon)
            {
                resGoldGuildIcon.discard();
                resGoldGuildIcon = null;
            }

            // The reward grid is reset rather than discarded, then dropped, so refreshWnd will not
            // fill it again.
            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.resetWnd();
                _m_wRewardGrid = null;
            }

            // Every skill sub-icon is discarded before the list is emptied and nulled.
            // RefreshWorldCityMenu checks citySkillList for null, so a refresh after discard draws
            // no skills instead of touching released icons.
            if (citySkillList != null)
            {
                for (int i = 0; i < citySkillList.Count; i++)
                {
                    citySkillList[i].discard();
                }
                citySkillList.Clear();
                citySkillList = null;
            }
        }

        #endregion
        #region callback
        /// <summary>
        /// 移动
        /// </summary>
        /// <param name="_go"></param>
        void _onClickMove(GameObject _go)
        {
            // The world-map manager is put into MoveCertain before the main window sends the move,
            // so that state is set when SendMoveCity runs. The main window's own menu type is
            // cleared afterwards, which closes this menu.
            Singleton<WorldMapMgr>.instance.ChgMapMenuType(WorldMapMenuType.MoveCertain);            
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SendMoveCity();
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
        }

        void _onClickShare(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            // The share window receives both the raw coordinate and the ground-object ref that
            // SetWndData looked up. That ref is null on tiles without a map object.
            SLGBasicUIWnd<GUIWndPosShare, GUIMonoPosShare>.instance.OpenWnd(coordinate, groundMapObjectdata);
        }

        /// <summary>
        /// Builds a bookmark request for the selected tile. The coordinate is cut to whole numbers,
        /// so (120.0, 45.0) becomes X 120 and Y 45, and the server id is the fixed value set below.
        /// </summary>
        void _onClickBookmarks(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            GC2GS_BookmarkInfo info = new GC2GS_BookmarkInfo();
            GC2GS_PositionInfo pos = new GC2GS_PositionInfo();
            pos.setServerId(1111);
            pos.setX((int)coordinate.x);
            pos.setY((int)coordinate.y);
            // The label defaults to the tile's ground-map name. When UserDic has a player city at
            // this coordinate, the name from that city entry is used instead.
            string name = Singleton<WorldMapMgr>.instance.GetGroundMapName(coordinate);

            if (Singleton<WorldMapResource>.instance.UserDic.ContainsKey(coordinate))
            {
                name = Singleton<WorldMapResource>.instance.UserDic[coordinate].getName();
            }

            info.setName(name);
            info.setPos(pos);
            info.setType(0);

            // The bookmarks window receives the prepared info with false as its second argument
            // and takes over from there.
            SLGBasicUIWnd<GUIWndBookmarks, GUIMonoBookmarks>.instance.OpenBookmarksWnd(info, false);
        }

        void BtnHomeOnClick(GameObject _go)
        {            
            // Returns to the player's own city through the main window, with the flags given in
            // this call.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, false, false, false);
        }

        /// <summary>
        /// Shared path for attack, gather, garrison and monster attack. It clears the main menu,
        /// shows the team expedition window and only then initialises it with ViewMarchingType.None
        /// and the stored coordinate, so the expedition window works out the action from the tile
        /// itself.
        /// </summary>
        void ViewNoneTeamExpedition()
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitGroundMapInfo(ViewMarchingType.None, coordinate);
        }

        void BtnGarrisonCityGuildMemberOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            // ViewNoneTeamExpedition clears the main menu type again, so the line above only
            // repeats that step.
            ViewNoneTeamExpedition();
        }

        /// <summary>
        /// Same expedition window as attack, but opened in CityCallBack mode so it lists the teams
        /// that can be called back from the allied city at this coordinate.
        /// </summary>
        void BtnCallBackCityGuildMemberOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitGroundMapInfo(ViewMarchingType.CityCallBack, coordinate);
        }

        void BtnGarrisionInfoOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            // The garrison list is fetched from the server first; GetGarrisonListCallBack decides
            // whether there is anything to manage.
            Singleton<WorldMapMgr>.instance.RequestGetGarrisonList(GetGarrisonListCallBack);
        }

        /// <summary>
        /// Runs after the garrison list arrives. With an empty MyGarrisonList it only shows a tip
        /// and leaves the menus alone; otherwise it closes the map menu and opens the garrison
        /// management window.
        /// </summary>
        private void GetGarrisonListCallBack()
        {
            if(Singleton<WorldMapMgr>.instance.MyGarrisonList.Count == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NotAllianceGarrison"));
                return;
            }

            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndTeamGarrisonManage, GUIMonoTeamGarrisonManage>.instance.showWnd(null);
        }

        /// <summary>
        /// A city whose shield is up cannot be attacked: the protection tip is shown and the
        /// expedition window is never opened. cityInfo here is the player city that SetWndData
        /// found for this tile.
        /// </summary>
        void BtnEnemyAttackOnClick(GameObject _go)
        {
            if(cityInfo.getOpenShield())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AttackFailByProtection"));
                return;
            }

            ViewNoneTeamExpedition();
        }

        void BtnAttackOnClick(GameObject _go)
        {
            ViewNoneTeamExpedition();
        }

        /// <summary>
        /// Calls back the player's team from a resource tile by opening the expedition window in
        /// ResCallBack mode for this coordinate.
        /// </summary>
        void BtnCallBackOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitGroundMapInfo(ViewMarchingType.ResCallBack, coordinate);
        }

        /// <summary>
        /// Opens the resource detail window for resInfo, which SetWndData filled from the simulated
        /// resource or from ResourceDic for this coordinate.
        /// </summary>
        void BtnViewOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndResourceViewInfo, GUIMonoResourceViewInfo>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndResourceViewInfo, GUIMonoResourceViewInfo>.instance.InitInfo(resInfo);
        }

        void BtnViewGoldOnClick(GameObject _go)
        {
            int storeTime = 0;

            // With no speed yet (no gold info reply, or nobody gathering) no time has gone.
            if (resInfo != null && resSpeed > 0)
            {
                // The seconds already gathered are (Store - resRemain) / resSpeed. For example,
                // (10000 - 7000) / 5 gives 600. Store is then overwritten with the live remainder,
                // so the gold view receives both the elapsed time and the current stock. A second
                // click finds Store equal to resRemain and yields 0: the gold view moves its
                // collectors' amounts on in place, so each click adds only the time since the last.
                storeTime = (int)((resInfo.Store - resRemain) / resSpeed);
                resInfo.Store = resRemain;
            }

            // resGuildFlag was set by RefreshResOwner or RecGoldMineInfo, so the gold view shows
            // the same guild flag as this popup along with the stock and the elapsed time worked
            // out above.
            SLGBasicUIWnd<GUIWndResourceGoldViewInfo, GUIMonoResourceGoldViewInfo>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndResourceGoldViewInfo, GUIMonoResourceGoldViewInfo>.instance.RefreshWnd(resInfo, resGuildFlag, storeTime);
        }

        /// <summary>
        /// Spying needs an InsightEye level above zero. At level 0 only the reminder tip is shown;
        /// otherwise a spy request goes out for this coordinate. BtnInvestigationOnClick does the
        /// same.
        /// </summary>
        void BtnViewEnemyOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            if (Singleton<InsightEyeMgr>.instance.InsightEyeLevel == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ScoutTemindTips1"));
            }
            else
            {
                Singleton<InsightEyeMgr>.instance.ReqSpyTarget(coordinate);
            }
        }

        void BtnGatherOnClick(GameObject _go)
        {            
            ViewNoneTeamExpedition();
        }

        /// <summary>
        /// The monster info window is shown first and then refreshed for the coordinate, so it
        /// loads its own monster data rather than reusing this popup's copy.
        /// </summary>
        void BtnViewMobOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndMobInfo, GUIMonoMobInfo>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndMobInfo, GUIMonoMobInfo>.instance.RefreshMobInfo(coordinate);
        }

        void BtnAttackMobOnClick(GameObject _go)
        {
            ViewNoneTeamExpedition();
        }

        /// <summary>
        /// Requests the base info of the player who owns the selected city, keyed by the uid in
        /// cityInfo. BtnEnemyViewOnClick sends the same request.
        /// </summary>
        void BtnViewCityGuildMemberOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            Singleton<WorldMapMgr>.instance.RequestGetOtherBaseInfo(cityInfo.getUid());
        }

        void BtnEnemyViewOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            Singleton<WorldMapMgr>.instance.RequestGetOtherBaseInfo(cityInfo.getUid());
        }

        void BtnInvestigationOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            if(Singleton<InsightEyeMgr>.instance.InsightEyeLevel == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ScoutTemindTips1"));
            }
            else
            {
                Singleton<InsightEyeMgr>.instance.ReqSpyTarget(coordinate);
            }            
        }

        /// <summary>
        /// Opens the grid info window for a world city only after the server answers. The delegate
        /// is stored on WorldMapMgr before the request is sent and reads worldCityInfo when it
        /// runs, and the isShow check keeps it from reopening a window that is already up. Nothing
        /// is sent when no world-city info was found.
        /// </summary>
        void BtnWorldCityViewOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);

            if(null != worldCityInfo)
            {
                Singleton<WorldMapMgr>.instance.protoReturnAction = delegate
                {
                    if (!SLGBasicUIWnd<GUIWndWorldGridInfo, GUIMonoWorldGridInfo>.instance.isShow)
                    {
                        SLGBasicUIWnd<GUIWndWorldGridInfo, GUIMonoWorldGridInfo>.instance.showWnd(null);
                        SLGBasicUIWnd<GUIWndWorldGridInfo, GUIMonoWorldGridInfo>.instance.RefreshWorldGridInfo(worldCityInfo);
                    }
                };

                // The request names the city by sid and the grid by the gridID of the tapped tile.
                WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_026_GetCityGridInfo(worldCityInfo.sid, groundMapObjectdata.gridID));
            }
        }

        /// <summary>
        /// WorldMapCityMgr.CheckWorldCityAttack decides whether an attack is allowed. When it
        /// refuses, the menu stays open and nothing else happens here.
        /// </summary>
        void BtnWorldCityAttackClick(GameObject _go)
        {
            if(Singleton<WorldMapCityMgr>.instance.CheckWorldCityAttack(worldCityInfo))
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
                ViewNoneTeamExpedition();
            }            
        }

        void BtnWorldCityGarrisonOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            ViewNoneTeamExpedition();        
        }

        void BtnWorldCityCallBackOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd(null);
            // Same expedition window, in WorldCityCallBack mode, to recall teams garrisoned on
            // this world-city grid.
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitGroundMapInfo(ViewMarchingType.WorldCityCallBack, coordinate);
        }

        void BtnWorldCityAwardOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            // Passes the selected world city to the bestow window. RefreshWorldCityMenu shows this
            // button only for sids listed in WorldCityMainList.
            SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.OpenWindow(worldCityInfo);
        }

        void BtnTitleOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndKing, GUIMonoKing>.instance.showWnd(null);
        }

        /// <summary>
        /// The reward and rank buttons open the same contention ranks window with the same city.
        /// RefreshWorldCityMenu shows exactly one of the two, depending on whether a first guild
        /// exists.
        /// </summary>
        void BtnWorldCityRewardOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndWangchengContentionRanks, GUIMonoWangchengContentionRanks>.instance.OpenWindow(worldCityInfo);
        }
        void BtnWorldCityRankOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            SLGBasicUIWnd<GUIWndWangchengContentionRanks, GUIMonoWangchengContentionRanks>.instance.OpenWindow(worldCityInfo);
        }

        void OnClickVisitBtn(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None);
            // Passes the world city to the visit window. SetWndData shows the visit button only
            // for cities that a guild owns.
            SLGBasicUIWnd<GuiWndVisitCity, GuiMonoVisitCity>.instance.OpenWnd(worldCityInfo);
        }


        void OnClickRule(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndCityTeaching, GUIMonoCityTeaching>.instance.showWnd();
        }
        #endregion

        #region refreshData
        /// <summary>
        /// Fills the monster panel. A simulated monster placed at this very coordinate takes
        /// priority over MonsterDic. If neither has data, an error is logged and the panel keeps
        /// whatever it showed before, including the old model.
        /// </summary>
        void RefreshMobMenu()
        {   
            MonsterInfo monsterInfo = null;
            if (Singleton<WorldMapResource>.instance.showSimulateMonster() && Singleton<WorldMapResource>.instance.simulateMonsterVec == coordinate)
            {
                monsterInfo = Singleton<WorldMapResource>.instance.simulateMonster;
            }
            else if (Singleton<WorldMapResource>.instance.MonsterDic.ContainsKey(coordinate))
            {
                monsterInfo = Singleton<WorldMapResource>.instance.MonsterDic[coordinate];
            }
            else
            {
                Debug.LogError("坐标" + coordinate + "怪物数据读不到！");
                return;
            }

            // The previous model goes back to the cache before a new one is taken, so switching
            // between monsters does not leave extra models under goMobRoot.
            if (null != mobGo)
            {
                PrefabCacheMgr.instance.pushBack2DCacheItem(mobGo.name, mobGo);
                mobGo = null;
            }

            // The shared oldPrefabIndex is overwritten with the monster's first sprite ids and
            // used as the cache key for the model to show.
            oldPrefabIndex.mainId = monsterInfo.MonsterRef.Sprite(0).Value.MainId;
            oldPrefabIndex.subId = monsterInfo.MonsterRef.Sprite(0).Value.SubId;
            mobGo = PrefabCacheMgr.instance.popItem(oldPrefabIndex);

            // The pooled object is activated and reparented under the mob root. Its scale is reset
            // to one because a pooled item may keep the transform of its last use.
            mobGo.SetActive(true);
            mobGo.transform.SetParent(wnd.goMobRoot);
            mobGo.transform.localScale = Vector3.one;
            mobGo.transform.localPosition = new UnityEngine.Vector3(1f, 1f, 1f);

            // The recommended power is kept so that UpdatePlayerPower can redraw the power
            // comparison whenever the player's power changes, without reloading the monster.
            mobRecommondPower = monsterInfo.MonsterRef.RecommendPower;

            ALUGUICommon.setLabelTxt(wnd.txtMobName, SLGLanguageSqlite.instance.GetLanguage(monsterInfo.MonsterRef.NameKey));
            ALUGUICommon.setLabelTxt(wnd.txtMobLv, SLGLanguageSqlite.instance.getLanguage("Level", monsterInfo.MonsterRef.Level));
            ALUGUICommon.setLabelTxt(wnd.txtMobDes, SLGLanguageSqlite.instance.GetLanguage(monsterInfo.MonsterRef.Des));
            // The text comes from ItemMgr.GetBasicNeedOriginCount, fed with the player's current
            // power and the monster's recommended power.
            ALUGUICommon.setLabelTxt(wnd.txtMobPower, Singleton<ItemMgr>.instance.GetBasicNeedOriginCount(Singleton<CharacterMgr>.instance.Power, monsterInfo.MonsterRef.RecommendPower));
            // Remaining attempts over the queue limit, for example "3/5".
            ALUGUICommon.setLabelTxt(wnd.txtMobTimes, StringUtil.StringBuild(monsterInfo.RemainNum, "/", monsterInfo.MonsterRef.QueueNum));
            
            // The description text is set above, but its parent container is then disabled, so it
            // stays hidden in this panel.
            if (wnd.txtMobDes != null)
            {
                ALUGUICommon.setGameObjDisable(wnd.txtMobDes.transform.parent.gameObject);
            }
            // itemIdList is the reused field and itemDropNum is rebuilt locally. Both are filled
            // in the same order so that an id and its count share an index.
            itemIdList.Clear();
            List<int> itemDropNum = new List<int>();

            //伤害奬励
            var rewardInfo = RewardTable.RewardsByKey(monsterInfo.MonsterRef.RewardId);
            int firstDropNum = 0;
            //首领掉落
            if(!Singleton<CharacterMgr>.instance.HitMonsterIdList.Contains(monsterInfo.MonsterRef.Id))
            {
                firstDropNum = 1;
                itemIdList.Add(monsterInfo.MonsterRef.FirstItemId);
                itemDropNum.Add(monsterInfo.MonsterRef.FirstDropNum);
            }

            //巨龙宴活动奖励
            if(Singleton<ActivityMgr>.instance.activityDic.ContainsKey(9))
            {
                ActivityGroup activityGroup = Singleton<ActivityMgr>.instance.activityDic[9];
                // serverTime actually holds the client clock. Both checks are strict, so an event
                // is skipped at the exact begin or end second; the same holds for activity 10
                // below.
                serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > activityGroup.beginTime && serverTime < activityGroup.endTime)
                {
                    ActivityFestivalExchangeDoc exchangeDoc = ActivityFestivalExchangeDocTable.ActivityFestivalExchangeDocsByKey(Singleton<ActivityMgr>.instance.exchangeRefId);
                    itemIdList.Add(exchangeDoc.ItemId);
                    itemDropNum.Add(1);
                }
            }

            //沙漠嘉年华
            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(10))
            {
                ActivityGroup activityGroup = Singleton<ActivityMgr>.instance.activityDic[10];
                serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > activityGroup.beginTime && serverTime < activityGroup.endTime)
                {
                    ActivityFestivalShopDoc shopDoc = ActivityFestivalShopDocTable.ActivityFestivalShopDocsByKey(Singleton<ActivityMgr>.instance.activityShopRefId);
                    itemIdList.Add(shopDoc.CoinId);
                    itemDropNum.Add(1);
                }
            }

            // The table's reward items are added after the first-kill and event entries. With a
            // first drop, one active event and three reward items, ids holds five entries in that
            // order.
            for (int i = 0; i < rewardInfo.RewardItemLength; i++)
            {
                itemIdList.Add(rewardInfo.RewardItem(i).Value.ItemList);
            }

            // Counts are added in the same order as the ids. If the table has fewer counts than
            // items, refreshWnd fills the missing ones with 1.
            for (int i = 0; i < rewardInfo.RewardNumLength; i++)
            {
                itemDropNum.Add(rewardInfo.RewardNum(i).Value.RewardNum);
            }

            refreshWnd(itemIdList, itemDropNum, firstDropNum);
            // 播放音效
            PlayClickSound(monsterInfo.MonsterRef.Type, monsterInfo.MonsterRef.Rank);
        }

        /// <summary>
        /// Pairs ids with counts by index. With ids [a, b, c] and counts [2, 5], the result is
        /// (a,2), (b,5), (c,1): missing counts become 1 and surplus counts are ignored. When the
        /// grid was never created, the list is built but not shown.
        /// </summary>
        private void refreshWnd(List<int> _itemIdList, List<int> _itemDropNum, int _firstDropNum)
        {
            List<ItemReward> rewardList = new List<ItemReward>();
            int drop = 0;
            for (int i = 0; i < _itemIdList.Count; i++ )
            {
                if(i < _itemDropNum.Count)
                {
                    drop = _itemDropNum[i];
                }
                else
                {
                    drop = 1;
                }
                rewardList.Add(new ItemReward(_itemIdList[i], drop));
            }

            if(_m_wRewardGrid != null)
            {
                _m_wRewardGrid.showWnd();
                _m_wRewardGrid.SetItemList(rewardList, true);
                _m_wRewardGrid.SetItemFirstDrop(_firstDropNum);
            }
        }

        // 消灭野蛮族坐标怪物，播放特定的消灭怪物声音
        private void PlayClickSound(EnumMonsterType _type, EnumMonsterRank _rankType)
        {
            int audioId = 20096;
            audioId += (sbyte)_type;
            if (_rankType == EnumMonsterRank.Elite)
            {
                audioId += 3;
            }
            Singleton<PlayAudioMgr>.instance.playOneShotClip(audioId);
        }

        /// <summary>
        /// Without city data the method returns before touching the panel, so the previous contents
        /// remain. Otherwise all three relation sub-panels are hidden and prosperity is cleared to
        /// "0/0" until the GetPlayerProsperity reply fills it.
        /// </summary>
        void RefreshPlayerCityMenu()
        {
            if(null == cityInfo)
            {
                return;
            }

            if (null != playerIcon)
            {
                playerIcon.setTexture(cityInfo.getIcon());
            }

            ALUGUICommon.setGameObjEnable(wnd.goPlayerCityGuildMember , false);
            ALUGUICommon.setGameObjEnable(wnd.goPlayerCitySelf , false);
            ALUGUICommon.setGameObjEnable(wnd.goPlayerCityEnemy , false);
            ALUGUICommon.setLabelTxt(wnd.txtProsperity, "0/0");
            wnd.sldProsperity.value = 0;

            // Only the sub-panel for the relation set in SetWndData is enabled.
            // PlayerCityRelation.None matches no case, so every sub-panel stays hidden.
            switch(cityRelation)
            {
                case PlayerCityRelation.Mine:
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goPlayerCitySelf, true);
                        break;
                    }
                case PlayerCityRelation.Enemy:
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goPlayerCityEnemy, true);
                        break;
                    }
                case PlayerCityRelation.Guild:
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goPlayerCityGuildMember, true);

                        // The guild member's call-back button appears only when the player has a
                        // garrison march at the city's position.
                        MarchInfo info = Singleton<WorldMapResource>.instance.GetGarrisonMyPlayer(cityInfo.getPosX(), cityInfo.getPosY());
                        ALUGUICommon.setGameObjEnable(wnd.btnCallBackCityGuildMember, (info != null));

                        break;
                    }
            }
        }

        /// <summary>
        /// Every resource sub-panel is hidden first, so at most one state panel is left on. With
        /// _show false nothing is re-enabled, which RefreshWorldMapMenu uses to clear this panel
        /// before any menu switch.
        /// </summary>
        void RefreshResMenu(bool _show, WorldMapResState _state = WorldMapResState.None)
        {
            ALUGUICommon.setGameObjEnable(wnd.goResPoint , false);
            ALUGUICommon.setGameObjEnable(wnd.goGeneralResPointInfo , false);
            ALUGUICommon.setGameObjEnable(wnd.goResPointEmpty , false);
            ALUGUICommon.setGameObjEnable(wnd.goResPointMyMine , false);
            ALUGUICommon.setGameObjEnable(wnd.goResPointGuildMember , false);
            ALUGUICommon.setGameObjEnable(wnd.goResPointEnemy , false);
            ALUGUICommon.setGameObjEnable(wnd.goResPointGold , false);

            // Gold mines swap in the gold panel for the Mine and Guild states; enemy-held gold
            // mines still use the enemy panel. With no ground object, the tile counts as not gold.
            bool isGold = null != groundMapObjectdata ? groundMapObjectdata.mapObjectElement == MapObjectElement.GoldMine : false;
            if(_show)
            {
                switch(_state)
                {
                    case WorldMapResState.None:
                        ALUGUICommon.setGameObjEnable(wnd.goResPointEmpty, true);
                        break;
                    case WorldMapResState.Mine:
                        if(isGold)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goResPointGold, true);
                        }
                        else
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goResPointMyMine, true);
                        }
                        break;
                    case WorldMapResState.Guild:
                        if(isGold)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goResPointGold, true);
                        }
                        else
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goResPointGuildMember, true);
                        }
                        break;
                    case WorldMapResState.Enemy:
                        ALUGUICommon.setGameObjEnable(wnd.goResPointEnemy, true);
                        break;
                }

                ALUGUICommon.setGameObjEnable(wnd.goResPoint, true);
                ALUGUICommon.setGameObjEnable(wnd.goGeneralResPointInfo, true);

                // The detail values are filled only when the panel is visible.
                RefreshResInfo();
            }
        }

        /// <summary>
        /// Needs both the city info and the tile's ref; without them the panel keeps its previous
        /// contents. The grid list is indexed by gridID - 1, so grid 1 reads element 0.
        /// </summary>
        void RefreshWorldCityMenu()
        {
            if(null == worldCityInfo || null == groundMapObjectdata)
            {
                return;            
            }

            RefreshCityDurable();

            WorldCityGridInfo gridInfo = worldCityInfo.gridInfoList[groundMapObjectdata.gridID - 1];
            ALUGUICommon.setLabelTxt(wnd.txtWorldCityName, SLGLanguageSqlite.instance.getLanguage(groundMapObjectdata.name));
            ALUGUICommon.setLabelTxt(wnd.txtWorldCityLv,StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), worldCityInfo.level));
            ALUGUICommon.setLabelTxt(wnd.txtPowerValue, worldCityInfo.refData.PowerValue);

            // open is true while a countdown runs on a closed city. The view, attack, garrison and
            // call-back buttons are hidden during that wait.
            bool open = (worldCityStateTime > 0 && worldCityInfo.state == WorldCityState.Close);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityView, !open);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityAttack, !open);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityGarrison, !open);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityCallBack, !open);
            // Award appears only for sids in WorldCityMainList, and the title button only for the
            // ref id 26.
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityAward, DmConstant.WorldCityMainList.Contains(worldCityInfo.sid));
            ALUGUICommon.setGameObjEnable(wnd.btnTitle, worldCityInfo.refData.Id == 26);

            // The countdown tip is shown for a closed or safe city with time left. The closed
            // state uses the opening text and the safe state the safe-period text; RefreshOpenTime
            // then updates it every second.
            ALUGUICommon.setGameObjEnable(wnd.goOpenTip, worldCityStateTime > 0 && (worldCityInfo.state == WorldCityState.Close || worldCityInfo.state == WorldCityState.Safe) );
            if (open)
            {
                ALUGUICommon.setLabelTxt(wnd.txtOpenTip, SLGLanguageSqlite.instance.getLanguage("WorldCityOpenCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime , false)));
            }
            else if(worldCityStateTime > 0 && worldCityInfo.state == WorldCityState.Safe)
            {
                ALUGUICommon.setLabelTxt(wnd.txtOpenTip, SLGLanguageSqlite.instance.getLanguage("WorldCitySafeCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
            }
            

            // The grid counts as the player's own only when the player is in a guild and that
            // guild owns the grid. A guildless player, with GuildId 0, never matches an owner this
            // way.
            bool mine = Singleton<CharacterMgr>.instance.GuildId != 0 && gridInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId;
            ALUGUICommon.setLabelTxt(wnd.txtBelongGuild, Singleton<WorldMapCityMgr>.instance.GetBelongGuildString(worldCityInfo));
            // Outside the opening wait, the player's own grid offers garrison instead of attack,
            // and call-back appears only when WorldMapCityMgr finds at least one team of the
            // player's on this grid.
            if(!open)
            {
                ALUGUICommon.setGameObjEnable(wnd.btnWorldCityAttack, !mine);
                ALUGUICommon.setGameObjEnable(wnd.btnWorldCityGarrison, mine);
                ALUGUICommon.setGameObjEnable(wnd.btnWorldCityCallBack, Singleton<WorldMapCityMgr>.instance.GetCallBackTeam(worldCityInfo, groundMapObjectdata.gridID).Count > 0);
            }


            //技能树
            scienceList.Clear();
            // The city's own science entries come first, followed by the shared special list from
            // GeneralTable: the village list for villages and the city list for every other type.
            for(int i = 0; i < worldCityInfo.refData.CityScienceLength; i++)
            {
                scienceList.Add(worldCityInfo.refData.CityScience(i));
            }
            if (worldCityInfo.refData.CityType != EnumCityType.village)
            {
                for(int i = 0; i < GeneralTable.Instance.CitySpecialScienceLength; i++)
                {
                    scienceList.Add(GeneralTable.Instance.CitySpecialScience(i));
                }
            }
            else
            {
                for (int i = 0; i < GeneralTable.Instance.VillageSpecialScienceLength; i++)
                {
                    scienceList.Add(GeneralTable.Instance.VillageSpecialScience(i));
                }
            }

            // Icons are filled in order up to the smaller of the two counts, and the remaining
            // icons are hidden. With 3 sciences and 5 icons, icons 3 and 4 are hidden; with 6
            // sciences and 5 icons, the sixth science is not drawn.
            if (citySkillList != null)
            {
                for (int i = 0; i < scienceList.Count; i++)
                {
                    if (citySkillList.Count > i)
                    {
                        citySkillList[i].RefreshIcon(scienceList[i], worldCityInfo.level);
                        citySkillList[i].showWnd();
                    }
                }

                for (int i = scienceList.Count; i < citySkillList.Count; i++)
                {
                    citySkillList[i].hideWnd();
                }
            }

            // A fresh rank list is requested on every refresh, and the handler rewrites the same
            // three top labels once it arrives. Meanwhile the labels below show the values already
            // cached on worldCityInfo.
            Singleton<WorldMapCityMgr>.instance.ReqWorldCityRankList(worldCityInfo.sid);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_RANK, RecWorldCityRankList);

            ALUGUICommon.setLabelTxt(wnd.txtGuildTop, worldCityInfo.firstGuildId == 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : TransitionUtil.GetNameWithGuildCode(worldCityInfo.firstGuildCode, worldCityInfo.firstGuildName));
            ALUGUICommon.setLabelTxt(wnd.txtWallTop, worldCityInfo.wallTopList == null || worldCityInfo.wallTopList.Count <= 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : worldCityInfo.wallTopList[0].name);
            ALUGUICommon.setLabelTxt(wnd.txtKillTop, worldCityInfo.killTopList == null || worldCityInfo.killTopList.Count <= 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : worldCityInfo.killTopList[0].name);

            // Before any first occupation the reward button shows; afterwards the rank button
            // takes its place.
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityReward, worldCityInfo.firstGuildId == 0);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityRank, worldCityInfo.firstGuildId != 0);
        }

        /// <summary>
        /// Writes the wall's remaining durability over its level maximum. The multiplication by 1.0
        /// makes the division floating-point, so 3000 of 12000 gives 0.25 rather than integer 0.
        /// </summary>
        void RefreshCityDurable()
        {
            ALUGUICommon.setLabelTxt(wnd.txtSubWallDurable, StringUtil.StringBuild(worldCityInfo.wallRemainDurable, "/", worldCityInfo.refDataLevel.Hp));
            ALUGUICommon.setSliderScale(wnd.sliderSubWallDurable, worldCityInfo.wallRemainDurable * 1.0 / worldCityInfo.refDataLevel.Hp);
        }
      
        /// <summary>
        /// Bound to both the city-info and the city-state messages. The payload is ignored and the
        /// whole world-city panel is rebuilt.
        /// </summary>
        void UpdateWorldCityInfo(System.Object _params)
        {
            RefreshWorldCityMenu();
        }

        /// <summary>
        /// Grid updates arrive for every city, so the panel is rebuilt only when the message's city
        /// id matches the one on display.
        /// </summary>
        void UpdateGridInfo(System.Object _params)
        {
            SlgMsgGrid slgMsgGrid = (SlgMsgGrid)_params;
            if (null != worldCityInfo && worldCityInfo.sid == slgMsgGrid.cityId)
            {
                RefreshWorldCityMenu();
            }
        }

        /// <summary>
        /// The durability message carries the city id boxed as an int. Only the wall text and
        /// slider are redrawn, not the whole panel.
        /// </summary>
        void UpdateCityDurable(System.Object _objs)
        {
            int cityId = (int)_objs;
            if (null != worldCityInfo && worldCityInfo.sid == cityId)
            {
                RefreshCityDurable();
            }
        }

        /// <summary>
        /// Runs once a second while a world-city countdown is active. Starting from 2, the ticks
        /// display 1 and 0, and the next tick drops below zero, hides the tip and unsubscribes
        /// itself.
        /// </summary>
        void RefreshOpenTime(System.Object _objs)
        {
            worldCityStateTime --;
            if(worldCityStateTime < 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.goOpenTip, false);
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);
                return;
            }

            // The state is read again on each tick, so a city that moves from Close to Safe
            // switches countdown text without re-registering.
            if (worldCityInfo.state == WorldCityState.Close)
            {
                ALUGUICommon.setLabelTxt(wnd.txtOpenTip, SLGLanguageSqlite.instance.getLanguage("WorldCityOpenCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
            }
            else if (worldCityInfo.state == WorldCityState.Safe)
            {
                ALUGUICommon.setLabelTxt(wnd.txtOpenTip, SLGLanguageSqlite.instance.getLanguage("WorldCitySafeCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
            }            
        }

        /// <summary>
        /// Reply to the prosperity request sent from SetWndData for the selected city. The label
        /// shows current over total as whole numbers, and the slider uses their ratio.
        /// </summary>
        void GetPlayerProsperity(System.Object _objs)
        {
            SlgMsgUserProsperity slgMsgUserProsperity = (SlgMsgUserProsperity)_objs;
            ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild((int)slgMsgUserProsperity.curValue, "/", (int)slgMsgUserProsperity.totalValue));
            ALUGUICommon.setLabelTxt(wnd.txtPower, slgMsgUserProsperity.power);
            wnd.sldProsperity.value = slgMsgUserProsperity.curValue / slgMsgUserProsperity.totalValue;
        }

        /// <summary>
        /// Only reacts to a collection change on this coordinate while the resource menu is open.
        /// If the resource has vanished from ResourceDic, the popup closes, since nothing is left
        /// to describe.
        /// </summary>
        void UpdateResState(System.Object _objs)
        {
            SlgMsgFlag slgMsgFlag = (SlgMsgFlag)_objs;

            if (coordinate == new Vector2(slgMsgFlag.posX, slgMsgFlag.posY))
            {
                if (menuType == WorldMapMenuResType.Resource)
                {
                    if (!Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(coordinate))
                    {
                        hideWnd();
                        return;
                    }

                    // A simulated collection counts as the player's own, mirroring the choice
                    // SetWndData makes for simulated resources.
                    if (Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Collection)
                    {
                        resState = WorldMapResState.Mine;
                    }
                    else
                    {
                        // The march on this tile is refreshed on resInfo when one is selected.
                        if (null != resInfo)
                        {
                            // Uses the same ownership rules as SetWndData: no march means None,
                            // the player's own march means Mine, a march from the player's
                            // non-zero guild means Guild, and any other march means Enemy.
                            // otherPlayerId is kept for Guild and Enemy so the owner-info reply
                            // can be matched.
                            resInfo.marchInfo = Singleton<WorldMapResource>.instance.GetResPlayerID(slgMsgFlag.posX, slgMsgFlag.posY);
                            if(resInfo.marchInfo == null)
                            {
                                resState = WorldMapResState.None;
                            }
                            else if (Singleton<CharacterMgr>.instance.PlayerId == resInfo.marchInfo.uid)
                            {
                                resState = WorldMapResState.Mine;
                            }
                            else if (resInfo.marchInfo.guildID == Singleton<CharacterMgr>.instance.GuildId && resInfo.marchInfo.guildID != 0)
                            {
                                resState = WorldMapResState.Guild;
                                otherPlayerId = resInfo.marchInfo.uid;
                            }
                            else
                            {
                                resState = WorldMapResState.Enemy;
                                otherPlayerId = resInfo.marchInfo.uid;
                            }
                        }
                        else
                        {
                            resState = WorldMapResState.None;
                        }
                    }

                    // Rebuilds the whole menu with the stored type, which runs RefreshResMenu and,
                    // through it, RefreshResInfo and the owner lookup again.
                    RefreshWorldMapMenu(menuType);
                }
            }
        }

        /// <summary>
        /// Recomputes the power comparison against the monster recommendation stored by
        /// RefreshMobMenu.
        /// </summary>
        void UpdatePlayerPower(System.Object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.txtMobPower, Singleton<ItemMgr>.instance.GetBasicNeedOriginCount(Singleton<CharacterMgr>.instance.Power, mobRecommondPower));
        }

        /// <summary>
        /// Reply to the grid request from RefreshResBelong. It records which guild owns the
        /// governing city and picks the detail text: the bonus text when that owner is the player's
        /// guild and the resource holder's guild, the gold text for gold mines, and the penalty
        /// text otherwise.
        /// </summary>
        void RecGridInfo(System.Object _params)
        {
            SlgMsgGrid slgMsgGrid = (SlgMsgGrid)_params;
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(slgMsgGrid.cityId))
            {
                WorldCityInfo cityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[slgMsgGrid.cityId];
                resGuildBelongGuildID = cityInfo.ownGuildId;
                if (resGuildID != 0 && resGuildBelongGuildID == resGuildID && resGuildID == Singleton<CharacterMgr>.instance.GuildId)  //本军团
                {
                    // The city name placeholder is taken from txtResCity, which RefreshResBelong
                    // filled.
                    ALUGUICommon.setLabelTxt(wnd.txtResDetail, SLGLanguageSqlite.instance.getLanguage("$Win_Main_15" , wnd.txtResCity.text));  //"作物产量增加5% <{0}属于本军团>
                }
                else if(resInfo != null && resInfo.SourceRef.Type == EnumMapObjectElement.GoldMine)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtResDetail, SLGLanguageSqlite.instance.GetLanguage("Goldmineinfo_2"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.txtResDetail, SLGLanguageSqlite.instance.getLanguage("$Win_Main_20" , wnd.txtResCity.text));    //"作物产量减少15% <受<{0}>城管辖影响>"

                }
                // The handler removes itself only after a reply for a known city, so replies for
                // unknown city ids leave it waiting.
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, RecGridInfo);
            }
        }

        /// <summary>
        /// Reply to ReqResourceInfo. Replies for other resources are ignored. The remaining stock
        /// and the rate are stored for the per-second ticker, which runs only while the rate is
        /// positive.
        /// </summary>
        void RecResInfo(System.Object _obj)
        {
            SlgMsgResInfo slgMsgResInfo = (SlgMsgResInfo)_obj;
            if (resInfo != null && resInfo.ID == slgMsgResInfo.rid)
            {                
                resRemain = slgMsgResInfo.remainValue;
                resSpeed = slgMsgResInfo.collectSpeed;
                ALUGUICommon.setLabelTxt(wnd.txtResNum, resRemain);

                //下面的计算 和 RefreshResInfo 一样
                SlgMsgSend.UnregisterMsg(SlgMsgType.GET_RES_INFO, RecResInfo);
                if (resSpeed > 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                }
                else
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                }

                resOwn = slgMsgResInfo.collectOwn;
                // For the player's own gathering, the load limit is the team's carrying weight
                // divided by resRate, capped by what the tile can still give. With remain 8000,
                // own 2000, weight 6000 and rate 2, the limit is min(10000, 3000) = 3000, and at
                // speed 5 the time left is (3000 - 2000) / 5 = 200 seconds.
                if (resState == WorldMapResState.Mine)  //自己采集
                {
                    MarchInfo marchInfo = Singleton<WorldMapResource>.instance.GetResPlayerID(slgMsgResInfo.posX, slgMsgResInfo.posY);
                    // When no march is found, the limit falls back to remain plus already
                    // collected, meaning the tile's full stock.
                    float all = slgMsgResInfo.remainValue + resOwn;
                    if(marchInfo != null)
                    {
                        all = Singleton<BattleTeamMgr>.instance.GetTeamTotalWeight(marchInfo.teamId);
                        all /= resRate;
                    }
                    
                    all = (int)Mathf.Min(slgMsgResInfo.remainValue + resOwn, all);

                    // resWeight is the cap that UpdateResStore holds resOwn under on every tick.
                    resWeight = (int)all;
                    ALUGUICommon.setLabelTxt(wnd.txtResTime, TimeUtil.ConvertSecondsToFormatStringHMS((int)((resWeight - resOwn) * 1.0f / resSpeed)));
                    ALUGUICommon.setSliderScale(wnd.sldResProgress, resOwn * 1.0f / all);
                    ALUGUICommon.setLabelTxt(wnd.txtResProgress, StringUtil.StringBuild(resOwn, "/", all));
                }
            }
        }

        /// <summary>
        /// Reply to ReqGoldMineInfo, matched on the resource id. Unlike ordinary resources, the
        /// gathering rate and the amount already collected come from WorldMapResource's gold
        /// fields, not from the message.
        /// </summary>
        void RecGoldMineInfo(System.Object _obj)
        {
            SlgMsgResInfo slgMsgResInfo = (SlgMsgResInfo)_obj;
            if (resInfo != null && resInfo.ID == slgMsgResInfo.rid)
            {
                resRemain = slgMsgResInfo.remainValue;
                resSpeed = Singleton<WorldMapResource>.instance.goldSpeed;
                ALUGUICommon.setLabelTxt(wnd.txtResNum, resRemain);

                //下面的计算 和 RefreshResInfo 一样
                SlgMsgSend.UnregisterMsg(SlgMsgType.GET_GOLD_INFO, RecGoldMineInfo);
                if (resSpeed > 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                }
                else
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                }

                resOwn = Singleton<WorldMapResource>.instance.goldCollect;

                // After the remainder is written above, the number label is set again, this time
                // to the resource's Store.
                ALUGUICommon.setLabelTxt(wnd.txtResNum, (int)resInfo.Store);
                // The guild flag from the resource is kept in resGuildFlag for the gold view
                // window. An empty flag hides the icon; otherwise the icon is drawn from the flag.
                if (null != resGoldGuildIcon)
                {
                    resGuildFlag = resInfo.guildFlag;
                    if(string.IsNullOrEmpty(resGuildFlag))
                    {
                        resGoldGuildIcon.hideWnd();
                    }
                    else
                    {
                        TransitionUtil.SetGuildFlagIcon(resGuildFlag, resGoldGuildIcon);
                        resGoldGuildIcon.showWnd();
                    }
                }
            }
        }

        /// <summary>
        /// Owner-info replies share one message type, so any uid other than the awaited
        /// otherPlayerId is ignored and the handler stays registered until the right reply arrives.
        /// </summary>
        void OnRecvGetOtherBaseInfo(System.Object _obj)
        {
            PlayerBaseInfo info = (PlayerBaseInfo)_obj;
            if(otherPlayerId != info.uid)
            {
                return;
            }

            bool isGold = groundMapObjectdata.mapObjectElement == MapObjectElement.GoldMine;

            // A guild member's name gets the guild code in brackets, so "ABC" and "Name" become
            // "[ABC]Name". Gold mines show only the bracketed code, or the "none" text when the
            // owner has no guild.
            string gName = string.Empty;
            if(info.guildId != 0)
            {
                // resGuildID is set only for a guilded owner. RefreshResInfo reset it to 0, so it
                // stays 0 for guildless owners, which RecGridInfo relies on.
                resGuildID = info.guildId;

                gName = StringUtil.StringBuild("[", info.guildCode, "]");
            }

            if(isGold)
            {
                ALUGUICommon.setLabelTxt(wnd.txtResGoldGuild, info.guildId == 0 ? SLGLanguageSqlite.instance.GetLanguage("none") : gName);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtResOwner, StringUtil.StringBuild(gName, info.name));
            }

            // The owner's name is cached on the resource so other windows can show it without
            // asking again.
            if(null != resInfo)
            {
                resInfo.UserName = info.name;
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
        }

        /// <summary>
        /// Advances the gathering once a second. With remain 12 at speed 5, the ticks give 7, 2 and
        /// then 0 after clamping, at which point the handler unsubscribes. resOwn grows by the same
        /// step but is capped at resWeight, so a full team's progress stops even while the tile
        /// still has stock.
        /// </summary>
        void UpdateResStore(System.Object _obj)
        {
            resRemain -= resSpeed;
            if(resRemain < 0)
            {
                resRemain = 0;
            }
            resOwn += resSpeed;
            resOwn = Mathf.Min(resOwn, resWeight);
            // The time left is the distance to the load cap divided by the rate; at the cap it
            // reads zero.
            ALUGUICommon.setLabelTxt(wnd.txtResTime, TimeUtil.ConvertSecondsToFormatStringHMS((int)((resWeight - resOwn) * 1.0f / resSpeed)));
            ALUGUICommon.setLabelTxt(wnd.txtResNum , (int)resRemain);
            ALUGUICommon.setSliderScale(wnd.sldResProgress, resOwn * 1.0f / resWeight);
            ALUGUICommon.setLabelTxt(wnd.txtResProgress, StringUtil.StringBuild(resOwn, "/", resWeight));

            if(resRemain == 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
            }
        }

        /// <summary>
        /// Reply to the rank request in RefreshWorldCityMenu. The payload is ignored: the three top
        /// labels and the reward/rank toggle are rebuilt from the fields of worldCityInfo, with the
        /// same rules as at the end of that method.
        /// </summary>
        void RecWorldCityRankList(System.Object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.txtGuildTop, worldCityInfo.firstGuildId == 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : TransitionUtil.GetNameWithGuildCode(worldCityInfo.firstGuildCode, worldCityInfo.firstGuildName));
            ALUGUICommon.setLabelTxt(wnd.txtWallTop, worldCityInfo.wallTopList == null || worldCityInfo.wallTopList.Count <= 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : worldCityInfo.wallTopList[0].name);
            ALUGUICommon.setLabelTxt(wnd.txtKillTop, worldCityInfo.killTopList == null || worldCityInfo.killTopList.Count <= 0 ? SLGLanguageSqlite.instance.GetLanguage("NotyetFirstOccupation") : worldCityInfo.killTopList[0].name);

            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityReward, worldCityInfo.firstGuildId == 0);
            ALUGUICommon.setGameObjEnable(wnd.btnWorldCityRank, worldCityInfo.firstGuildId != 0);
        }

        /// <summary>
        /// Fills the resource panel from the tile's table row, then from the selected resource
        /// instance. The gold or occupy sub-panel is chosen by the row's type, and the gold team
        /// count reads collecting marches over the limit, for example "2/5".
        /// </summary>
        void RefreshResInfo()
        {
            if(null == groundMapObjectdata)
            {
                return;
            }

            GrandMapResource resRef = GrandMapResourceTable.GrandMapResourcesByKey(groundMapObjectdata.relateId);
            ALUGUICommon.setLabelTxt(wnd.txtResourceName, SLGLanguageSqlite.instance.GetLanguage(groundMapObjectdata.name));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, SLGLanguageSqlite.instance.getLanguage("Level", groundMapObjectdata.level));
            ALUGUICommon.setGameObjEnable(wnd.goResOccupy, resRef.Type != EnumMapObjectElement.GoldMine);
            ALUGUICommon.setGameObjEnable(wnd.goResGold, resRef.Type == EnumMapObjectElement.GoldMine);

            List<MarchInfo> infos = Singleton<WorldMapResource>.instance.GetAllResCollection((int)coordinate.x, (int)coordinate.y);
            ALUGUICommon.setLabelTxt(wnd.txtResGoldTeamNum, StringUtil.StringBuild(infos.Count, "/", GeneralTable.Instance.GoldMineTeamsLimit));

            if (null != resIcon)
            {
                resIcon.showWnd();
                var itemInfo = ItemTable.ItemsByKey(resRef.ResouceType);
                resIcon.setTexture(itemInfo.Icon(0).Value.MainId, itemInfo.Icon(0).Value.SubId);
            }

            if (null != resHeadIcon)
            {
                resHeadIcon.setTexture(resRef.Icon(0).Value.MainId, resRef.Icon(0).Value.SubId);
            }

            ALUGUICommon.setGameObjEnable(wnd.goGuildSpeed, false);

            // The owner guild, the belonging-city guild and the flag are cleared before the
            // asynchronous replies refill them, so values from a previously selected tile cannot
            // leak into this one.
            resGuildID = resGuildBelongGuildID = 0;
            resGuildFlag = string.Empty;

            if(null != resInfo)
            {
                // Belong 0 means the governing area is not known yet. It is fetched first, and the
                // callback stores it on the resource before running RefreshResBelong; a known
                // value is used at once.
                if(resInfo.Belong == 0)
                {
                    Singleton<WorldMapMgr>.instance.GetGroundMapBelong(resInfo.Pos, delegate (int x)
                    {
                        resInfo.Belong = x;
                        RefreshResBelong();
                    });
                }
                else
                {
                    RefreshResBelong();
                }

                // Call-back is hidden for the simulated resource, which has no real march to
                // recall.
                ALUGUICommon.setGameObjEnable(wnd.btnCallBack, Singleton<WorldMapResource>.instance.simulateResource != resInfo);

                // resRate scales a team's weight into resource units: 1 by default, the gold ratio
                // for gold mines and the crystal ratio for smelters.
                resRate = 1f;

                // The simulated resource is advanced locally from the seconds since its start.
                // After 40 seconds at speed 5, own is 200 and remain is Store - 200, and the
                // ticker continues from there. When not gathering, only the stock is shown and the
                // ticker is stopped.
                if(Singleton<WorldMapResource>.instance.simulateResource == resInfo)      //播放假资源的数据
                {
                    if(resState == WorldMapResState.Mine)
                    {
                        int time = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), Singleton<WorldMapResource>.instance.simulateTime);

                        resSpeed = resInfo.speed;
                        resOwn = time * resSpeed;
                        resRemain = resInfo.Store - resOwn;
                        ALUGUICommon.setLabelTxt(wnd.txtResNum, (int)resRemain);

                        resWeight = resInfo.Store;
                        ALUGUICommon.setLabelTxt(wnd.txtResTime,TimeUtil.ConvertSecondsToFormatStringHMS((int)((resWeight - resOwn) * 1.0f / resSpeed)));
                        ALUGUICommon.setSliderScale(wnd.sldResProgress ,resOwn * 1.0f / resInfo.Store);
                        ALUGUICommon.setLabelTxt(wnd.txtResProgress, StringUtil.StringBuild(resOwn , "/" , resInfo.Store));
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                    }
                    else
                    {
                        SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
                        ALUGUICommon.setLabelTxt(wnd.txtResNum, (int)resInfo.Store);
                    }
                }
                else if (resRef.Type == EnumMapObjectElement.GoldMine)        //金矿
                {
                    // Gold mines and ordinary resources ask the server for live values and
                    // register the matching reply handler. Until the reply arrives, the number
                    // label shows the stored Store.
                    resRate = GeneralTable.Instance.GoldWeightRatio;
                    Singleton<WorldMapResource>.instance.ReqGoldMineInfo(resInfo.ID);
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_GOLD_INFO, RecGoldMineInfo);
                    ALUGUICommon.setLabelTxt(wnd.txtResNum, (int)resInfo.Store);
                }
                else   //普通资源
                {
                    if(resRef.Type == EnumMapObjectElement.Smelters)
                    {
                        resRate = GeneralTable.Instance.CrystalWeightRatio;
                    }
                    Singleton<WorldMapResource>.instance.ReqResourceInfo(resInfo.ID);
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_RES_INFO, RecResInfo);
                    ALUGUICommon.setLabelTxt(wnd.txtResNum, (int)resInfo.Store);
                }

                // The owner line is filled last, from the resState that SetWndData or
                // UpdateResState set.
                RefreshResOwner(resInfo);
            }
        }

        /// <summary>
        /// The same Belong key selects both the city row, used for the name, and the ascription
        /// row, whose county id is sent with the grid request. RecGridInfo is registered before the
        /// request goes out so its reply is caught.
        /// </summary>
        void RefreshResBelong()
        {
            GrandMapCity cityRef = GrandMapCityTable.GrandMapCitysByKey(resInfo.Belong);
            GrandMapAscription assRef = GrandMapAscriptionTable.GrandMapAscriptionsByKey(resInfo.Belong);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, RecGridInfo);
            Singleton<WorldMapResource>.instance.ReqWorldCityGridInfo(assRef.CountyId, 1);
            ALUGUICommon.setLabelTxt(wnd.txtResCity, SLGLanguageSqlite.instance.getLanguage(cityRef.Name));
        }

        /// <summary>
        /// Fills the owner line. Tiles that are empty, the player's own or (for gold mines)
        /// guild-held are resolved locally. Every other state asks the server for the holder's base
        /// info, and OnRecvGetOtherBaseInfo matches the reply on otherPlayerId.
        /// </summary>
        void RefreshResOwner(ResourceInfo _resInfo)
        {
            GrandMapResource resRef = _resInfo.SourceRef;
            if(resRef.Type == EnumMapObjectElement.GoldMine)
            {
                // For gold mines the detail block shows only when the mine is guild-held or
                // unowned, and the progress bar is never shown.
                ALUGUICommon.setGameObjEnable(wnd.goResDetail, resState == WorldMapResState.Guild || resState == WorldMapResState.None);
                ALUGUICommon.setGameObjEnable(wnd.goResProgress, false);
                switch(resState)
                {
                    case WorldMapResState.None:
                        ALUGUICommon.setLabelTxt(wnd.txtResGoldGuild, SLGLanguageSqlite.instance.GetLanguage("Unbelone"));
                        if(null != resGoldGuildIcon)
                        {
                            resGoldGuildIcon.hideWnd();
                        }
                        break;
                    // Mine and Guild both mean the player's own guild holds the mine, so its id,
                    // flag and code come from the local player and guild managers rather than from
                    // the server.
                    case WorldMapResState.Mine:
                    case WorldMapResState.Guild:
                        string gName = string.Empty;
                        resGuildID = Singleton<CharacterMgr>.instance.GuildId;
                        resGuildFlag = Singleton<GuildMgr>.instance.guildInfo.flagInfo;
                        if (Singleton<CharacterMgr>.instance.GuildId != 0)
                        {
                            gName = StringUtil.StringBuild("[", Singleton<CharacterMgr>.instance.GuildCode, "]");
                            if (null != resGoldGuildIcon)
                            {
                                TransitionUtil.SetGuildFlagIcon(Singleton<GuildMgr>.instance.guildInfo.flagInfo, resGoldGuildIcon);
                                resGoldGuildIcon.showWnd();
                            }
                        }
                        else if(null != resGoldGuildIcon)
                        {
                            resGoldGuildIcon.hideWnd();
                        }
                        ALUGUICommon.setLabelTxt(wnd.txtResGoldGuild, Singleton<CharacterMgr>.instance.GuildId == 0 ? SLGLanguageSqlite.instance.GetLanguage("none") : gName);
                        break;
                    default:
                        SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
                        WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(otherPlayerId));
                        break;
                }
            }
            else
            {
                // For ordinary resources, the progress bar is shown only while the player is
                // gathering, matching the counters that RecResInfo and UpdateResStore keep.
                ALUGUICommon.setGameObjEnable(wnd.goResDetail, resState == WorldMapResState.Guild || resState == WorldMapResState.None);
                ALUGUICommon.setGameObjEnable(wnd.goResProgress, resState == WorldMapResState.Mine);

                switch (resState)
                {
                    case WorldMapResState.None:
                        ALUGUICommon.setLabelTxt(wnd.txtResOwner, SLGLanguageSqlite.instance.GetLanguage("Unbelone"));
                        break;
                    // The player's own gathering shows the player's name, prefixed by the guild
                    // code in brackets when the player has a guild.
                    case WorldMapResState.Mine:
                        string gName = string.Empty;
                        resGuildID = Singleton<CharacterMgr>.instance.GuildId;
                        if (Singleton<CharacterMgr>.instance.GuildId != 0)
                        {
                            gName = StringUtil.StringBuild("[", Singleton<CharacterMgr>.instance.GuildCode, "]");
                        }
                        ALUGUICommon.setLabelTxt(wnd.txtResOwner, StringUtil.StringBuild(gName, Singleton<CharacterMgr>.instance.PlayerName));
                        break;
                    default:
                        SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
                        WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(otherPlayerId));
                        break;
                }
            }
        }

        bool IsOccupyResCity()
        {
            return false;
        }

        /// <summary>
        /// Each of the five resource tile types has its own clip. Any other tile leaves the id at 0
        /// and plays nothing.
        /// </summary>
        void PlayClickSound(MapObjectElement _type)
        {
            int audioId = 0;
            switch(_type)
            {
                case MapObjectElement.Farmland:
                    audioId = 20086;
                    break;
                case MapObjectElement.Sawmill:
                    audioId = 20085;
                    break;
                case MapObjectElement.Quarry:
                    audioId = 20084;
                    break;
                case MapObjectElement.Smelters:
                    audioId = 20088;
                    break;
                case MapObjectElement.GoldMine:
                    audioId = 20087;
                    break;
            }

            if(audioId != 0)
            {
                Singleton<PlayAudioMgr>.instance.playOneShotClip(audioId);
            }
        }
        #endregion
        #region common
        /// <summary>
        /// Records the coordinate and writes it as "x, y", for example "120, 45", into both
        /// position labels. The ground-object ref is then looked up for it.
        /// </summary>
        public void SetWndData(Vector2 _pos)
        {
            coordinate = _pos;
            string pos = StringUtil.StringBuild(_pos.x, ", ", _pos.y);
            ALUGUICommon.setLabelTxt(wnd.txtPos, pos);
            ALUGUICommon.setLabelTxt(wnd.txtWorldCityPos, pos);

            groundMapObjectdata = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_pos);

            // Subscriptions from the previously selected tile are dropped first, so only the
            // handlers registered below for this tile's kind stay active.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_PLAYER_PROSPERITY, GetPlayerProsperity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, UpdateResState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_POWER, UpdatePlayerPower);
            
            // An empty tile with no map object only restores the main animation and resets the
            // resource state to None.
            if (groundMapObjectdata == null)
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
                resState = WorldMapResState.None;
                return;
            }

            PlayClickSound(groundMapObjectdata.mapObjectElement);

            switch(groundMapObjectdata.mapObjectElement)
            {
                case MapObjectElement.City:
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_PLAYER_PROSPERITY, GetPlayerProsperity);
                    // TryGetValue leaves cityInfo null when no player city is recorded here, which
                    // gives the None relation.
                    Singleton<WorldMapResource>.instance.UserDic.TryGetValue(_pos, out cityInfo);

                    if (null == cityInfo)
                    {
                        cityRelation = PlayerCityRelation.None;
                    }
                    else
                    {
                        // The guild name is wrapped in brackets only when it is non-empty;
                        // otherwise the label is left blank.
                        string guildCode = cityInfo.getGuildName();
                        if(!string.IsNullOrEmpty(guildCode))
                        {
                            guildCode = StringUtil.StringBuild("[", guildCode, "]");
                        }
                        ALUGUICommon.setLabelTxt(wnd.txtGuildName, guildCode);
                        ALUGUICommon.setLabelTxt(wnd.txtPlayerName, cityInfo.getName());
                        //查繁荣度
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_013_010_UserProsperity.make_013_010_UserProsperity(cityInfo.getUid()));
                        // Relation rules: the player's own uid gives Mine; when both sides are in
                        // guilds, the same guild gives Guild and a different one gives Enemy; a
                        // guildless owner or a guildless player gives Enemy.
                        if (cityInfo.getUid() == Singleton<CharacterMgr>.instance.PlayerId)
                        {
                            cityRelation = PlayerCityRelation.Mine;
                        }
                        else if (cityInfo.getGuildId() != 0 && Singleton<CharacterMgr>.instance.GuildId != 0)
                        {
                            cityRelation = cityInfo.getGuildId() == Singleton<CharacterMgr>.instance.GuildId ? PlayerCityRelation.Guild : PlayerCityRelation.Enemy;
                        }
                        else
                        {
                            cityRelation = PlayerCityRelation.Enemy;
                        }
                    }
                    break;
                case MapObjectElement.WorldCity:
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(false, false);
                    // worldCityInfo is cleared first, so a city missing from WorldCityDic leaves
                    // it null and RefreshWorldCityMenu returns without drawing.
                    worldCityInfo = null;
                    if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(groundMapObjectdata.relateId))
                    {
                        worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[groundMapObjectdata.relateId];
                        worldCityStateTime = worldCityInfo.GetRemainTime();
                        // The selected city and grid are recorded on WorldMapCityMgr for other
                        // windows to read.
                        Singleton<WorldMapCityMgr>.instance.curCityID = groundMapObjectdata.relateId;
                        Singleton<WorldMapCityMgr>.instance.curGridID = groundMapObjectdata.gridID;

                        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
                        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, UpdateGridInfo);
                        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateCityDurable);
                        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateWorldCityInfo);

                        // The visit button appears only for owned cities. Its normal look is used
                        // for other guilds' cities and its double look for the player's own guild.
                        ALUGUICommon.setGameObjEnable(wnd.visitBtn, worldCityInfo.ownGuildId != 0);
                        if(worldCityInfo.ownGuildId != 0)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goVisitNormal, worldCityInfo.ownGuildId != Singleton<CharacterMgr>.instance.GuildId);
                            ALUGUICommon.setGameObjEnable(wnd.goVisitDouble, worldCityInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId);
                        }

                        // The countdown ticker starts only when time remains, and RefreshOpenTime
                        // stops it once the count goes below zero.
                        if(worldCityStateTime > 0)
                        {
                            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);
                        }
                    }
                    else
                    {
                        Debug.LogError("没有城市信息！");
                    }
                    break;
                case MapObjectElement.Monster:
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
                    SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_POWER, UpdatePlayerPower);
                    break;
                case MapObjectElement.Farmland:
                case MapObjectElement.Sawmill:
                case MapObjectElement.Quarry:
                case MapObjectElement.Smelters:
                case MapObjectElement.GoldMine:
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
                    // Collection changes are needed only for resource tiles; UpdateResState uses
                    // them to redo the ownership state while the menu is open.
                    SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, UpdateResState);
                    // A simulated resource placed at this coordinate takes priority over
                    // ResourceDic. Its Collection and Fighting states both count as the player's
                    // own, and any other state counts as unowned.
                    if(Singleton<WorldMapResource>.instance.showSimulateResource() && Singleton<WorldMapResource>.instance.simulateResourceVec == _pos)
                    {
                        resInfo = Singleton<WorldMapResource>.instance.simulateResource;
                        switch(Singleton<WorldMapResource>.instance.simulateStatus)
                        {
                            case MarchingStatus.Collection:
                                resState = WorldMapResState.Mine;
                                break;
                            case MarchingStatus.Fighting:
                                resState = WorldMapResState.Mine;
                                break;
                            default:
                                resState = WorldMapResState.None;
                                break;
                        }
                    }
                    else
                    {
                        // For a real resource, ownership is taken from the march occupying the
                        // tile. otherPlayerId is stored for Guild and Enemy so RefreshResOwner can
                        // request that player's info.
                        Singleton<WorldMapResource>.instance.ResourceDic.TryGetValue(_pos, out resInfo);
                        if (null != resInfo)
                        {
                            MarchInfo marchInfo =
                                Singleton<WorldMapResource>.instance.GetResPlayerID((int)_pos.x, (int)_pos.y);
                            if (marchInfo == null)
                            {
                                resState = WorldMapResState.None;
                            }
                            else if (Singleton<CharacterMgr>.instance.PlayerId == marchInfo.uid)
                            {
                                resState = WorldMapResState.Mine;
                            }
                            else if (marchInfo.guildID == Singleton<CharacterMgr>.instance.GuildId &&
                                     marchInfo.guildID != 0)
                            {
                                resState = WorldMapResState.Guild;
                                otherPlayerId = marchInfo.uid;
                            }
                            else
                            {
                                resState = WorldMapResState.Enemy;
                                otherPlayerId = marchInfo.uid;
                            }
                        }
                        else
                        {
                            resState = WorldMapResState.None;
                        }
                    }
                    break;
                default:
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMain(true, false);
                    break;
            }
        }

        /// <summary>
        /// The type is stored for UpdateResState and SetPosition. Every panel is hidden and the
        /// resource panel cleared before the one for this type is enabled, so switching types never
        /// leaves two panels visible. With type None, only the empty info frame stays on.
        /// </summary>
        public void RefreshWorldMapMenu(WorldMapMenuResType _type)
        {
            menuType = _type;

            ALUGUICommon.setGameObjEnable(wnd.goBlank, false);
            ALUGUICommon.setGameObjEnable(wnd.goMob, false);
            ALUGUICommon.setGameObjEnable(wnd.goPlayerCity, false);
            ALUGUICommon.setGameObjEnable(wnd.goWorldCity, false);

            ALUGUICommon.setGameObjEnable(wnd.goInfo, true);

            RefreshResMenu(false, WorldMapResState.None);

            switch(_type)
            {
                case WorldMapMenuResType.Space:
                    ALUGUICommon.setGameObjEnable(wnd.goBlank, true);
                    break;
                case WorldMapMenuResType.Monster:
                    ALUGUICommon.setGameObjEnable(wnd.goMob, true);
                    RefreshMobMenu();
                    break;
                case WorldMapMenuResType.Resource:
                    RefreshResMenu(true, resState);
                    break;
                case WorldMapMenuResType.PlayerCity:
                    ALUGUICommon.setGameObjEnable(wnd.goPlayerCity, true);
                    RefreshPlayerCityMenu();
                    break;
                case WorldMapMenuResType.WorldCity:
                    ALUGUICommon.setGameObjEnable(wnd.goInfo, false);
                    ALUGUICommon.setGameObjEnable(wnd.goWorldCity, true);
                    // The world-city panel hides the general info frame and scales the grid widget
                    // by the camera's inverse proportion, so it keeps its size as the map zooms.
                    ALUGUICommon.setUIObjScale(wnd.worldMapGrid, WCGCameraController.instance.inverseProportion);
                    RefreshWorldCityMenu();
                    break;
            }
        }

        /// <summary>
        /// The menu opens only on the world map with a real menu type; anything else hides it. The
        /// order show, SetWndData, RefreshWorldMapMenu matters because the refresh reads the state
        /// SetWndData sets. The Vector3 coordinate drops its z when passed on as a Vector2.
        /// </summary>
        public void OpenWindow(bool _isWorldMap, Vector3 _coordinate, WorldMapMenuResType _type = WorldMapMenuResType.None)
        {
            if (_isWorldMap && _type != WorldMapMenuResType.None)
            {
                this.showWnd();
                SetWndData(_coordinate);
                RefreshWorldMapMenu(_type);
            }
            else
            {
                this.hideWnd();
            }
        }

        /// <summary>
        /// 第二层的坐标，无法直接调整子物体的坐标，内容也应该自适应
        /// </summary>
        void RefreshInfoPosition()
        {
            Vector3 pos = (wnd.goRoot.gameObject.transform as RectTransform).anchoredPosition;
            Vector2 screen = new Vector2(_AALMonoMain.instance.uiRootRectTrans.rect.width, _AALMonoMain.instance.uiRootRectTrans.rect.height);

            // The panel starts on the left side. It moves to the right position when the marker's
            // x plus the proxy offset plus three 30-unit margins is still less than half the
            // screen width minus the panel width.
            ALUGUICommon.setUIPos(wnd.goInfo, new Vector3(-905f, -275f, 0));

            wnd.goTemp.transform.position = wnd.goInfo.transform.position;
            Rect rect = (wnd.goTemp.transform as RectTransform).rect;

            float len = 30;            

            if (pos.x + (wnd.goTemp.transform as RectTransform).anchoredPosition.x + len * 3 < screen.x / 2 - rect.width)
            {
                ALUGUICommon.setUIPos(wnd.goInfo, new Vector3(170f, -275f, 0));
                wnd.goTemp.transform.position = wnd.goInfo.transform.position;
            }

            // Each axis is then clamped inside the screen with a 30-unit margin. With pos.x 100
            // and trans.x -150, 100 - 150 - 30 is below 0, so trans.x becomes 30 - 100 = -70 and
            // the panel's left edge lands 30 units in.
            rect = (wnd.goTemp.transform as RectTransform).rect;
            Vector3 trans = (wnd.goTemp.transform as RectTransform).anchoredPosition3D;
            if (pos.x + trans.x - len < 0)
            {
                trans.x = len - pos.x;
            }
            if (pos.x + trans.x + len > screen.x - rect.width)
            {
                trans.x = screen.x - rect.width - pos.x - len;
            }
            if (pos.y + trans.y - len < 0)
            {
                trans.y = len - pos.y;
            }
            if (pos.y + trans.y + len > screen.y - rect.height)
            {
                trans.y = screen.y - rect.height - pos.y - len;
            }

            ALUGUICommon.setUIPos(wnd.goTemp, trans);

            if (null != wnd.goInfo && null != wnd.goTemp)
            {
                wnd.goInfo.transform.position = wnd.goTemp.transform.position;
            }
        }

        /// <summary>
        /// 调整主UI和子UI位置
        /// </summary>
        /// <param name="_pos"></param>
        public void SetPosition(Vector3 _pos)
        {
            if(null == wnd)
            {
                return;
            }
            ALUGUICommon.setUIPos(wnd.goMove, _pos);
            ALUGUICommon.setUIPos(wnd.goRoot, _pos);

            RefreshInfoPosition();

            // A world-city info panel is pinned to the main window's centre object instead of
            // following the tile, as long as both windows' objects exist.
            if(menuType == WorldMapMenuResType.WorldCity && null != wnd.goWorldCityInfo && null != SLGBasicUIWnd<GUIWndMain , GUIMonoMain>.instance.wnd && null != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.goCenter)
            {
                wnd.goWorldCityInfo.transform.position = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.goCenter.transform.position;
            }
        }

        #endregion
    }
}
