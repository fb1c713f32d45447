/*
 * Drives a hero's rune panel. It shows the five runes of the hero's next rune stage, marks each
 * one as activated, ready to activate or not activated, and controls the one-key stage upgrade.
 * RefreshRuneInfo is the central step: it loads the hero into refRuneList, decides whether a next
 * stage exists and fills the rune items. IsHasBeActiviated and IsAllActiviate then read the
 * statuses it leaves on those items. The click handlers depend on heroInfo, nextRuneStage and
 * those statuses, so they assume a refresh has already run. While the window is shown it listens
 * for UPDATE_HERORUNE_ITEM to play per-slot activation effects, and hiding it removes that
 * listener and the stage effect.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndRuneView : GarvaFen._ATALBasicUISubWnd<GUIMonoRuneView>
    {

        public GUIWndRuneView(GUIMonoRuneView _wnd) : base(_wnd) 
        {
            // Created here so that RefreshRuneInfo can Clear the list on its first call.
            refRuneList = new List<int>();
        }

        // override !
        protected override void _onWndInitDone()
        {
            // Five slots, matching the five-runes-per-stage rule used elsewhere (refRuneList.Count
            // == 5, activeCnt == 5). The later loops over runeItemList call into every slot, so
            // they expect wnd.runeItems to fill all five.
            runeItemList = new GUIWndRuneItem[5];
            if (wnd.runeItems != null)
            {
                for (int i = 0; i < wnd.runeItems.Count; i++)
                {
                    runeItemList[i] = new GUIWndRuneItem(wnd.runeItems[i]);
                }
            }

            if (null != wnd.iconSkillBg)
            {
                // The skill icon wrapper exists only when the background image does, and every
                // later use null-checks _m_wIconSkill.
                _m_wIconSkill = new WCGGuiWndSprite(wnd.iconSkillBg);
            }
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeStage, _onClickOneKeyUpgrade);
            ALUGUICommon.combineBtnClick(wnd.btnSkillSelect, _onClickSkillUpgrade);
            // The gray button runs the same failure tips as the upgrade button but never sends an
            // upgrade request.
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeStagGray, _onClickOneKeyUpgradeGray);
        }
        protected override void _onShowWnd()
        {
            // Paired with UnregisterMsg in _onHideWnd, so each show/hide cycle adds and removes
            // exactly one listener.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERORUNE_ITEM, PlayRuneActivateEffect);

        }
        protected override void _onHideWnd()
        {
            ClearSfx();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERORUNE_ITEM, PlayRuneActivateEffect);
        }
        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
            if (null != _m_wIconSkill)
            {
                _m_wIconSkill.discard();
                _m_wIconSkill = null;
            }

            for (int i = 0; i < runeItemList.Length; i++)
            {
                runeItemList[i].discard();
                runeItemList[i] = null;
            }
            runeItemList = null;
        }
        void ClearSfx()
        {
            ClearRuneSfx();
        }
        void ClearRuneSfx()
        {
            if(null != runeSfx)
            {
                // Resetting sfxCount lets RefreshRuneInfo start a new effect the next time all
                // five runes are active.
                sfxCount = 0;
                runeSfx.forceDiscard();
                runeSfx = null;
            }
        }

        private void _onClickOneKeyUpgrade(GameObject _go)
        {
            // Ends any running one-key effect on the hero info window before the checks below.
            SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.HeroRune.FinishOnekeyEffect();
            // Owning fewer than five runes with none ready to activate is an error. If some rune
            // is ready, the gold and level checks are skipped even with fewer than five owned.
            // Example: 3 runes owned and one slot BeActiviated means no tip is shown and the
            // request is sent. Once all five are owned, the stage's gold cost and hero level limit
            // must both be met.
            if (!IsHasBeActiviated()&& refRuneList.Count != 5)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("InsufficientCondition"));
                return;
            }
            else if (refRuneList.Count == 5 && !Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Gold, nextRuneStage.CostGold))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoldNotEnough"));
                return;
            }
            else if (refRuneList.Count == 5 && heroInfo.Level < nextRuneStage.HeroLevelLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("InsufficientLevel"));
                return;
            }
            
            HeroModule.BizHero.OnActorOneKeyUpgradeStage(heroInfo.hero_id);


        }

        /// <summary>
        /// Gives the same feedback as _onClickOneKeyUpgrade. When every check passes it does
        /// nothing.
        /// </summary>
        private void _onClickOneKeyUpgradeGray(GameObject _go)
        {
            if (!IsHasBeActiviated() && refRuneList.Count != 5)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("InsufficientCondition"));
                return;
            }
            else if (refRuneList.Count == 5 && !Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Gold, nextRuneStage.CostGold))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoldNotEnough"));
                return;
            }
            else if (refRuneList.Count == 5 && heroInfo.Level < nextRuneStage.HeroLevelLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("InsufficientLevel"));
                return;
            }
        }

        /// <summary>
        /// Sums material needs per item id across the next stage's runes that are not yet owned,
        /// then checks each total once. Example: two missing runes each costing 3 of item 101 give
        /// countDic[101] = 6.
        /// </summary>
        private bool IsEnoughItemCount()
        {
            Dictionary<int, int> countDic = new Dictionary<int, int>();
            for (int i = 0; i < nextRuneStage.RankTalListLength; i++)
            {
                //对激活的天赋做过判断
                var runeConfig = HeroRuneTable.HeroRunesByKey(nextRuneStage.RankTalList(i));
                if (refRuneList.Contains(runeConfig.Id))
                {
                    continue;
                }
                for (int j = 0; j < runeConfig.CostMaterialListLength; j++)
                {
                    int itemId = runeConfig.CostMaterialList(j).Value.ItemType;
                    int itemCount = runeConfig.CostMaterialList(j).Value.ItemNum;
                    if (countDic.ContainsKey(itemId))
                    {
                        countDic[itemId] += itemCount;
                    }
                    else
                    {
                        countDic.Add(itemId, itemCount);
                    }
                }
            }


            foreach (KeyValuePair<int, int> item in countDic)
            {
                if (Singleton<ItemMgr>.instance.IsEnough(item.Key, item.Value) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Total gold is the cost of each unowned rune plus the stage cost. Example: missing runes
        /// costing 100 and 200 with a stage cost of 500 give needGold = 800.
        /// </summary>
        private bool IsEnoughGold()
        {
            int needGold = 0;
            for (int i = 0; i < nextRuneStage.RankTalListLength; i++)
            {
                //对激活的天赋做过判断
                if (refRuneList.Contains(nextRuneStage.RankTalList(i)))
                {
                    continue;
                }
                var runeConfig = HeroRuneTable.HeroRunesByKey(nextRuneStage.RankTalList(i));
                needGold += runeConfig.CostGold;
            }
            needGold += nextRuneStage.CostGold;

            return Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Gold, needGold);

        }

        private void _onClickSkillUpgrade(GameObject _go)
        {
            // isRuneMax comes from the last RefreshRuneInfo.
            if(isRuneMax)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MaxHeroStageLevel"));
                return;
            }

            // nextRuneStage is only assigned on the non-max path of RefreshRuneInfo, which is why
            // the max case returns first.
            SLGBasicUIWnd<GUIWndRuneStage, GUIMonoRuneStage>.instance.OpenShowInfoWnd(nextRuneStage, heroInfo);
        }

        #region 加载符文天赋
        public GUIWndRuneItem GetRuneItem(int _index)
        {
            // Returns null before _onWndInitDone has built the list, or when the index is past its
            // end.
            if(runeItemList != null && runeItemList.Length > _index)
            {
                return runeItemList[_index];
            }
            return null;
        }
        public void RefreshRuneInfo(int _heroId)
        {
            heroInfo = HeroModule.BizHero.GetDataHero(_heroId);
            refRuneList.Clear();
            for (int i = 0; i < heroInfo.RuneInfoList.Count; i++)
            {
                // Zero ids are skipped, and an id is added only once, so refRuneList holds
                // distinct non-zero rune ids.
                if (heroInfo.RuneInfoList[i].getItemId() != 0 && !refRuneList.Contains(heroInfo.RuneInfoList[i].getItemId()))
                {
                    refRuneList.Add(heroInfo.RuneInfoList[i].getItemId());
                }
            }

            // Stage keys are RoleType * 100 + stage. Example: RoleType 2 with RundStage 3 looks up
            // key 204, and if the table lacks 204 the hero is at max stage. This scheme assumes
            // stages stay below 100.
            int nextStage = heroInfo.RundStage + 1;
            isRuneMax = !HeroRuneStageTable.ContainsKey((sbyte)heroInfo.RoleType * 100 + nextStage);

            ALUGUICommon.setGameObjEnable(wnd.goMaxStage, isRuneMax);
            ALUGUICommon.setGameObjEnable(wnd.btnUpgradeStage, !isRuneMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextStage, !isRuneMax);

            if (null != wnd.iconSkillBg)
            {
                if (isRuneMax)
                {
                    // The skill icon appears in color only at max stage and is grayed while a next
                    // stage remains.
                    SLGGameCommonInfo.disgrayImage(wnd.iconSkillBg);
                }
                else
                {
                    SLGGameCommonInfo.grayImage(wnd.iconSkillBg);
                }
            }

            if (isRuneMax)
            {
                ALUGUICommon.setGameObjEnable(wnd.iconActivated, false);
                ALUGUICommon.setGameObjEnable(wnd.maxStageLevel, true);
                for (int i = 0; i < runeItemList.Length; i++)
                {
                    runeItemList[i].SetRuneMax();
                }
                // At max, the icon comes from the current stage's key (RundStage, not +1), since
                // no next stage exists.
                HeroRuneStage nextStageConfig = HeroRuneStageTable.HeroRuneStagesByKey((sbyte)heroInfo.RoleType * 100 + heroInfo.RundStage);
                if (_m_wIconSkill != null)
                {
                    _m_wIconSkill.setTexture(nextStageConfig.Icon(0).Value.MainId, nextStageConfig.Icon(0).Value.SubId);
                    if (null != _m_wIconSkill.image)
                    {
                        SLGGameCommonInfo.disgrayImage(_m_wIconSkill.image);
                    }
                    ALUGUICommon.setGameObjEnable(wnd.iconActivated, false);
                }

                ALUGUICommon.setGameObjEnable(wnd.goMaxStage, true);
            }
            else
            {
                HeroRuneStage nextStageConfig = HeroRuneStageTable.HeroRuneStagesByKey((sbyte)heroInfo.RoleType * 100 + nextStage);

                // The click handlers and the isUpgrade check below read this field.
                nextRuneStage = nextStageConfig;
                ALUGUICommon.setLabelTxt(wnd.txtNextStage, "+" + nextStage);
                if (_m_wIconSkill != null)
                {
                    _m_wIconSkill.showWnd();
                    _m_wIconSkill.setTexture(nextStageConfig.Icon(0).Value.MainId, nextStageConfig.Icon(0).Value.SubId);
                    if (null != _m_wIconSkill.image)
                    {
                        SLGGameCommonInfo.grayImage(_m_wIconSkill.image);
                    }
                    // The activated marker appears once all five runes of the stage are owned.
                    ALUGUICommon.setGameObjEnable(wnd.iconActivated, refRuneList.Count == 5);
                }

                for (int i = 0; i < runeItemList.Length; i++)
                {
                    RuneGroupData runeInfo = new RuneGroupData();
                    ActivationStatus activationStatus;
                    // Slot i shows RankTalList(i), so the stage config needs at least five
                    // entries. An owned rune is Activiated; otherwise, enough rune items and rune
                    // gold make it BeActiviated; otherwise it is NotActivated.
                    if (refRuneList.Contains(nextStageConfig.RankTalList(i)))
                    {
                        activationStatus = ActivationStatus.Activiated;
                    }
                    else if (Singleton<ItemMgr>.instance.IsEnoughRune(nextStageConfig.RankTalList(i)) && Singleton<ItemMgr>.instance.IsEnoughRuneGold(nextStageConfig.RankTalList(i)))
                    {
                        activationStatus = ActivationStatus.BeActiviated;
                    }
                    else
                    {
                        activationStatus = ActivationStatus.NotActivated;
                    }
                    runeInfo.SetData(i, nextStageConfig.RankTalList(i), activationStatus );
                    runeItemList[i].SetRuneInfo(runeInfo);
                    // Assigned with =, not +=, so repeated refreshes do not stack handlers.
                    runeItemList[i]._m_dClickItemDelegate = this.OnClickRuneItem;
                }

                ALUGUICommon.setGameObjEnable(wnd.goBgImage, IsAllActiviate());
                if (IsAllActiviate())
                {
                    // sfxCount blocks a second play request while runeSfx is still unset, before
                    // the callback has delivered the object.
                    if (null == runeSfx && sfxCount == 0)
                    {
                        Singleton<ManekiMgr>.instance.PlaySfxByMS(wnd.goEffect.transform.position, 6000, 1037, (ManekiObj _obj)=> { runeSfx = _obj; }, EALUIWndLayer.NORMAL, wnd.goEffect);
                        sfxCount++;
                    }
                }
                else
                {
                    // Leaving the all-active state drops the effect and resets sfxCount.
                    ClearRuneSfx();
                }

                // Mirrors the click checks. It is true if any rune is ready to activate, or if all
                // five are owned with enough gold for the stage and the hero's level at or above
                // HeroLevelLimit.
                bool isUpgrade = IsHasBeActiviated() || (refRuneList.Count == 5 && Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Gold, nextRuneStage.CostGold) && !(heroInfo.Level < nextRuneStage.HeroLevelLimit));

                ALUGUICommon.setGameObjEnable(wnd.btnUpgradeStage, isUpgrade );
                ALUGUICommon.setGameObjEnable(wnd.btnUpgradeStagGray, !isUpgrade);

                // The red-dot hint follows the same flag as the active button.
                ALUGUICommon.setGameObjEnable(wnd.goOneKeyUpRed, isUpgrade);

            }
        }

        private bool IsHasBeActiviated()
        {
            for (int i = 0; i < runeItemList.Length; i++)
            {
                if (runeItemList[i].RuneInfo.status == ActivationStatus.BeActiviated)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAllActiviate()
        {
            int activeCnt = 0;
            for (int i = 0; i < runeItemList.Length; i++)
            {
                if (runeItemList[i].RuneInfo.status == ActivationStatus.Activiated)
                {
                    activeCnt++;
                }
            }
            // True only when all five slots are Activiated.
            return activeCnt == 5;
        }

        private void OnClickRuneItem( HeroRune _data, int _index)
        {
            // Passes the clicked rune data, its slot index and the current hero to the rune
            // activation window.
            SLGBasicUIWnd<GUIWndRuneActive, GUIMonoRuneActive>.instance.OpenShowInfoWnd(_data, _index, heroInfo);
        }
        #endregion


        public void SetAllRuneActiviated(int _runeStageLevel)
        {
            // Builds the key the same way as RefreshRuneInfo. Every slot is forced to Activiated
            // without consulting refRuneList.
            HeroRuneStage nextStageConfig = HeroRuneStageTable.HeroRuneStagesByKey((sbyte)heroInfo.RoleType * 100 + _runeStageLevel);
            for (int i = 0; i < runeItemList.Length; i++)
            {
                RuneGroupData runeInfo = new RuneGroupData();
                ActivationStatus activationStatus = ActivationStatus.Activiated;
                runeInfo.SetData(i, nextStageConfig.RankTalList(i), activationStatus);
                runeItemList[i].SetRuneInfo(runeInfo);
                runeItemList[i]._m_dClickItemDelegate = this.OnClickRuneItem;
            }
        }

        private void PlayRuneActivateEffect(object _obj)
        {
            // The payload entries are used as slot indices into runeItemList, so each one must be
            // between 0 and 4.
            List<int> activatingRuneIds = (List<int>)_obj;
            for(int i = 0; i < activatingRuneIds.Count; i++)
            {
                runeItemList[activatingRuneIds[i]].PlayActivateEffect();
            }
        }
    }
}
