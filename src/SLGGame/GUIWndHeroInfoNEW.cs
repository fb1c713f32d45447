/*
 * Drives the hero information panel: it holds the shown hero and an optional list of heroes to
 * page through with arrows, and swaps sub-windows (rune, skill, star, equipment, artifact, fate)
 * behind a row of tabs. OpenWnd or SetCurHeroData must set the hero before the window shows,
 * because _onShowWnd reloads it by id; the first show after OpenWnd selects the Rune tab, while
 * later shows reopen the last selected tab. While shown it listens for currency, rune, equipment,
 * star and hero-change messages, and unregisters the same handlers on hide. Hero switches travel
 * through the SELECT_HERO_CHANGE message into OnChangeHero, which refreshes avatar, arrows, fate
 * tab and tab red dots. The logic region decides red dots from rune and star tables, equipment
 * comparisons and currency checks, and IsCanAutoWear also leaves its chosen item ids in the shared
 * sids field.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using LitJson;
using static SLGGame.HeroModule;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 英雄系统 属性面板
    /// </summary>
    public partial class GUIWndHeroInfoNEW : SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>
    {
        /// <summary>
        /// Puts the window on the normal layer and creates sids up front, so the list exists
        /// whenever IsCanAutoWear clears and refills it, including red-dot checks through
        /// GetShowRed.
        /// </summary>
        public GUIWndHeroInfoNEW() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            sids = new List<long>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoHeroInfoNEW.assetPath; }
        }
        protected override string _monoObjName
        {
            get { return GUIMonoHeroInfoNEW.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Holds the hero last set by OpenWnd, SetCurHeroData, an arrow click or OnChangeHero;
        /// _onShowWnd replaces it with a fresh lookup by its hero_id.
        /// </summary>
        public HeroModule.DataHero CurHeroData
        {
            get { return curHeroData; }
        }

        /// <summary>
        /// 英雄列表
        /// </summary>
        public List<HeroModule.DataHero> HeroList
        {
            // Is null when OpenWnd was called without a list, which RefreshButton treats as
            // nothing to page through.
            get { return heroIdList; }
        }

        /// <summary>
        /// 英雄预览子界面
        /// </summary>
        public GUIWndSubHeroPreview WndHeroPreview
        {
            get { return wndHeroPreview; }
        }

        /// <summary>
        /// 页签
        /// </summary>
        public List<GUIWndHeroInfoTog> TabList
        {
            get { return _m_lTabList; }
        }

        /// <summary>
        /// 英雄符文子界面
        /// </summary>
        public GUIWndSubHeroRune HeroRune
        {
            get { return wndHeroRune; }
        }

        /// <summary>
        /// Reads curSelectTab directly, so a tab must have been selected first; the first show
        /// after OpenWnd selects Rune.
        /// </summary>
        public HeroInfoTogType togType
        {
            get
            {
                return curSelectTab.tabType;
            }
        }

        #region 阶段函数
        protected override void _onWndInitDone()
        {
            // Each toggle's click calls SetSelectTab with its wrapper, so tab switching needs no
            // further wiring here.
            _m_lTabList = new List<GUIWndHeroInfoTog>();
            if (wnd.togList != null)
            {
                for (int i = 0; i < wnd.togList.Count; i++)
                {
                    var temp = new GUIWndHeroInfoTog(wnd.togList[i]);
                    temp.clickSelectDelegate += SetSelectTab;
                    _m_lTabList.Add(temp);
                }
            }

            // Each sub-window wrapper is built only when its mono reference is present; the Show
            // methods below null-check these fields, so a prefab without that part leaves its tab
            // showing nothing instead of throwing.
            if (null != wnd.monoHeroPreview)
            {
                wndHeroPreview = new GUIWndSubHeroPreview(wnd.monoHeroPreview);
            }

            if (null != wnd.monoHeroRune)
            {
                wndHeroRune = new GUIWndSubHeroRune(wnd.monoHeroRune);
            }

            if (null != wnd.monoHeroSkillInfo)
            {
                wndHeroSkillInfo = new GUIWndSubHeroSkillInfo(wnd.monoHeroSkillInfo);
            }

            if (null != wnd.monoHeroUpgradeStar)
            {
                wndHeroUpgradeStar = new GUIWndSubHeroUpgradeStar(wnd.monoHeroUpgradeStar);
            }

            if (null != wnd.monoHeroEquip)
            {
                wndHeroEquip = new GUIWndSubHeroEquip(wnd.monoHeroEquip);
            }

            if (null != wnd.monoHeroArtifact)
            {
                wndHeroArtifact = new GUIWndSubHeroArtifact(wnd.monoHeroArtifact);
            }

            if (null != wnd.monoHeroFate)
            {
                wndHeroFate = new GUIWndSubWndHeroFate(wnd.monoHeroFate);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, this.OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, this.OnClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, this.OnClickRight);
            ALUGUICommon.combineBtnClick(wnd.btnViewAttribute, this.OnClickViewAttribute);
        }

        protected override void _onShowWnd()
        {
            // Reloads the hero by id so rune, star or equipment changes made while hidden are
            // shown; this needs curHeroData to be non-null, set beforehand by OpenWnd or
            // SetCurHeroData.
            curHeroData = BizHero.GetDataHero(curHeroData.hero_id);
            // initView is set by OpenWnd, so each external open starts on the Rune tab; reshowing
            // without OpenWnd reopens the last selected tab with the reloaded hero.
            if (initView)
            {
                //第一次先显示符文
                SetSelectTab(_m_lTabList.Find(x => x.tabType == HeroInfoTogType.Rune));
                initView = false;
            }
            else
            if (curSelectTab != null)
            {
                OpenSubWnd(curSelectTab.tabType, true);
            }

            // SetFateTog inside reads curSelectTab.tabType, so a tab must already be selected
            // here, which the branch above provides on a first show when a Rune tab exists.
            RefreshSwitchWnd();

            if (wndHeroPreview != null)
            {
                wndHeroPreview.showWnd();
            }

            // Fills the hero-soul label once now; afterwards the UPDATE_CURRENCY_HEROSTIVE handler
            // keeps it current.
            UpdateHeroStive(null);

            //红点
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_HEROSTIVE, UpdateHeroStive);
            // Each registration here is paired with an UnregisterMsg of the same type and handler
            // in _onHideWnd; adding one without the other would leave a handler attached after the
            // window hides.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            // Gold, rune, equipment and star changes only recompute tab red dots through
            // RefreshTogRed; they do not reload curHeroData.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshTogRed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, RefreshTogRed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, RefreshTogRed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshTogRed);
        }

        protected override void _onHideWnd()
        {
            if (wndHeroPreview != null)
            {
                wndHeroPreview.hideWnd();
            }

            //打开符文所有子界面时，点击X隐藏主界面， 移除事件
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_HEROSTIVE, UpdateHeroStive);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshTogRed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, RefreshTogRed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, RefreshTogRed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshTogRed);

            // Hides only the active tab's sub-window; curSelectTab is kept so the next show can
            // reopen the same tab.
            if (curSelectTab != null)
            {
                OpenSubWnd(curSelectTab.tabType, false);
            }
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        /// <summary>
        /// 点击左箭头
        /// </summary>
        private void OnClickLeft(GameObject _go)
        {
            // Stays inside heroIdList because RefreshButton enables the left arrow only while
            // curIndex is above 0.
            curIndex--;
            curHeroData = heroIdList[curIndex];
            // With the window shown, the message reaches OnChangeHero, which reloads the hero by
            // id and calls RefreshSwitchWnd, where RefreshButton recomputes curIndex from the
            // list.
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_HERO_CHANGE, new SlgMsgInt(curHeroData.hero_id));
        }

        /// <summary>
        /// 点击右箭头
        /// </summary>
        private void OnClickRight(GameObject _go)
        {
            // Likewise stays in range because the right arrow is enabled only while curIndex is
            // below heroIdList.Count - 1.
            curIndex++;
            curHeroData = heroIdList[curIndex];
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_HERO_CHANGE, new SlgMsgInt(curHeroData.hero_id));
        }

        /// <summary>
        /// 查看属性加成
        /// </summary>
        private void OnClickViewAttribute(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndHeroAttributeDetai, GUIMonoHeroAttributeDetai>.instance.OpenWnd(CurHeroData);
        }

        private void RefreshSwitchWnd()
        {
            // Shared refresh for showing and hero changes; SetFateTog runs before SetTogRed, so
            // any forced switch away from the Fate tab has already happened when the red dots are
            // set.
            SetHeroAvatar();
            RefreshButton();
            SetFateTog();
            SetTogRed();
        }

        /// <summary>
        /// 英雄之魂
        /// </summary>
        /// <param name="_objs"></param>
        private void UpdateHeroStive(object _objs)
        {
            // The message payload is ignored; the label is rebuilt from CurrencyMgr's current
            // hero-soul amount, formatted by StringUtil.UintConversion.
            ALUGUICommon.setLabelTxt(wnd.txtExpStive, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.HeroStive));
        }

        /// <summary>
        /// 英雄改变时刷新界面
        /// </summary>
        /// <param name="_objs"></param>
        private void OnChangeHero(object _objs)
        {
            // The payload must be an SlgMsgInt holding a hero id; any other payload type makes
            // this cast throw InvalidCastException.
            int heroID = ((SlgMsgInt)_objs).value;
            curHeroData = HeroModule.BizHero.GetDataHero(heroID);
            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            RefreshSwitchWnd();
        }

        public void SetCurHeroData(int _selectId)
        {
            // Only stores the hero; nothing on screen changes until the window is shown or a hero
            // change message arrives.
            curHeroData = HeroModule.BizHero.GetDataHero(_selectId);
        }

        private void RefreshTogRed(System.Object _objs)
        {
            // Adapts the message handler signature to SetTogRed; the payload is unused.
            SetTogRed();
        }

        /// <summary>
        /// 设置英雄头像，阵营Icon
        /// </summary>
        private void SetHeroAvatar()
        {
            // Passes the new hero to the preview sub-window when that part exists.
            if(wndHeroPreview != null)
            {
                wndHeroPreview.SetHeroData(curHeroData);
            }

            //阵营
            ALUGUICommon.setGameObjEnable(wnd.goMythCampBg, this.curHeroData.ActorRefdata.ActorCampType == EnumActorCampType.Myth);
            // Each background is enabled only for its matching camp, so a hero whose camp is none
            // of these three shows no camp background.
            ALUGUICommon.setGameObjEnable(wnd.goFantasyCampBg, this.curHeroData.ActorRefdata.ActorCampType == EnumActorCampType.Fantasy);
            ALUGUICommon.setGameObjEnable(wnd.goHistoryCampBg, this.curHeroData.ActorRefdata.ActorCampType == EnumActorCampType.History);
        }

        /// <summary>
        /// 刷新左右箭头
        /// </summary>
        public void RefreshButton()
        {
            // With no list there is nothing to page through, so both arrows are hidden and
            // curIndex keeps its old value.
            if (this.heroIdList == null)
            {
                ALUGUICommon.setGameObjDisable(this.wnd.btnLeft);
                ALUGUICommon.setGameObjDisable(this.wnd.btnRight);
                return;
            }
            // The assignment inside the condition stores the shown hero's position; when the hero
            // is not in the list, curIndex becomes -1 and the arrows keep their previous
            // visibility.
            if ((this.curIndex = this.heroIdList.FindIndex(x => x.hero_id == this.curHeroData.hero_id)) == -1)
            {
                return;
            }
            // Example: with three heroes, index 0 shows only the right arrow, index 1 shows both
            // and index 2 shows only the left; with a single hero both are hidden.
            ALUGUICommon.setGameObjEnable(this.wnd.btnLeft, this.curIndex != 0);
            ALUGUICommon.setGameObjEnable(this.wnd.btnRight, this.curIndex < this.heroIdList.Count - 1);
        }

        /// <summary>
        /// 设置宿命页签显示隐藏
        /// </summary>
        private void SetFateTog()
        {
            var actorLvl = ActorLvlTable.ActorLvlsByKey(curHeroData.hero_id);

            //如果宿命id长度为0， 宿命页签不显示
            ALUGUICommon.setGameObjEnable(_m_lTabList.Find(x => x.tabType == HeroInfoTogType.Fate).getGameObj(), actorLvl.FateIdLength != 0);

            //如果打开宿命时切换到没有宿命的英雄，切换到符文页签
            if (actorLvl.FateIdLength == 0 && curSelectTab.tabType == HeroInfoTogType.Fate)
            {
                // Deselects the Fate tab explicitly, since SetSelectTab below only marks the new
                // tab as selected; SetSelectTab still hides Fate's sub-window first through
                // OpenSubWnd.
                curSelectTab.SetSelected(false);
                // If no Rune tab exists, Find returns null and SetSelectTab returns without
                // changing anything.
                SetSelectTab(_m_lTabList.Find(x => x.tabType == HeroInfoTogType.Rune));
            }
        }

        /// <summary>
        /// 设置页签红点状态
        /// </summary>
        private void SetTogRed()
        {
            // Skill and Fate tabs are never given a red-dot state here, so they keep whatever
            // state they already had.
            for (int i = 0; i < _m_lTabList.Count; i++)
            {
                switch (_m_lTabList[i].tabType)
                {
                    //符文页签
                    case HeroInfoTogType.Rune:
                        _m_lTabList[i].SetTogRed(this.CanRuneUp(curHeroData.hero_id));
                        break;
                    //技能信息页签
                    case HeroInfoTogType.Skill:
                        break;
                    //升星页签
                    case HeroInfoTogType.UpgradeStar:
                        _m_lTabList[i].SetTogRed(this.CanUpgradeStar(curHeroData.hero_id));
                        break;
                    //装备页签
                    case HeroInfoTogType.Equipment:
                        // The Equipment dot lights when either a better unworn item exists for
                        // some slot or one-key enhancement is possible; IsCanAutoWear also
                        // overwrites sids and isEquipedReplace as a side effect.
                        _m_lTabList[i].SetTogRed(this.IsCanAutoWear(curHeroData.hero_id) || this.IsCanOneKeyEquip(curHeroData.hero_id));
                        break;
                    //神器页签
                    case HeroInfoTogType.Artifact:
                        _m_lTabList[i].SetTogRed(this.IsRecArtifact(curHeroData.hero_id));
                        break;
                    //宿命页签 没有红点
                    case HeroInfoTogType.Fate:
                        break;
                }
            }
        }

        /// <summary>
        /// 点击页签打开关闭子界面    
        /// </summary>
        /// <param name="_tab"></param>
        private void SetSelectTab(GUIWndHeroInfoTog _tab)
        {
            // Null arrives from Find when the wanted tab type has no toggle.
            if (_tab == null)
                return;
            // The old sub-window is hidden while curSelectTab still points at the old tab, because
            // OpenSubWnd picks its sub-window from curSelectTab; doing the assignment first would
            // hide the new tab's window and leave the old one open.
            if (curSelectTab != null)
            {
                OpenSubWnd(curSelectTab.tabType, false);
            }
            curSelectTab = _tab;
            if (curSelectTab != null)
            {
                curSelectTab.SetSelected(true);
                OpenSubWnd(curSelectTab.tabType, true);
            }
        }

        /// <summary>
        /// 打开关闭子界面
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_isShow"></param>
        private void OpenSubWnd(HeroInfoTogType _type, bool _isShow)
        {
            // Chooses the branch from curSelectTab.tabType; each caller here passes that same
            // value as _type, and curSelectTab must be non-null whenever this runs.
            switch (curSelectTab.tabType)
            {
                case HeroInfoTogType.Rune:
                    ShowRuneWnd(_isShow);
                    break;
                case HeroInfoTogType.Skill:
                    ShowSkillInfo(_isShow);
                    break;
                case HeroInfoTogType.UpgradeStar:
                    ShowUpgradeStar(_isShow);
                    break;
                case HeroInfoTogType.Equipment:
                    ShowEquipInfo(_isShow);
                    break;
                case HeroInfoTogType.Artifact:
                    ShowArtifact(_isShow);
                    break;
                case HeroInfoTogType.Fate:
                    ShowFate(_isShow);
                    break;
            }
        }

        /// <summary>
        /// 外部打开英雄系统 属性面板
        /// </summary>
        public void OpenWnd(HeroModule.DataHero _hero, List<HeroModule.DataHero> _heroList = null)
        {
            // Makes the next _onShowWnd select the Rune tab regardless of the previously selected
            // one.
            initView = true;
            this.curHeroData = _hero;
            // A null list hides both arrows in RefreshButton; a list that does not contain _hero
            // leaves the arrows as they were.
            this.heroIdList = _heroList;
            this.showWnd();
        }

        #region 子界面
        /// <summary>
        /// 符文界面
        /// </summary>
        /// <param name="_isShow"></param>
        private void ShowRuneWnd(bool _isShow)
        {
            // The Show methods share one pattern: do nothing when the sub-window was not built,
            // otherwise open it or hide it; the rune, skill, star and equipment ones open with
            // curHeroData.
            if (wndHeroRune != null)
            {
                if (_isShow)
                {
                    wndHeroRune.OpenSubWnd(curHeroData);
                }
                else
                {
                    wndHeroRune.hideWnd();
                }
            }
        }

        /// <summary>
        /// 技能界面
        /// </summary>
        /// <param name="_isShow"></param>
        private void ShowSkillInfo(bool _isShow)
        {
            if (wndHeroSkillInfo != null)
            {
                if (_isShow)
                {
                    wndHeroSkillInfo.OpenSubWnd(curHeroData);
                }
                else
                {
                    wndHeroSkillInfo.hideWnd();
                }
            }
        }

        /// <summary>
        /// 升星界面
        /// </summary>
        /// <param name="_isShow"></param>
        public void ShowUpgradeStar(bool _isShow)
        {
            if (wndHeroUpgradeStar != null)
            {
                if (_isShow)
                {
                    wndHeroUpgradeStar.OpenSubWnd(curHeroData);
                }
                else
                {
                    wndHeroUpgradeStar.hideWnd();
                }
            }
        }

        /// <summary>
        /// 装备界面
        /// </summary>
        /// <param name="_isShow"></param>
        private void ShowEquipInfo(bool _isShow)
        {
            if (wndHeroEquip != null)
            {
                if (_isShow)
                {
                    wndHeroEquip.OpenSubWnd(curHeroData);
                }
                else
                {
                    wndHeroEquip.hideWnd();
                }
            }
        }

        /// <summary>
        /// 神器界面
        /// </summary>
        /// <param name="_isShow"></param>
        private void ShowArtifact(bool _isShow)
        {
            if (wndHeroArtifact != null)
            {
                if (_isShow)
                {
                    // Unlike the rune, skill, star and equipment sub-windows, the artifact and
                    // fate ones are opened without being passed curHeroData.
                    wndHeroArtifact.OpenSubWnd();
                }
                else
                {
                    wndHeroArtifact.hideWnd();
                }
            }
        }

        /// <summary>
        /// 宿命界面
        /// </summary>
        /// <param name="_isShow"></param>
        private void ShowFate(bool _isShow)
        {
            if (wndHeroFate != null)
            {
                if (_isShow)
                {
                    wndHeroFate.OpenSubWnd();
                }
                else
                {
                    wndHeroFate.hideWnd();
                }
            }
        }
        #endregion
        #endregion
        #region 逻辑函数
        /// <summary>
        /// 可否符文升级
        /// 1.是否存在下一阶段配表B
        /// 2.上一阶段是否已经开启
        /// 3.配表B内符文是否已激活
        /// 4.足够铜钱开符文
        /// </summary>
        public bool CanRuneUp(int _heroId)
        {
            // Looks the hero up by id so the check works for any hero, including team members
            // checked by GetShowRed, not only the shown one.
            var hero = HeroModule.BizHero.GetDataHero(_heroId);
            if (hero == null)
            {
                return false;
            }
            // A hero without a role type has no rune stage key to build, so it reports false.
            if (hero.RoleType == EnumHeroType.None)
            {
                return false;
            }
            // Builds the key of the next rune stage as role type times 100, plus one, plus the
            // current stage; for example a role type whose value is 3 gives 301 at stage 0 and 303
            // at stage 2.
            int id = (int)hero.RoleType * 100 + 1 + hero.RundStage;

            // No row for that key means no further stage exists, so nothing can be upgraded.
            if (!HeroRuneStageTable.ContainsKey(id))
            {
                return false;
            }
            var heroRune = HeroRuneStageTable.HeroRuneStagesByKey(id);
            List<int> lstId = new List<int>();
            // Collects the distinct non-zero item ids of runes the hero already holds, so those
            // talents are skipped below.
            for (int i = 0; i < hero.RuneInfoList.Count; i++)
            {
                if (hero.RuneInfoList[i].getItemId() != 0 && !lstId.Contains(hero.RuneInfoList[i].getItemId()))
                {
                    lstId.Add(hero.RuneInfoList[i].getItemId());
                }
            }
            try
            {
                // Returns true at the first talent of the next stage that is not yet held and
                // whose rune item and gold cost are both available; exceptions raised while
                // reading the stage row are logged and the method falls through to false.
                for (int i = 0; i < heroRune.RankTalListLength; i++)
                {
                    if (!lstId.Contains(heroRune.RankTalList(i)))
                    {
                        if (Singleton<ItemMgr>.instance.IsEnoughRune(heroRune.RankTalList(i)) && Singleton<ItemMgr>.instance.IsEnoughRuneGold(heroRune.RankTalList(i)))
                            return true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message);
            }
            return false;
        }

        /// <summary>
        /// 可否英雄上阵激活   --激活升星，检测是否有可升星的英雄上阵
        /// </summary>
        /// <param name="_heroID"></param>
        /// <param name="_starLevel"></param>
        /// <returns></returns>
        public bool CanUpgradeStar(int _heroID, int _starLevel = -1)
        {
            // -1 means check the next star: a hero at StarLevel 4 is checked against the star row
            // for level 5.
            if (_starLevel == -1)
            {
                var curHeroData = BizHero.GetDataHero(_heroID);
                if (curHeroData == null)
                {
                    Debug.LogError(_heroID + "找不到该英雄");
                    return false;
                }
                _starLevel = curHeroData.StarLevel + 1;
            }
            // The star row id is derived from the hero id and target star level by TransitionUtil.
            var heroCardID = TransitionUtil.GetHeroStarID(_heroID, _starLevel);
            // No row for that star level, for example beyond the highest star, reports false.
            if (!HeroStarTable.ContainsKey(heroCardID))
            {
                return false;
            }

            var heroStar = HeroStarTable.HeroStarsByKey(heroCardID);

            // Both must hold: enough items under the hero id to cover CostCard, and enough gold to
            // cover CostGold.
            bool current = Singleton<ItemMgr>.instance.IsEnough(_heroID, heroStar.CostCard)
                && Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, heroStar.CostGold);

                return current;
        }

        //装备自动穿戴 是否有当前最优装备可以穿戴
        public bool IsCanAutoWear(int _refCardId)
        {
            // sids and isEquipedReplace are class fields reset on each call, so afterwards they
            // describe only the hero last checked; SetTogRed and GetShowRed both overwrite them.
            sids.Clear();
            isEquipedReplace = false;
            // Slot values 0 to 3 are cast to EnumEquipSlot, and each slot is judged on its own.
            for (sbyte i = 0; i < 4; i++)
            {
                List<EquipmentInfo> list = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithNoWear((SLGGame.RefData.EnumEquipSlot)i);
                if (list.Count > 0)
                {
                    // After sorting with mode 0, list[0] is taken as the best unworn candidate for
                    // this slot.
                    ItemMgr.SortList(0, ref list);

                    int compare = 0;
                    var equipHero = HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, (EnumEquipSlot)i);
                    if (equipHero == null)
                    {
                        // An empty slot is given 2, so any unworn item for it counts as an upgrade
                        // without a comparison.
                        compare = 2;
                    }
                    else
                    {
                        compare = ItemMgr.ComparerEquipInfo(equipHero, list[0]);
                    }

                    // Only a result of exactly 1 marks that a worn item would be replaced; 2 from
                    // an empty slot does not.
                    isEquipedReplace |= (compare == 1);

                    // Any positive result queues the candidate's sid; zero or negative leaves the
                    // slot unchanged.
                    if (compare > 0)
                    {
                        sids.Add(list[0].sid);
                    }
                }
            }
            // True when at least one slot gained a candidate.
            if (sids.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 装备一键强化 是否有当前最优装备可以穿戴
        /// </summary>
        private bool IsCanOneKeyEquip(int _heroID)
        {
            //是否有已装备的装备
            bool isWear = false;
            // First gate: the hero must wear at least one item, otherwise there is nothing to
            // enhance.
            for (sbyte i = 0; i < 4; i++)
            {
                var equipInfo = BizHero.GetHeroEquipmentInfo(_heroID, (EnumEquipSlot)i);
                if (equipInfo != null)
                {
                    isWear = true;
                    break;
                }
            }
            if (isWear == false)
            {
                return false;
            }
            //遍历所有身上装备，是否有强化至等级上限的
            bool isRedEquipInfo = true;
            // Second gate: false when every worn item reports isLvLimit for its next level; only
            // the flag filled by GetEquipUpByLevel is used here.
            for (sbyte i = 0; i < 4; i++)
            {
                var equipInfo = BizHero.GetHeroEquipmentInfo(_heroID, (EnumEquipSlot)i);
                if (equipInfo != null)
                {
                    int cost = 0;
                    bool isLvLimit = false;
                    cost = Singleton<ItemMgr>.instance.GetEquipUpByLevel(equipInfo, equipInfo.level + 1, ref isLvLimit).CostGold;
                    if (isLvLimit == false)
                    {
                        isRedEquipInfo = false;
                        break;
                    }
                }
            }
            if (isRedEquipInfo == true)
            {
                return false;
            }
            //遍历所有身上装备，是否有未达到强化到玩家等级*2的
            bool isRedLevel = true;
            // Third gate: false when no worn item can rise one level without passing twice the
            // player level.
            for (sbyte i = 0; i < 4; i++)
            {
                var equipInfo = BizHero.GetHeroEquipmentInfo(_heroID, (EnumEquipSlot)i);
                if (equipInfo != null)
                {
                    // The target is level + 1 up to PlayerLevel * 2. For example, at player level
                    // 10 the cap is 20, so an item at 19 passes (20 <= 20), but one at 20 does not
                    // (21 <= 20 is false).
                    if (equipInfo.level + 1 <= Singleton<CharacterMgr>.instance.PlayerLevel * 2)
                    {
                        isRedLevel = false;
                        break;
                    }
                }
            }
            if (isRedLevel == true)
            {
                return false;
            }
            //是否能支付强化扣除
            return IsEnoughOneKeyEquipCost(_heroID);
        }

        /// <summary>
        /// 是否能支付强化扣除
        /// </summary>
        /// <param name="_heroID"></param>
        /// <returns></returns>
        bool IsEnoughOneKeyEquipCost(int _heroID)
        {
            bool isEnough = false;
            // True at the first worn item that is below its cap, whose next-level gold cost is
            // affordable, and whose level is not exactly twice the player level; for example at
            // player level 15 an item at 30 is skipped even when affordable, while one at 29 with
            // enough gold returns true.
            for (sbyte i = 0; i < 4; i++)
            {
                var equipInfo = BizHero.GetHeroEquipmentInfo(_heroID, (EnumEquipSlot)i);
                if (equipInfo != null)
                {
                    int cost = 0;
                    bool isLvLimit = false;
                    cost = Singleton<ItemMgr>.instance.GetEquipUpByLevel(equipInfo, equipInfo.level + 1, ref isLvLimit).CostGold;
                    if (isLvLimit == false)
                    {
                        if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, cost))
                        {
                            int playerLv = Singleton<CharacterMgr>.instance.PlayerLevel;
                            if (equipInfo.level == playerLv * 2)
                            {
                                continue;
                            }
                            isEnough = true;
                            break;
                        }
                    }
                }
            }
            return isEnough;
        }

        //装备强化是否可强化
        public bool IsRecEquip(EnumEquipSlot _type)
        {
            // Judges the shown hero only, not a hero passed in.
            var equipHero = HeroModule.BizHero.GetHeroEquipmentInfo(curHeroData.hero_id, _type);

            var list = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithNoWear(_type);
            if (list.Count > 0)
            {
                // An empty slot with any unworn item available is a recommendation.
                if (equipHero == null)
                {
                    return true;
                }
                // The worn item joins the unworn list and the combined list is sorted with
                // ComparerEquipInfo; a different refID at the top means a better item exists,
                // while an unworn copy with the same refID ranked first counts as no improvement.
                list.Add(equipHero);
                list.Sort(ItemMgr.ComparerEquipInfo);
                if (list[0].refID != equipHero.refID)
                {
                    return true;
                }
            }
            return false;
        }

        //神器自动穿戴 是否有当前最优神器可以穿戴
        public bool IsRecArtifact(int _refCardId)
        {
            // Follows the same idea as IsRecEquip, but for the hero's single artifact.
            var equipHero = Singleton<ItemMgr>.instance.GetHeroEquipArtifact(_refCardId);
            var list = Singleton<ItemMgr>.instance.GetAssignArtifactListWithNoWear();
            List<EquipmentInfo> rmList = Singleton<ItemMgr>.instance.GetWearedArtifactList();
            // Drops every candidate sharing a series with an artifact in the worn list, except the
            // series of this hero's own artifact; with no own artifact all worn series are
            // dropped. Example: worn series A on this hero and B elsewhere, so candidates of B go
            // and candidates of A stay.
            for (int i = 0; i < rmList.Count; i++)
            {
                int index = i;
                if (equipHero == null)
                {
                    list.RemoveAll(x => x.equipInfoRef.SeriesId == rmList[index].equipInfoRef.SeriesId);
                    continue;
                }

                if (equipHero.equipInfoRef.SeriesId != rmList[index].equipInfoRef.SeriesId)
                {
                    list.RemoveAll(x => x.equipInfoRef.SeriesId == rmList[index].equipInfoRef.SeriesId);
                }
            }

            // From here it matches IsRecEquip: with no artifact any candidate is a recommendation;
            // otherwise the worn one joins the list, and a different refID at the top after
            // sorting means a better artifact exists.
            if (list.Count > 0)
            {
                if (equipHero == null)
                {
                    return true;
                }
                list.Add(equipHero);

                list.Sort(ItemMgr.ComparerEquipInfo);
                if (list[0].refID != equipHero.refID)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        public bool GetShowRed()
        {
            // Walks battle teams 0 to 3, skips empty positions with hero id 0, and counts heroes
            // for whom rune upgrade, auto-wear, star upgrade or artifact recommendation holds; any
            // count above zero returns true. Because it calls IsCanAutoWear, sids and
            // isEquipedReplace end up describing the last team hero checked.
            int count = 0;
            for (int i = 0; i < 4; ++i)
            {
                var battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(i);
                for (int j = 0; j < battleTeamInfo.HeroList.Count; ++j)
                {
                    int heroId = battleTeamInfo.HeroList[j].HeroID;
                    if(heroId == 0)
                    {
                        continue;
                    }
                    if (CanRuneUp(heroId) || IsCanAutoWear(heroId) || CanUpgradeStar(heroId) || IsRecArtifact(heroId))
                    {
                        count++;
                    }
                }
            }

            return count > 0 ? true : false;
        }

        public void PlayUpgradeStarTween(bool _show)
        {
            if (_show)
            {
                // Speed 1 from time 0 plays the HeroUpgradeMove clip forward from its start.
                wnd.aniUpgradeStar["HeroUpgradeMove"].speed = 1;
                wnd.aniUpgradeStar["HeroUpgradeMove"].time = 0;
                wnd.aniUpgradeStar.Play("HeroUpgradeMove");
            }
            else
            {
                // Speed -1 starting at the clip's length plays the same clip in reverse from its
                // end, moving the panel back.
                wnd.aniUpgradeStar["HeroUpgradeMove"].speed = -1;
                wnd.aniUpgradeStar["HeroUpgradeMove"].time = wnd.aniUpgradeStar["HeroUpgradeMove"].length;
                wnd.aniUpgradeStar.Play("HeroUpgradeMove");
            }
            // The resources window's tween receives the opposite of _show, so it moves the other
            // way from the star panel.
            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.PlayTween(!_show);
        }

        public void PlayUpgradeStarTween(string _aniName)
        {
            // These overloads play or stop a named clip and do nothing when no animation component
            // is assigned.
            if (null != wnd.aniUpgradeStar)
            {
                wnd.aniUpgradeStar.Play(_aniName);
            }
        }

        public void StopUpgradeStarTween(string _aniName)
        {
            if (null != wnd.aniUpgradeStar)
            {
                wnd.aniUpgradeStar.Stop(_aniName);
            }
        }
    }
}
