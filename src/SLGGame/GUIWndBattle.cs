/*
 * Drives the battle screen's heads-up display. After the prefab is built, _onWndInitDone wraps
 * each widget in a controller object and wires the buttons; the battle code then pushes hero
 * HP/SP, side HP, wall HP, wave, timer, halos, buffs and the two player skill slots in through the
 * public setters. The skill slots are set up by InitPlayerSkill and advanced by
 * SetSkill1Countdown/SetSkill2Countdown, which un-grey a slot once its time runs out; the
 * UPDATE_SKILL_RELEASE message greys it again. ShowWnd stores the replay, auto-fight, level and
 * HP-maximum state that the click handlers and InitHeroItem read later, and it hides every hero
 * item, so InitHeroItem should follow it. Message handlers are registered on show and removed on
 * hide, and the battle-button stage flag goes back to true on hide and discard.
 */
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using SLGGame.RefData;
using TrueSync;

namespace SLGGame
{
    public partial class GUIWndBattle : SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>
    {
        #region 继承函数
        /// <summary>
        /// Places the window on the NORMAL layer and starts with the battle button row allowed;
        /// _onHideWnd and _onDiscard set the same flag back to true.
        /// </summary>
        public GUIWndBattle() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _m_IsBattleBtnShow = true;
        }

        override protected string _monoAssetPath
        {
            get { return GUIMonoBattleNew.assetPath; }
        }

        override protected string _monoObjName
        {
            get { return GUIMonoBattleNew.objName; }
        }

        override protected GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Runs once the prefab exists and builds one wrapper per widget. The hero item list is
        /// filled in the same order as wnd.gUIMonoBattleHeroItem, so InitHeroItem, SetHeroHp and
        /// SetHeroSp can use one _index for both lists. The buff icon lists mirror myBuffIconList
        /// and enemyBuffIconList, and their lengths cap how many buffs SetPlayerHalo can show per
        /// side.
        /// </summary>
        override protected void _onWndInitDone()
        {
            _m_MyBattlePlayerHalo = new GUIWndBattlePlayerHalo(wnd.myBattlePlayerHalo);
            _m_EnemyBattlePlayerHalo = new GUIWndBattlePlayerHalo(wnd.enemyBattlePlayerHalo);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.myBattlePlayerHalo.btnHalo, (p) => { BattlePlayerHaloOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.enemyBattlePlayerHalo.btnHalo, (p) => { EnemyBattlePlayerHaloOnClick(p); });

            _m_gUiWndBattleHeroItemList = new List < GUIWndBattleHeroItem>();
            for (int i = 0; i < wnd.gUIMonoBattleHeroItem.Count; ++i)
            {
                _m_gUiWndBattleHeroItemList.Add(new GUIWndBattleHeroItem(wnd.gUIMonoBattleHeroItem[i]));
            }

            _m_MyPlayBuffIconList = new List<GUIWndPlayBuffIcon>();
            for (int i = 0; i < wnd.myBuffIconList.Count; ++i)
            {
                _m_MyPlayBuffIconList.Add(new GUIWndPlayBuffIcon(wnd.myBuffIconList[i]));
            }

            _m_EnemyPlayBuffIconList = new List<GUIWndPlayBuffIcon>();
            for (int i = 0; i < wnd.enemyBuffIconList.Count; ++i)
            {
                _m_EnemyPlayBuffIconList.Add(new GUIWndPlayBuffIcon(wnd.enemyBuffIconList[i]));
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnPause, (p) => { BtnPauseOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkip, (p) => { BtnSkipOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSpeedOne, (p) => { BtnSpeedOneOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSpeedTwo, (p) => { BtnSpeedTwoOnClick(p); });

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkill1, (p) => { BtnSkillOneOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkill2, (p) => { BtnSkillTwoOnClick(p); });
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAutoFight, (p) => { BtnAutoFightOnClick(p); });
            _m_SkillIcon1 = new WCGGuiWndSprite(wnd.imgSkill1);
            _m_SkillIcon2 = new WCGGuiWndSprite(wnd.imgSkill2);
            _m_Skill1Frame = new WCGGuiWndSprite(wnd.imgSkill1Frame);
            _m_Skill2Frame = new WCGGuiWndSprite(wnd.imgSkill2Frame);
        }

        /// <summary>
        /// Toggles the own-side halo panel. While _m_MyHaloNum is 0 (its value until MyEnemyHalo is
        /// called), a click only forces the panel closed. Opening it passes the halo button and the
        /// panel to SetSLGGraphicRaycaster; closing it calls DelSLGGraphicRaycaster, so both calls
        /// stay paired with the panel's visibility.
        /// </summary>
        void BattlePlayerHaloOnClick(GameObject _go)
        {
            if (_m_MyHaloNum <= 0)
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.myBattlePlayerHalo.goHaloPanel);
                return;
            }
            if (!wnd.myBattlePlayerHalo.goHaloPanel.activeSelf)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.myBattlePlayerHalo.goHaloPanel);
                var needCheckObj = new List<GameObject>();
                needCheckObj.Add(wnd.myBattlePlayerHalo.btnHalo);
                SetSLGGraphicRaycaster(needCheckObj, wnd.myBattlePlayerHalo.goHaloPanel);
            }
            else
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.myBattlePlayerHalo.goHaloPanel);
                DelSLGGraphicRaycaster();
            }
        }

        /// <summary>
        /// Same toggle for the enemy halo panel, gated by the count that SetEnemyHalo stores.
        /// </summary>
        void EnemyBattlePlayerHaloOnClick(GameObject _go)
        {
            if (_m_EnemyHaloNum <= 0)
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.enemyBattlePlayerHalo.goHaloPanel);
                return;
            }

            if (!wnd.enemyBattlePlayerHalo.goHaloPanel.activeSelf)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.enemyBattlePlayerHalo.goHaloPanel);

                var needCheckObj = new List<GameObject>();
                needCheckObj.Add(wnd.enemyBattlePlayerHalo.btnHalo);
                SetSLGGraphicRaycaster(needCheckObj, wnd.enemyBattlePlayerHalo.goHaloPanel);
            }
            else
            {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.enemyBattlePlayerHalo.goHaloPanel);
                DelSLGGraphicRaycaster();
            }
        }

        public void SetPlayerName(string _my, string _enemy)
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtmyName, _my);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtenemyName, _enemy);
        }

        /// <summary>
        /// Short-term show or hide of the button row. It does nothing while SetBattleBtnStage has
        /// set the flag to false, so in that state even a request to show leaves the row as the
        /// stage left it.
        /// </summary>
        public void SetBattleBtnShow(bool _isShow)
        {
            if (!_m_IsBattleBtnShow)
            {
                return;
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBtnList, _isShow);
        }

        /// <summary>
        /// Sets the persistent flag that SetBattleBtnShow obeys. It may be called before the window
        /// is built: with wnd null only the flag is stored, and ShowWnd applies it to goBtnList
        /// later.
        /// </summary>
        public void SetBattleBtnStage(bool _isShow)
        {
            _m_IsBattleBtnShow = _isShow;
            if (wnd == null)
            {
                return;
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBtnList, _isShow);
        }

        /// <summary>
        /// A slot counts as castable when its mask is hidden, which the countdown methods do once
        /// time runs out. Slot 1 is checked first, so if both slots held the same type, slot 1
        /// decides. A type found in neither slot gives false.
        /// </summary>
        public bool IsGuideSkillCanCast(int SkillType)
        {
            if (_m_PlaySkillInfo1.SkillType == SkillType)
            {
                return !wnd.imgSkill1Mask.gameObject.activeSelf;
            }
            if (_m_PlaySkillInfo2.SkillType == SkillType)
            {
                return !wnd.imgSkill2Mask.gameObject.activeSelf;
            }
            return false;
        }

        /// <summary>
        /// _spendTime is compared with _m_Skill2CDTime, which comes from the table's
        /// SkillReleaseTime. The method returns true when the slot is ready or empty (SkillType 0)
        /// and false while counting down. For example, with a CD time of 30 and 12.3 spent,
        /// leftTime is 17.7, the label shows 18 (rounded up), and the mask fill is 17.7 divided by
        /// _m_PlaySkillInfo2.SkillCD.
        /// </summary>
        public bool SetSkill2Countdown(float _spendTime)
        {
            if (_m_PlaySkillInfo2.SkillType != 0)
            {
                float leftTime = _m_Skill2CDTime - _spendTime;
                // This branch runs again on every call once leftTime is zero or less. The tutorial
                // message is sent each time, and while IsRelease is false the icon is un-greyed
                // and the clip is played each time too.
                if (leftTime <= 0)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD2, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill2Mask, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSfxSkill2, true);

                    if (!_m_PlaySkillInfo2.IsRelease)
                    {
                        _m_SkillIcon2.disGray();
                        _m_Skill2Frame.disGray();
                        PlayAudioMgr.instance.playOneShotClip(20049);
                    }
                    SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_ASTROLOGY_AVALIBLE, _m_PlaySkillInfo2.SkillType);
                    
                    return true;
                }

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkillCD2,Mathf.CeilToInt(leftTime));
                wnd.imgSkill2Mask.fillAmount = leftTime / (float)_m_PlaySkillInfo2.SkillCD;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirror of SetSkill2Countdown for slot 1, using _m_Skill1CDTime and the slot 1 widgets.
        /// </summary>
        public bool SetSkill1Countdown(float _spendTime)
        {
            if (_m_PlaySkillInfo1.SkillType != 0)
            {
                float leftTime = _m_Skill1CDTime - _spendTime;
                if (leftTime <= 0)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD1, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill1Mask, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSfxSkill1, true);
                    if (!_m_PlaySkillInfo1.IsRelease)
                    {
                        _m_SkillIcon1.disGray();
                        _m_Skill1Frame.disGray();
                        PlayAudioMgr.instance.playOneShotClip(20049);
                    }
                    SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_ASTROLOGY_AVALIBLE, _m_PlaySkillInfo1.SkillType);

                    return true;
                }

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkillCD1, Mathf.CeilToInt(leftTime));
                wnd.imgSkill1Mask.fillAmount = leftTime / (float)_m_PlaySkillInfo1.SkillCD;
                return false;
            }

            return true;
        }

        /// <summary>
        /// SkillType 0 marks an empty slot, and that slot's whole group stays hidden. Every
        /// countdown label, mask and effect is first switched off. Each filled slot is then
        /// switched back on with a full mask, its table icon and name, grey art, and its full CD
        /// time in the label. For an empty slot, the stored CD time keeps its earlier value, and
        /// the countdown methods never read it.
        /// </summary>
        public void InitPlayerSkill(SLGBattle.PlayerSkillInfo _skillInfo1, SLGBattle.PlayerSkillInfo _skillInfo2)
        {
            _m_PlaySkillInfo1 = _skillInfo1;
            _m_PlaySkillInfo2 = _skillInfo2;

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSkill1, _m_PlaySkillInfo1.SkillType != 0);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSkill2, _m_PlaySkillInfo2.SkillType != 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkill1Name, _m_PlaySkillInfo1.SkillType != 0);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkill2Name, _m_PlaySkillInfo2.SkillType != 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD1, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD2, false);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill1Mask, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill2Mask, false);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSfxSkill1, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSfxSkill2, false);

            if (_m_PlaySkillInfo1.SkillType != 0)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD1, true);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill1Mask, true);
                wnd.imgSkill1Mask.fillAmount = 1.0f;

                var v = SLGGame.RefData.AstrologyTypeDocTable.AstrologyTypeDocsByKey(_m_PlaySkillInfo1.SkillType);

                // .Value is read without a check, so the table row for this skill type must have
                // an icon at index 0.
                _m_SkillIcon1.setTexture(v.AstrologyIcon(0).Value.MainId, v.AstrologyIcon(0).Value.SubId);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkill1Name, SLGLanguageSqlite.instance.GetLanguage(v.AstrologyName));
                _m_SkillIcon1.gray();
                _m_Skill1Frame.gray();

                _m_Skill1CDTime = v.SkillReleaseTime;
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkillCD1, _m_Skill1CDTime);
            }

            if (_m_PlaySkillInfo2.SkillType != 0)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtSkillCD2, true);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.imgSkill2Mask, true);
                wnd.imgSkill2Mask.fillAmount = 1.0f;

                var v = SLGGame.RefData.AstrologyTypeDocTable.AstrologyTypeDocsByKey(_m_PlaySkillInfo2.SkillType);

                _m_SkillIcon2.setTexture(v.AstrologyIcon(0).Value.MainId, v.AstrologyIcon(0).Value.SubId);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkill2Name, SLGLanguageSqlite.instance.GetLanguage(v.AstrologyName));
                _m_SkillIcon2.gray();
                _m_Skill2Frame.gray();

                _m_Skill2CDTime = v.SkillReleaseTime;
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSkillCD2, _m_Skill2CDTime);
            }
        }

        /// <summary>
        /// The stored count is what EnemyBattlePlayerHaloOnClick checks before it opens the panel.
        /// </summary>
        public void SetEnemyHalo(List<int> _enemyHaloList)
        {
            _m_EnemyHaloNum = _enemyHaloList.Count;
            _m_EnemyBattlePlayerHalo.InitHaloInfo(_enemyHaloList);
        }

        /// <summary>
        /// Fills the own side: it sets _m_MyHaloNum, which gates BattlePlayerHaloOnClick, and
        /// passes the list to _m_MyBattlePlayerHalo.
        /// </summary>
        public void MyEnemyHalo(List<int> _enemyHaloList)
        {
            _m_MyHaloNum = _enemyHaloList.Count;
            _m_MyBattlePlayerHalo.InitHaloInfo(_enemyHaloList);
        }

        /// <summary>
        /// Fills the buff icon slots in order: slot i shows buff i, and slots without a buff are
        /// hidden. With 5 slots and 3 buffs, slots 0 to 2 are shown and 3 to 4 hidden. With 7 buffs
        /// and 5 slots, the last two buffs are not shown.
        /// </summary>
        public void SetPlayerHalo(List<int> _myBuff, List<int> _enemyBuff)
        {
            for (int i = 0; i < _m_MyPlayBuffIconList.Count; ++i)
            {
                if (i < _myBuff.Count)
                {
                    _m_MyPlayBuffIconList[i].InitBuffInfo(_myBuff[i]);
                    GarvaFen.ALUGUICommon.setGameObjEnable(_m_MyPlayBuffIconList[i].getGameObj(), true);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(_m_MyPlayBuffIconList[i].getGameObj(), false);
                }
            }

            for (int i = 0; i < _m_EnemyPlayBuffIconList.Count; ++i)
            {
                if (i < _enemyBuff.Count)
                {
                    _m_EnemyPlayBuffIconList[i].InitBuffInfo(_enemyBuff[i]);
                    GarvaFen.ALUGUICommon.setGameObjEnable(_m_EnemyPlayBuffIconList[i].getGameObj(), true);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(_m_EnemyPlayBuffIconList[i].getGameObj(), false);
                }
            }
        }

        public void HideSkillBtn()
        {
            for (int i = 0; i < _m_gUiWndBattleHeroItemList.Count; ++i)
            {
                _m_gUiWndBattleHeroItemList[i].HideSkillBtn();
            }
        }

        public void RestoreSkillBtn()
        {
            for (int i = 0; i < _m_gUiWndBattleHeroItemList.Count; ++i)
            {
                _m_gUiWndBattleHeroItemList[i].RestoreSkillBtn();
            }
        }

        /// <summary>
        /// _index must be valid for both hero lists. The item receives the _m_IsReplay value that
        /// ShowWnd stored, and it is enabled here after ShowWnd hid every item.
        /// </summary>
        public void InitHeroItem(uint _uniqueID,int _index,uint _defaultSp, SLGGame.RefData.Actor _actorRef)
        {
            _m_gUiWndBattleHeroItemList[_index].InitInfo(_uniqueID, _defaultSp, _actorRef, _m_IsReplay);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.gUIMonoBattleHeroItem[_index].gameObject, true);
        }

        public void SetHeroHp(int _index, float _vale)
        {
            _m_gUiWndBattleHeroItemList[_index].SetHPVale(_vale);
        }

        public void SetHeroSp(int _index,float _vale)
        {
            _m_gUiWndBattleHeroItemList[_index].SetSPVale(_vale);
        }

        /// <summary>
        /// Builds the wave label as index, a slash, then max; for example 2 and 5 give "2/5".
        /// </summary>
        public void SetBattlegroundShow(int _index,int _max)
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtWave, StringUtil.StringBuild(_index, "/", _max));
        }

        /// <summary>
        /// The value goes to the slider unscaled, unlike the side HP bars, which divide by a stored
        /// maximum; _onShowWnd starts this slider at 1.
        /// </summary>
        public void RefreshCityWallHp(float _cityWallHp)
        {
            wnd.sldWallHp.value = _cityWallHp;
        }

        public void SetHasCityShow(bool _show)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goWallHP, _show);
        }


        /// <summary>
        /// Stores the per-battle state: level ID for the pause window, auto-fight and replay flags
        /// for the click handlers, and HP maxima as divisors for RefreshCompHP; the curve HP fields
        /// start equal to the maxima. All hero items are hidden, so only those later passed to
        /// InitHeroItem appear.
        /// </summary>
        public void ShowWnd(float _selfHpMax, float _enemyHpMax,bool _isReplay,bool _isAuto, int _levelID, FP _timeScale, bool _isShowSkip, Action _callBack)
        {
            showWnd();
            _m_LevelID = _levelID;
            _m_AutoFight = _isAuto;
            _m_OpcallBack = _callBack;
            _m_selfHpMax = _m_curveSelfHp = _selfHpMax;
            _m_enemyHpMax = _m_curveEnemyHp = _enemyHpMax;
            _m_IsReplay = _isReplay;
            // Shows whichever speed button switches to the other speed.
            TimeScaleBtnChg(_timeScale);

            for (int i = 0; i < _m_gUiWndBattleHeroItemList.Count; ++i)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.gUIMonoBattleHeroItem[i].gameObject, false);
            }

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSkip, _isShowSkip);
            // In a replay, the auto-fight button and both the auto and hand icons stay hidden.
            // Otherwise exactly one icon shows, matching _isAuto.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnAutoFight, !_m_IsReplay);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAutoIcon, _m_AutoFight && !_m_IsReplay);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goHandIcon, !_m_AutoFight && !_m_IsReplay);
            // Applies a stage flag that may have been set by SetBattleBtnStage before the window
            // existed.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBtnList, _m_IsBattleBtnShow);
            // The callback runs once, right after setup, and is cleared so the window keeps no
            // reference to it.
            if (_m_OpcallBack != null)
            {
                _m_OpcallBack();
                _m_OpcallBack = null;
            }
        }


        /// <summary>
        /// Does nothing unless the battle controller is valid. When it is, the icon swap, the input
        /// service and the saved setting all get the same value. This method does not change
        /// _m_AutoFight; BtnAutoFightOnClick flips it before calling here.
        /// </summary>
        public void AutoFightChg(bool _isAutoFight)
        {
            if (BattleControllerMono.IsValid())
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAutoIcon, _isAutoFight);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goHandIcon, !_isAutoFight);
                BattleControllerMono.Instance.CurrentBattle.Services.inputService.OnAutoFightChg(_isAutoFight);
                SettingMgr.instance.SetAutoFight(_isAutoFight);
            }
        }


        /// <summary>
        /// Resets the enemy bar to full and changes the divisor that RefreshCompHP uses from then
        /// on. The enemy shadow slider is left where it was.
        /// </summary>
        public void RefreshEnemyHpMax(float _enemyHpMax)
        {
            wnd.sldEnemyHp.value = 1;
            _m_enemyHpMax = _enemyHpMax;
        }

        /// <summary>
        /// Attacker is drawn on the own-side bar; any other side goes to the enemy bar. The main
        /// bar jumps straight to the fraction, and its shadow tweens to the same value over 2
        /// seconds with OutExpo easing. For example, a max of 1000 and a total of 750 give 0.75. It
        /// returns early when wnd is null.
        /// </summary>
        public void RefreshCompHP(SLGBattle.Comp _comp, float _totalHp)
        {
            if (null == wnd)
            {
                return;
            }

            if (_comp == SLGBattle.Comp.Attacker)
            {
                wnd.sldMyHp.value = _totalHp / _m_selfHpMax;
                wnd.sldMyHpShadow.DOValue(wnd.sldMyHp.value, 2).SetEase(Ease.OutExpo);
            }
            else
            {
                wnd.sldEnemyHp.value = _totalHp / _m_enemyHpMax;
                wnd.sldEnemyHpShadow.DOValue(wnd.sldEnemyHp.value, 2).SetEase(Ease.OutExpo);
            }
        }

        public void UpdateBattleTime(int _time)
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringMS(_time));
        }

        /// <summary>
        /// Message handler; the payload must be a boxed int, or the cast throws. The clip plays
        /// only when the count differs from the last one seen, so repeated messages with the same
        /// value play it once, and the value persists across battles.
        /// </summary>
        void UpgradeSound(object _objs)
        {
            int framecout = (int) _objs;
            if (framecout != _m_FrameCount)
            {
                _m_FrameCount = framecout;
                PlayAudioMgr.instance.playOneShotClip(20048);
            }
        }

        /// <summary>
        /// Message handler whose payload is a skill type (boxed int). Each slot is checked on its
        /// own, so every slot holding that type turns grey. The countdown methods un-grey a slot
        /// once its time runs out, while IsRelease is false.
        /// </summary>
        void UpdateSkillRelease(object _objs)
        {
            int skilltype = (int)_objs;
            if (skilltype == _m_PlaySkillInfo1.SkillType)
            {
                _m_SkillIcon1.gray();
                _m_Skill1Frame.gray();
            }

            if (skilltype == _m_PlaySkillInfo2.SkillType)
            {
                _m_SkillIcon2.gray();
                _m_Skill2Frame.gray();
            }
        }

        private void SetMyHaloShow()
        {
            _m_MyBattlePlayerHalo.SetHaloShow(true);
        }

        private void SetMyHaloHide()
        {
            _m_MyBattlePlayerHalo.SetHaloShow(false);
        }

        private void SetEnemyHaloShow()
        {
            _m_EnemyBattlePlayerHalo.SetHaloShow(true);
        }

        private void SetEnemyHaloHide()
        {
            _m_EnemyBattlePlayerHalo.SetHaloShow(false);
        }

        /// <summary>
        /// Ignored in replays. The flag is flipped before AutoFightChg, so the stored state changes
        /// even when the controller is not valid.
        /// </summary>
        private void BtnAutoFightOnClick(GameObject _go)
        {
            if (_m_IsReplay)
            {
                return;
            }

            _m_AutoFight = !_m_AutoFight;
            AutoFightChg(_m_AutoFight);
        }

        /// <summary>
        /// Opens the pause window with the level ID that ShowWnd stored.
        /// </summary>
        private void BtnPauseOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndBattlePause, GUIMonoBattlePause>.instance.ShowWnd(_m_LevelID);
        }

        /// <summary>
        /// The window is hidden first, even when no valid battle controller is there to skip.
        /// </summary>
        private void BtnSkipOnClick(GameObject _go)
        {
            hideWnd();
            if (BattleControllerMono.IsValid())
            {
                BattleControllerMono.Instance.CurrentBattle.SkipBattle();
            }
        }

        private void BtnSpeedOneOnClick(GameObject _go)
        {
            SetTimeScale(1.0f);
        }

        /// <summary>
        /// The fast speed is read from the General table's TwiceBattleSpeed rather than being a
        /// fixed literal.
        /// </summary>
        private void BtnSpeedTwoOnClick(GameObject _go)
        {
            SLGGame.RefData.General generalRef = SLGGame.RefData.GeneralTable.Instance;
            SetTimeScale(generalRef.TwiceBattleSpeed);
        }

        /// <summary>
        /// Checks run in this order: replay, controller validity, IsCanReleaseGlobalSkill for the
        /// Attacker side, skip state, then whether a hero skill has started. Only after all pass is
        /// the button row hidden, subject to the stage flag, and the cast sent to the input service
        /// for slot 1.
        /// </summary>
        private void BtnSkillOneOnClick(GameObject _go)
        {
            if (_m_IsReplay)
            {
                return;
            }

            if (BattleControllerMono.IsValid())
            {
                Contexts context = BattleControllerMono.Instance.CurrentBattle.Contexts;
                if(!context.meta.service.I.SkillUtils.IsCanReleaseGlobalSkill(context.logic,SLGBattle.Comp.Attacker,_m_PlaySkillInfo1))
                {
                    return;
                }

                if (context.meta.isSkip)
                {
                    return;
                }

                if (context.meta.isSkip)
                {
                    return;
                }

                if (context.logic.heroSkillState.HeroSkillStatus == SLGBattle.HeroSkillState.HeroSkillStart)
                {
                    return;
                }

                SetBattleBtnShow(false);
                context.meta.service.I.inputService.OnCastPlaySkill(SLGBattle.Comp.Attacker, _m_PlaySkillInfo1);
            }
        }

        /// <summary>
        /// Same checks as BtnSkillOneOnClick, then casts the slot 2 skill.
        /// </summary>
        private void BtnSkillTwoOnClick(GameObject _go)
        {
            if (_m_IsReplay)
            {
                return;
            }

            if (BattleControllerMono.IsValid())
            {
                Contexts context = BattleControllerMono.Instance.CurrentBattle.Contexts;
                if (!context.meta.service.I.SkillUtils.IsCanReleaseGlobalSkill(context.logic, SLGBattle.Comp.Attacker, _m_PlaySkillInfo2))
                {
                    return;
                }

                if(context.meta.isSkip)
                {
                    return;
                }

                if (context.logic.heroSkillState.HeroSkillStatus == SLGBattle.HeroSkillState.HeroSkillStart)
                {
                    return;
                }

                SetBattleBtnShow(false);
                context.meta.service.I.inputService.OnCastPlaySkill(SLGBattle.Comp.Attacker, _m_PlaySkillInfo2);
            }
        }

        /// <summary>
        /// Resets every bar and shadow to full on each show. It also registers the two message
        /// handlers, which _onHideWnd removes, so they run only while the window is shown and are
        /// not added twice across shows.
        /// </summary>
        protected override void _onShowWnd()
        {
            wnd.sldMyHp.value = 1;
            wnd.sldEnemyHp.value = 1;
            wnd.sldEnemyHpShadow.value = 1;
            wnd.sldMyHpShadow.value = 1;
            wnd.sldWallHp.value = 1;

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SKILL_RELEASE, UpdateSkillRelease);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_FIGHT_SKILLSOUND, UpgradeSound);
        }

        /// <summary>
        /// Undoes the show: it unregisters the handlers and resets the stage flag so the next
        /// battle starts with buttons allowed. It also closes both halo panels and calls
        /// DelSLGGraphicRaycaster, in case a panel was left open.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SKILL_RELEASE, UpdateSkillRelease);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_FIGHT_SKILLSOUND, UpgradeSound);
            _m_IsBattleBtnShow = true;
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.myBattlePlayerHalo.goHaloPanel);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.enemyBattlePlayerHalo.goHaloPanel);
            DelSLGGraphicRaycaster();
        }

        /// <summary>
        /// Releases the textures but keeps the sprite wrappers; the null checks cover a reset that
        /// comes before _onWndInitDone has built them.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_SkillIcon1 != null)
            {
                _m_SkillIcon1.discardTexture();
            }

            if (_m_SkillIcon2 != null)
            {
                _m_SkillIcon2.discardTexture();
            }

            if (_m_Skill1Frame != null)
            {
                _m_Skill1Frame.discardTexture();
            }

            if (_m_Skill2Frame != null)
            {
                _m_Skill2Frame.discardTexture();
            }
        }

        /// <summary>
        /// Discards every wrapper and nulls its field. Thanks to the null checks, a second discard
        /// does nothing. After this, any setter that reaches these fields will throw until they are
        /// rebuilt.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_Skill1Frame != null)
            {
                _m_Skill1Frame.discard();
                _m_Skill1Frame = null;
            }

            if (_m_Skill2Frame != null)
            {
                _m_Skill2Frame.discard();
                _m_Skill2Frame = null;
            }

            if (_m_SkillIcon1 != null)
            {
                _m_SkillIcon1.discard();
                _m_SkillIcon1 = null;
            }

            if (_m_SkillIcon2 != null)
            {
                _m_SkillIcon2.discard();
                _m_SkillIcon2 = null;
            }

            _m_IsBattleBtnShow = true;
            if (_m_gUiWndBattleHeroItemList != null)
            {
                for (int i = 0; i < _m_gUiWndBattleHeroItemList.Count; ++i)
                {
                    _m_gUiWndBattleHeroItemList[i].discard();
                }
                _m_gUiWndBattleHeroItemList.Clear();
                _m_gUiWndBattleHeroItemList = null;
            }


            if(_m_MyPlayBuffIconList != null)
            {
                for (int i = 0; i < _m_MyPlayBuffIconList.Count; ++i)
                {
                    _m_MyPlayBuffIconList[i].discard();
                }
                _m_MyPlayBuffIconList.Clear();
                _m_MyPlayBuffIconList = null;
            }

            if (_m_EnemyPlayBuffIconList != null)
            {
                for (int i = 0; i < _m_EnemyPlayBuffIconList.Count; ++i)
                {
                    _m_EnemyPlayBuffIconList[i].discard();
                }
                _m_EnemyPlayBuffIconList.Clear();
                _m_EnemyPlayBuffIconList = null;
            }

            if (_m_MyBattlePlayerHalo != null)
            {
                _m_MyBattlePlayerHalo.discard();
                _m_MyBattlePlayerHalo = null;
            }

            if (_m_EnemyBattlePlayerHalo != null)
            {
                _m_EnemyBattlePlayerHalo.discard();
                _m_EnemyBattlePlayerHalo = null;
            }
        }
        #endregion

        #region 战斗接口
        /// <summary>
        /// The FP comparison is exact. At a scale of exactly 1 the speed-two button shows; at any
        /// other scale the speed-one button shows.
        /// </summary>
        private void TimeScaleBtnChg(FP _scale)
        {
            bool show = (_scale == (FP)1);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSpeedTwo, show);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSpeedOne, !show);
        }

        /// <summary>
        /// Does nothing unless the battle controller is valid. When it is, the buttons, Unity's
        /// Time.timeScale, the input service and the saved setting all get the same scale. The
        /// target frame rate becomes 45 for any scale above 1 and 30 otherwise, so 1.5 gives 45 and
        /// 1.0 gives 30.
        /// </summary>
        private void SetTimeScale(float _scale)
        {
            if (BattleControllerMono.IsValid())
            {
                TimeScaleBtnChg((FP)_scale);
                Time.timeScale = _scale;
                BattleControllerMono.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(_scale);
                SettingMgr.instance.SetBattleSpeed(_scale);

                int framerate = _scale > 1 ? 45 : 30;
                Application.targetFrameRate = framerate;
            }
        }
        #endregion
    }
}
