/// <summary>
/// 英雄符文界面
/// </summary>
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndSubHeroRune : _ATALBasicUISubWnd<GUIMonoSubHeroRune>
    {
        /// <summary>
        /// Offset passed as the position of the level-up effect that OnCompleteVale plays under
        /// wnd.goHeroShow, 400 units below the anchor.
        /// </summary>
        private Vector3 _m_SfxOffer = new Vector3(0.0f, -400.0f, 0.0f);
        /// <summary>
        /// Slider fill on a 0 to 100 scale: ShowUpdateSfx tweens it, and OnUpdateVale multiplies it
        /// by 0.01 to get the slider value.
        /// </summary>
        private float _m_Progress;
        /// <summary>
        /// Hero on display. Each refresh fetches it again by hero_id from HeroModule.BizHero, so
        /// the fields reflect the latest data.
        /// </summary>
        private HeroModule.DataHero heroData;
        /// <summary>
        /// Currency that the quick and single upgrades ask for. Both values already subtract the
        /// hero's current exp. They are computed in SetHeroDetail and reset to zero on hide.
        /// </summary>
        private int _m_CostQuickExpStive = 0;
        private int _m_CostOneExpStive = 0;
        /// <summary>
        /// True while a chain of slider tweens is running. Later success callbacks then only raise
        /// _m_UpgradeNumber instead of starting a second tween.
        /// </summary>
        private bool _m_IsShowUpgradeSfx = false;
        /// <summary>
        /// Count of level animations still pending. Success callbacks add to it and each finished
        /// tween takes one off.
        /// </summary>
        private int _m_UpgradeNumber;//升级次数
        private GUIWndRuneView runeWndView;
        /// <summary>
        /// Long-press state: the flag is set on press and cleared on release, and the timer
        /// collects frame time between repeats.
        /// </summary>
        private bool _m_IsLongPress;
        private float _m_LongPressTime;
        /// <summary>
        /// Number of levels that one quick upgrade requests, from 1 to 5. SetHeroDetail sets it and
        /// UpgradeQuickCallBack reads it.
        /// </summary>
        private int _m_CanUpdateMaxLvl;
        /// <summary>
        /// Rune activation effect from UpdateRuneList. It is kept so that a hero change or
        /// FinishOnekeyEffect can discard it early.
        /// </summary>
        private ManekiObj runeUpgradeSfx;
        public GUIWndSubHeroRune(GUIMonoSubHeroRune _wnd)
            : base(_wnd)
        {
        }

        public GUIWndRuneView RuneView 
        {
            get { return runeWndView; }
        }
        protected override void _onWndInitDone()
        {
            // The rune view exists only when its mono is present, so every later use checks it for
            // null.
            if (null != wnd.monoRuneView)
            {
                runeWndView = new GUIWndRuneView(wnd.monoRuneView);
            }

            // Each upgrade button gets both long-press and click handlers. A long press on either
            // button repeats single-level upgrades through UpdateLongPress until release.
            ALUGUICommon.combineBtnClick(wnd.btnViewAttribute, OnClickViewAttribute);
            //单次升级
            ALUGUICommon.combineBtnLongPress(wnd.btnUpgradeOne, ClickBtnLongPress);
            ALUGUICommon.combineBtnPressUp(wnd.btnUpgradeOne, ClickBtnUpgradeOnePressUp);
            //快速升级
            ALUGUICommon.combineBtnLongPress(wnd.btnUpgradeQuick, ClickBtnLongPress);
            ALUGUICommon.combineBtnPressUp(wnd.btnUpgradeQuick, ClickBtnUpgradeOnePressUp);

            ALUGUICommon.combineBtnClick(wnd.btnUpgradeOne, OnClickBtnUpgradeOne);
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeQuick, OnClickBtnUpgradeQuick);

            // The single-upgrade label is fixed at one level; the quick label is set per hero in
            // SetHeroDetail.
            ALUGUICommon.setLabelTxt(wnd.txtOneLvl, SLGLanguageSqlite.instance.getLanguage("HeroLvUpNum", 1));
        }

        protected override void _onShowWnd()
        {
            if (runeWndView != null)
            {
                runeWndView.showWnd();
            }
            SetHeroDetail();
            RefreshRuneInfo();
            // Handlers are added on show and removed in _onHideWnd, so these messages only drive
            // the window while it is visible. UPDATE is the per-frame tick that long press relies
            // on.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, SelectHeroChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_LEVEL, RefreshLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, UpdateRuneList);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, UpdateLongPress);

        }

        protected override void _onHideWnd()
        {
            // Clearing the long-press flag stops repeated upgrade requests from a press that is
            // still held when the window hides.
            _m_CostOneExpStive = 0;
            _m_CostQuickExpStive = 0;
            _m_IsLongPress = false;
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, SelectHeroChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_LEVEL, RefreshLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, UpdateRuneList);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, UpdateLongPress);
            if (runeWndView != null)
            {
                runeWndView.hideWnd();
            }
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }
        /// <summary>
        /// 长按事件
        /// </summary>
        private void UpdateLongPress(object _objs)
        {
            // Fires a single-level upgrade each time more than 0.3 s of frame time has built up,
            // then restarts the count. At 60 fps that is about every 19th frame.
            if (_m_IsLongPress)
            {
                _m_LongPressTime += Time.deltaTime;
                if (_m_LongPressTime > 0.3f)
                {
                    OnClickBtnUpgradeOne(null);
                    _m_LongPressTime = 0f;
                }
            }
        }
        /// <summary>
        /// 手势离开
        /// </summary>
        private void ClickBtnUpgradeOnePressUp()
        {
            _m_IsLongPress = false;
        }
        /// <summary>
        /// 手势按下
        /// </summary>
        private void ClickBtnLongPress()
        {
            // Resetting the timer makes the first repeat come 0.3 s after the press, not at once.
            _m_LongPressTime = 0f;
            _m_IsLongPress = true;
        }

        /// <summary>
        /// Checks run in order: table level cap, player level cap, then currency. Each failure
        /// shows a tip, clears the long press so repeats stop, and returns false. A currency
        /// shortage also opens the source window for ExpStive.
        /// </summary>
        private bool IsHeroCanUpgrade(int _constExpStive)
        {
            if (heroData.Level == GeneralTable.Instance.CurrentMaxHeroLevel)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelMax"));
                _m_IsLongPress = false;
                return false;
            }

            if (heroData.Level >= Singleton<CharacterMgr>.instance.PlayerLevel)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelUpTips2"));
                _m_IsLongPress = false;
                return false;
            }


            // The cost compared here is the net figure from SetHeroDetail, already reduced by the
            // hero's current exp.
            if (_constExpStive > Singleton<CurrencyMgr>.instance.HeroStive)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelUpTips1"));
                SLGBasicUIWnd<GUIWndSource, GUIMonoSource>.instance.OpenWnd(DmConstant.ExpStive);
                _m_IsLongPress = false;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 升级一次
        /// </summary>
        private void OnClickBtnUpgradeOne(GameObject _go)
        {
            if (!IsHeroCanUpgrade(_m_CostOneExpStive))
            {
                return;
            }
            // The callback does not read hero data again. The shown level and costs change when
            // RefreshLevelUp handles UPDATE_HERO_LEVEL.
            HeroModule.BizHero.RequestActorLvlUp(heroData.hero_id, _m_CostOneExpStive, UpgradeOneCallBack);
        }
        /// <summary>
        /// 快速升级
        /// </summary>
        private void OnClickBtnUpgradeQuick(GameObject _go)
        {
            if (!IsHeroCanUpgrade(_m_CostQuickExpStive))
            {
                return;
            }
            // On success the quick path adds _m_CanUpdateMaxLvl pending animations and disables
            // both buttons until the chain ends.
            HeroModule.BizHero.RequestActorLvlUp(heroData.hero_id, _m_CostQuickExpStive, UpgradeQuickCallBack);
        }
        /// <summary>
        /// 播放升级特效
        /// </summary>
        private void ShowUpdateSfx()
        {
            _m_IsShowUpgradeSfx = true;
            // The tween starts from the slider's current fill, for example 0.4 becomes 40, and
            // runs to 100 in 0.25 s with OutQuart easing.
            _m_Progress = wnd.sliderExp.value * 100.0f;
            DOTween.To(() => _m_Progress, x => _m_Progress = x, 100.0f, 0.25f).SetEase(Ease.OutQuart).OnUpdate(OnUpdateVale).OnComplete(OnCompleteVale);
        }
        /// <summary>
        /// 单次升级完成
        /// </summary>
        private void UpgradeOneCallBack()
        {
            // Adds one pending level. If no tween is running one starts; otherwise the running
            // chain picks it up in OnCompleteVale.
            _m_UpgradeNumber++;
            if (_m_IsShowUpgradeSfx == false)
            {
                ShowUpdateSfx();
            }
        }
        /// <summary>
        /// 进度条升级完成
        /// </summary>
        private void OnCompleteVale()
        {
            // Each finished tween uses up one pending level. The slider is then set to the hero's
            // real ratio, for example 30 of 150 exp gives 0.2, or to full with HeroExpMax at the
            // table cap. A table exp of zero gives 0 instead of a division.
            _m_UpgradeNumber--;
            bool maxLv = heroData.Level >= GeneralTable.Instance.CurrentMaxHeroLevel;
            if (maxLv)
            {
                wnd.sliderExp.value = 1.0f;
                ALUGUICommon.setLabelTxt(wnd.txtCurExp, SLGLanguageSqlite.instance.GetLanguage("HeroExpMax"));
            }
            else
            {
                HeroExp heroExpData = HeroExpTable.HeroExpsByKey(heroData.Level);
                wnd.sliderExp.value = heroExpData.Exp != 0 ? heroData.Exp * 1.0f / heroExpData.Exp : 0.0f;
                ALUGUICommon.setLabelTxt(wnd.txtCurExp, StringUtil.StringBuild(heroData.Exp, "/", heroExpData.Exp));
            }
            
            //播放动效
            Singleton<ManekiMgr>.instance.PlaySfxByMS(_m_SfxOffer, 6000, 1033, null, EALUIWndLayer.NORMAL, wnd.goHeroShow, 0.0f, 2.0f);

            //播放音效
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20043, null, Vector3.zero);

            // While levels are still pending, another fill starts from the ratio just set. At zero
            // the flag clears and both buttons are enabled again, which undoes
            // UpgradeQuickCallBack's disable.
            if (_m_UpgradeNumber > 0)//是否还有未升级的，继续升级
            {
                ShowUpdateSfx();
            }
            else
            {
                _m_IsShowUpgradeSfx = false;
                ALUGUICommon.setButtonEnable(wnd.btnUpgradeOne);
                ALUGUICommon.setButtonEnable(wnd.btnUpgradeQuick);
            }
        }
        /// <summary>
        /// 进度条
        /// </summary>
        private void OnUpdateVale()
        {
            wnd.sliderExp.value = _m_Progress * 0.01f;
        }
        /// <summary>
        /// 快速升级完成
        /// </summary>
        private void UpgradeQuickCallBack()
        {
            // Uses the level count last computed by SetHeroDetail. For example, 3 gives three fill
            // animations in a row, each with its own effect and sound.
            _m_UpgradeNumber += _m_CanUpdateMaxLvl;
            if (_m_IsShowUpgradeSfx == false)
            {
                ShowUpdateSfx();
            }
            ALUGUICommon.setButtonDisable(wnd.btnUpgradeOne);
            ALUGUICommon.setButtonDisable(wnd.btnUpgradeQuick);
        }
        /// <summary>
        /// 查看属性
        /// </summary>
        private void OnClickViewAttribute(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndHeroAttributeDetai, GUIMonoHeroAttributeDetai>.instance.OpenWnd(heroData);
        }

        /// <summary>
        /// 设置界面
        /// </summary>
        private void SetHeroDetail()
        {
            if (heroData == null)
            {
                return;
            }
            ALUGUICommon.setLabelTxt(wnd.txtLevel, string.Format(SLGLanguageSqlite.instance.GetLanguage("Level"), heroData.Level));
            ALUGUICommon.setLabelTxt(wnd.txtPower, heroData.FightPower);
            HeroExp heroExpData = HeroExpTable.HeroExpsByKey(heroData.Level);
            // There are two caps. maxLv is the table's highest hero level and maxLevl is the
            // player's level; the hero can pass neither.
            bool maxLv = heroData.Level >= GeneralTable.Instance.CurrentMaxHeroLevel;
            bool maxLevl = heroData.Level >= Singleton<CharacterMgr>.instance.PlayerLevel;
            ALUGUICommon.setGameObjEnable(wnd.btnUpgradeQuick, true);
            // When capped, the upgrade group hides and txtMaxLvl shows HeroLevelUpTips3 at the
            // table cap (full slider, HeroExpMax text). At the player cap it shows
            // HeroLevelUpTips2 with the real exp ratio.
            if (maxLv || maxLevl)
            {
                wnd.sliderExp.value = 1.0f;
                string unLockStr = string.Empty;
                if (maxLv)
                {
                    unLockStr = "HeroLevelUpTips3";
                    ALUGUICommon.setLabelTxt(wnd.txtCurExp, SLGLanguageSqlite.instance.GetLanguage("HeroExpMax"));
                }
                else
                {
                    wnd.sliderExp.value = heroExpData.Exp != 0 ? heroData.Exp * 1.0f / heroExpData.Exp : 0.0f;
                    ALUGUICommon.setLabelTxt(wnd.txtCurExp, StringUtil.StringBuild(heroData.Exp, "/", heroExpData.Exp));
                    if (maxLevl)
                    {
                        unLockStr = "HeroLevelUpTips2";
                    }
                }
                ALUGUICommon.setGameObjEnable(wnd.goUpgrade, false);
                ALUGUICommon.setGameObjEnable(wnd.txtMaxLvl, true);
                ALUGUICommon.setLabelTxt(wnd.txtMaxLvl, SLGLanguageSqlite.instance.GetLanguage(unLockStr));
            }
            else
            {
                if (!maxLevl && !maxLv)
                {
                    wnd.sliderExp.value = heroExpData.Exp != 0 ? heroData.Exp * 1.0f / heroExpData.Exp : 0.0f;
                    ALUGUICommon.setLabelTxt(wnd.txtCurExp, StringUtil.StringBuild(heroData.Exp, "/", heroExpData.Exp));
                    ALUGUICommon.setGameObjEnable(wnd.goUpgrade, true);
                    ALUGUICommon.setGameObjEnable(wnd.txtMaxLvl, false);

                    // Quick count is at most 5 and at most the gap to the player's level, then
                    // limited to the levels the currency covers, with a floor of 1. Example:
                    // player 20, hero 12 gives min(8, 5) = 5; if 3 levels are affordable, Clamp(3,
                    // 1, 5) gives 3.
                    _m_CanUpdateMaxLvl = Mathf.Min(Singleton<CharacterMgr>.instance.PlayerLevel - heroData.Level, 5);
                    int maxLvl = GetUpgradeMaxLevel();
                    _m_CanUpdateMaxLvl = Mathf.Clamp(maxLvl, 1, _m_CanUpdateMaxLvl);
                    //是否显示快速升级按钮
                    ALUGUICommon.setGameObjEnable(wnd.btnUpgradeQuick, _m_CanUpdateMaxLvl == 1 ? false : true);

                    //升级需要货币数量
                    _m_CostOneExpStive = 0;
                    _m_CostQuickExpStive = 0;
                    // Adds the exp rows for each level from the current one up. Example: rows of
                    // 100, 150 and 200 give a quick cost of 450, and the single cost keeps the
                    // first row, 100.
                    for (int i = 0; i < _m_CanUpdateMaxLvl; i++)
                    {
                        _m_CostQuickExpStive += HeroExpTable.HeroExpsByKey(heroData.Level + i).Exp;
                        if (i == 0)
                        {
                            _m_CostOneExpStive = _m_CostQuickExpStive;
                        }
                    }
                    //升级经验需要减去自己当前经验
                    _m_CostOneExpStive -= heroData.Exp;
                    _m_CostQuickExpStive -= heroData.Exp;
                    //升级按钮显示
                    ALUGUICommon.setLabelTxt(wnd.txtQuickLvl, SLGLanguageSqlite.instance.getLanguage("HeroLvUpNum", _m_CanUpdateMaxLvl));

                    // Both labels are built from the current currency and the net cost through
                    // GetBasicNeedCount.
                    ALUGUICommon.setLabelTxt(wnd.txtUpgradeOne, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.HeroStive, _m_CostOneExpStive, false));
                    ALUGUICommon.setLabelTxt(wnd.txtUpgradeQuick, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.HeroStive, _m_CostQuickExpStive, false));
                }
            }
        }

        /// <summary>
        /// Counts how many levels the currency plus current exp can pay for. Example: 200 currency
        /// and 30 exp give 230. Level 1: 230-100=130. Level 2: 130-150=-20. The next pass sees a
        /// negative value and steps back to 1. With exactly 250 the count is 2.
        /// </summary>
        private int GetUpgradeMaxLevel()
        {
            int maxLevl = 0;
            int curStive = Singleton<CurrencyMgr>.instance.HeroStive + heroData.Exp;
            for (int i = 0; i < HeroExpTable.Count; i++)
            {
                if (curStive < 0) //升超出货币能升的等级
                {
                    maxLevl--;
                    break;
                }
                maxLevl++;
                // A level with no exp row ends the loop after it has already been counted.
                if (HeroExpTable.ContainsKey(heroData.Level + i))
                {
                    curStive -= HeroExpTable.HeroExpsByKey(heroData.Level + i).Exp;
                }
                else
                {
                    break;
                }
            }
            // The result is kept between 1 and the gap to the player's level, and at least 1 when
            // that gap is zero or less.
            return Mathf.Clamp(maxLevl, 1, Mathf.Max(1, Singleton<CharacterMgr>.instance.PlayerLevel - heroData.Level));
        }

        /// <summary>
        /// 打开子界面
        /// </summary>
        public void OpenSubWnd(HeroModule.DataHero _hero)
        {
            // The hero is fetched again by id and stored before showWnd, so the show handlers that
            // read heroData see this hero.
            heroData = HeroModule.BizHero.GetDataHero(_hero.hero_id);
            showWnd();
        }
        /// <summary>
        /// 初始化符文界面
        /// </summary>
        private void RefreshRuneInfo()
        {
            if (runeWndView != null)
            {
                runeWndView.RefreshRuneInfo(heroData.hero_id);
            }
        }
        /// <summary>
        /// 所有在激活阶级内的符文设置为激活
        /// </summary>
        public void SetAllRuneActiviated()
        {
            if (runeWndView != null)
            {
                // The hero's RundStage tells the rune view which stage is activated.
                runeWndView.SetAllRuneActiviated(heroData.RundStage);
            }
        }
        /// <summary>
        /// 英雄选择切换
        /// </summary>
        private void SelectHeroChange(object _objs)
        {
            // The message carries the new hero id as SlgMsgInt. A running rune effect is discarded
            // so it does not go on playing over the new hero.
            int guid = ((SlgMsgInt)_objs).value;
            heroData = HeroModule.BizHero.GetDataHero(guid);
            SetHeroDetail();
            RefreshRuneInfo();
            if (runeUpgradeSfx != null)
            {
                runeUpgradeSfx.forceDiscard();
                runeUpgradeSfx = null;
            }
        }
        /// <summary>
        /// 升级成功
        /// </summary>
        private void RefreshLevelUp(object _objs)
        {
            heroData = HeroModule.BizHero.GetDataHero(heroData.hero_id);
            SetHeroDetail();
            RefreshRuneInfo();
        }

        private void UpdateRuneList(object _objs)
        {
            // The payload is SlgMsgBool. True takes the effect path, which refreshes in the
            // effect's last delegate; false refreshes at once.
            bool _isEffect = ((SlgMsgBool)_objs).value;
            if (_isEffect)
            {   
                SetAllRuneActiviated();
                //播放动效
                Singleton<ManekiMgr>.instance.PlaySfxByMS(wnd.goEffect.transform.position, 6000, 1038, (ManekiObj obj) =>
                {
                    // The effect object and its sound id are stored so that FinishOnekeyEffect can
                    // stop them early.
                    runeUpgradeSfx = obj;
                    long id = Singleton<PlayAudioMgr>.instance.playOneShotClip(20044, null, Vector3.zero);
                    audioIdList.Add(id);
                }, EALUIWndLayer.NONE, wnd.goEffect, 0.0f, 3.0f, 2.0f,
                () =>
                {
                    // Same refresh as the non-effect branch, passed as the last argument to
                    // PlaySfxByMS.
                    heroData = HeroModule.BizHero.GetDataHero(heroData.hero_id);
                    SetHeroDetail();
                    RefreshRuneInfo();
                });
            }
            else
            {
                heroData = HeroModule.BizHero.GetDataHero(heroData.hero_id);
                SetHeroDetail();
                RefreshRuneInfo();
            }
        }

        /// <summary>
        /// Sound ids of rune effects. Entries are added in UpdateRuneList and cleared only by
        /// FinishOnekeyEffect.
        /// </summary>
        private List<long> audioIdList = new List<long>();
        /// <summary>
        /// 快速跳过升级表现
        /// </summary>
        public void FinishOnekeyEffect()
        {
            // Acts only while a rune effect is still held. It stops every recorded sound, discards
            // the effect, and does the refresh that the effect's last delegate would do.
            if (runeUpgradeSfx != null)
            {
                for (int i = 0; i < audioIdList.Count; i++)
                {
                    Singleton<PlayAudioMgr>.instance.stopClip(audioIdList[i], false);
                }
                audioIdList.Clear();
                runeUpgradeSfx.forceDiscard();
                runeUpgradeSfx = null;
                heroData = HeroModule.BizHero.GetDataHero(heroData.hero_id);
                SetHeroDetail();
                RefreshRuneInfo();
            }
        }
    }
}
