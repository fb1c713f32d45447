/*
 * Drives the backpack's item-details panel: it shows the selected item's name, count, description
 * and type-specific sections, and runs the item action buttons. _onWndInitDone wraps the child
 * icon view and the attribute rows and binds the buttons, and the panel listens for item messages
 * only while shown. An item-details message stores the item in itemInfo through SetItemInfo and
 * then RefreshObjState, which hides every type section and re-enables those for the item's type,
 * filling equipment attributes or hero card text. The click handlers read itemInfo and either send
 * an item request to the server or open another window, so they depend on SetItemInfo having run
 * first.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndBackpackItemDetails : _ATALBasicUISubWnd<GUIMonoBackpackItemDetails>
    {
        #region 变量 + 属性

        #endregion

        #region 构造 + 析构

        /// <summary>
        /// Only hands the mono view to the base window; all setup happens in _onWndInitDone.
        /// </summary>
        public GUIWndBackpackItemDetails(GUIMonoBackpackItemDetails _wnd) : base(_wnd)
        {
        }

        #endregion

        #region 公共方法

        #endregion

        #region 私有方法

        /// <summary>
        /// Each optional part is built only when the mono supplies it, so every later use of these
        /// fields checks for null first.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if(null != wnd.itemDetail)
            {
                _m_wItemDetail = new GUIWndBackpackItem(wnd.itemDetail);
            }
            if(null != wnd.upgradeAttributeList)
            {
                _m_lUpgradeAttributeList = new List<GUIWndAttribute>();
                // Wrapper i wraps mono row i, so RefreshEquipAttr can address a row by the same
                // index as the equipment's attribute entries.
                for(int i = 0; i < wnd.upgradeAttributeList.Count; ++i)
                {
                    _m_lUpgradeAttributeList.Add(new GUIWndAttribute(wnd.upgradeAttributeList[i]));
                }
            }
            if (null != wnd.upgradeGrowthAttributeList)
            {
                _m_lUpgradeGrowthAttributeList = new List<GUIWndAttribute>();
                for (int i = 0; i < wnd.upgradeGrowthAttributeList.Count; ++i)
                {
                    _m_lUpgradeGrowthAttributeList.Add(new GUIWndAttribute(wnd.upgradeGrowthAttributeList[i]));
                }
            }

            // Buttons are bound once here; showing and hiding the panel does not rebind them.
            ALUGUICommon.combineBtnClick(wnd.btnUse, _onClickUse);
            ALUGUICommon.combineBtnClick(wnd.btnGain, _onClickGain);
            ALUGUICommon.combineBtnClick(wnd.btnStrengthen, _onClickStrengthen);
            ALUGUICommon.combineBtnClick(wnd.btnCompound, _onClickCompound);
            ALUGUICommon.combineBtnClick(wnd.btnSell, _onClickSell);
            ALUGUICommon.combineBtnClick(wnd.btnDecompose, _onClickDecompose);
        }

        /// <summary>
        /// Listens for detail and merge messages only while visible; _onHideWnd removes the same
        /// two handlers so a hidden panel stops reacting.
        /// </summary>
        protected override void _onShowWnd()
        {
            if(null != _m_wItemDetail)
            {
                _m_wItemDetail.showWnd();
            }

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ITEM_DETAILS, _onUpdateItemDetails);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ITEM_MERGE, _onUpdateItem);
        }

        protected override void _onHideWnd()
        {
            if(null != _m_wItemDetail)
            {
                _m_wItemDetail.hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ITEM_DETAILS, _onUpdateItemDetails);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ITEM_MERGE, _onUpdateItem);
        }

        /// <summary>
        /// The row lists are emptied but kept, so after a reset the attribute loops in
        /// RefreshEquipAttr have no rows to fill until the lists are filled again.
        /// </summary>
        protected override void _onReset()
        {
            if(null != _m_wItemDetail)
            {
                _m_wItemDetail.resetWnd();
            }
            if(null != _m_lUpgradeAttributeList)
            {
                _m_lUpgradeAttributeList.Clear();
            }
            if (null != _m_lUpgradeGrowthAttributeList)
            {
                _m_lUpgradeGrowthAttributeList.Clear();
            }
        }

        /// <summary>
        /// After the child is discarded the fields are nulled, so the null checks in show, hide and
        /// reset skip them from then on.
        /// </summary>
        protected override void _onDiscard()
        {
            if(null != _m_wItemDetail)
            {
                _m_wItemDetail.discard();
            }
            _m_wItemDetail = null;
            if(null != _m_lUpgradeAttributeList)
            {
                _m_lUpgradeAttributeList.Clear();
            }
            _m_lUpgradeAttributeList = null;
            if (null != _m_lUpgradeGrowthAttributeList)
            {
                _m_lUpgradeGrowthAttributeList.Clear();
            }
            _m_lUpgradeGrowthAttributeList = null;
        }

        /// <summary>
        /// Use button: UseCheck can veto the action or defer it behind a confirmation, in which
        /// case nothing is sent here.
        /// </summary>
        private void _onClickUse(GameObject _go)
        {
            if(!UseCheck())
            {
                return;
            }
            // With a single item left, using it empties the stack, so the backpack's selection is
            // reset before the request goes out.
            if(itemInfo.count == 1)
            {
                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.ResetSelectItem();
            }
            switch (itemInfo.itemRef.ItemType)
            {
                // Random relocation tells the player the item was used, closes the backpack when
                // the world map is showing or entered, and sends a random city move request that
                // carries no item id.
                case EnumItemType.RandomMoveRoll:
                    {
                        string name = SLGLanguageSqlite.instance.getLanguage(itemInfo.itemRef.NameKey);
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("UseItemOk", name));
                        if (WCGGUISceneMain.instance.viewType == SLGUIViewType.WORLDMAP || Singleton<WorldMapMgr>.instance.isEnter)
                        {
                            SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.hideWnd();
                        }
                        WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_010_MarchMoveCityRandomRes());
                    }
                    break;
                default:
                    // A stack of one, or a move-roll type, is sent at once with the stack count,
                    // e.g. count 1 sends a use of 1; larger stacks of other types open the
                    // batch-use window so the player can pick an amount.
                    if (itemInfo.count == 1 || isSingleUse(itemInfo.itemRef.ItemType))
                    {
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(itemInfo.itemRef.Id, itemInfo.count));
                        // Tells the backpack view whether the use just sent was a resource bundle.
                        SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.isUseResBundle = (itemInfo.itemRef.ItemType == EnumItemType.ResBundle);
                    }
                    else
                    {
                        // The batch window is shown first and only then given the item to work on.
                        SLGBasicUIWnd<GUIWndBatchUse, GUIMonoBatchUse>.instance.showWnd();
                        SLGBasicUIWnd<GUIWndBatchUse, GUIMonoBatchUse>.instance.SetItemInfo(itemInfo);
                    }
                    break;
            }
            
        }

        /// <summary>
        /// Opens the source window for the item the child view currently holds, so _m_wItemDetail
        /// must exist.
        /// </summary>
        private void _onClickGain(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndSource, GUIMonoSource>.instance.OpenWnd(_m_wItemDetail.ItemRewardData);
        }

        private void _onClickStrengthen(GameObject _go)
        {
        }
        /// <summary>
        /// Compound button: equipment chips and hero card shards each check their own recipe; other
        /// item types do nothing.
        /// </summary>
        private void _onClickCompound(GameObject _go)
        {
            if (itemInfo.itemRef.ItemType == EnumItemType.EquipChip)
            {
                EquipChip chip = EquipChipTable.EquipChipsByKey(itemInfo.itemRef.Id);
                // Too few chips or too little gold only log an error and return, with no tip shown
                // to the player.
                if (itemInfo.count< chip.ChipCount)
                {
                    Debug.LogError("碎片不足");
                    return;
                }
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold) < chip.CostGold)
                {
                    Debug.LogError("合成金币不足");
                    return;
                }
                // Whole merges possible; e.g. 25 chips with ChipCount 10 gives 2, opening the
                // merge window, while 12 chips gives 1 and sends one synthesis at once.
                int maxNum = itemInfo.count / chip.ChipCount;
                if (maxNum == 1)
                {
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_006_003_ItemSynthesis.make_006_003_ItemSynthesis(itemInfo.itemRef.Id, 1));
                }
                else
                {
                    SLGBasicUIWnd<GUIWndItemMerge, GUIMonoItemMerge>.instance.OpenWnd(new ItemReward(itemInfo));
                }
            }
            else if (itemInfo.itemRef.ItemType == EnumItemType.HeroCardShard)
            {
                HeroCardShard shard = HeroCardShardTable.HeroCardShardsByKey(itemInfo.itemRef.Id);
                // Shard sufficiency is asked of the item manager, not worked out from
                // itemInfo.count.
                if (Singleton<ItemMgr>.instance.IsEnough(shard.Id, shard.NeedShard))
                {
                    // Same split as chips; e.g. 60 shards with NeedShard 30 gives 2 and opens the
                    // merge window, 45 gives 1 and merges directly.
                    int maxNum = itemInfo.count / shard.NeedShard;
                    if (maxNum == 1)
                    {
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_006_003_ItemSynthesis.make_006_003_ItemSynthesis(itemInfo.itemRef.Id, 1));
                    }
                    else
                    {
                        // The merge window gets the item manager's entry for the shard id rather
                        // than the panel's itemInfo.
                        SLGBasicUIWnd<GUIWndItemMerge, GUIMonoItemMerge>.instance.OpenWnd(new ItemReward(Singleton<ItemMgr>.instance.itemList[shard.Id]));
                    }
                } 
                else
                {
                    // Unlike the chip branch, a shortfall here is shown to the player as a tip.
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("ShardLackTips"));
                }
            }
        }
        /// <summary>
        /// Sell button opens the batch-sell window for the current item.
        /// </summary>
        private void _onClickSell(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndResBundleBatchSell, GUIMonoResBundleBatchSell>.instance.OpenWnd(itemInfo);
        }
        /// <summary>
        /// Decompose button: hero cards and equipment choose their recycle type, any other type
        /// passes None, and the recycle window opens in every case.
        /// </summary>
        private void _onClickDecompose(GameObject _go)
        {
            RecycleType recycleType = RecycleType.None;
            if(itemInfo.itemRef.ItemType == EnumItemType.HeroCard)
            {
                recycleType = RecycleType.HeroDecomposition;
            } 
            else if(itemInfo.itemRef.ItemType == EnumItemType.Equip)
            {
                recycleType = RecycleType.EquipmentDecomposition;
            }
            SLGBasicUIWnd<GUIWndBuildingRecycle, GUIMonoBuildingRecycle>.instance.OpenWnd(recycleType);
        }
        /// <summary>
        /// Returns false to stop _onClickUse. Recover potions are blocked at or above a cap, e.g.
        /// with the energy cap at 100 and 100 energy held the tip is shown and use stops. Random
        /// move rolls ask for confirmation while the player has troops out, and the item with id 38
        /// is refused inside a danger area.
        /// </summary>
        private bool UseCheck()
        {
            if (itemInfo.itemRef.ItemType == EnumItemType.RecoverPotion)
            {
                RecoverPotion recover = RecoverPotionTable.RecoverPotionsByKey(itemInfo.itemRef.Id);
                int value = 0;
                // Potion types other than these two fall through and are allowed.
                switch (recover.RecoverPotionType)
                {
                    case EnumItemType.Energy:
                        value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
                        // The limit compares against the player's whole current total of that
                        // currency.
                        if (value >= GeneralTable.Instance.EnergyBundleUseLimit)
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CanUseEnergyBundle"));
                            return false;
                        }
                        break;
                    case EnumItemType.WarToken:
                        value = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken);
                        if (value >= GeneralTable.Instance.WarTokenBundleUseLimit)
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CanUseEnergyBundle"));
                            return false;
                        }
                        break;
                }
            }
            else if(itemInfo.itemRef.ItemType == EnumItemType.RandomMoveRoll)
            {
                // An active march under the player's id, or a non-empty garrison list, triggers
                // the confirmation; a null garrison list counts as having none.
                if(Singleton<WorldMapResource>.instance.GetMarchInfo(Singleton<CharacterMgr>.instance.PlayerId) != null 
                    || (Singleton<WorldMapMgr>.instance.MyGarrisonList != null && Singleton<WorldMapMgr>.instance.MyGarrisonList.Count != 0))
                {
                    // The confirm callback repeats the RandomMoveRoll steps of _onClickUse, so the
                    // move request goes out only when the player confirms.
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                        SLGLanguageSqlite.instance.getLanguage("ConfirmUseSeniorMoveRoll"),
                        () =>
                        {
                            if (itemInfo.count == 1)
                            {
                                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.ResetSelectItem();
                            }
                            string name = SLGLanguageSqlite.instance.getLanguage(itemInfo.itemRef.NameKey);
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("UseItemOk", name));
                            if (WCGGUISceneMain.instance.viewType == SLGUIViewType.WORLDMAP || Singleton<WorldMapMgr>.instance.isEnter)
                            {
                                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.hideWnd();
                            }
                            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_010_MarchMoveCityRandomRes());
                        }, null, true);
                    // Returning false keeps _onClickUse from sending the request right away as
                    // well.
                    return false;
                }
            }
            else if(itemInfo.itemRef.Id == 38)
            {
                // Checked against the player's current position on the world map.
                bool isdanger = Singleton<WorldMapMgr>.instance.IsDangerArea(Singleton<CharacterMgr>.instance.Pos);
                if (isdanger)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("WCRestrictedAreasTip02"));
                } 
                return !isdanger;
            }
            return true;
        }
        /// <summary>
        /// Move-roll types skip the batch window. Because RandomMoveRoll has its own case in
        /// _onClickUse, only SeniorMoveRoll changes the default branch there.
        /// </summary>
        private bool isSingleUse(EnumItemType _type)
        {
            switch (_type)
            {
                case EnumItemType.SeniorMoveRoll:
                case EnumItemType.RandomMoveRoll:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Handler for the item-details message. A hide request clears the panel; otherwise the
        /// message's item view supplies both the stored item and the reward data the sections are
        /// drawn from.
        /// </summary>
        private void _onUpdateItemDetails(object _objs)
        {
            SlgMsgItemDetails msg = (SlgMsgItemDetails)_objs;
            bool isShow = msg.isShow;

            if (!isShow)
            {
                Clear();
                return;
            }

            GUIWndBackpackItem itemDetail = msg.item;

            if (itemDetail == null)
            {
                Debug.LogError("传入物品数据为 null");
                return;
            }

            // SetItemInfo must come first because RefreshObjState, through RefreshCard, reads
            // itemInfo.
            SetItemInfo(itemDetail.ItemData);
            RefreshObjState(itemDetail.ItemRewardData);

            _m_wItemDetail.showWnd();
        }
        /// <summary>
        /// Handler for the merge-update message: the count is re-read by building a new ItemInfo
        /// from the stored id, clearing the panel when the stack is gone and otherwise updating
        /// only the quantity label.
        /// </summary>
        private void _onUpdateItem(object _obj)
        {
            if (_m_wItemDetail != null)
            {
                ItemInfo newInfo = new ItemInfo(itemInfo.itemRef.Id);
                if(newInfo.count == 0)
                {
                    Clear();
                } 
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.itemQuantity, newInfo.count);
                }
            }
        }

        /// <summary>
        /// Fills the equipment attribute rows: row i shows base plus growth times level, e.g. base
        /// 50, growth 5, level 3 gives 65, and the growth row shows the per-level value. Rows past
        /// BaseValueLength are hidden. Both lists are bounded by BaseValueLength, so UpValue is
        /// expected to have at least as many entries.
        /// </summary>
        private void RefreshEquipAttr(ItemReward _item)
        {
            EquipInfo data = EquipInfoTable.EquipInfosByKey(_item.refId);

            if (null != _m_lUpgradeAttributeList)
            {
                for (int i = 0; i < _m_lUpgradeAttributeList.Count; ++i)
                {
                    if (i < data.BaseValueLength)
                    {
                        _m_lUpgradeAttributeList[i].showWnd();
                        float baseValue = data.BaseValue(i).Value.Value + data.UpValue(i).Value.Value * _item.level;
                        _m_lUpgradeAttributeList[i].SetRuneAttr(data.BaseValue(i).Value.Type, baseValue.ToString());
                    }
                    else
                    {
                        _m_lUpgradeAttributeList[i].hideWnd();
                    }
                }
            }
            if (null != _m_lUpgradeGrowthAttributeList)
            {
                for (int i = 0; i < _m_lUpgradeGrowthAttributeList.Count; ++i)
                {
                    if (i < data.BaseValueLength)
                    {
                        _m_lUpgradeGrowthAttributeList[i].showWnd();
                        _m_lUpgradeGrowthAttributeList[i].SetRuneAttr(data.UpValue(i).Value.Type, data.UpValue(i).Value.Value.ToString());
                    }
                    else
                    {
                        _m_lUpgradeGrowthAttributeList[i].hideWnd();
                    }
                }
            }
            if (_item.itemType == EnumItemType.Artifact)
            {
                // The skill level comes from the item manager and selects which configured skill
                // id the artifact uses.
                int currentLevel = Singleton<ItemMgr>.instance.GetArtifactSkillLevel(data);
                int skillID = data.SkillID(currentLevel);
                if(currentLevel == -1)
                {
                    Debug.LogError("宝物 " + _item.name + " 没有配置技能");
                }
                else
                {
                    // Below the required level an unlock note with that level is appended to the
                    // description, and the growth skill info is hidden.
                    bool isLevelEnough = _item.level >= currentLevel;
                    string skillLevelLayout = isLevelEnough ? string.Empty : " (" + currentLevel + "星解锁)";

                    if (SkillLevelTable.ContainsKey(skillID))
                    {
                        SkillLevel skillLevel = SkillLevelTable.SkillLevelsByKey(skillID);
                        // DescArgs become the format arguments for the skill text; the suffix
                        // joins the format string before formatting.
                        string[] param = new string[skillLevel.DescArgsLength];
                        for (int i = 0; i < skillLevel.DescArgsLength; ++i)
                        {
                            param[i] = skillLevel.DescArgs(i).ToString();
                        }
                        ALUGUICommon.setLabelTxt(wnd.txtUpgradeSkillInfo, string.Format(skillLevel.Desc + skillLevelLayout, param));
                    }
                    else
                    {
                        // With no skill-level entry the raw skill id and the suffix are shown
                        // instead.
                        Debug.LogError("不存在技能ID为: " + skillID);
                        ALUGUICommon.setLabelTxt(wnd.txtUpgradeSkillInfo, skillID + skillLevelLayout);
                    }
                    ALUGUICommon.setGameObjEnable(wnd.goUpgradeGrowthSkillInfo, isLevelEnough);
                    ALUGUICommon.setLabelTxt(wnd.txtUpgradeGrowthSkillInfo, SLGLanguageSqlite.instance.getLanguage("SkillLevel"));
                }
            }
        }

        /// <summary>
        /// Resets every type-specific section to hidden and the description and owned sections to
        /// shown, then the switch turns on what the item's type needs. Types not listed keep only
        /// the defaults, and a null item changes nothing.
        /// </summary>
        private void RefreshObjState(ItemReward _item)
        {
            if(_item == null)
            {
                return;
            }
            
            _m_wItemDetail.SetItemData(_item, true, false, true);
            ALUGUICommon.setGameObjEnable(wnd.goBaseLevel, false);
            ALUGUICommon.setGameObjEnable(wnd.goBaseStar, false);
            ALUGUICommon.setGameObjEnable(wnd.goBaseNumFrag, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipUpgrade, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipUpgradeGrowth, false);
            ALUGUICommon.setGameObjEnable(wnd.goUpgradeSkillInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goUpgradeGrowthSkillInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goHeroDetail, false);
            ALUGUICommon.setGameObjEnable(wnd.itemDesc, true);
            ALUGUICommon.setGameObjEnable(wnd.goHave, true);

            switch (_item.itemRef.ItemType)
            {
                case EnumItemType.Artifact:
                    ALUGUICommon.setGameObjEnable(wnd.itemDesc, false);
                    ALUGUICommon.setGameObjEnable(wnd.goBaseStar, true);
                    ALUGUICommon.setGameObjEnable(wnd.goEquipUpgrade, true);
                    ALUGUICommon.setGameObjEnable(wnd.goEquipUpgradeGrowth, false);
                    ALUGUICommon.setGameObjEnable(wnd.goUpgradeSkillInfo, true);
                    
                    // Lights the first level stars; e.g. level 3 with five star objects shows
                    // three and hides two.
                    if (null != wnd.goBaseStarList)
                    {
                        for (int i = 0; i < wnd.goBaseStarList.Count; ++i)
                        {
                            if (i < _item.level)
                            {
                                ALUGUICommon.setGameObjEnable(wnd.goBaseStarList[i], true);
                            }
                            else
                            {
                                ALUGUICommon.setGameObjEnable(wnd.goBaseStarList[i], false);
                            }
                        }
                    }
                    RefreshEquipAttr(_item);
                    break;
                case EnumItemType.Equip:
                    ALUGUICommon.setGameObjEnable(wnd.itemDesc, false);
                    ALUGUICommon.setGameObjEnable(wnd.goBaseLevel, true);
                    ALUGUICommon.setGameObjEnable(wnd.goEquipUpgrade, true);
                    ALUGUICommon.setGameObjEnable(wnd.goEquipUpgradeGrowth, true);
                    ALUGUICommon.setLabelTxt(wnd.txtBaseLevel, _item.level);
                    RefreshEquipAttr(_item);
                    break;
                // Chips show how many are owned against how many one merge needs, and the compound
                // button is enabled only when the item manager says a merge is possible.
                case EnumItemType.EquipChip:
                   ALUGUICommon.setGameObjEnable(wnd.goBaseNumFrag, true);
                    ALUGUICommon.setButtonEnable(wnd.btnCompound, Singleton<ItemMgr>.instance.GetCanMerge(_item));
                    EquipChip data = EquipChipTable.EquipChipsByKey(_item.refId);
                    ALUGUICommon.setLabelTxt(wnd.txtBaseNumFrag, _item.count);
                    ALUGUICommon.setLabelTxt(wnd.txtBaseNumMerge, data.ChipCount);
                    break;
                // Cards and shards share the hero section; RefreshCard works out the hero id for
                // both.
                case EnumItemType.HeroCard:
                case EnumItemType.HeroCardShard:
                    ALUGUICommon.setGameObjEnable(wnd.itemDesc, false);
                    ALUGUICommon.setGameObjEnable(wnd.goHeroDetail, true);
                    RefreshCard();
                    break;
            }
        }
        /// <summary>
        /// A card's own id is the hero id, while a shard points to its card through CardId. An
        /// unknown hero logs an error and returns, leaving the hero texts as they were. The army
        /// name is read from the actor row whose key is the hero's ArmyType.
        /// </summary>
        private void RefreshCard()
        {
            int heroID = itemInfo.itemRef.Id;
            if (itemInfo.itemRef.ItemType == EnumItemType.HeroCardShard)
            {
                HeroCardShard cardShard = HeroCardShardTable.HeroCardShardsByKey(itemInfo.itemRef.Id);
                heroID = cardShard.CardId;
                ALUGUICommon.setButtonEnable(wnd.btnCompound, Singleton<ItemMgr>.instance.GetCanMerge(Singleton<ItemMgr>.instance.itemList[itemInfo.itemRef.Id]));
            }
            if (!ActorTable.ContainsKey(heroID))
            {
                Debug.LogError("沒有指定的英雄ID ： " + heroID);
                return;
            }
            Actor actorData = ActorTable.ActorsByKey(heroID);
            Actor armyData = ActorTable.ActorsByKey(actorData.ArmyType);
            ActorLvl lvlData = ActorLvlTable.ActorLvlsByKey(heroID);
            
           
            string desc = SLGLanguageSqlite.instance.GetLanguage(itemInfo.itemRef.Des);
            ALUGUICommon.setLabelTxt(wnd.txtHeroDetail, desc);
            ALUGUICommon.setLabelTxt(wnd.txtHeroQuality, SLGLanguageSqlite.instance.getLanguage("EnumHeroQuality_" + itemInfo.itemRef.Quality));
            ALUGUICommon.setLabelTxt(wnd.txtHeroArmy, SLGLanguageSqlite.instance.getLanguage(armyData.Name));
            ALUGUICommon.setLabelTxt(wnd.txtHeroClamp, HeroModule.BizHero.GetCampTypeDesc(actorData.ActorCampType));
            // The highest hero skill level decides which skill document entry each row reads.
            int skillTriggLv = TransitionUtil.GetMaxHeroSkillLv(heroID);   //技能触发等级
            if (wnd.attrList != null)
            {
                // Stops at whichever runs out first, the hero's skill list or the panel's rows.
                for (int i = 0; i < lvlData.StratocracySkillListLength && i < wnd.attrList.Count; ++i)
                {
                    if (StratocracySkillTable.ContainsKey(lvlData.StratocracySkillList(i)))
                    {
                        StratocracySkill strSkill = StratocracySkillTable.StratocracySkillsByKey(lvlData.StratocracySkillList(i));
                        // Document key is skill id times 100 plus the level, e.g. skill 12 at
                        // level 5 gives 1205, looked up in the table picked by SciencePlusType;
                        // other types leave the value empty.
                        int skillType = lvlData.StratocracySkillList(i) * 100 + skillTriggLv;
                        string value = string.Empty;
                        switch (strSkill.SciencePlusType)
                        {
                            case EnumSciencePlusType.PassiveSkill:
                                PassiveSkillDoc psd = PassiveSkillDocTable.PassiveSkillDocsByKey(skillType);
                                value = GetValueString(psd.BuffValueType, psd.Value);                           
                                break;
                            case EnumSciencePlusType.BuildingBuff:
                                BuildingBuffDoc bbd = BuildingBuffDocTable.BuildingBuffDocsByKey(skillType);
                                value = GetValueString(bbd.BuffValueType, bbd.BuffValue);
                                break;
                            case EnumSciencePlusType.PlayerBuff:                                
                                PlayerBuffDoc pbd = PlayerBuffDocTable.PlayerBuffDocsByKey(skillType);
                                value = GetValueString(pbd.BuffValueType, pbd.BuffValue);
                                break;
                        }
                        // A row is shown only when GeneralTable has a rank limit for this index;
                        // its text is that rank's label followed by the skill intro filled with
                        // the value.
                        if (GeneralTable.Instance.StratocracySkillLimitByRankLength > i)
                        {

                            ALUGUICommon.setLabelTxt(wnd.attrList[i], SLGLanguageSqlite.instance.getLanguage("HeroStage", GeneralTable.Instance.StratocracySkillLimitByRank(i)) + " " + SLGLanguageSqlite.instance.getLanguage(strSkill.ScienceIntroduce, value));
                            ALUGUICommon.setGameObjEnable(wnd.attrList[i], true);
                        } 
                        else
                        {
                            ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                        }                        
                    }
                    else
                    {
                        ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                    }
                }
                // Rows beyond the hero's skill list are always hidden.
                for (int i = lvlData.StratocracySkillListLength; i < wnd.attrList.Count; ++i)
                {
                    ALUGUICommon.setGameObjDisable(wnd.attrList[i]);
                }

                int heroStarMax = TransitionUtil.GetMaxHeroStarLv(heroID);
                // The attribute section and closing text appear only when the hero has at least
                // one skill.
                ALUGUICommon.setGameObjEnable(wnd.goHeroAttr, lvlData.StratocracySkillListLength > 0);
                ALUGUICommon.setLabelTxt(wnd.txtHeroEnd, lvlData.StratocracySkillListLength <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("StarSkillDescription", heroStarMax));
            }
        }
        /// <summary>
        /// Percent values use integer division by 100, e.g. 1550 becomes "15%"; other types print
        /// the raw number.
        /// </summary>
        private string GetValueString(EnumBuffValueType _type, int _value)
        {
            switch (_type)
            {
                case EnumBuffValueType.Percent:
                    return _value/100 + "%";
            }
            return _value.ToString();
        }
        /// <summary>
        /// A null item is ignored and the previous itemInfo stays. Otherwise the item is stored for
        /// the click handlers and each action button is shown only when the item's configured
        /// button list contains it.
        /// </summary>
        private void SetItemInfo(ItemInfo _item)
        {
            if (_item == null)
            {
                return;
            }

            itemInfo = _item;

            ALUGUICommon.setGameObjEnable(wnd.goItemInfo);
            ALUGUICommon.setGameObjEnable(wnd.goBtnList);
            ALUGUICommon.setGameObjEnable(wnd.btnUse, IsShowBtn(EnumItemButton.Use));
            ALUGUICommon.setGameObjEnable(wnd.btnGain, IsShowBtn(EnumItemButton.Acquire));
            ALUGUICommon.setGameObjEnable(wnd.btnSell, IsShowBtn(EnumItemButton.Sell));
            ALUGUICommon.setGameObjEnable(wnd.btnCompound, IsShowBtn(EnumItemButton.Compound));

            // The localized name is wrapped by TransitionUtil according to the item's quality.
            ALUGUICommon.setLabelTxt(wnd.itemName, TransitionUtil.GetQualityString(_item.itemRef.Quality, SLGLanguageSqlite.instance.GetLanguage(_item.itemRef.NameKey)));
            ALUGUICommon.setLabelTxt(wnd.itemQuantity, _item.count);
            string desc = SLGLanguageSqlite.instance.GetLanguage(_item.itemRef.Des);
            ALUGUICommon.setLabelTxt(wnd.itemDesc, desc);            
        }
        /// <summary>
        /// Linear scan of the item's configured buttons; an empty list hides every button checked.
        /// </summary>
        private bool IsShowBtn(EnumItemButton _btnType)
        {
            for(int i = 0; i < itemInfo.itemRef.ItemButtonLength; ++i)
            {
                if(itemInfo.itemRef.ItemButton(i) == _btnType)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Empties the panel but keeps itemInfo, so _onUpdateItem can still read the last item's id
        /// afterwards.
        /// </summary>
        public void Clear()
        {
            _m_wItemDetail.resetWnd();

            ALUGUICommon.setGameObjDisable(wnd.goItemInfo);
            ALUGUICommon.setGameObjDisable(wnd.goBtnList);

            ALUGUICommon.setLabelTxt(wnd.itemName, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.itemQuantity, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.itemDesc, string.Empty);

            ALUGUICommon.setGameObjEnable(wnd.goBaseLevel, false);
            ALUGUICommon.setGameObjEnable(wnd.goBaseStar, false);
            ALUGUICommon.setGameObjEnable(wnd.goBaseNumFrag, false);
            ALUGUICommon.setGameObjEnable(wnd.btnCompound, false);
            ALUGUICommon.setGameObjEnable(wnd.btnDecompose, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipUpgrade, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipUpgradeGrowth, false);
            ALUGUICommon.setGameObjEnable(wnd.goUpgradeSkillInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goUpgradeGrowthSkillInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goHeroDetail, false);
            ALUGUICommon.setGameObjEnable(wnd.goHave, false);
        }
        
        /// <summary>
        /// Same steps as the RandomMoveRoll branch of _onClickUse: the selection is reset on the
        /// last item, the player gets a tip, the backpack closes on the world map, and the move
        /// request is sent.
        /// </summary>
        private void UseRandomMoveRoll()
        {
            if (itemInfo.count == 1)
            {
                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.ResetSelectItem();
            }
            string name = SLGLanguageSqlite.instance.getLanguage(itemInfo.itemRef.NameKey);
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("UseItemOk", name));
            if (WCGGUISceneMain.instance.viewType == SLGUIViewType.WORLDMAP || Singleton<WorldMapMgr>.instance.isEnter)
            {
                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.hideWnd();
            }
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_010_MarchMoveCityRandomRes());
        }
        #endregion
    }
}
