/*
 * Drives the artifact forge window, where the player forges an artifact tier or upgrades it to the
 * next tier. OpenWnd records the entered item, builds the ordered chain of its tiers from the
 * DegradeId and PromotedId links, then shows the window. Showing the window runs the refreshes and
 * subscribes to timer and server-update messages, which hiding unsubscribes. Clicking a tier slot
 * sets selectEquipInfo, which every refresh reads for stats, costs and the previous-tier item.
 * Buttons check requirements locally before sending forge, upgrade, free-speed-up or cancel
 * requests, and the replies come back as messages that re-run the refreshes.
 */
using GarvaFen;
using EnumerateExtension;
using FixedPointMath;
using GCWriter;
using LitJson;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndBuildingTreasureForge : SLGBasicUIWnd<GUIWndBuildingTreasureForge, GUIMonoBuildingTreasureForge>
    {
        /// <summary>
        /// The item passed to OpenWnd. OnClickArtifact reuses it only for the slot whose refId
        /// matches, so only that tier shows the owned level; every other tier is shown at level 1.
        /// </summary>
        private EquipmentInfo _m_enterEquipInfo;

        /// <summary>
        /// The lists are created here rather than at view init because OpenWnd fills artifactIdList
        /// before showWnd is called.
        /// </summary>
        public GUIWndBuildingTreasureForge() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            artifactIdList = new List<int>();
            wndMaterialItemList = new List<GUIWndBackpackItem>();
            wndArtifactList = new List<GUIWndBackpackItem>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBuildingTreasureForge.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBuildingTreasureForge.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Wraps each mono slot in the same index order as its mono list, so wrapper i and mono
        /// entry i refer to the same slot. The refresh loops rely on this when they index the
        /// wrapper lists by the mono list counts.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_lItemAttrList = new List<GUIWndAttribute>();
            int cnt = wnd.monoAttrList.Count;
            for (int i = 0; i < cnt; ++i)
            {
                GUIWndAttribute item = new GUIWndAttribute(wnd.monoAttrList[i]);
                _m_lItemAttrList.Add(item);
            }
                
            _m_lItemPerAttrList = new List<GUIWndAttribute>();
            int cntPerLv = wnd.monoAttrPerLevelList.Count;
            for (int i = 0; i < cntPerLv; ++i)
            {
                GUIWndAttribute item = new GUIWndAttribute(wnd.monoAttrPerLevelList[i]);
                _m_lItemPerAttrList.Add(item);
            }
                
            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            if (null != this.wnd.monoUpgradeItem)
            {
                wndUpgradeItem = new GUIWndBackpackItem(this.wnd.monoUpgradeItem);
                // This item shows the previous tier as a cost. Clicking it jumps the selection to
                // that tier's slot through OnClickCostArtifact.
                wndUpgradeItem._m_dClickItemDelegate = this.OnClickCostArtifact;
            }
                
            if (null != wnd.monoMaterialItemList)
            {
                for (int i = 0; i < wnd.monoMaterialItemList.Count; i++)
                {
                    GUIWndBackpackItem item = new GUIWndBackpackItem(wnd.monoMaterialItemList[i]);
                    item._m_dClickItemDelegate += OnClickMaterial;
                    wndMaterialItemList.Add(item);
                }
            }

            if (null != wnd.monoArtifactList)
            {
                for (int i = 0; i < this.wnd.monoArtifactList.Count; i++)
                {
                    GUIWndBackpackItem item = new GUIWndBackpackItem(this.wnd.monoArtifactList[i]);
                    item._m_dClickItemDelegate += OnClickArtifact;
                    wndArtifactList.Add(item);
                }
            }
                
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnProduce, OnClickProduce);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnForge, OnClickForge);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCancel, OnClickCancel);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnUpgrade, OnClickUpgrade);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAccelerate, OnClickAccelerate);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnFree, OnClickFree);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkillDetail, OnClickSkillDetail);
        }

        /// <summary>
        /// RefreshArtifactList ends by re-selecting the entry tier, which refreshes the detail and
        /// forge views again and moves the highlight. RefreshForgeTime runs once here so the timer
        /// area is correct before the first per-second tick.
        /// </summary>
        protected override void _onShowWnd()
        {
            RefreshDetailView();
            RefreshArtifactList();
            RefreshForgeView();
            RefreshForgeTime();

            // Each registration is paired with an unregistration in _onHideWnd using the same
            // handler, so a hidden window gets no updates.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshForgeTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE, UpdateForgeView);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END, UpdateForgeEnd);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ARTIFACT_UPGRADE, UpdateUpgrade);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateMaterialNum);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshForgeTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE, UpdateForgeView);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END, UpdateForgeEnd);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ARTIFACT_UPGRADE, UpdateUpgrade);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateMaterialNum);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // the slots' wrappers go with the view: a view made again after a discard gets its own
            wndMaterialItemList.Clear();
            wndArtifactList.Clear();
        }

        void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        void OnClickProduce(GameObject _go)
        {
            // Opens the resource-bundle window for the selected tier's item id.
            GUIWndGeneralResBundleUse.instance.OpenWnd(selectEquipInfo.refID);
        }

        /// <summary>
        /// Checks run in order: unlock by forge-building level, then materials, then gold. The
        /// first failure shows a tip and returns, so the forge request for the selected tier's
        /// refID is sent only when all three pass.
        /// </summary>
        void OnClickForge(GameObject _go)
        {
            if (!IsUnlockArtifact(this.selectEquipInfo.equipInfoRef))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TreasureUnlock2", CityBuildModel.instance.GetBuildingLevel(selectEquipInfo.equipInfoRef.RequireId)));
                return;
            }

            if (!ItemMgr.instance.IsMaterialCanForge(selectEquipInfo.refID))
            {
                GUIWndTipMessage.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage("TreasureLess"));
                return;
            }
                
            if (!ItemMgr.instance.IsGoldCanForge(selectEquipInfo.refID))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", SLGLanguageSqlite.instance.GetLanguage((SLGGame.RefData.ItemTable.ItemsByKey((int) EnumItemType.Gold).NameKey))));
                // On a gold shortfall, also opens the purchase window with this tier's CostGold as
                // the amount needed.
                GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, ArtifactUpDocTable.ArtifactUpDocsByKey(selectEquipInfo.refID).CostGold);
                return;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_014_009_EquipForge.make_014_009_EquipForge(selectEquipInfo.refID));
        }

        void OnClickCancel(GameObject _go)
        {
            // SendForgeCancel is passed as the confirm dialog's callback instead of being sent
            // directly.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("TreasureUpgradeCancel"), SendForgeCancel);
        }

        void OnClickAccelerate(GameObject _go)
        {
            QuickSkipUi.OpenForgeSpeedUpWin(null);
        }

        /// <summary>
        /// Materials and gold are checked against the next tier (PromotedId), since that tier's
        /// cost document prices the upgrade. The request itself carries the selected item's sid.
        /// </summary>
        void OnClickUpgrade(GameObject _go)
        {
            if (!ItemMgr.instance.IsMaterialCanForge(selectEquipInfo.equipInfoRef.PromotedId))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TreasureLess"));
                return;
            }

            if (!ItemMgr.instance.IsGoldCanForge(selectEquipInfo.equipInfoRef.PromotedId))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", 
                    SLGLanguageSqlite.instance.GetLanguage((SLGGame.RefData.ItemTable.ItemsByKey((int) EnumItemType.Gold).NameKey))
                    ));

                GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, ArtifactUpDocTable.ArtifactUpDocsByKey(selectEquipInfo.equipInfoRef.PromotedId).CostGold);
                return;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_014_004_EquipStarLevelUp.make_014_004_EquipStarLevelUp(selectEquipInfo.sid));
        }

        void OnClickFree(GameObject _go)
        {
            // Acts on the item currently being forged, taken from the timer info, not on the
            // selected tier.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_014_013_EquipForgeFreeTime.make_014_013_EquipForgeFreeTime((int)ItemMgr.instance.artifactTimerInfo.getObjectId()));
        }

        void OnClickMaterial(GUIWndBackpackItem _item)
        {
            // Opens material synthesis for the clicked material slot's item.
            GUIWndMaterialSynthesis.instance.OpenWnd(_item.ItemData);
        }

        void OnClickArtifact(GUIWndBackpackItem _item)
        {
            // Reuses the owned item for the tier it is at (after an upgrade, its new tier). Other
            // tiers get a fresh level-1 info, so stats and costs are shown for that tier at its first level.
            if (null != _m_enterEquipInfo && _item.ItemRewardData.refId == _m_enterEquipInfo.refID)
            {
                this.selectEquipInfo = _m_enterEquipInfo;
            }
            else
            {
                this.selectEquipInfo = new EquipmentInfo();
                this.selectEquipInfo.SetData(_item.ItemRewardData.refId, 1);
            }

            RefreshDetailView();
            RefreshForgeView();

            // The selection highlight is re-parented under the clicked slot and centred at local
            // zero, so it follows that slot.
            wnd.goSelectArtifact.transform.SetParent(_item.wnd.transform);
            wnd.goSelectArtifact.transform.localPosition = Vector3.zero;
        }

        void OnClickCostArtifact(GUIWndBackpackItem _item)
        {
            // Finds the slot in the tier list with the same refId, so the selection and the
            // highlight move through the normal slot-click path.
            this.OnClickArtifact(this.wndArtifactList.Find((GUIWndBackpackItem x) =>
            {
                return x.ItemRewardData.refId == _item.ItemRewardData.refId;
            }));
        }

        void OnClickSkillDetail(GameObject _go)
        {
            // Toggles the skill panel based on whether it is currently active. Opening it sets a
            // raycaster from the skill image and the detail button; closing it removes that
            // raycaster.
            if (!this.wnd.goSkillInfo.activeSelf)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.goSkillInfo);
                List<GameObject> listObj = new List<GameObject>();
                listObj.Add(this.wnd.goSkillImg);
                listObj.Add(this.wnd.btnSkillDetail);
                this.SetSLGGraphicRaycaster(listObj, this.wnd.goSkillInfo);
            }
            else
            {
                ALUGUICommon.setGameObjDisable(this.wnd.goSkillInfo);
                DelSLGGraphicRaycaster();
            }
        }

        /// <summary>
        /// A null info returns without showing anything. The entry tier's id must be set before
        /// OnGetArtifactIdList, and the chain must be built before showWnd, because _onShowWnd's
        /// RefreshArtifactList reads both.
        /// </summary>
        public void OpenWnd(ArtifactViewType _type, EquipmentInfo _info)
        {
            if (_info == null)
            {
                return;
            }

            selectEquipInfo = _info;
            _m_enterEquipInfo = _info;
            enterSelectId = selectEquipInfo.refID;

            OnGetArtifactIdList();
            showWnd();
        }

        void RefreshDetailView()
        {
            // The name label comes from the selected tier's item record.
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(selectEquipInfo.itemRef.NameKey));

            // 详情页属性
            var attrCnt = wnd.monoAttrList.Count;
            // Each stat is base plus per-level growth times level. For example, base 100, growth 5
            // and level 3 give 115. A tier shown at level 1 gives base plus one step.
            for (int i = 0; i < this.selectEquipInfo.equipInfoRef.BaseValueLength; ++i)
            {
                float value = this.selectEquipInfo.equipInfoRef.BaseValue(i).Value.Value + this.selectEquipInfo.equipInfoRef.UpValue(i).Value.Value * this.selectEquipInfo.level;

                _m_lItemAttrList[i].SetRuneAttr(this.selectEquipInfo.equipInfoRef.BaseValue(i).Value.Type, value);
                _m_lItemAttrList[i].showWnd();
            }

            // Attribute rows beyond the tier's stat count are hidden, so no stale values from a
            // previous selection remain.
            for (int i = this.selectEquipInfo.equipInfoRef.BaseValueLength; i < attrCnt; ++i)
            {
                _m_lItemAttrList[i].hideWnd();
            }

            // The skill text depends on the level, so it changes when an upgrade message refreshes
            // the view.
            ALUGUICommon.setLabelTxt(wnd.txtUpgradeSkillInfo, ItemMgr.instance.GetEquipSkillDesc(this.selectEquipInfo.equipInfoRef, this.selectEquipInfo.level));
        }

        void RefreshArtifactList()
        {
            // Fills the slots in chain order, lowest tier first, and hides any slots beyond the
            // chain length.
            for (int i = 0; i < wndArtifactList.Count; ++i)
            {
                if(i < artifactIdList.Count)
                {
                    wndArtifactList[i].SetItemData(new ItemReward(artifactIdList[i], 1));

                    EquipInfo info = EquipInfoTable.EquipInfosByKey(artifactIdList[i]);
                    // Locked tiers get the special overlay. Its unlock text is set on every slot,
                    // but it is shown only through that overlay.
                    wndArtifactList[i].SetSpecialShow(!IsUnlockArtifact(info));
                    wndArtifactList[i].SetSpecialTxt(SLGLanguageSqlite.instance.getLanguage("TreasureUnlock1", CityBuildModel.instance.GetBuildingLevel(info.RequireId)));

                    wndArtifactList[i].showWnd();
                }
                else
                {
                    wndArtifactList[i].hideWnd();
                }
            }

            // Re-selects the entry tier's slot so the detail, cost and highlight match the item
            // the window was opened with.
            OnClickArtifact(this.wndArtifactList.Find((GUIWndBackpackItem x) =>
            {
                return x.ItemRewardData.refId == enterSelectId;
            }));
        }

        public bool IsUnlockArtifact(EquipInfo _info)
        {
            // A tier is unlocked when the forge building's level is at least the level returned
            // for its RequireId. For example, a forge at level 5 against a required 6 stays
            // locked.
            return CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Froge).Level >= CityBuildModel.instance.GetBuildingLevel(_info.RequireId);
        }

        void RefreshForgeView()
        {
            // DegradeId 0 marks the lowest tier, which has no previous-tier cost, so the upgrade
            // item is hidden. Higher tiers show the previous tier as a cost item, with a count
            // string built from its reward count and 1.
            if(this.selectEquipInfo.equipInfoRef.DegradeId == 0)
            {
                if (this.wndUpgradeItem != null)
                {
                    this.wndUpgradeItem.hideWnd();
                }
                if (wndItem != null)
                {
                    wndItem.SetItemData(selectEquipInfo, true, false, true);
                }
            }
            else
            {
                if (this.wndUpgradeItem != null)
                {
                    ItemReward pReward = new ItemReward(this.selectEquipInfo.equipInfoRef.DegradeId);
                    this.wndUpgradeItem.SetItemData(pReward, false, true, true);
                    this.wndUpgradeItem.SetCount(ItemMgr.instance.GetBasicStringItemCount(pReward.count, 1));
                    this.wndUpgradeItem.showWnd();
                }

                if (wndItem != null)
                {
                    wndItem.SetItemData(selectEquipInfo, true, false, true);
                }
            }

            // The cost document is looked up by the selected tier's refID. Its material entries
            // fill the material slots in order, and leftover slots are hidden.
            ArtifactUpDoc upDoc = ArtifactUpDocTable.ArtifactUpDocsByKey(selectEquipInfo.refID);

            for (int i = 0; i < wnd.monoMaterialItemList.Count; ++i)
            {
                if (i < upDoc.CostStuffLength)
                {
                    int itemType = upDoc.CostStuff(i).Value.ItemType;
                    int costNum = upDoc.CostStuff(i).Value.ItemNum;

                    ItemInfo data = new ItemInfo(upDoc.CostStuff(i).Value.ItemType);

                    wndMaterialItemList[i].SetItemData(data, false, true);
                    // The count string is built from the item type and the amount needed.
                    wndMaterialItemList[i].SetCount(ItemMgr.instance.GetStringItemCount(itemType, costNum));
                    wndMaterialItemList[i].showWnd();
                }
                else
                {
                    wndMaterialItemList[i].hideWnd();
                }
            }

            // The gold label combines the held amount with the cost, while the second label shows
            // the raw cost.
            ALUGUICommon.setLabelTxt(wnd.txtGold, CurrencyMgr.instance.GetStringCurrencyHaveValue(EnumItemType.Gold, upDoc.CostGold));
            ALUGUICommon.setLabelTxt(wnd.txtCostGold, upDoc.CostGold);
            // The displayed duration is CostTime passed through the ArtifactSpeed passive-effect
            // formula, then cut to whole seconds.
            float remainTime = MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ArtifactSpeed, upDoc.CostTime);
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS((int) remainTime));
            ALUGUICommon.setGameObjEnable(wnd.btnForge);
        }

        void RefreshForgeTime(object _obj = null)
        {
            // The remaining time is the difference between the forge end time and the client
            // clock. Zero or less means nothing is forging, so the button area shows and the timer
            // hides. For example, an end 90 seconds ahead gives 90, which shows the timer.
            int time = (int)TimeUtil.GetDeltaTimeInSeconds(ItemMgr.instance.ArtifactForgingTime, TimeUtil.GetCurrentTimeByClient());

            ALUGUICommon.setGameObjEnable(wnd.goBtn, time <= 0);
            ALUGUICommon.setGameObjEnable(wnd.goForgeTime, time > 0);

            if(time > 0)
            {
                // 锻造中
                RefrshForging(time);
            }
        }

        /// <summary>
        /// Reads the forging item from the timer info, so it reflects the running forge whatever
        /// tier is selected.
        /// </summary>
        private void RefrshForging(int _remainTime)
        {
            int itemId = (int)ItemMgr.instance.artifactTimerInfo.getObjectId();

            ALUGUICommon.setLabelTxt(wnd.txtForgeName, SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(itemId).NameKey));
            ALUGUICommon.setLabelTxt(wnd.txtForgeTime, TimeUtil.ConvertSecondsToFormatStringHMS(_remainTime));

            ArtifactUpDoc docInfo = ArtifactUpDocTable.ArtifactUpDocsByKey(itemId);
            // Progress is elapsed time over the table's CostTime. For example, CostTime 600 with
            // 150 seconds left gives 0.75.
            wnd.sliderProgress.value = (docInfo.CostTime - _remainTime) / (float)docInfo.CostTime;

            // The free-speed-up allowance comes from the player's current VIP level.
            int freeTime = (int)VipTable.VipsByKey(CharacterMgr.instance.VipLevel).VipFreeSpeedUpTime;

            // Free shows once the remaining time fits the VIP allowance, and accelerate shows
            // otherwise. For example, an allowance of 300 with 200 seconds left shows Free.
            ALUGUICommon.setGameObjEnable(wnd.btnFree, _remainTime <= freeTime);
            ALUGUICommon.setGameObjEnable(wnd.btnAccelerate, _remainTime > freeTime);
        }

        // 开始锻造
        void UpdateForgeView(object _obj)
        {
            ArtifactForging(true);
        }

        // 锻造结束
        void UpdateForgeEnd(object _obj)
        {
            ArtifactForging(false);
        }

        // 升星刷新
        void UpdateUpgrade(object _obj)
        {
            RefreshDetailView();
            RefreshForgeView();
        }

        // 锻材料不足时，其他地方添加材料，刷新显示
        void OnUpdateMaterialNum(object _obj)
        {
            RefreshForgeView();
        }

        void ShowMaterialCount(bool _isShow)
        {
            for(int i = 0; i < wndMaterialItemList.Count; ++i)
            {
                wndMaterialItemList[i].ShowNum(_isShow);
            }
        }

        /// <summary>
        /// Hides the material counts while forging and swaps the button area for the timer area.
        /// The next per-second tick recomputes that visibility from the actual remaining time.
        /// </summary>
        void ArtifactForging(bool _isForging)
        {
            // 显示所需材料区域
            ShowMaterialCount(!_isForging);
            // 显示按钮区域
            ALUGUICommon.setGameObjEnable(wnd.goBtn, !_isForging);
            ALUGUICommon.setGameObjEnable(wnd.goForgeTime, _isForging);

            // 刷新购买状态
            RefreshForgeView();
        }

        void OnGetArtifactIdList()
        {
            // Builds the chain by walking down DegradeId links, inserting each id at the front,
            // then walking up PromotedId links and appending each one. For example, entry B with B
            // down to A and B up to C gives [A, B, C]. Both walks stop at 0, so the links must end
            // there.
            EquipInfo pInfo = EquipInfoTable.EquipInfosByKey(this.enterSelectId);
            this.artifactIdList.Clear();
            this.artifactIdList.Add(this.enterSelectId);
            while (pInfo.DegradeId != 0)
            {
                this.artifactIdList.Insert(0, pInfo.DegradeId);
                pInfo = EquipInfoTable.EquipInfosByKey(pInfo.DegradeId);
            }
            pInfo = EquipInfoTable.EquipInfosByKey(this.enterSelectId);
            while (pInfo.PromotedId != 0)
            {
                this.artifactIdList.Insert(this.artifactIdList.Count, pInfo.PromotedId);
                pInfo = EquipInfoTable.EquipInfosByKey(pInfo.PromotedId);
            }
        }

        /// <summary>
        /// Static because it uses only singletons; it cancels the forge of the item named in the
        /// timer info.
        /// </summary>
        private static void SendForgeCancel()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_014_012_EquipForgeCancel.make_014_012_EquipForgeCancel((int)ItemMgr.instance.artifactTimerInfo.getObjectId()));
        }
    }
}
