/*
 * Shows one equipment piece or artifact picked from a grid and compares its attributes and skills
 * with what the current hero wears in the same place. It also sends wear, take-off and strengthen
 * requests to ItemMgr. OpenEquipInfoWnd or OpenArtifactWnd sets openType (and the slot) before
 * showWnd, and _onShowWnd reads the hero from GUIWndHeroInfoNEW, registers message handlers and
 * builds the view through SetWndData. A chosen item arrives as an UPDATE_HERO_EQUIP_DETAIL message
 * and feeds RefreshDetails. Before each request the hero's fight power and current attributes are
 * saved; step flags count the UPDATE_EQUIP_INFO replies so the attribute-change window opens only
 * after the expected number of them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using ALDataReader;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndEquipInfo : SLGBasicUIWnd<GUIWndEquipInfo, GUIMonoEquipInfo>
    {
        /// <summary>
        /// Opens on the ADDITION layer; curSlotType stays None until OpenEquipInfoWnd picks a slot.
        /// </summary>
        public GUIWndEquipInfo() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            this.curSlotType = EnumEquipSlot.None;
            // One dictionary reused by GetAttrDic, so its contents are replaced on every call and
            // are only valid until the next one.
            this.tempDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoEquipInfo.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoEquipInfo.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Each optional mono part gets a wrapper only when it exists; the four slot wrappers share
        /// OnClickItem so a slot click is told which slot it came from.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != this.wnd.monoEquipHead) {
                this.wndHeadSlot = new GUIWndSubHeroEquipSlot(this.wnd.monoEquipHead);
                this.wndHeadSlot._m_dClickItemDelegate += this.OnClickItem;
            }
            if (null != this.wnd.monoEquipBody) {
                this.wndBodySlot = new GUIWndSubHeroEquipSlot(this.wnd.monoEquipBody);
                this.wndBodySlot._m_dClickItemDelegate += this.OnClickItem;
            }
            if (null != this.wnd.monoEquipLeg) {
                this.wndLegSlot = new GUIWndSubHeroEquipSlot(this.wnd.monoEquipLeg);
                this.wndLegSlot._m_dClickItemDelegate += this.OnClickItem;
            }
            if (null != this.wnd.monoEquipWeapon) {
                this.wndWeaponSlot = new GUIWndSubHeroEquipSlot(this.wnd.monoEquipWeapon);
                this.wndWeaponSlot._m_dClickItemDelegate += this.OnClickItem;
            }
            if(null != this.wnd.monoCostItem) {
                this.wndCostItem = new GUIWndEquipInfoItem(this.wnd.monoCostItem);
                this.wndCostItem._m_dClickItemDelegate += this.OnClickCostItem;
            }
            if (null != this.wnd.monoCostGold) {
                this.wndCostGold = new GUIWndBackpackItem(this.wnd.monoCostGold);
                this.wndCostGold._m_dClickItemDelegate += this.OnClickCostGold;
            }
            if(null != this.wnd.monoSelectEquip) {
                this.wndSelectEquip = new GUIWndEquipInfoItem(this.wnd.monoSelectEquip);
            }
            if(null != this.wnd.monoEquipGrid) {
                this.wndEquipGrid = new GUIWndEquipInfoGrid(this.wnd.monoEquipGrid);
            }
            // The attribute row wrappers are built one-to-one with monoAttrList, so RefreshDetails
            // and Clear can index both lists with the same counts.
            this._m_lItemAttrList = new List<GUIWndAttribute>();
            int count1 = wnd.monoAttrList.Count;
            for (int i = 0; i < count1; i++) {
                var id = new GUIWndAttribute(wnd.monoAttrList[i]);
                this._m_lItemAttrList.Add(id);
            }

            this._m_lItemPerAttrList = new List<GUIWndAttribute>();
            int count2 = wnd.monoAttrPerLevelList.Count;
            for (int i = 0; i < count2; i++) {
                GUIWndAttribute id = new GUIWndAttribute(wnd.monoAttrPerLevelList[i]);
                _m_lItemPerAttrList.Add(id);
            }
            
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, this.OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkillDetail, this.OnClickSkillDetail);
            // Wear and take-off share one handler, which picks the action from who owns the
            // selected item rather than from the button pressed.
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnWear, this.OnClickWearOrTakeOff);         
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnTakeOff, this.OnClickWearOrTakeOff);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCostStrengthen, this.OnClickStrengthen);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCostAutoStrengthen, this.OnClickAutoStrengthen);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAscend, this.OnClickEquipStarLevelUp);            
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSwitchLeft, this.OnClickSwitchLeft);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSwitchRight, this.OnClickSwitchRight);
        }

        /// <summary>
        /// Shows the grid, then takes the hero before the refresh, because every refresh path reads
        /// selectCardId.
        /// </summary>
        protected override void _onShowWnd()
        {
            if(null != this.wndEquipGrid) {
                this.wndEquipGrid.showWnd();
            }
            this.selectCardId = GUIWndHeroInfoNEW.instance.CurHeroData.hero_id;
            // These registrations are undone with the same delegates in _onHideWnd, so handlers
            // only run while the window is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, UpdateGold);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, UpdateGold);
            // SetWndData runs after the handlers are registered and the hero is set, so the first
            // build uses the current hero.
            this.SetWndData();
        }

        protected override void _onHideWnd()
        {
            if(null != this.wndEquipGrid) {
                this.wndEquipGrid.hideWnd();
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, UpdateGold);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, UpdateGold);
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
        /// Toggles the skill info panel; while it is open, the skill image and the detail button
        /// are passed with the panel to SetSLGGraphicRaycaster, and closing removes that setup
        /// again.
        /// </summary>
        private void OnClickSkillDetail(GameObject _go)
        {
            if (!wnd.goSkillInfo.activeSelf) {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSkillInfo);
                var passObjList = new List<GameObject>();
                passObjList.Add(wnd.goSkillImg);
                passObjList.Add(wnd.btnSkillDetail);
                this.SetSLGGraphicRaycaster(passObjList, wnd.goSkillInfo);
            } else {
                GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goSkillInfo);
                this.DelSLGGraphicRaycaster();
            }
        }

        /// <summary>
        /// Linear scan of the worn artifact list; true as soon as any worn artifact has the given
        /// SeriesId.
        /// </summary>
        private bool IsWearedSeries(int _seriesId)
        {
            var equipDatas = Singleton<ItemMgr>.instance.GetWearedArtifactList();
            for (int i = 0; i < equipDatas.Count; i++) {
                if (equipDatas[i].equipInfoRef.SeriesId == _seriesId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Chooses wear or take-off: an item not owned by the current hero is put on, one owned by
        /// them is taken off. The step flag set here tells OnUpdateEquipInfo how many
        /// UPDATE_EQUIP_INFO replies to wait for before showing the attribute change.
        /// </summary>
        private void OnClickWearOrTakeOff(GameObject _go)
        {
            // Nothing happens without a selected item or a hero id of 0.
            if(null == this.selectEquipInfo || 0 == this.selectCardId) {
                return;
            }
            var sids = new List<long>();
            sids.Add(this.selectEquipInfo.sid);
            if (selectEquipInfo.ownerCardId != selectCardId)
            {
                if (this.openType == OpenWndType.Artifact)
                {
                    // OnClickWearOrTakeOff treats sid 0 on curEquipInfo as the hero having no
                    // artifact; refresh code substitutes an empty EquipmentInfo when none is
                    // found.
                    if (this.curEquipInfo.sid == 0)
                    {

                        // With no artifact on the hero, an unowned artifact is refused when
                        // another artifact of its series is already worn.
                        if (IsWearedSeries(selectEquipInfo.equipInfoRef.SeriesId) && 0 == this.selectEquipInfo.ownerCardId)
                        {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TreasureSameNameWearOnly"));
                            return;
                        }
                    }
                    else
                    {
                        // With an artifact already on the hero, the series rule only applies when
                        // the new one is from a different series, since replacing one of the same
                        // series frees that series.
                        if (this.selectEquipInfo.equipInfoRef.SeriesId != this.curEquipInfo.equipInfoRef.SeriesId && 
                            IsWearedSeries(this.selectEquipInfo.equipInfoRef.SeriesId) &&
                            0 == this.selectEquipInfo.ownerCardId)
                        {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TreasureSameNameWearOnly"));
                            return;
                        }
                    }
                }
                if (this.selectEquipInfo.ownerCardId > 0)
                {
                    // The item belongs to another hero, so the move needs confirming; the flags
                    // and the request are only set once the player confirms.
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(string.Format(SLGLanguageSqlite.instance.GetLanguage("EquipReplace"), SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(this.selectEquipInfo.ownerCardId).Name)), () => {
                        // Taking from another hero while this hero also wears something in that
                        // place waits for three updates; otherwise two.
                        if (this.curEquipInfo.ownerCardId > 0) {
                            this.isThirdStepEquiped = true;
                        } else {
                            this.isTwoStepEquiped = true;
                        }
                        Singleton<ItemMgr>.instance.Send_GCWriter_014_001_EquipPutOn(this.selectCardId, sids);
                    }, null, true);
                } else {
                    // Unowned item: two updates when the hero already wears something to be
                    // replaced, one when the place is empty.
                    if (this.curEquipInfo.ownerCardId > 0) {
                        this.isTwoStepEquiped = true;
                    } else {
                        this.isOneStepEquiped = true;
                    }
                    Singleton<ItemMgr>.instance.Send_GCWriter_014_001_EquipPutOn(this.selectCardId, sids);
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(20057, null, Vector3.zero);
                }
            } else {
                // Take-off of the current hero's own item waits for a single update.
                this.isOneStepEquiped = true;
                Singleton<ItemMgr>.instance.Send_GCWriter_014_002_EquipTakeOff(sids);
                Singleton<PlayAudioMgr>.instance.playOneShotClip(20058, null, Vector3.zero);
            }

            // Saved immediately after the branch, also when the request still waits on the confirm
            // dialog, so they hold the values from the moment of the click. OpenAttributeViewWnd
            // later compares against them.
            this.beforePower = HeroModule.BizHero.GetDataHero(this.selectCardId).FightPower;
            this.beforeDic = new Dictionary<EnumAttribute, float>(this.curEquipInfo.attrDic, EnumComparerUtil.enumAttribute);
        }

        /// <summary>
        /// Strengthens the selected item by one level on the server after two local checks: the
        /// level cap from IsEquipTemporarilyMaxLevel, then isGoldEnough as last set by
        /// RefreshDetails.
        /// </summary>
        private void OnClickStrengthen(GameObject _go)
        {
            if(null == this.selectEquipInfo) {
                return;
            }
            if(this.IsEquipTemporarilyMaxLevel()) {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipTemporarilyMaxLevel"));
                return;
            }
            // Shows a lack-of-item tip with item row 2's name and opens the resource window with
            // the single-step cost recorded by RefreshDetails.
            if (!this.isGoldEnough) {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", 
                    SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(2).NameKey) ) );
                GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, this.costStrengGold);
                return;
            }
            Singleton<ItemMgr>.instance.Send_GCWriter_014_003_EquipStrengthen(this.selectEquipInfo.sid);
            // The attribute change popup is only wanted when the item is worn by the shown hero,
            // so the flag follows ownership.
            this.isOneStepEquiped = this.selectEquipInfo.ownerCardId == this.selectCardId;
            this.beforePower = HeroModule.BizHero.GetDataHero(this.selectCardId).FightPower;
            this.beforeDic = new Dictionary<EnumAttribute, float>(this.curEquipInfo.attrDic, EnumComparerUtil.enumAttribute);
        }

        /// <summary>
        /// Same checks as OnClickStrengthen, but it sends the auto request and offers the auto cost
        /// when gold is short.
        /// </summary>
        private void OnClickAutoStrengthen(GameObject _go)
        {
            if (null == this.selectEquipInfo) {
                return;
            }
            if (this.IsEquipTemporarilyMaxLevel()) {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipTemporarilyMaxLevel"));
                return;
            }
            if (!this.isGoldEnough) {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem",
                    SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(2).NameKey)));
                GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, this.costAutoStrengGold);
                return;
            }
            Singleton<ItemMgr>.instance.Send_GCWriter_014_007_EquipAutoStrengthen(this.selectEquipInfo.sid);
            this.isOneStepEquiped = this.selectEquipInfo.ownerCardId == this.selectCardId;
            this.beforePower = HeroModule.BizHero.GetDataHero(this.selectCardId).FightPower;
            this.beforeDic = new Dictionary<EnumAttribute, float>(this.curEquipInfo.attrDic, EnumComparerUtil.enumAttribute);
        }
        
        /// <summary>
        /// Hands the selected item to the forge window in its Upgrade view, only when the forge
        /// function reports unlocked.
        /// </summary>
        private void OnClickEquipStarLevelUp(GameObject _go)
        {
            if(null == this.selectEquipInfo) {
                return;
            }
            if(Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Froge, true)) {
                GUIWndBuildingTreasureForge.instance.OpenWnd(ArtifactViewType.Upgrade, this.selectEquipInfo);
            }
        }

        /// <summary>
        /// Steps to the previous hero in GUIWndHeroInfoNEW's list by sending SELECT_HERO_CHANGE,
        /// which OnChangeHero handles; nothing happens for the first hero or an id not in the list.
        /// </summary>
        private void OnClickSwitchLeft(GameObject _go)
        {
            var index = GUIWndHeroInfoNEW.instance.HeroList.FindIndex(x => x.hero_id == selectCardId);
            if (index == -1) {
                return;
            }
            int preIndex = index - 1;
            if(preIndex < 0) {
                return;
            }
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_HERO_CHANGE, new SlgMsgInt(GUIWndHeroInfoNEW.instance.HeroList[preIndex].hero_id));
        }

        /// <summary>
        /// Mirror of OnClickSwitchLeft; the last hero in the list has no next one, so nothing is
        /// sent for it.
        /// </summary>
        private void OnClickSwitchRight(GameObject _go)
        {
            var index = GUIWndHeroInfoNEW.instance.HeroList.FindIndex(x => x.hero_id == selectCardId);
            if (index == -1) {
                return;
            }
            int nextIndex = index + 1;
            if(nextIndex > GUIWndHeroInfoNEW.instance.HeroList.Count - 1) {
                return;
            }
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_HERO_CHANGE, new SlgMsgInt(GUIWndHeroInfoNEW.instance.HeroList[nextIndex].hero_id));
        }

        /// <summary>
        /// The message carries the clicked grid item; an item without Info leaves the current
        /// selection and details as they are.
        /// </summary>
        private void OnUpdateEquipDetails(object _objs)
        {
            var equipItem = (GUIWndEquipInfoItem)_objs;
            if(null != equipItem.Info) {
                this.selectEquipInfo = equipItem.Info;
                this.RefreshDetails();
            }
        }

        /// <summary>
        /// Moves the window to another hero: updates selectCardId and the shared hero view,
        /// rebuilds slots (equipment mode only), switch buttons and the grid. selectEquipInfo is
        /// kept as it was.
        /// </summary>
        private void OnChangeHero(object _objs)
        {
            this.selectCardId = ((SlgMsgInt)_objs).value;
            GUIWndHeroInfoNEW.instance.SetCurHeroData(this.selectCardId);
            if(this.openType == OpenWndType.Equip) {
                this.RefreshEquipSlotWnd();
            }
            this.OnSwitchChangeHero();
            this.RefreshGridWnd();
        }

        /// <summary>
        /// Runs on every equipment update: slots and grid are always redrawn, then the step flags
        /// decide when the attribute change window opens.
        /// </summary>
        private void OnUpdateEquipInfo(object _objs)
        {
            this.RefreshEquipSlotWnd();
            this.wndEquipGrid.forceRefreshAllItem();
            if (this.isOneStepEquiped) {
                this.OpenAttributeViewWnd();
                this.isOneStepEquiped = false;
            } else if (this.isTwoStepEquiped) {
                // Example for a two-step swap: the first update makes the count 1 and waits, the
                // second makes it 2, 2 % 2 is 0, the window opens and the count returns to 0. The
                // three-step branch works the same way with 3.
                ++this.putOnOrTakeOffCount;
                if (this.putOnOrTakeOffCount % 2 == 0) {
                    this.OpenAttributeViewWnd();
                    this.isTwoStepEquiped = false;
                    this.putOnOrTakeOffCount = 0;
                }
            } else if (this.isThirdStepEquiped) {
                ++this.putOnOrTakeOffCount;
                if (this.putOnOrTakeOffCount % 3 == 0) {
                    this.OpenAttributeViewWnd();
                    this.isThirdStepEquiped = false;
                    this.putOnOrTakeOffCount = 0;
                }
            }
        }

        /// <summary>
        /// Gold changes rerun RefreshDetails so the cost labels, isGoldEnough and the stored costs
        /// match the new balance.
        /// </summary>
        private void UpdateGold(object _obj)
        {
            this.RefreshDetails();
        }

        /// <summary>
        /// Clear hides every mode-specific section first, then each mode turns on only its own: the
        /// slot strip for equipment, the ascend area for artifacts.
        /// </summary>
        private void SetWndData()
        {
            this.Clear();
            switch (this.openType) {
                case OpenWndType.Equip: {
                    this.RefreshEquipSlotWnd();
                    this.RefreshGridWnd();
                    this.OnSwitchChangeHero();
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goEquipSlot);
                    break;
                }
                case OpenWndType.Artifact: {
                    this.RefreshGridWnd();
                    this.OnSwitchChangeHero();
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAscend);
                    break;
                }
                default: break;
            }
        }

        /// <summary>
        /// Reads the attributes the hero now has in the slot (or artifact place), using an empty
        /// dictionary when nothing is worn. It shows the change against beforeDic together with the
        /// fight power difference. Example: beforePower 1200 and current power 1350 pass 150. The
        /// saved values are reset afterwards.
        /// </summary>
        private void OpenAttributeViewWnd()
        {
            switch (this.openType) {
                case OpenWndType.Equip: {
                    if (null == HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, this.curSlotType)) {
                        this.afterDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
                    } else {
                        this.afterDic = new Dictionary<EnumAttribute, float>(HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, this.curSlotType).attrDic, EnumComparerUtil.enumAttribute);
                    }
                    break;
                }
                case OpenWndType.Artifact: {
                    if (null == HeroModule.BizHero.GetHeroArtifactInfo(this.selectCardId)) {
                        this.afterDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
                    } else {
                        this.afterDic = new Dictionary<EnumAttribute, float>(HeroModule.BizHero.GetHeroArtifactInfo(this.selectCardId).attrDic, EnumComparerUtil.enumAttribute);
                    }
                    break;
                }
                default: break;
            }
            GUIWndRuneAttributeView.instance.OpenWnd(Singleton<ItemMgr>.instance.GetAttrComparisonDic(
                this.beforeDic, afterDic), HeroModule.BizHero.GetDataHero(this.selectCardId).FightPower - this.beforePower);
            this.beforePower = 0;
            this.beforeDic = null;
            this.afterDic = null;
        }

        /// <summary>
        /// Entry point for equipment mode; the slot must be set before showWnd, because _onShowWnd
        /// builds the view from it.
        /// </summary>
        public void OpenEquipInfoWnd(EnumEquipSlot _slotType)
        {
            this.openType = OpenWndType.Equip;
            this.curSlotType = _slotType;
            this.showWnd();
        }

        /// <summary>
        /// Entry point for artifact mode; curSlotType keeps whatever value it had.
        /// </summary>
        public void OpenArtifactWnd()
        {
            this.openType = OpenWndType.Artifact;
            this.showWnd();
        }

        /// <summary>
        /// Fills the four slot views from the current hero's worn equipment, then marks the active
        /// slot through SetTogType.
        /// </summary>
        private void RefreshEquipSlotWnd()
        {
            if(null != this.wndHeadSlot) {
                this.wndHeadSlot.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, EnumEquipSlot.Head), EnumEquipSlot.Head);
            }
            if (null != this.wndBodySlot) {
                this.wndBodySlot.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, EnumEquipSlot.Body), EnumEquipSlot.Body);
            }
            if (null != this.wndLegSlot) {
                this.wndLegSlot.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, EnumEquipSlot.Leg), EnumEquipSlot.Leg);
            }
            if (null != this.wndWeaponSlot) {
                this.wndWeaponSlot.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(this.selectCardId, EnumEquipSlot.Weapon), EnumEquipSlot.Weapon);
            }
            this.SetTogType();
        }

        /// <summary>
        /// Redraws the detail panel for selectEquipInfo. It covers the owner label, attribute
        /// differences against the hero's current item, artifact skill rows, per-level bonuses,
        /// strengthen costs and which of wear or take-off is shown.
        /// </summary>
        private void RefreshDetails()
        {
            if(null == this.selectEquipInfo) {
                return;
            }
            if(null != this.wndSelectEquip) {
                this.wndSelectEquip.SetItemData(this.selectEquipInfo);
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtOwer, this.selectEquipInfo.ownerCardId > 0);
            if(this.selectEquipInfo.ownerCardId > 0) {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtOwer, string.Format(SLGLanguageSqlite.instance.GetLanguage("EquipWearOn"), SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(this.selectEquipInfo.ownerCardId).Name)));
            }
            switch (this.openType) {
                case OpenWndType.Equip: {
                    // curEquipInfo is resolved again here, so the comparison uses the current hero
                    // and slot even after a hero switch.
                    this.curEquipInfo = Singleton<ItemMgr>.instance.GetHeroEquipSlot(this.selectCardId, this.curSlotType);
                    break;
                }
                case OpenWndType.Artifact: {
                    this.curEquipInfo = Singleton<ItemMgr>.instance.GetHeroEquipArtifact(this.selectCardId);
                    break;
                }
            }
            if(null == this.curEquipInfo) {
                this.curEquipInfo = new EquipmentInfo();
            }
            // The rows used below must fit in monoAttrList: one per compared attribute plus up to
            // two artifact skill rows.
            int _attrCount = this.wnd.monoAttrList.Count;
            var _attr = this.GetAttrDic(this.selectEquipInfo);
            var attrCount = _attr.Count;
            int count = 0;
            string colorStr = string.Empty;
            var upWordColor = SLGGame.RefData.WordColorDocTable.WordColorDocsByKey(24);
            var upWordColorStr = upWordColor.RgbValue;
            var downWordColor = SLGGame.RefData.WordColorDocTable.WordColorDocsByKey(28);
            var downWordColorStr = downWordColor.RgbValue;
            var noUpOrDownColor = SLGGame.RefData.WordColorDocTable.WordColorDocsByKey(20);
            var noUpOrDownColorStr = noUpOrDownColor.RgbValue;
            // Example: current attack 50 and selected attack 70 give +20 in the up color. Equal
            // values give 0, which shows the current value 50 in the neutral color. An attribute
            // only on the current item, defense 30, gives -30 in the down color.
            foreach (var item in _attr) {
                if(item.Value > 0) {
                    colorStr = StringUtil.StringBuild(upWordColorStr, "+", item.Value, DmConstant.DmColorEnd);
                } else if (item.Value == 0) {
                    colorStr = StringUtil.StringBuild(noUpOrDownColorStr, curEquipInfo.attrDic[item.Key], DmConstant.DmColorEnd);
                } else {
                    colorStr = StringUtil.StringBuild(downWordColorStr, item.Value, DmConstant.DmColorEnd);
                }
                this._m_lItemAttrList[count].SetRuneAttr(item.Key, colorStr);
                this._m_lItemAttrList[count].showWnd();
                ++count;
            }

            // For artifacts, skill rows follow the attributes: the item's own skill when Equals
            // matches it to the current one. Otherwise the new skill is tagged EquipGet, and the
            // current hero's skill is tagged EquipLose when the hero is wearing it.
            if(null != this.selectEquipInfo&&  this.selectEquipInfo.itemRef.ItemType == EnumItemType.Artifact) {
                if(null != this.curEquipInfo&& this.curEquipInfo.Equals(this.selectEquipInfo)) {
                    this._m_lItemAttrList[count].SetDesc(this.GetSkillDesc(this.curEquipInfo), string.Empty);
                    this._m_lItemAttrList[count++].showWnd();
                } else {
                    colorStr = StringUtil.StringBuild(upWordColorStr, SLGLanguageSqlite.instance.GetLanguage("EquipGet"), DmConstant.DmColorEnd);
                    this._m_lItemAttrList[count].SetDesc(this.GetSkillDesc(this.selectEquipInfo), colorStr);
                    this._m_lItemAttrList[count++].showWnd();
                    if(null != this.curEquipInfo && this.curEquipInfo.ownerCardId == this.selectCardId) {
                        colorStr = StringUtil.StringBuild(downWordColorStr, SLGLanguageSqlite.instance.GetLanguage("EquipLose"), DmConstant.DmColorEnd);
                        this._m_lItemAttrList[count].SetDesc(this.GetSkillDesc(this.curEquipInfo), colorStr);
                        this._m_lItemAttrList[count++].showWnd();
                    }
                }
            }

            // Rows beyond those filled are hidden so none is left over from an earlier item.
            for (int i = count; i < _attrCount; ++i) {
                this._m_lItemAttrList[i].hideWnd();
            }

            int _attrPerLevelCount = this.wnd.monoAttrPerLevelList.Count;
            // Shows one "+value" row per UpValue entry, up to the number of row views; any extra
            // rows are hidden.
            int _levelCount = this.selectEquipInfo.equipInfoRef.UpValueLength;
            for (int i = 0; i < _attrPerLevelCount; ++i) {
                if (i < _levelCount) {
                    GUIWndAttribute id = this._m_lItemPerAttrList[i];
                    id.SetRuneAttr(this.selectEquipInfo.equipInfoRef.UpValue(i).Value.Type, "+" + this.selectEquipInfo.equipInfoRef.UpValue(i).Value.Value);
                    this._m_lItemPerAttrList[i].showWnd();
                } else {
                    this._m_lItemPerAttrList[i].hideWnd();
                }
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goUpgradeBonus, this.openType != OpenWndType.Artifact);
            bool isMax = false;
            switch (this.openType) {
                case OpenWndType.Equip: {
                    // Looks up the next level's data; isMax comes back true when there is no
                    // further level, and then only the max label is shown.
                    var tempInfo = Singleton<ItemMgr>.instance.GetEquipUpByLevel(this.selectEquipInfo, this.selectEquipInfo.level + 1, ref isMax);
                    if (isMax) {
                        GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMaxLevel, SLGLanguageSqlite.instance.GetLanguage("EquipStrengthenMaxLevel"));
                    } else {
                        SLGGameCommonInfo.disgrayImage(this.wnd.btnCostStrengthen.GetComponent<Image>());
                        SLGGameCommonInfo.disgrayImage(this.wnd.btnCostAutoStrengthen.GetComponent<Image>());
                        // At the level cap, costs are still shown but both buttons are grayed;
                        // isGoldEnough and the stored costs keep earlier values, and
                        // OnClickStrengthen checks the cap before them.
                        if(this.IsEquipTemporarilyMaxLevel()) {
                            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCostStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, tempInfo.CostGold));
                            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCostAutoStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, tempInfo.CostGold));
                            SLGGameCommonInfo.grayImage(this.wnd.btnCostStrengthen.GetComponent<Image>());
                            SLGGameCommonInfo.grayImage(this.wnd.btnCostAutoStrengthen.GetComponent<Image>());
                        } else if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, tempInfo.CostGold)) {
                            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCostStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, tempInfo.CostGold));
                            GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.txtCostAutoStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, this.GetAutoStrengthenCost(this.selectEquipInfo)));
                            this.isGoldEnough = true;
                            this.costStrengGold = tempInfo.CostGold;
                            this.costAutoStrengGold = this.GetAutoStrengthenCost(this.selectEquipInfo);
                        } else {
                            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCostStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, tempInfo.CostGold));
                            GarvaFen.ALUGUICommon.setLabelTxt(this.wnd.txtCostAutoStrengthen, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, tempInfo.CostGold));
                            this.isGoldEnough = false;
                            this.costStrengGold = tempInfo.CostGold;
                            this.costAutoStrengGold = tempInfo.CostGold;
                        }
                    }
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAscendMax, isMax);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goUpgrade, !isMax);
                    break;
                }
                default: break;
            }

            // Exactly one of wear and take-off is shown: take-off only when the selected item
            // belongs to the shown hero.
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.btnWear, (this.selectEquipInfo.ownerCardId != this.selectCardId));
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wnd.btnTakeOff, this.selectEquipInfo.ownerCardId == this.selectCardId);
        }
        /// <summary>
        /// Rebuilds the grid for the current mode. curEquipInfo is refreshed first and replaced by
        /// an empty EquipmentInfo when nothing is worn, so later code gets a non-null object. The
        /// list is sorted for the shown hero before it replaces the grid contents.
        /// </summary>
        public void RefreshGridWnd()
        {
            switch (this.openType) {
                case OpenWndType.Equip: {
                    this.curEquipInfo = Singleton<ItemMgr>.instance.GetHeroEquipSlot(selectCardId, curSlotType);
                    if(null == this.curEquipInfo) {
                        curEquipInfo = new EquipmentInfo();
                    }
                    List<EquipmentInfo> list = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithWear(this.curSlotType);    
                    ItemMgr.SortList(this.selectCardId, ref list);
                    this.wndEquipGrid.Clear();
                    this.wndEquipGrid.setItemsList(list, EquipUsageType.HeroEquip);
                    break;
                }
                case OpenWndType.Artifact: {
                    this.curEquipInfo = Singleton<ItemMgr>.instance.GetHeroEquipArtifact(this.selectCardId);
                    if(null == this.curEquipInfo) {
                        curEquipInfo = new EquipmentInfo();
                    }
                    List<EquipmentInfo> list = Singleton<ItemMgr>.instance.GetAssignArtifactListWithWear();
                    ItemMgr.SortList(this.selectCardId, ref list);
                    this.wndEquipGrid.Clear();
                    this.wndEquipGrid.setItemsList(list, EquipUsageType.HeroEquip);
                    break;
                }
                default: break;
            }
        }

        /// <summary>
        /// Left shows from the second hero on; right hides only on the last one. With 5 heroes and
        /// index 4, 4 + 1 equals 5, so right is hidden. An id not in the list gives index -1, which
        /// hides left.
        /// </summary>
        private void OnSwitchChangeHero()
        {
            int index = GUIWndHeroInfoNEW.instance.HeroList.FindIndex(x => x.hero_id == selectCardId);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSwitchLeft, (index - 1) >= 0);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnSwitchRight, !((index + 1) == GUIWndHeroInfoNEW.instance.HeroList.Count));
            var langString = string.Empty;
            switch (this.openType) {
                case OpenWndType.Equip: {
                    langString = "EquipOwerCard";
                    break;
                }
                case OpenWndType.Artifact: {
                    langString = "ArtifactOwerCard";
                    break;
                }
                default: break;
            }
            // The label text key depends on the mode; any other mode passes an empty key.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtEquipBelong, string.Format(SLGLanguageSqlite.instance.GetLanguage(langString), SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(this.selectCardId).Name)));
        }

        /// <summary>
        /// Builds the per-attribute difference between selected and current item in tempDic. Shared
        /// keys get selected minus current; keys only on the selected item keep its value; keys
        /// only on the current item are negated. Example: current {attack 50, defense 30}, selected
        /// {attack 70, speed 5} give {attack 20, defense -30, speed 5}.
        /// </summary>
        private Dictionary<EnumAttribute, float> GetAttrDic(EquipmentInfo _selectInfo)
        {
            this.tempDic.Clear();
            foreach (var item in this.curEquipInfo.attrDic) {
                this.tempDic.Add(item.Key, item.Value);
            }

            foreach (var item in _selectInfo.attrDic) {
                if(this.tempDic.ContainsKey(item.Key)) {
                    this.tempDic[item.Key] = _selectInfo.attrDic[item.Key] - this.tempDic[item.Key];
                } else {
                    this.tempDic.Add(item.Key, item.Value);
                }
            }

            // Keys are gathered first and negated in a second loop, since the dictionary cannot be
            // modified while it is being enumerated.
            var tempsKeys = new List<EnumAttribute>();
            foreach (var item in this.tempDic) {
                if(!_selectInfo.attrDic.ContainsKey(item.Key)) {
                    tempsKeys.Add(item.Key);
                }
            }
            for (int i = 0; i < tempsKeys.Count; ++i) {
                this.tempDic[tempsKeys[i]] = -this.tempDic[tempsKeys[i]];
            }
            
            return this.tempDic;
        }

        /// <summary>
        /// Adds the costs of consecutive levels from level+1 up to the cap PlayerLevel*2. It stops
        /// at the last existing level, or before the first level whose running total the player
        /// can't afford. Example: level 10, player level 8 (cap 16), costs 100, 120, 140 and 250
        /// gold: 100, then 220, then 360 fails, so 220 is returned. At or above the cap the loop
        /// does not run and 0 is returned.
        /// </summary>
        private int GetAutoStrengthenCost(EquipmentInfo _item)
        {
            int costGold = 0;
            int startLevel = _item.level + 1;
            int tempLevel = Singleton<CharacterMgr>.instance.PlayerLevel * 2;
            for (int i = startLevel; i <= tempLevel; ++i) {
                bool isMax = false;
                var tempInfo = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_item, i, ref isMax);
                if (isMax) {
                    return costGold;
                }
                costGold += tempInfo.CostGold;
                if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, costGold)){
                    costGold -= tempInfo.CostGold;
                    break;
                }
            }
            return costGold;
        }

        /// <summary>
        /// Marks only the active slot; it reads all four slot wrappers, so all four mono parts must
        /// have existed at init.
        /// </summary>
        private void SetTogType()
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wndHeadSlot.wnd.goItemSelect, this.curSlotType == EnumEquipSlot.Head);
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wndBodySlot.wnd.goItemSelect, this.curSlotType == EnumEquipSlot.Body);
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wndLegSlot.wnd.goItemSelect, this.curSlotType == EnumEquipSlot.Leg);
            GarvaFen.ALUGUICommon.setGameObjEnable(this.wndWeaponSlot.wnd.goItemSelect, this.curSlotType == EnumEquipSlot.Weapon);
        }

        /// <summary>
        /// Switches to the clicked slot only when there are items for it; otherwise a tip is shown
        /// and the slot stays unchanged. The selected item is not changed either way.
        /// </summary>
        private void OnClickItem(EquipmentInfo _info, EnumEquipSlot _slot)
        {
            var equipItems = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithWear(_slot);
            if (equipItems.Count > 0) {
                this.curSlotType = _slot;
                this.SetTogType();
                this.RefreshGridWnd();
            } else {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoWearable"));
            }
        }

        /// <summary>
        /// The tooltip gets a separate ItemInfo that uses the clicked item's ref with a count of
        /// 10, so the item's own data is left unchanged.
        /// </summary>
        private void OnClickCostItem(GUIWndEquipInfoItem _item)
        {
            var tempItem = new ItemInfo();
            tempItem.itemRef = _item.Info.itemRef;
            tempItem.count = 10;
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, tempItem);
        }

        private void OnClickCostGold(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
        }

        /// <summary>
        /// Strengthening is capped at twice the player level, for example level 30 at player level
        /// 15; only an exact match counts as the cap.
        /// </summary>
        private bool IsEquipTemporarilyMaxLevel()
        {
            return this.selectEquipInfo.level == Singleton<CharacterMgr>.instance.PlayerLevel * 2;
        }

        /// <summary>
        /// Builds the localized skill text for the item. It uses the skill for the item's current
        /// level when one is set, otherwise the first positive skill id in the list. The
        /// description arguments are turned into strings and filled in; with no skill anywhere an
        /// error is logged and an empty string is returned.
        /// </summary>
        private string GetSkillDesc(EquipmentInfo _info)
        {
            var skillDesc = string.Empty;
            if (_info.equipInfoRef.SkillID(_info.level) > 0) {
                var skillData = SkillLevelTable.SkillLevelsByKey(_info.equipInfoRef.SkillID(_info.level));
                var argStrs = new string[skillData.DescArgsLength];
                for (int i = 0; i < skillData.DescArgsLength; ++i) {
                    argStrs[i] = skillData.DescArgs(i).ToString();
                }
                skillDesc = SLGLanguageSqlite.instance.getLanguage(skillData.Desc, argStrs);
            } else {
                int skillId = 0;
                for (int i = 0; i < _info.equipInfoRef.SkillIDLength; ++i) {
                    if (_info.equipInfoRef.SkillID(i) > 0) {
                        skillId = _info.equipInfoRef.SkillID(i);
                        break;
                    }
                }
                if (skillId != 0) {
                    var skillData = SkillLevelTable.SkillLevelsByKey(skillId);
                    var argStrs = new string[skillData.DescArgsLength];
                    for (int i = 0; i < skillData.DescArgsLength; ++i) {
                        argStrs[i] = skillData.DescArgs(i).ToString();
                    }
                    skillDesc = SLGLanguageSqlite.instance.getLanguage(skillData.Desc, argStrs);
                } else {
                    Debug.LogError("EquipInfo表宝物ID："+ _info.refID + "找不到技能");
                }
            }
            return skillDesc;
        }

        /// <summary>
        /// Resets the selected item view, hides every mode section and resets all attribute rows;
        /// it uses wndSelectEquip without a check, so that mono part must exist.
        /// </summary>
        private void Clear()
        {
            this.wndSelectEquip.resetWnd();
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goEquipSlot);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goUpgrade);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goAscend);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goAscendMax);
            for (int i = 0; i < this._m_lItemAttrList.Count; ++i) {
                this._m_lItemAttrList[i].resetWnd();
            }
            for (int i = 0; i < this._m_lItemPerAttrList.Count; ++i) {
                this._m_lItemPerAttrList[i].resetWnd();
            }
        }
    }
}
