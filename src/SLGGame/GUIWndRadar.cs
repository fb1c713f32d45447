/*
 * Drives the world-map radar window. On init it clears radar settings saved under a different
 * player id, restores the two sort orders and the show flags from LocalSave, builds the radar grid
 * and wires the buttons and toggles. The byte array radarShowArray is the state shared by the
 * setting toggles, LocalSave and the grid, with monster flags first and resource flags after them.
 * Switching the Player, Monster or Resource tab, or closing the settings panel, rewrites that
 * state and reruns RefreshRadarData, which hands the search type, sort order and flags to the
 * grid. OpenWindow loads nearby world data first and shows the window only in its callback.
 */
using GarvaFen;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame {
    public partial class GUIWndRadar : SLGBasicUIWnd<GUIWndRadar, GUIMonoRadar> {
        /// <summary>
        /// isClickAll starts true, so the first real click on an "all" toggle spreads its state to
        /// the child toggles.
        /// </summary>
        public GUIWndRadar() : base(GarvaFen.EALUIWndLayer.NORMAL) {
            isClickAll = true;
        }

        /// <summary>
        /// Null until init finds a radar container, and set back to null on discard.
        /// </summary>
        public GUIWndRadarGrid radarGrid {
            get { return _m_wRadarGrid; }
        }

        protected override string _monoAssetPath {
            get { return GUIMonoRadar.assetPath; }
        }

        protected override string _monoObjName {
            get { return GUIMonoRadar.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone() {
            if (null == wnd) {
                return;
            }
            // The player id as a string tags the saved radar settings, so a different player id
            // starts from defaults.
            long playerId = Singleton<CharacterMgr>.instance.PlayerId;
            string currPlayerUid = playerId.ToString();
            //将上一个玩家的设置数据删除
            if (LocalSave.HasKey("PlayerUID")) {
                string uid = LocalSave.GetString("PlayerUID");
                if (uid != currPlayerUid) {
                    LocalSave.DeleteKey("SlgRadarSortType");
                    LocalSave.DeleteKey("SlgRadarMonsterSortType");
                    LocalSave.DeleteKey(saveKey);
                    LocalSave.SetString("PlayerUID", currPlayerUid);
				}
			} else {
                // With no stored id the saved settings belong to no known player, so they are
                // cleared the same way.
                LocalSave.SetString("PlayerUID", currPlayerUid);
				LocalSave.DeleteKey("SlgRadarSortType");
                LocalSave.DeleteKey("SlgRadarMonsterSortType");
                LocalSave.DeleteKey(saveKey);
            }

            // The window always opens on the Monster tab; only the two sort orders are read back
            // from storage.
            radarSearchType = RadarSearchType.Monster;
            if (LocalSave.HasKey("SlgRadarSortType")) {
                radarSortType = (RadarSortType)LocalSave.GetInt("SlgRadarSortType");
            }
            if (LocalSave.HasKey("SlgRadarMonsterSortType")) {
                radarMonsterSortType = (RadarSortType)LocalSave.GetInt("SlgRadarMonsterSortType");
            }

            // One flag per filter toggle: monster toggle i sits at index i, and resource toggle i
            // at index monster count + i.
            int radarShowCount = wnd.tgShowOtherMonster.Count + wnd.tgShowOtherResource.Count;
            radarShowArray = new byte[radarShowCount];
            if (LocalSave.HasKey(saveKey)) {
                string savedToggles = LocalSave.GetString(saveKey);
                // Each character is one digit flag. For example, with 3 monster and 2 resource
                // toggles, "10110" turns on monsters 0 and 2 and resource 0. A shorter string
                // leaves the remaining flags at 0, and extra characters are ignored.
                for (int i = 0; i < savedToggles.Length && i < radarShowArray.Length; i++) {
                    radarShowArray[i] = byte.Parse(savedToggles[i].ToString());
                }
                // Pushes the restored flags onto the toggles before any listener is attached, so
                // no condition handler runs here.
                RefreshShowToggle();
            }

            if (wnd.radarContainer != null) {
                _m_wRadarGrid = new GUIWndRadarGrid(wnd.radarContainer);
                _m_wRadarGrid.showWnd();
            }

            RefreshSetting();
            // Reads the toggles back into the array. Without a save this captures the toggles'
            // initial states; with one it returns what RefreshShowToggle just set.
            RefreshShowOtherToggle();
            RefreshRadarData();

            // Fills the radius tip now; later updates come through the message registered in
            // _onShowWnd.
            UpdatePlayerVIPLevelUp(null);

            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSortSetting, _onClickSortSetting);
            ALUGUICommon.combineBtnClick(wnd.btnSettingClose, _onClickSettingClose);
            wnd.tgSortNative.onValueChanged.AddListener(_onClickSortNative);
            wnd.tgSortInverted.onValueChanged.AddListener(_onClickSortInverted);
            wnd.tgShowAllMonster.onValueChanged.AddListener(_onClickShowAllMonster);
            wnd.tgShowAllResource.onValueChanged.AddListener(_onClickShowAllResource);


            wnd.tgPlayer.onValueChanged.AddListener(_onClickTgPlayerButton);
            wnd.tgMonster.onValueChanged.AddListener(_onClickTgMonsterButton);
            wnd.tgResource.onValueChanged.AddListener(_onClickTgResourceButton);

            for (int i = 0; i < wnd.tgShowOtherMonster.Count; i++) {
                wnd.tgShowOtherMonster[i].onValueChanged.AddListener(_onClickMonsterCondition);
            }
            for (int i = 0; i < wnd.tgShowOtherResource.Count; i++) {
                wnd.tgShowOtherResource[i].onValueChanged.AddListener(_onClickResourceCondition);
            }

            // Set after the listeners are attached, so a change here runs _onClickTgMonsterButton
            // and refreshes through the normal tab path.
            wnd.tgMonster.isOn = true;
        }

        protected override void _onShowWnd() {
            RefreshRadarData();
            // Registered while shown and removed in _onHideWnd, so these messages reach the window
            // only while it is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MONSTER_AFRESH_SHOW, UpdateMonsterAfreshShow);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, UpdatePlayerVIPLevelUp);
        }

        protected override void _onHideWnd() {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MONSTER_AFRESH_SHOW, UpdateMonsterAfreshShow);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, UpdatePlayerVIPLevelUp);
        }

        protected override void _onReset() {
            if (_m_wRadarGrid != null) {
                _m_wRadarGrid.resetWnd();
            }
        }

        protected override void _onDiscard() {
            if (_m_wRadarGrid != null) {
                _m_wRadarGrid.discard();
            }
            // Nulled so _onReset skips the grid after discard.
            _m_wRadarGrid = null;
        }

        /// <summary>
        /// Copies each toggle's isOn into radarShowArray as 1 or 0, using the same
        /// monster-then-resource layout.
        /// </summary>
        private void RefreshShowOtherToggle() {
            for (int i = 0; i < wnd.tgShowOtherMonster.Count; i++) {
                if (wnd.tgShowOtherMonster[i].isOn) {
                    radarShowArray[i] = 1;
                } else {
                    radarShowArray[i] = 0;
                }
            }
            
			for( int i = 0; i < wnd.tgShowOtherResource.Count; i++) {
                if( wnd.tgShowOtherResource[i].isOn) {
                    radarShowArray[wnd.tgShowOtherMonster.Count + i] = 1;
                }
                else {
                    radarShowArray[wnd.tgShowOtherMonster.Count + i] = 0;
                }
            }
        }

        /// <summary>
        /// Inverse of RefreshShowOtherToggle. Each "all" toggle starts on and is turned off as soon
        /// as any of its child flags is 0.
        /// </summary>
        private void RefreshShowToggle() {
            wnd.tgShowAllMonster.isOn = true;
            for (int i = 0; i < wnd.tgShowOtherMonster.Count; i++) {
                bool show = radarShowArray[i] == 1;
                wnd.tgShowOtherMonster[i].isOn = show;
                if (!show) {
                    wnd.tgShowAllMonster.isOn = false;
                }
            }

            wnd.tgShowAllResource.isOn = true;
            for( int i = 0; i < wnd.tgShowOtherResource.Count; i++) {
                bool show = radarShowArray[wnd.tgShowOtherMonster.Count + i] == 1;
                wnd.tgShowOtherResource[i].isOn = (radarShowArray[wnd.tgShowOtherMonster.Count + i] == 1);
                if (!show) {
                    wnd.tgShowAllResource.isOn = false;
                }
            }
        }

        /// <summary>
        /// The grid checks the flags first, then the toggles are resynced, then the grid rebuilds
        /// its items. Resource uses radarSortType, while Monster and Player share
        /// radarMonsterSortType.
        /// </summary>
        private void RefreshRadarData() {
            _m_wRadarGrid.CheckCondition(radarSearchType, radarShowArray);
            RefreshShowToggle();

            RadarSortType sortType = radarSearchType == RadarSearchType.Resource ? radarSortType : radarMonsterSortType;
            _m_wRadarGrid.subWndItemInit(radarSearchType, sortType, radarShowArray);
        }

        private void _onClickClose(GameObject _go) {
            hideWnd();
        }

        private void _onClickSortSetting(GameObject _go) {
            if(wnd.scrollRect != null) {
				// A normalized position of 1 scrolls the settings list back to its top each time
				// the panel opens.
				wnd.scrollRect.verticalNormalizedPosition = 1f;
			}
            wnd.radarSetting.SetActive(true);
        }

        private void _onClickSettingClose(GameObject _go) {
            wnd.radarSetting.SetActive(false);
            // Flags are stored only when the panel closes, so all toggles changed while it was
            // open take effect together.
            RefreshShowOtherToggle();

            // Builds one digit per flag in array order. For example, flags {1,0,1,1,0} become
            // "10110", the format parsed in _onWndInitDone.
            string saveStr = string.Empty;
            for (int i = 0; i < radarShowArray.Length; i++) {
                saveStr += radarShowArray[i].ToString();
            }
            LocalSave.SetString(saveKey, saveStr);

            RefreshRadarData();
        }

        /// <summary>
        /// Only the toggle turning on acts, so the paired toggle's off event changes nothing. The
        /// order is stored for the current tab and applied the next time RefreshRadarData runs.
        /// </summary>
        private void _onClickSortNative(bool _value) {
            if (_value) {
                if (radarSearchType == RadarSearchType.Resource) {
                    radarSortType = RadarSortType.Native;
                    LocalSave.SetInt("SlgRadarSortType", (int)radarSortType);
                } else {
                    radarMonsterSortType = RadarSortType.Native;
                    LocalSave.SetInt("SlgRadarMonsterSortType", (int)radarMonsterSortType);
                }
            }
        }

        private void _onClickSortInverted(bool _value) {
            if (_value) {
                if (radarSearchType == RadarSearchType.Resource) {
                    radarSortType = RadarSortType.Inverted;
                    LocalSave.SetInt("SlgRadarSortType", (int)radarSortType);
                } else {
                    radarMonsterSortType = RadarSortType.Inverted;
                    LocalSave.SetInt("SlgRadarMonsterSortType", (int)radarMonsterSortType);
                }
            }
        }
        //_value true:选中 false：未选中
        private void _onClickShowAllMonster(bool _value) {
            // When isClickAll is false, the "all" toggle was changed by a child handler, so the
            // children are left alone. The flag is then reset to true for the next click.
            if (isClickAll) {
                for (int i = 0; i < wnd.tgShowOtherMonster.Count; i++) {
                    wnd.tgShowOtherMonster[i].isOn = wnd.tgShowAllMonster.isOn;
                }
            }
            isClickAll = true;
        }

        private void _onClickShowAllResource(bool _value) {
            if (isClickAll) {
                for (int i = 0; i < wnd.tgShowOtherResource.Count; i++) {
                    wnd.tgShowOtherResource[i].isOn = wnd.tgShowAllResource.isOn;
                }
            }
            isClickAll = true;
        }

        /// <summary>
        /// Keeps the "all" toggle in step with its children without overwriting them. Turning one
        /// child off clears "all". If "all" was on, isClickAll is set false so
        /// _onClickShowAllMonster does not switch every child off. If "all" was already off,
        /// setting it false raises no event.
        /// </summary>
        private void _onClickMonsterCondition(bool _value) {
            if (_value == false) {
                isClickAll =  !wnd.tgShowAllMonster.isOn;

                wnd.tgShowAllMonster.isOn = false;
            } else {
                // Turning a child on checks every active child and skips inactive ones, so "all"
                // turns on once each visible child is on.
                int i = 0;
                for (; i < wnd.tgShowOtherMonster.Count; i++) {
                    if (wnd.tgShowOtherMonster[i].IsActive() && wnd.tgShowOtherMonster[i].isOn == false) {
                        break;
                    }
                }
                if (i >= wnd.tgShowOtherMonster.Count) {
                    // Set false so the resulting _onClickShowAllMonster call does not rewrite the
                    // children.
                    isClickAll = false;

                    wnd.tgShowAllMonster.isOn = true;
                }
            }
        }

        /// <summary>
        /// Same logic as _onClickMonsterCondition, applied to the resource toggles and
        /// tgShowAllResource.
        /// </summary>
        private void _onClickResourceCondition(bool _value) {
            if (_value == false) {
                isClickAll = !wnd.tgShowAllResource.isOn;

                wnd.tgShowAllResource.isOn = false;
            } else {
                int i = 0;
                for (; i < wnd.tgShowOtherResource.Count; i++) {
                    if (wnd.tgShowOtherResource[i].IsActive() && wnd.tgShowOtherResource[i].isOn == false) {
                        break;
                    }
                }
                if (i >= wnd.tgShowOtherResource.Count) {
                    isClickAll = false;
                    wnd.tgShowAllResource.isOn = true;
                }
            }
        }

        /// <summary>
        /// Each tab handler acts only on the toggle turning on, so a tab switch refreshes once and
        /// not again for the tab turning off.
        /// </summary>
        private void _onClickTgPlayerButton(bool _value) {
            if (_value) {
                radarSearchType = RadarSearchType.Player;
                RefreshSetting();
                RefreshRadarData();
            }
        }

        private void _onClickTgMonsterButton(bool _value) {
            if (_value) {
                radarSearchType = RadarSearchType.Monster;
                RefreshSetting();
                RefreshRadarData();
            }
        }

        private void _onClickTgResourceButton(bool _value) {
            if (_value) {
                radarSearchType = RadarSearchType.Resource;
                RefreshSetting();
                RefreshRadarData();
            }
        }

        /// <summary>
        /// Hides both filter groups and the sort button, then shows those for the current tab. The
        /// Player tab gets neither. The sort pair is set from the order stored for the tab.
        /// </summary>
        private void RefreshSetting() {
            wnd.btnSortSetting.SetActive(false);
            wnd.MonsterSetting.SetActive(false);
            wnd.ResourceSetting.SetActive(false);

            RadarSortType sortType = radarSearchType == RadarSearchType.Resource ? radarSortType : radarMonsterSortType;
            wnd.tgSortNative.isOn = sortType == RadarSortType.Native;
            wnd.tgSortInverted.isOn = sortType == RadarSortType.Inverted;

            switch (radarSearchType) {
                case RadarSearchType.Monster:
                    wnd.btnSortSetting.SetActive(true);
                    wnd.MonsterSetting.SetActive(true);
                    break;

                case RadarSearchType.Resource:
                    wnd.btnSortSetting.SetActive(true);
                    wnd.ResourceSetting.SetActive(true);
                    break;

                default:
                    break;
            }
        }

        private void UpdatePlayerVIPLevelUp(object _objs) {
            // The tip text is filled with the current search radius from WorldMapResource.
            ALUGUICommon.setLabelTxt(wnd.lblTip, SLGLanguageSqlite.instance.getLanguage("RadarRadiusTip", Singleton<WorldMapResource>.instance.SearchRadius));
        }

        private void UpdateMonsterAfreshShow(object _objs) {
            // Reloads world data within the search radius; the callback then rebuilds the radar
            // list.
            Singleton<WorldMapMgr>.instance.SendLoadWorldCity(Singleton<WorldMapResource>.instance.SearchRadius , MonsterAfreshShowCallBack, true);
        }

        private void MonsterAfreshShowCallBack() {
            RefreshRadarData();
        }

        public void OpenWindow() {
            // When the tutorial is at the checked step, isFirstMonster is set before loading.
            if (Singleton<TutorialMgr>.instance.curTutorialIndex == 1021L) {
                Singleton<CharacterMgr>.instance.isFirstMonster = true;
            }
            // The search animation runs on the main window until OnReceiveProto stops it and shows
            // this window.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.PlaySearchAnim(true);
            Singleton<WorldMapMgr>.instance.SendLoadWorldCity(Singleton<WorldMapResource>.instance.SearchRadius, OnReceiveProto, true);
        }

        private void OnReceiveProto() {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.PlaySearchAnim(false);
            showWnd();
        }
    }
}
