/*
 * Shows one siege apparatus slot in a team detail view: the apparatus name and level coloured by
 * quality, its icon, and an animated Spine model when a matching model entry exists. InitInfo
 * fills the slot from the player's apparatus data for a selected team. It either assigns a model
 * already held by the window or starts a bundle load, whose callback assigns the model later.
 * InitInfoGarrison fills only the name, level and icon, from table data keyed by id and level.
 * When the window is editable, init registers a message handler that toggles the selection frame
 * and wires buttons that request the apparatus picker or show a tip.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    public partial class GUIWndTeamDetailSiegeItem : GarvaFen._ATALBasicUISubWnd<GUIMonoTeamDetailSiegeItem>
    {
        public GUIWndTeamDetailSiegeItem(GUIMonoTeamDetailSiegeItem _wnd) : base(_wnd)
            {
            // The icon wrapper is created once per item; _onReset only drops its texture so it can
            // be reused, while _onDiscard releases it entirely.
            _apparatusIcon = new WCGGuiWndSprite(this.wnd.imgHeroIcon);
        }

		protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
            
        }
        protected override void _onDiscard()
        {
            if (_apparatusIcon != null)
            {
                _apparatusIcon.discard();
                // Nulling the field keeps a later reset from touching a wrapper that has already
                // been released.
                _apparatusIcon = null;
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLEAPPARATUS, new MsgCallBack(SelsetApparatusChg));
        }

        protected override void _onReset()
        {
            if (_apparatusIcon != null)
            {
                _apparatusIcon.discardTexture();
            }
        }

        protected override void _onWndInitDone()
        {
            //选择框
            if (wnd.isCanEdit)
            {
                // Only editable items listen for the selection message, so read-only items never
                // show the frame through it.
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLEAPPARATUS, new MsgCallBack(SelsetApparatusChg));
                ALUGUICommon.combineBtnClick(wnd.btnAdd, BtnAddOnClick);
                ALUGUICommon.combineBtnClick(wnd.btnLock, BtnLockOnClick);
                ALUGUICommon.combineBtnClick(wnd.goHeroInfo, BtnHeroInfoeOnClick);
            }
        }

        public void SelectFrameChg(bool _isShow)
        {
            if (wnd.goSelectFrame != null)
            {
                //显隐框
                ALUGUICommon.setGameObjEnable(wnd.goSelectFrame, _isShow);
            }
        }

		void SelsetApparatusChg(object _objs)
        {
            if (wnd.goSelectFrame != null)
            {
                // The message payload must be a boxed bool, otherwise this cast throws.
                bool show = (bool)_objs;
                //显隐框
                ALUGUICommon.setGameObjEnable(wnd.goSelectFrame, show);
            }
        }

        private void BtnHeroInfoeOnClick(GameObject _go)
        {
            // _selectTeam is set by InitInfo, so this handler depends on InitInfo having run
            // first; a team that is not free from marching gets a tip instead of the picker.
            var battleTeam = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_selectTeam);
            if (!battleTeam.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(battleTeam.GetMarchingStatusTip()));
                return;
            }
            //SlgMsgSend发送界面打开小兵界面
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS,null);
        }

		/// <summary>
		/// Unlike the info button, this opens the picker without checking the team's marching
		/// state.
		/// </summary>
		private void BtnAddOnClick(GameObject _go)
        {
			//SlgMsgSend发送界面打开小兵界面
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS,null);
        }

        private void BtnLockOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AppNoLevel"));
        }

        public void InitInfo(int _ordnanceID,int _select)
        {
            _selectTeam = _select;
            var buildModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
            // If the Ordnance building is missing or still at level 0, the lock button shows and
            // the add button hides. At level 1 or more, with id 0 and an editable window, only the
            // add button shows.
            bool isBuildLevel = buildModel!=null && buildModel.Level >= 1;

            ALUGUICommon.setGameObjEnable(wnd.btnAdd, isBuildLevel && _ordnanceID == 0 && wnd.isCanEdit);
            ALUGUICommon.setGameObjEnable(wnd.btnLock, !isBuildLevel);
            // The info area shows only when an apparatus is assigned to the slot.
            ALUGUICommon.setGameObjEnable(wnd.goHeroInfo, _ordnanceID != 0);

            if (_ordnanceID != 0)
            {
                _appInfo = Singleton<ApparatusModel>.instance.GetApparatusByType(_ordnanceID);
                ArmyApparatus refArmyApparatus = _appInfo.RefData;
                Actor actor = ActorTable.ActorsByKey(refArmyApparatus.ActorId);
                // AppLv 0 gives an empty label, while AppLv 3 gives "+3" coloured by AppQuality.
                string lvl = (_appInfo.RefData.AppLv > 0) ? TransitionUtil.GetQualityString(_appInfo.RefData.AppQuality, StringUtil.StringBuild("+", _appInfo.RefData.AppLv)) : string.Empty;
				

                ALUGUICommon.setLabelTxt(wnd.txtHeroName, TransitionUtil.GetQualityString(_appInfo.RefData.AppQuality, SLGLanguageSqlite.instance.GetLanguage(_appInfo.RefData.Appname)));
                ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, lvl);

                RefIcon.SetIcon(_apparatusIcon, actor.Icon.Value.MainId, actor.Icon.Value.SubId);

                //设置模型
                if (wnd.InstrumentSkeletonGraphic != null)
                {
                    // The first entry whose SoilderID matches the actor wins; if none matches, the
                    // skeleton keeps whatever model it last had.
                    for (int i = 0; i < wnd.InstrumentModellList.Count; i++)
                    {
                        if (_appInfo.RefData.ActorId == wnd.InstrumentModellList[i].SoilderID)
                        {//匹配模型
                            if (wnd.InstrumentModellList[i].SoilderModel != null)
                            {
                                // Clearing the asset name makes any bundle load still pending from
                                // an earlier call return early in its callback.
                                _m_AssName = null;
                                wnd.InstrumentSkeletonGraphic.skeletonDataAsset = wnd.InstrumentModellList[i].SoilderModel;
                                SetApparatusSkeletonGraphic(_appInfo);
                            }
                            else
                            {
                                _m_loadID = _appInfo.RefData.ActorId;
                                // For ActorId 1203 this loads "actor_1203_1203_SkeletonData" from
                                // the bundle "actorui/actorui_1203".
                                _m_AssName = "actor_" + _m_loadID + "_" + _m_loadID + "_SkeletonData";
                                SLGGameResModule.instance.loadAsset("actorui/actorui_" + _m_loadID, _m_AssName, assetbundleLoaded, null);
                            }
                            break;
                        }
                    }
                }
            }
        }

        private void SetApparatusSkeletonGraphic(ApparatusItemModel _appInfo)
        {
            // LandShip and MagicWheel models are turned 180 degrees around Y; the other types are
            // reset to zero, so a reused item does not keep an earlier rotation.
            if (_appInfo.RefData.AppType == EnumAppType.LandShip || _appInfo.RefData.AppType == EnumAppType.MagicWheel)
                wnd.InstrumentSkeletonGraphic.transform.localEulerAngles = new Vector3(0, 180, 0);
            else wnd.InstrumentSkeletonGraphic.transform.localEulerAngles =Vector3.zero;
            wnd.InstrumentSkeletonGraphic.startingAnimation = "RandomIdle";
            // This runs after the data asset and starting animation are set, so the rebuilt
            // graphic uses the new model and plays RandomIdle.
            wnd.InstrumentSkeletonGraphic.Initialize(true);

        }

        //网络下载回调
        void assetbundleLoaded(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj)
        {
            // This uses the _m_AssName and _appInfo fields as they are when the load completes. If
            // InitInfo runs again before then, the model is taken from the later call's fields.
            // A failed load, or one made stale by a cached model, is ignored.
            if (!_isSuc || _assetObj == null || _m_AssName == null)
                return;
            // If the asset is not a SkeletonDataAsset, the as cast yields null and the load is
            // ignored.
            var data = _assetObj.load(_m_AssName) as Spine.Unity.SkeletonDataAsset;
            if (data == null)
                return;
            wnd.InstrumentSkeletonGraphic.skeletonDataAsset = data;
            SetApparatusSkeletonGraphic(_appInfo);
        }

        /// <summary>
        /// This variant leaves the add and lock buttons, the model and _selectTeam untouched.
        /// </summary>
        public void InitInfoGarrison(int _ordnanceID, int _ordnanceLvl)
        {
            //显隐
            ALUGUICommon.setGameObjEnable(wnd.goHeroInfo, _ordnanceID != 0);

            if (_ordnanceID != 0)
            {
                // The table key packs id and level together, so id 12 at level 3 looks up 1203.
                ArmyApparatus refArmyApparatusLevel= ArmyApparatusTable.ArmyApparatussByKey(_ordnanceID * 100 + _ordnanceLvl);
                Actor actor = ActorTable.ActorsByKey(refArmyApparatusLevel.ActorId);
                // A level of zero or below gives an empty level label.
                string lvl = _ordnanceLvl <= 0 ? string.Empty : TransitionUtil.GetQualityString(refArmyApparatusLevel.AppQuality, StringUtil.StringBuild("+", _ordnanceLvl));

                ALUGUICommon.setLabelTxt(wnd.txtHeroName, TransitionUtil.GetQualityString(refArmyApparatusLevel.AppQuality, SLGLanguageSqlite.instance.GetLanguage(refArmyApparatusLevel.Appname)));
                ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, lvl);

                RefIcon.SetIcon(_apparatusIcon, actor.Icon.Value.MainId, actor.Icon.Value.SubId);
            }
        }
	}
}
