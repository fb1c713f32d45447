/*
 * Drives the settings window: once the view exists it wires the buttons, toggles and sliders, then
 * loads the current values from SettingMgr in Init and writes user changes back through
 * SettingMgr. Sub-panels (base, push, language, bug, other) are opened by their buttons and
 * remembered in _m_vLastToggle, so a shared back handler can hide the open one and run any
 * deferred action queued for it. The _m_vIsInit flag stays true while Init sets toggles from code,
 * so their change listeners only adjust visibility and do not write settings back. Push
 * notification rows are built from PushMessageSwitchTable in Init and held in _m_lPushItemList
 * until reset or discard. The bug panel posts a signed form to the PHP backend.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIWndSetUp : SLGBasicUIWnd<GUIWndSetUp, GUIMonoSetUp>
    {
        /// <summary>
        /// Places the window on the NORMAL layer; all view setup waits for _onWndInitDone, when the
        /// view object exists.
        /// </summary>
        public GUIWndSetUp() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
        }

        // Gets the mono asset path.
        protected override string _monoAssetPath
        {
            get { return GUIMonoSetUp.assetPath; }
        }

        // Gets the name of the mono object.
        protected override string _monoObjName
        {
            get { return GUIMonoSetUp.objName; }
        }

        /// <summary>
        /// Resources for this window are loaded through the SLGGameResModule singleton.
        /// </summary>
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Returns early with nothing wired if wnd is null. Listeners are attached before Init so
        /// that Init's isOn assignments reach them, which is why Init raises _m_vIsInit around
        /// those assignments.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // No sub-panel is open yet, and the push layout still needs its one forced rebuild
            // (see OnClickPush).
            _m_vLastToggle = null;
            _m_vIsRefresh = true;

            ALUGUICommon.combineBtnClick(wnd.btnAccount, OnClickAccount);
            ALUGUICommon.combineBtnClick(wnd.btnBase, OnClickBase);
            ALUGUICommon.combineBtnClick(wnd.btnPush, OnClickPush);
            ALUGUICommon.combineBtnClick(wnd.btnLanguage, OnClickLanguage);
            ALUGUICommon.combineBtnClick(wnd.btnBug, OnClickBug);
            ALUGUICommon.combineBtnClick(wnd.btnOther, OnClickOther);
            ALUGUICommon.combineBtnClick(wnd.btnFacebook, OnClickFacebook);
            // The five panel back buttons share OnClickBack, which relies on _m_vLastToggle to
            // know which panel to hide.
            ALUGUICommon.combineBtnClick(wnd.btnBaseBack, OnClickBack);
            ALUGUICommon.combineBtnClick(wnd.btnPushBack, OnClickBack);
            ALUGUICommon.combineBtnClick(wnd.btnLanguageBack, OnClickBack);
            ALUGUICommon.combineBtnClick(wnd.btnBugBack, OnClickBack);
            ALUGUICommon.combineBtnClick(wnd.btnOtherBack, OnClickBack);
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnMusicDown, OnClickMusicDown);
            ALUGUICommon.combineBtnClick(wnd.btnMusicUp, OnClickMusicUp);
            ALUGUICommon.combineBtnClick(wnd.btnAudioDown, OnClickAudioDown);
            ALUGUICommon.combineBtnClick(wnd.btnAudioUp, OnClickAudioUp);
            ALUGUICommon.combineBtnClick(wnd.btnSubmit, OnClickSubmit);

            // Each setting has an On and an Off toggle; every handler acts only when its own
            // toggle turns on and ignores the false event.
            wnd.tgMusicOn.onValueChanged.AddListener(OnClickMusicOn);
            wnd.tgMusicOff.onValueChanged.AddListener(OnClickMusicOff);
            wnd.tgAudioOn.onValueChanged.AddListener(OnClickAudioOn);
            wnd.tgAudioOff.onValueChanged.AddListener(OnClickAudioOff);
            wnd.tgBattleEffectOn.onValueChanged.AddListener(OnClickBattleEffectOn);
            wnd.tgBattleEffectOff.onValueChanged.AddListener(OnClickBattleEffectOff);
            wnd.tgAdvanceSelectOn.onValueChanged.AddListener(OnClickAdvanceSelectOn);
            wnd.tgAdvanceSelectOff.onValueChanged.AddListener(OnClickAdvanceSelectOff);
            wnd.tgMarchAnimOn.onValueChanged.AddListener(OnClickMarchAnimOn);
            wnd.tgMarchAnimOff.onValueChanged.AddListener(OnClickMarchAnimOff);
            wnd.sldMusic.onValueChanged.AddListener(UpdateMusicSlider);
            wnd.sldAudio.onValueChanged.AddListener(UpdateAudioSlider);

            // Language toggles only record a pending choice in _m_LanguageType; nothing is applied
            // until btnUpgradeInstantly calls OnBtnChangeLanguageClick.
            wnd.tgChinese.onValueChanged.AddListener(OnClickChinese);
            wnd.tgEnglish.onValueChanged.AddListener(OnClickEnglish);
            wnd.tgRussia.onValueChanged.AddListener(OnClickRussia);
            wnd.tgTurkey.onValueChanged.AddListener(OnClickTurkey);
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeInstantly, OnBtnChangeLanguageClick);
            Init();
        }

        /// <summary>
        /// Refreshes the account red icon on each show and listens for UPDATE_PLAYER_BIND while
        /// visible; the registration is paired with the unregister in _onHideWnd.
        /// </summary>
        protected override void _onShowWnd()
        {
            InitSetUp();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBlind);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBlind);
        }

        /// <summary>
        /// Calls resetWnd on every push row and empties the list but keeps the list object, so the
        /// next Init reuses it.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_lPushItemList)
            {
                for (int i = 0; i < _m_lPushItemList.Count; i++)
                {
                    _m_lPushItemList[i].resetWnd();
                }

                _m_lPushItemList.Clear();
            }
        }

        /// <summary>
        /// Discards every push row and drops the list itself; a later Init creates a new one.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_lPushItemList)
            {
                for (int i = 0; i < _m_lPushItemList.Count; i++)
                {
                    _m_lPushItemList[i].discard();
                }

                _m_lPushItemList.Clear();
                _m_lPushItemList = null;
            }
        }

        /// <summary>
        /// The red dot on the account button is shown while FirstBlind is false, the same rule
        /// InitSetUp applies.
        /// </summary>
        private void UpdateBlind(object _obj)
        {
            ALUGUICommon.setGameObjEnable(wnd.goAccountRedIcon, !CharacterMgr.instance.FirstBlind);
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Opens the separate land-and-binding window instead of a sub-panel, so no panel is
        /// remembered for a later back press.
        /// </summary>
        private void OnClickAccount(GameObject _go)
        {
            _m_vLastToggle = null;
            SLGBasicUIWnd<GUIWndLandAndBinding, GUIMonoLandAndBinding>.instance.showWnd(null);
        }

        /// <summary>
        /// Entering the base panel clears both volume-change flags and queues SaveVolumn to run
        /// once when OnClickBack leaves the panel.
        /// </summary>
        private void OnClickBase(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goBase, true);
            SettingMgr.instance.musicVolumeChange = false;
            SettingMgr.instance.audioVolumeChange = false;
            _m_vLastToggle = wnd.goBase;
            _m_vLastAction = () => { SettingMgr.instance.SaveVolumn(); };
        }

        /// <summary>
        /// Forces one immediate layout rebuild of the container holding the push groups the first
        /// time this panel opens after _onWndInitDone, since the rows were added by Init; later
        /// opens skip it because _m_vIsRefresh is then false.
        /// </summary>
        private void OnClickPush(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goPush, true);
            if (_m_vIsRefresh)
            {
                _m_vIsRefresh = false;
                LayoutRebuilder.ForceRebuildLayoutImmediate(wnd.goDevelop.transform.parent as RectTransform);
            }

            _m_vLastToggle = wnd.goPush;
        }

        /// <summary>
        /// Selects the toggle matching the saved language; _m_vIsInit is false here, so that
        /// toggle's handler may also set _m_LanguageType, and the final assignment makes the
        /// pending choice equal the saved language whatever the toggles did. A language outside the
        /// four cases leaves the toggles unchanged.
        /// </summary>
        private void OnClickLanguage(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goLanguage, true);
            _m_vLastToggle = wnd.goLanguage;

            switch (SettingMgr.instance.Language)
            {
                case EWCGLanguage.zh_CN:
                    wnd.tgChinese.isOn = true;
                    break;
                case EWCGLanguage.en_US:
                    wnd.tgEnglish.isOn = true;
                    break;
                case EWCGLanguage.tr_TR:
                    wnd.tgTurkey.isOn = true;
                    break;
                case EWCGLanguage.ru_RU:
                    wnd.tgRussia.isOn = true;
                    break;
            }

            _m_LanguageType = SettingMgr.instance.Language;
        }

        /// <summary>
        /// Like the other panel buttons, shows the panel and remembers it for OnClickBack; no
        /// deferred action is set.
        /// </summary>
        private void OnClickBug(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goBug, true);
            _m_vLastToggle = wnd.goBug;
        }

        private void OnClickOther(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goOther, true);
            _m_vLastToggle = wnd.goOther;
        }

        private void OnClickFacebook(GameObject _go)
        {
        }

        /// <summary>
        /// Hides whichever panel was last opened and runs its deferred action at most once,
        /// clearing both so a second back press has nothing left to hide or run.
        /// </summary>
        private void OnClickBack(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(_m_vLastToggle, false);
            _m_vLastToggle = null;

            if (null != _m_vLastAction)
            {
                _m_vLastAction();
                _m_vLastAction = null;
            }
        }

        /// <summary>
        /// While music is on only the Off toggle is visible and vice versa, so the visible control
        /// is the one that switches state. During Init only the visibility changes and SettingMgr
        /// is left as it is.
        /// </summary>
        private void OnClickMusicOn(bool _isOn)
        {
            if (_isOn)
            {
                if (false == _m_vIsInit)
                {
                    SettingMgr.instance.SetMusicToggle(true, false);
                }

                ALUGUICommon.setGameObjEnable(wnd.tgMusicOn, false);
                ALUGUICommon.setGameObjEnable(wnd.tgMusicOff, true);
            }
        }

        private void OnClickMusicOff(bool _isOn)
        {
            if (_isOn)
            {
                if (false == _m_vIsInit)
                {
                    SettingMgr.instance.SetMusicToggle(false, false);
                }

                ALUGUICommon.setGameObjEnable(wnd.tgMusicOn, true);
                ALUGUICommon.setGameObjEnable(wnd.tgMusicOff, false);
            }
        }

        /// <summary>
        /// Same visibility rule as the music pair, applied to the audio pair and SetAudioToggle.
        /// </summary>
        private void OnClickAudioOn(bool _isOn)
        {
            if (_isOn)
            {
                if (false == _m_vIsInit)
                {
                    SettingMgr.instance.SetAudioToggle(true, false);
                }

                ALUGUICommon.setGameObjEnable(wnd.tgAudioOn, false);
                ALUGUICommon.setGameObjEnable(wnd.tgAudioOff, true);
            }
        }

        private void OnClickAudioOff(bool _isOn)
        {
            if (_isOn)
            {
                if (false == _m_vIsInit)
                {
                    SettingMgr.instance.SetAudioToggle(false, false);
                }

                ALUGUICommon.setGameObjEnable(wnd.tgAudioOn, true);
                ALUGUICommon.setGameObjEnable(wnd.tgAudioOff, false);
            }
        }

        /// <summary>
        /// The On toggle maps to BattleEffectType.Low and Off to High; Init uses the same mapping
        /// when loading.
        /// </summary>
        private void OnClickBattleEffectOn(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetBattleEffectType(BattleEffectType.Low, false);
            }
        }

        private void OnClickBattleEffectOff(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetBattleEffectType(BattleEffectType.High, false);
            }
        }

        /// <summary>
        /// On maps to AdvanceSelect.March and Off to City, matching Init.
        /// </summary>
        private void OnClickAdvanceSelectOn(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetAdvanceSelect(AdvanceSelect.March, false);
            }
        }

        private void OnClickAdvanceSelectOff(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetAdvanceSelect(AdvanceSelect.City, false);
            }
        }

        /// <summary>
        /// Skipped while Init sets the toggles, like the other pairs.
        /// </summary>
        private void OnClickMarchAnimOn(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetMarchAnim(true, false);
            }
        }

        private void OnClickMarchAnimOff(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                SettingMgr.instance.SetMarchAnim(false, false);
            }
        }

        /// <summary>
        /// Converts the slider fraction to a whole percent by rounding up and clamping to 0..100,
        /// e.g. 0.453 becomes 46 and -0.01 becomes 0. The slider is set to the rounded value, the
        /// down and up buttons are hidden at 0 and 100, and the percent goes to SetMusicVolume.
        /// This is not guarded by _m_vIsInit, so Init's call writes the loaded volume back.
        /// </summary>
        private void UpdateMusicSlider(float _rate)
        {
            int rate = Mathf.CeilToInt(_rate * 100);
            if (rate < 0)
            {
                rate = 0;
            }

            if (rate > 100)
            {
                rate = 100;
            }

            ALUGUICommon.setSliderScale(wnd.sldMusic, rate * 1.0f / 100);
            ALUGUICommon.setGameObjEnable(wnd.btnMusicDown, rate != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnMusicUp, rate != 100);
            SettingMgr.instance.SetMusicVolume(rate, false);
        }

        /// <summary>
        /// Steps one percent from the stored volume, not from the slider; at volume 0 the step
        /// gives -0.01, which UpdateMusicSlider clamps back to 0.
        /// </summary>
        private void OnClickMusicDown(GameObject go)
        {
            UpdateMusicSlider((SettingMgr.instance.musicVolume - 1) / 100f);
        }

        private void OnClickMusicUp(GameObject go)
        {
            UpdateMusicSlider((SettingMgr.instance.musicVolume + 1) / 100f);
        }

        /// <summary>
        /// Same rounding, clamping and button rules as UpdateMusicSlider, applied to the audio
        /// slider and SetAudioVolume.
        /// </summary>
        private void UpdateAudioSlider(float _rate)
        {
            int rate = Mathf.CeilToInt(_rate * 100);
            if (rate < 0)
            {
                rate = 0;
            }

            if (rate > 100)
            {
                rate = 100;
            }

            ALUGUICommon.setSliderScale(wnd.sldAudio, rate * 1.0f / 100);
            ALUGUICommon.setGameObjEnable(wnd.btnAudioDown, rate != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnAudioUp, rate != 100);
            SettingMgr.instance.SetAudioVolume(rate, false);
        }

        private void OnClickAudioDown(GameObject go)
        {
            UpdateAudioSlider((SettingMgr.instance.audioVolume - 1) / 100f);
        }

        private void OnClickAudioUp(GameObject go)
        {
            UpdateAudioSlider((SettingMgr.instance.audioVolume + 1) / 100f);
        }

        /// <summary>
        /// Validates the two inputs, builds the form fields, signs them and posts them through
        /// WCGHttpPost. Each empty-field check shows a localized tip and stops before any request
        /// is made.
        /// </summary>
        private void OnClickSubmit(GameObject _go)
        {
            if (null != wnd.inputTitle && wnd.inputTitle.text.Length == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BugTitleTips"));
                return;
            }

            if (null != wnd.inputContent && wnd.inputContent.text.Length == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BugcontentTips"));
                return;
            }

            // Without a configured guideUrl only an error is logged; the player sees no message.
            if (String.IsNullOrEmpty(WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.guideUrl))
            {
                UnityEngine.Debug.LogError("没有连接PHP后台 或是  配置PHP后台设置guideUrl为空");
                return;
            }

            // 提交到php
            string uploadUrl = string.Format("{0}{1}",
                WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.guideUrl, "/Index/bugforplayer");

            // The endpoint is guideUrl with /Index/bugforplayer appended. serverid, uid and
            // timestamp are sent as decimal strings, title and content as typed.
            IDictionary<string, string> parameterDic = new Dictionary<string, string>();
            parameterDic.Add("serverid", CharacterMgr.instance.ServerId.ToString());
            parameterDic.Add("uid", CharacterMgr.instance.PlayerId.ToString());
            parameterDic.Add("title", wnd.inputTitle.text);
            parameterDic.Add("content", wnd.inputContent.text);
            parameterDic.Add("timestamp", TimeUtil.GetCurrentTimeUnix().ToString());


            //根据URL参数key进行升序排序， 按照参考文档进行排序
            List<string> keys = new List<string>(parameterDic.Keys);
            // The signature string is built from the parameter names in sorted order, joined as
            // key=value with '&', then followed by '&' and BugSubmitSignKey. With the five keys
            // here the order is content, serverid, timestamp, title, uid, giving
            // "content=..&serverid=..&timestamp=..&title=..&uid=..&<key>". Adding or renaming a
            // parameter changes this string.
            keys.Sort();

            string sign = string.Empty;
            for (int i = 0; i < keys.Count; i++)
            {
                if (i > 0)
                {
                    sign = sign + "&" + keys[i] + "=" + parameterDic[keys[i]];
                }
                else
                {
                    sign = sign + keys[i] + "=" + parameterDic[keys[i]];
                }
            }

            // The secret from GeneralTable is appended after the sorted pairs, then the MD5 digest
            // is lower-cased and URL-encoded. sign is added to the dictionary only after hashing,
            // so it is not part of its own input.
            sign = sign + "&" + GeneralTable.Instance.BugSubmitSignKey;

            string md5 = WCGPHPAccessToolByMD5.getMD5(sign).ToLower();
            string encode = WCGPHPAccessToolByURLCode.encode(md5);
            parameterDic.Add("sign", encode);

            // The response is disposed by the using block without being read; the success tip and
            // the clearing of both inputs follow whenever the call returns without throwing.
            using (var response = WCGSingleton<WCGHttpPost>.instance.CreatePostHttpResponse(uploadUrl, parameterDic, null, null, System.Text.Encoding.UTF8, null))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BugSubmissionSuccess"));
                
                wnd.inputTitle.text = string.Empty;
                wnd.inputContent.text = string.Empty;
            }
        }

        /// <summary>
        /// Records the pending language only for user clicks; during Init this is skipped and the
        /// value is set directly at the end of Init.
        /// </summary>
        private void OnClickChinese(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                _m_LanguageType = EWCGLanguage.zh_CN;
            }
        }

        private void OnClickEnglish(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                _m_LanguageType = EWCGLanguage.en_US;
            }
        }

        private void OnClickRussia(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                _m_LanguageType = EWCGLanguage.ru_RU;
            }
        }

        private void OnClickTurkey(bool _isOn)
        {
            if (_isOn && false == _m_vIsInit)
            {
                _m_LanguageType = EWCGLanguage.tr_TR;
            }
        }

        /// <summary>
        /// Copies saved settings into the controls with _m_vIsInit raised so the toggle handlers
        /// skip their SettingMgr writes; the flag must be lowered at the end or later user clicks
        /// would be ignored.
        /// </summary>
        private void Init()
        {
            _m_vIsInit = true;
            wnd.tgMusicOn.isOn = SettingMgr.instance.musicToggle;
            wnd.tgMusicOff.isOn = !SettingMgr.instance.musicToggle;
            wnd.tgAudioOn.isOn = SettingMgr.instance.audioToggle;
            wnd.tgAudioOff.isOn = !SettingMgr.instance.audioToggle;
            wnd.tgBattleEffectOn.isOn = SettingMgr.instance.battleEffectType == BattleEffectType.Low;
            wnd.tgBattleEffectOff.isOn = SettingMgr.instance.battleEffectType == BattleEffectType.High;
            wnd.tgAdvanceSelectOn.isOn = SettingMgr.instance.advanceSelect == AdvanceSelect.March;
            wnd.tgAdvanceSelectOff.isOn = SettingMgr.instance.advanceSelect == AdvanceSelect.City;
            wnd.tgMarchAnimOn.isOn = SettingMgr.instance.marchAnim;
            wnd.tgMarchAnimOff.isOn = !SettingMgr.instance.marchAnim;

            // The visibility lines after the sliders repeat what the On/Off handlers do, covering
            // toggles whose isOn did not change and so raised no change event.
            UpdateMusicSlider(SettingMgr.instance.musicVolume / 100f);
            UpdateAudioSlider(SettingMgr.instance.audioVolume / 100f);
            ALUGUICommon.setGameObjEnable(wnd.tgMusicOn, !SettingMgr.instance.musicToggle);
            ALUGUICommon.setGameObjEnable(wnd.tgMusicOff, SettingMgr.instance.musicToggle);
            ALUGUICommon.setGameObjEnable(wnd.tgAudioOn, !SettingMgr.instance.audioToggle);
            ALUGUICommon.setGameObjEnable(wnd.tgAudioOff, SettingMgr.instance.audioToggle);

            // Builds one push row per PushMessageSwitchTable entry from the monoPushItem template;
            // with no template no rows are built and the list is left as it was.
            if (null != wnd.monoPushItem)
            {
                if (null == _m_lPushItemList)
                {
                    _m_lPushItemList = new List<GUIWndSetUpPushItem>();
                }
                else
                {
                    _m_lPushItemList.Clear();
                }

                for (int i = 0; i < PushMessageSwitchTable.Count; i++)
                {
                    GUIMonoSetUpPushItem mono = GameObject.Instantiate(wnd.monoPushItem);
                    GUIWndSetUpPushItem item = new GUIWndSetUpPushItem(mono);
                    PushMessageSwitch data = PushMessageSwitchTable.PushMessageSwitchs(i);
                    item.showWnd();
                    item.SetData(data);

                    // Rows are parented to a group by UiType, with goDevelop as the fallback for
                    // any other value, then given local position (1,1,1) and unit scale.
                    switch (data.UiType)
                    {
                        case EnumUIType.T1:
                            item.wnd.transform.SetParent(wnd.goDevelop.transform);
                            break;
                        case EnumUIType.T2:
                            item.wnd.transform.SetParent(wnd.goWarfare.transform);
                            break;
                        case EnumUIType.T3:
                            item.wnd.transform.SetParent(wnd.goMailRemind.transform);
                            break;
                        case EnumUIType.T4:
                            item.wnd.transform.SetParent(wnd.goSystemMessage.transform);
                            break;
                        default:
                            item.wnd.transform.SetParent(wnd.goDevelop.transform);
                            break;
                    }

                    item.wnd.transform.localPosition = Vector3.one;
                    item.wnd.transform.localScale = Vector3.one;

                    _m_lPushItemList.Add(item);
                }
            }


            // Same toggle selection as OnClickLanguage, but _m_vIsInit is still true here, so the
            // handlers do nothing and _m_LanguageType is set directly below.
            switch (SettingMgr.instance.Language)
            {
                case EWCGLanguage.zh_CN:
                    wnd.tgChinese.isOn = true;
                    break;
                case EWCGLanguage.en_US:
                    wnd.tgEnglish.isOn = true;
                    break;
                case EWCGLanguage.tr_TR:
                    wnd.tgTurkey.isOn = true;
                    break;
                case EWCGLanguage.ru_RU:
                    wnd.tgRussia.isOn = true;
                    break;
            }

            _m_LanguageType = SettingMgr.instance.Language;


            _m_vIsInit = false;
        }

        /// <summary>
        /// Runs on each show so the account red icon matches FirstBlind even if no bind message
        /// arrived while the window was hidden.
        /// </summary>
        private void InitSetUp()
        {
            ALUGUICommon.setGameObjEnable(wnd.goAccountRedIcon, !CharacterMgr.instance.FirstBlind);
        }

        /// <summary>
        /// Applies the pending language through SetLanguage when it differs from the saved one; if
        /// it is unchanged, the button acts as a back press and closes the language panel.
        /// </summary>
        private void OnBtnChangeLanguageClick(GameObject _go)
        {
            if (SettingMgr.instance.Language != _m_LanguageType)
            {
                SettingMgr.instance.SetLanguage(_m_LanguageType, true);
            }
            else
            {
                OnClickBack(_go);
            }
        }
    }
}
