/*
 * Drives a recycling window with four modes (hero-card decomposition, hero rebirth, equipment
 * decomposition and treasure decomposition), chosen by toggles that set curRecycleType and call
 * RefreshWnd. RefreshWnd fills itemList for the mode, lays the current selection into the item
 * slots, updates button and tip state, and recomputes the reward preview through
 * SetDecomposeObtained into the shared decReward list, which the reward grid displays. Slot clicks
 * and the auto-select button change selectItems or curSelectHero, and each change ends in the same
 * SetDecomposeObtained and OnClickChange pair. Confirm buttons send a resolve or rebirth message
 * built from that selection. The hero-selected message is registered only while the window is
 * shown.
 */
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndBuildingRecycle : SLGBasicUIWnd<GUIWndBuildingRecycle, GUIMonoBuildingRecycle>
    {
        /// <summary>
        /// Drives every mode switch in this class. _onShowWnd turns on the toggle for this value,
        /// and OpenWnd sets it before showing.
        /// </summary>
        private RecycleType curRecycleType = RecycleType.HeroDecomposition;//当前分解类型

        /// <summary>
        /// Candidate items for the current mode, rebuilt by SetTogViewDetail and sorted ascending
        /// with SortItemByQuality. Auto-select and the empty checks read it.
        /// </summary>
        internal List<ItemReward> itemList = new List<ItemReward>();//装备或卡包数据
        /// <summary>
        /// Items chosen for decomposition. SetItemSlotData mirrors it into the slots, the Get*
        /// methods read it to preview rewards, and the resolve messages are built from it.
        /// </summary>
        internal List<ItemReward> selectItems = new List<ItemReward>();//选择的分解物品

        /// <summary>
        /// Its SetData result feeds the sub hero selector, and its PredicateHero filters heroIDList
        /// in SetHeroSlotData.
        /// </summary>
        private RecycleHeroSelect heroSelect = new RecycleHeroSelect();//武将选择类型

        /// <summary>
        /// Scratch copy of selectItems used in SetItemSlotData, so that items already shown in a
        /// slot can be struck off without touching the real selection.
        /// </summary>
        private List<ItemReward> tempItemList = new List<ItemReward>();//临时物品列表

        /// <summary>
        /// Reward preview shared by all Get* methods. Each one clears it first, then
        /// SetDecomposeObtained passes it to the reward grid.
        /// </summary>
        private List<ItemReward> decReward = new List<ItemReward>();//分解获得物品
        /// <summary>
        /// Holds hero rebirth rewards keyed by refId, so that repeated materials merge into one
        /// entry.
        /// </summary>
        private Dictionary<int, ItemReward> tempDic = new Dictionary<int, ItemReward>();//临时字典

        /// <summary>
        /// Reused output list of GetSortedHeroList, cleared on each call.
        /// </summary>
        private List<ItemReward> heroList = new List<ItemReward>();//武将列表


        public GUIWndBuildingRecycle() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBuildingRecycle.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBuildingRecycle.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Wraps each prefab part in its sub-window object and wires the click handlers. Each
        /// wrapper is created only when its mono reference is present.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItemList)
            {
                wndItemList = new List<GUIWndSubGeneralItemSlot>();

                for (int i = 0; i < wnd.monoItemList.Count; ++i)
                {
                    // The slot index is passed in so that the click callbacks report which slot
                    // was pressed. OnClickItemSign uses that index to empty the slot.
                    GUIWndSubGeneralItemSlot itemSlot = new GUIWndSubGeneralItemSlot(wnd.monoItemList[i],i);
                    itemSlot._m_dClickItemDelegate += OnClickItem;
                    itemSlot._m_dClickItemSignDelegate += OnClickItemSign;
                    // Starts every slot empty. SetItemSlotData later treats a null itemRewardData
                    // as a free slot.
                    itemSlot.SetItem(null);
                    wndItemList.Add(itemSlot);
                }
            }

            if (null != wnd.monoHeroSlot)
            {
                wndHeroSlot = new GUIWndSubHeroItemSlot(wnd.monoHeroSlot,0);
                wndHeroSlot._m_dClickItemDelegate += OnClickHeroItem;
                wndHeroSlot._m_dClickItemSignDelegate += OnClickHeroItemSign;
                // 0 is the same value written whenever the rebirth hero is cleared, so the slot
                // starts in that cleared state.
                wndHeroSlot.SetItem(0);
            }

            //武将选择
            if (null != wnd.monoHeroPreview)
            {
                wndHeroPreview = new GUIWndSubHeroPreview(wnd.monoHeroPreview);
                // The preview stays hidden until it is needed. OnClickCloseHeroPre hides it again
                // and brings the hero slot back.
                wndHeroPreview.hideWnd();
            }

            //道具调用
            if (null != wnd.itemReceiveGrid)
            {
                _m_wRewardGrid = new GUIWndItemReceiveGrid(wnd.itemReceiveGrid);
            }

            //子面版武将选择
            if (null != wnd.monoSubHeroSelect)
            {
                wndSubHeroSelect = new GUIWndSubHeroSelect(wnd.monoSubHeroSelect);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnAutoSelect, OnClickAutoSelect);
            ALUGUICommon.combineBtnClick(wnd.btnDecompose, OnClickDecompose);
            ALUGUICommon.combineBtnClick(wnd.btnReborn, OnClickReborn);
            ALUGUICommon.combineBtnClick(wnd.btnCloseHeroPre, OnClickCloseHeroPre);

            // Unity raises onValueChanged both for the toggle turned on and for the one turned off
            // in a group. Each handler acts only when the value is true, so one mode switch runs
            // one refresh.
            wnd.togHeroDec.onValueChanged.AddListener((bool value) => { OnToggleClickHeroDec(value); });
            wnd.togHeroRebirth.onValueChanged.AddListener((bool value) => { OnToggleClickHeroRebirth(value); });
            wnd.togEqiupDec.onValueChanged.AddListener((bool value) => { OnToggleClickEqiupDec(value); });
            wnd.togTreasure.onValueChanged.AddListener((bool value) => { OnToggleClickTreasureDec(value); });
        }

        protected override void _onShowWnd()
        {
            // The reward grid is shown every time the window opens, because SetDecomposeObtained
            // pushes the preview into it during RefreshWnd below.
            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.showWnd();
            }

            // Setting isOn fires the toggle handler only if the value changes. If the toggle is
            // already on, nothing fires, and the explicit RefreshWnd that follows still updates
            // the view.
            switch(curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                    wnd.togHeroDec.isOn = true;
                    break;
                case RecycleType.HeroRebirth:
                    wnd.togHeroRebirth.isOn = true;
                    break;
                case RecycleType.EquipmentDecomposition:
                    wnd.togEqiupDec.isOn = true;
                    break;
                case RecycleType.TreasureDecomposition:
                    wnd.togTreasure.isOn = true;
                    break;
            }

            RefreshWnd();
            // Registered on show and unregistered in _onHideWnd, so hero picks are applied only
            // while this window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, OnSelectHeroIdList);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, OnSelectHeroIdList);
        }

        protected override void _onReset()
        {

        }

        /// <summary>
        /// Only the reward grid is discarded here. The field is nulled so that later null checks in
        /// SetDecomposeObtained skip it.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_wRewardGrid)
            {
                _m_wRewardGrid.discard();
            }
            _m_wRewardGrid = null;
        }

        #region 界面事件
        //X关闭
        private void OnClickClose(UnityEngine.GameObject _go)
        {
            // All toggles are switched off after hiding. The next show then turns one back on as a
            // real value change, which fires its handler and clears the selection again.
            hideWnd();
            selectItems.Clear();

            wnd.togHeroDec.isOn = false;
            wnd.togHeroRebirth.isOn = false;
            wnd.togEqiupDec.isOn = false;
            wnd.togTreasure.isOn = false;
        }

        //一键选择
        private void OnClickAutoSelect(UnityEngine.GameObject _go)
        {
            // Rebuilds the selection from scratch. It takes the first five entries of itemList,
            // which is sorted ascending, so the lowest-ranked items are chosen. With 3 candidates
            // it selects 3, and with 0 it shows the mode's empty tip and returns.
            selectItems.Clear();

            for (int i = 0; i < 5; ++i)
            {
                if (i < itemList.Count)
                {
                    selectItems.Add(itemList[i]);
                }
            }

            if (selectItems.Count == 0)
            {
                switch (curRecycleType)
                {
                    case RecycleType.HeroDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_1"));
                        break;
                    case RecycleType.EquipmentDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_3"));
                        break;
                    case RecycleType.TreasureDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_4"));
                        break;
                }
                return;
            }
            // The slots, the reward preview and the button state are refreshed in that order, each
            // from the new selectItems.
            SetItemSlotData();
            SetDecomposeObtained();
            OnClickChange();
        }

        //预览X关闭
        private void OnClickCloseHeroPre(UnityEngine.GameObject _go)
        {
            // Clearing selectHero and swapping the preview back to the hero slot restores the slot
            // view before the rewards and the button state are recomputed.
            selectHero = null;
            wndHeroPreview.hideWnd();
            wndHeroSlot.showWnd();
            SetDecomposeObtained();
            OnClickChange();
        }

        //分解
        private void OnClickDecompose(UnityEngine.GameObject _go)
        {
            // Each mode checks that its selection is not empty and then sends one server message.
            // The treasure mode sends nothing.
            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:                                            
                    {
                        if (selectItems.Count == 0)
                        {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroCardAddTips"));
                            return;
                        }
                        // The whole selectItems list is encoded into the hero resolve message.
                        // Nothing is cleared here, so the selection stays as it is after sending.
                        var msg = GCWriter_004_010_ActorResolve.make_004_010_ActorResolve(selectItems);
                        WCGGSClientListener.instance.sendMesByLog(msg);
                    }
                    break;
                case RecycleType.HeroRebirth:
                    {
                        if (curSelectHero == null)
                        {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroAddTips"));
                            return;
                        }
                        // In this branch the rebirth message is sent without the diamond check
                        // that OnClickReborn performs.
                        var msg = GCWriter_004_009_ActorRebirth.make_004_009_ActorRebirth(curSelectHero.hero_id);
                        WCGGSClientListener.instance.sendMesByLog(msg);
                    }
                    break;
                case RecycleType.EquipmentDecomposition:
                    {
                        if (selectItems.Count == 0)
                        {
                            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipAddTips"));
                            return;
                        }
                        var msg = GCWriter_014_008_EquipResolve.make_014_008_EquipResolve(selectItems);
                        WCGGSClientListener.instance.sendMesByLog(msg);
                    }
                    break;
                case RecycleType.TreasureDecomposition:
                    break;
            }
        }

        //转生
        private void OnClickReborn(UnityEngine.GameObject _go)
        {
            // A hero must be chosen first. Then the diamond balance is compared with RebirthPrice;
            // if it is lower, a confirm dialog opens whose confirm action shows the recharge gift
            // list, and no message is sent.
            if (curSelectHero == null)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroAddTips"));
                return;
            }
            if (Singleton<CurrencyMgr>.instance.Diamond < RefData.GeneralTable.Instance.RebirthPrice)
            {
                var content = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(content, new Action(() => {GuiWndRechargeGiftBagList.instance.showWnd(); }), null, true);
                return;
            }

            var msg = GCWriter_004_009_ActorRebirth.make_004_009_ActorRebirth(curSelectHero.hero_id);
            WCGGSClientListener.instance.sendMesByLog(msg);
        }

        //左下角按钮控制
        private void OnDecompostBtn(GameObject _btn, bool _canDecompost)
        {
            // Grays or ungrays the first Image found under the given button, according to the
            // flag.
            if (_canDecompost)
            {
                SLGGameCommonInfo.disgrayImage(_btn.GetComponentInChildren<Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(_btn.GetComponentInChildren<Image>());
            }
        }

        //变换分解按钮状态
        private void OnClickChange()
        {
            // Picks the mode's button and tip text from the current selection. Decomposition modes
            // check whether selectItems has any entries, and rebirth checks whether curSelectHero
            // is set.
            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                    if (selectItems.Count > 0)
                    {
                        SLGGameCommonInfo.disgrayImage(wnd.btnDecompose.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroResolveTips1"));
                    }
                    else
                    {
                        SLGGameCommonInfo.grayImage(wnd.btnDecompose.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroResolveTips"));
                    }
                    break;
                case RecycleType.EquipmentDecomposition:
                    if (selectItems.Count > 0)
                    {
                        SLGGameCommonInfo.disgrayImage(wnd.btnDecompose.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("EquipResolveTips1"));
                    }
                    else
                    {
                        SLGGameCommonInfo.grayImage(wnd.btnDecompose.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("EquipResolveTips"));
                    }
                    break;
                case RecycleType.HeroRebirth:
                    if (curSelectHero != null)
                    {
                        SLGGameCommonInfo.disgrayImage(wnd.btnReborn.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroRebirthTips1"));
                    }
                    else
                    {
                        SLGGameCommonInfo.grayImage(wnd.btnReborn.GetComponentInChildren<Image>());
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroRebirthTips"));
                    }
                    break;
                case RecycleType.TreasureDecomposition:
                    break;
            }
        }

        //背包武将
        private void OnClickItem(int _index, ItemReward _item)
        {
            // Opens the selector only when candidates exist. Otherwise it shows the mode's empty
            // tip. The hero rebirth mode has no case in this switch, so it only returns.
            if (itemList.Count == 0)
            {
                switch (curRecycleType)
                {
                    case RecycleType.HeroDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_1"));
                        break;                 
                    case RecycleType.EquipmentDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_3"));
                        break;                    
                    case RecycleType.TreasureDecomposition:
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_4"));
                        break;
                }
                return;
            }

            // The clicked index is stored so that SetItemSlotData starts filling from this slot
            // when the selection returns.
            curClickIndex = _index;
            // The window hides before the selector opens. Hiding also unregisters the
            // hero-selected message.
            hideWnd();
            GUIWndSelect.instance.OpenWnd(curRecycleType);
        }

        //背包武将X关闭
        private void OnClickItemSign(int _index, ItemReward _item)
        {
            // Removes this item from the selection and empties its slot directly, then recomputes
            // the preview and the button state.
            selectItems.Remove(_item);
            wndItemList[_index].SetItem(null);
            SetDecomposeObtained();
            OnClickChange();
        }

        //武将
        private void OnClickHeroItem(int _index)
        {
            // heroIDList is filled by SetHeroSlotData. An empty list shows a tip instead of
            // opening the selector.
            if (heroIDList.Count == 0)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionNull_2"));
                return;
            }

			if(wndSubHeroSelect !=null)
            {
                // Clicking the hero slot toggles the sub selector. Data is loaded from heroSelect
                // only when it opens.
                if(wndSubHeroSelect.isShow)
                {
                    wndSubHeroSelect.hideWnd();
                }
                else
                {
                    wndSubHeroSelect.SetData(heroSelect);
                    wndSubHeroSelect.showWnd();
                }
            }
        }

        //武将X关闭
        private void OnClickHeroItemSign(int _index)
        {
            // Clearing the rebirth hero resets the slot with the same 0 used at init, then
            // refreshes the preview and the button state.
            curSelectHero = null;
            if (wndHeroSlot != null)
            {
                wndHeroSlot.SetItem(0);
            }               
            SetDecomposeObtained();
            OnClickChange();
        }

        //Toggle分解区点击事件
        private void OnToggleClickHeroDec(bool value)
        {
            if (value)
            {
                // Switching to a decomposition mode drops the old selection and restarts slot
                // filling at slot 0, so items from another mode never carry over.
                curRecycleType = RecycleType.HeroDecomposition;
                selectItems.Clear();
                curClickIndex = 0;
                RefreshWnd();
            }
        }

        private void OnToggleClickHeroRebirth(bool value)
        {
            if (value)
            {
                // Rebirth has its own selection in curSelectHero, so that is cleared instead of
                // selectItems.
                curRecycleType = RecycleType.HeroRebirth;
                curSelectHero = null;
                if (wndHeroSlot != null)
                {
                    wndHeroSlot.SetItem(0);
                }
                RefreshWnd();
            }
        }

        private void OnToggleClickEqiupDec(bool value)
        {
            if (value)
            {
                curRecycleType = RecycleType.EquipmentDecomposition;
                selectItems.Clear();
                curClickIndex = 0;
                RefreshWnd();
            }
        }

        private void OnToggleClickTreasureDec(bool value)
        {
            if (value)
            {
                // curClickIndex is not reset here, unlike the other decomposition toggles.
                curRecycleType = RecycleType.TreasureDecomposition;
                selectItems.Clear();
                RefreshWnd();
            }
        }
        #endregion

        //开启分解界面
        public void OpenWnd(RecycleType _type)
        {
            // Sets the mode before showing, because _onShowWnd turns on the toggle that matches
            // curRecycleType.
            curRecycleType = _type;
            showWnd();
        }

        //刷新界面
        private void RefreshWnd()
        {
            // SetTogViewDetail must run first, because it rebuilds itemList for the new mode. The
            // slot data, the button state and the preview below all depend on the current mode and
            // selection.
            SetTogViewDetail();

            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                case RecycleType.EquipmentDecomposition:
                    SetItemSlotData();
                    break;
                case RecycleType.HeroRebirth:
                    SetHeroSlotData();
                    break;
                case RecycleType.TreasureDecomposition:
                    break;
            }
            OnClickChange();
            SetDecomposeObtained();
        }

        //设置物品相关数据
        private void SetItemSlotData()
        {
            // Step one: a slot keeps its item only if that item is still selected, and that item
            // is struck off tempItemList. Every other slot is emptied. What is left in
            // tempItemList is the selected items that are not yet shown.
            tempItemList.Clear();
            tempItemList.AddRange(selectItems);

            for (int i = 0; i < wndItemList.Count; ++i)
            {
                if (wndItemList[i].itemRewardData != null)
                {
                    if (tempItemList.Contains(wndItemList[i].itemRewardData))
                    {
                        tempItemList.Remove(wndItemList[i].itemRewardData);
                    }
                    else
                    {
                        wndItemList[i].SetItem(null);
                    }
                }
                else
                {
                    wndItemList[i].SetItem(null);
                }
            }

            // If nothing is left, every selected item already sits in a slot.
            if (tempItemList.Count == 0)
            {
                return;
            }

            int index = 0;
            int pos = 0;

            // Step two: places the items that are left into empty slots, walking from
            // curClickIndex and wrapping modulo 5. With curClickIndex 3, slots are tried in the
            // order 3, 4, 0, 1, 2.
            for (int i = 0; i < wndItemList.Count; ++i)
            {
                if (index >= tempItemList.Count)
                {
                    break;
                }
                pos = (curClickIndex + i) % 5;

                if (wndItemList[pos].itemRewardData == null)
                {
                    wndItemList[pos].SetItem(tempItemList[index]);
                    index++;
                }
            }
        }

        //设置武将相关数据
        private void SetHeroSlotData()
        {
            // Loads the hero list and removes every hero matched by heroSelect.PredicateHero.
            // OnClickHeroItem reads the result to decide whether the selector can open.
            heroIDList = HeroModule.BizHero.GetDataHeroList();
            heroIDList.RemoveAll(heroSelect.PredicateHero);
        }

        //设置右侧Toggle可查看为文本
        private void SetTogViewDetail()
        {
            // itemList is cleared for every mode and refilled only for hero-card and equipment
            // decomposition. The other modes are left with no candidates.
            itemList.Clear();

            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroResolveTips"));
                        ALUGUICommon.setLabelTxt(wnd.txtReturnTips, SLGLanguageSqlite.instance.GetLanguage("ReturnTips1"));
                        ALUGUICommon.setLabelTxt(wnd.txtDecompositionTips, SLGLanguageSqlite.instance.GetLanguage("ResultTips1"));

                        itemList.AddRange(Singleton<ItemMgr>.instance.GetHeroCardList());
                        itemList.Sort(SortItemByQuality);
                    }
                    break;
                case RecycleType.HeroRebirth:
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("HeroRebirthTips"));
                        ALUGUICommon.setLabelTxt(wnd.txtReturnTips, SLGLanguageSqlite.instance.GetLanguage("ReturnTips2"));
                        ALUGUICommon.setLabelTxt(wnd.txtDecompositionTips, SLGLanguageSqlite.instance.GetLanguage("ResultTips2"));
                        // The rebirth cost label is built from the total diamond value and
                        // RebirthPrice through GetBasicNeedCount.
                        ALUGUICommon.setLabelTxt(wnd.txtRebornCost, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond), RefData.GeneralTable.Instance.RebirthPrice,false));
                    }
                    break;
                case RecycleType.EquipmentDecomposition:
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("EquipResolveTips"));
                        ALUGUICommon.setLabelTxt(wnd.txtReturnTips, SLGLanguageSqlite.instance.GetLanguage("ReturnTips3"));
                        ALUGUICommon.setLabelTxt(wnd.txtDecompositionTips, SLGLanguageSqlite.instance.GetLanguage("ResultTips3"));

                        List<ItemReward> list = Singleton<ItemMgr>.instance.GetEquipList(true);
                        // Drops equipment whose first Decomposition entry has ItemType 0, so only
                        // items with a decomposition output stay candidates.
                        list.RemoveAll(PredicateEquip);
                        itemList.AddRange(list);
                        itemList.Sort(SortItemByQuality);
                    }
                    break;
                case RecycleType.TreasureDecomposition:
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtSelectTips, SLGLanguageSqlite.instance.GetLanguage("TreasureResolveTips"));
                        ALUGUICommon.setLabelTxt(wnd.txtReturnTips, SLGLanguageSqlite.instance.GetLanguage("ReturnTips4"));
                        ALUGUICommon.setLabelTxt(wnd.txtDecompositionTips, SLGLanguageSqlite.instance.GetLanguage("ResultTips4"));
                    }
                    break;
            }

            // The slot area and auto-select appear only in the two item decomposition modes. The
            // decompose button is shown in every mode except rebirth, and the rebirth button and
            // cost only in rebirth mode.
            ALUGUICommon.setGameObjEnable(wnd.goRecycle, curRecycleType == RecycleType.HeroDecomposition || curRecycleType == RecycleType.EquipmentDecomposition);
            ALUGUICommon.setGameObjEnable(wnd.btnAutoSelect, curRecycleType == RecycleType.HeroDecomposition || curRecycleType == RecycleType.EquipmentDecomposition);
            ALUGUICommon.setGameObjEnable(wnd.btnDecompose, curRecycleType != RecycleType.HeroRebirth);
            ALUGUICommon.setGameObjEnable(wnd.btnReborn, curRecycleType == RecycleType.HeroRebirth);

            ALUGUICommon.setGameObjEnable(wnd.goReBorn, curRecycleType == RecycleType.HeroRebirth);
            ALUGUICommon.setGameObjEnable(wnd.goReBornCost, curRecycleType == RecycleType.HeroRebirth);
        }

        //排序 品质-->装备等级-->装备id-->sid
        private static int SortItemByQuality(ItemReward _item1, ItemReward _item2)
        {
            // Ascending comparer. Quality decides first, then level, then refId, then sid. For
            // example, two items with quality 2 and levels 5 and 3 order the level 3 item first.
            int com = 0;
            com = _item1.itemQuality.CompareTo(_item2.itemQuality);
            if (com == 0)
            {
                com = _item1.level.CompareTo(_item2.level);
                if (com == 0)
                {
                    com = _item1.refId.CompareTo(_item2.refId);
                    if (com == 0)
                    {
                        com = _item1.sid.CompareTo(_item2.sid);
                    }
                }
            }
            return com;
        }

        //设置分解得到物品
        private void SetDecomposeObtained()
        {
            // Each Get* method refills the shared decReward list for its mode, and the grid then
            // shows that list.
            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                    GetDecomposeHeroCard();
                    break;
                case RecycleType.HeroRebirth:
                    GetDecomposeHero();
                    break;
                case RecycleType.EquipmentDecomposition:
                    GetDecomposeEquip();
                    break;
                case RecycleType.TreasureDecomposition:
                    GetDecomposeArtifact();
                    break;
            }
            if (_m_wRewardGrid != null)
            {
                _m_wRewardGrid.SetItemList(decReward, false , true);
            }
        }

        //武将卡分解
        private List<ItemReward> GetDecomposeHeroCard()
        {
            // Each selected hero card becomes a Token reward of CardTurnToken, merged by refId.
            // Cards worth 10 and 25 give one Token entry with count 35.
            decReward.Clear();
            int index = -1;

            for (int i = 0; i < selectItems.Count; ++i)
            {
                ItemReward _item = selectItems[i];

                if (_item.itemType == RefData.EnumItemType.HeroCard)
                {
                    RefData.HeroCard card = RefData.HeroCardTable.HeroCardsByKey(_item.refId);

                    // A new ItemReward is built for each card, so decReward keeps its own objects
                    // and adding to a count never changes the selected items.
                    ItemReward reward = new ItemReward(Singleton<ItemMgr>.instance.GetItemID(RefData.EnumItemType.Token), card.CardTurnToken);
                    index = decReward.FindIndex(x => x.refId == reward.refId);
                    if (index >= 0)
                    {
                        decReward[index].count += reward.count;
                    }
                    else
                    {
                        decReward.Add(reward);
                    }
                }
            }

            return decReward;
        }

        //武将分解
        private List<ItemReward> GetDecomposeHero()
        {
            // Totals everything the chosen hero has used: star costs, experience, rune stage and
            // rune materials, plus equipment and artifact. tempDic merges entries by refId, and
            // nothing is returned when no hero is chosen.
            decReward.Clear();
            tempDic.Clear();

            if (curSelectHero == null)
            {
                return decReward;
            }
            // The gold entry is created first, so that the rune loops below can add straight into
            // tempDic[2].
            ItemReward gold = new ItemReward(2, 0);
            ItemReward reward = new ItemReward(curSelectHero.hero_id, 0);
            // Star rows run from 0 up to StarLevel inclusive. StarLevel 2 sums the CostGold and
            // CostCard of rows 0, 1 and 2.
            for (int i = 0; i <= curSelectHero.StarLevel; ++i)
            {
                int starId = TransitionUtil.GetHeroStarID(curSelectHero.hero_id, i);
                RefData.HeroStar heroStar = RefData.HeroStarTable.HeroStarsByKey(starId);
                gold.count += heroStar.CostGold;
                reward.count += heroStar.CostCard;
            }
            OnGetReward(ref tempDic, reward);
            OnGetReward(ref tempDic, gold);

            // Experience is the current Exp plus the table Exp of each level from 1 to Level minus
            // 1. A level 4 hero adds rows 1, 2 and 3, and a level 1 hero adds none.
            int exp = curSelectHero.Exp;
            for (int i = 1; i < curSelectHero.Level; ++i)
            {
                RefData.HeroExp heroExp = RefData.HeroExpTable.HeroExpsByKey(i);
                exp += heroExp.Exp;
            }
            ItemReward expStive = new ItemReward(Singleton<ItemMgr>.instance.GetItemID(RefData.EnumItemType.ExpStive), exp);
            OnGetReward(ref tempDic, expStive);

            // Rune stages run from 1 to RundStage. Each stage adds the first cost material and the
            // gold of every rune in its RankTalList, and then the stage's own gold.
            for (int i = 1; i <= curSelectHero.RundStage; ++i)
            {
                RefData.HeroRuneStage heroRuneStage = RefData.HeroRuneStageTable.HeroRuneStagesByKey(TransitionUtil.GetHeroRuneStageId(curSelectHero.RoleType, i));
                for (int j = 0; j < heroRuneStage.RankTalListLength; ++j)
                {
                    RefData.HeroRune heroRune = RefData.HeroRuneTable.HeroRunesByKey(heroRuneStage.RankTalList(j));
                    ItemReward rune = new ItemReward(heroRune.CostMaterialList(0).Value.ItemType, heroRune.CostMaterialList(0).Value.ItemNum);
                    OnGetReward(ref tempDic, rune);
                    // tempDic[2] reads the entry that gold was stored under above. Its count is
                    // the one that is raised, which is the gold object itself.
                    tempDic[2].count += heroRune.CostGold;
                }
                tempDic[2].count += heroRuneStage.CostGold;
            }

            // Runes in RuneInfoList add their first cost material and their gold in the same way
            // as the stage runes.
            for (int i = 0; i < curSelectHero.RuneInfoList.Count; ++i)
            {
                RefData.HeroRune heroRune = RefData.HeroRuneTable.HeroRunesByKey(curSelectHero.RuneInfoList[i].getItemId());
                ItemReward rune = new ItemReward(heroRune.CostMaterialList(0).Value.ItemType, heroRune.CostMaterialList(0).Value.ItemNum);
                OnGetReward(ref tempDic, rune);
                tempDic[2].count += heroRune.CostGold;
            }

            // Each equipped item and the artifact are added as whole items, merged by refId in the
            // same dictionary.
            foreach (KeyValuePair<long, EquipmentInfo> item in curSelectHero.EquipInfosDic)
            {
                ItemReward equip = new ItemReward(item.Value);
                OnGetReward(ref tempDic, equip);
            }

            if (curSelectHero.EquipArtifact != null)
            {
                ItemReward artifact = new ItemReward(curSelectHero.EquipArtifact);
                OnGetReward(ref tempDic, artifact);
            }

            // Entries whose total stayed 0 are removed, such as card or gold entries for a hero
            // with no star costs, so the grid shows only real rewards.
            decReward.AddRange(tempDic.Values);
            decReward.RemoveAll(x => x.count == 0);
            return decReward;
        }

        //获取武将分解结果
        private void OnGetReward(ref Dictionary<int, ItemReward> _dic, ItemReward _item)
        {
            // Merges by refId. The first item passed for a refId is stored as is, and later items
            // only add their count to it, so the stored object's count grows.
            if (_dic.ContainsKey(_item.refId))
            {
                _dic[_item.refId].count += _item.count;
            }
            else
            {
                _dic.Add(_item.refId, _item);
            }
        }

        //装备分解
        private List<ItemReward> GetDecomposeEquip()
        {
            // Each selected equipment adds the DecomposedGold of its EquipUp row and every
            // Decomposition output of its EquipInfo row, merged by refId with a linear FindIndex.
            // Entries that end at 0 are dropped.
            decReward.Clear();
            int index = -1;

            for (int i = 0; i < selectItems.Count; ++i)
            {
                ItemReward _item = selectItems[i];

                if (_item.itemType == EnumItemType.Equip)
                {
                    // Builds the EquipUp key as type factor × 10000 + quality × 1000 + level.
                    // Inside this branch the factor is always 1, so quality 3 and level 12 give
                    // 13012.
                    int id = (_item.itemType == EnumItemType.Equip ? 1 : 2) * 10000 + (sbyte)_item.itemQuality * 1000 + _item.level;

                    RefData.EquipUp equipUp = RefData.EquipUpTable.EquipUpsByKey(id);

                    ItemReward gold = new ItemReward(2, equipUp.DecomposedGold);
                    index = decReward.FindIndex(x => x.refId == gold.refId);
                    if (index >= 0)
                    {
                        decReward[index].count += gold.count;
                    }
                    else
                    {
                        decReward.Add(gold);
                    }
                    RefData.EquipInfo equipInfo = RefData.EquipInfoTable.EquipInfosByKey(_item.refId);
                    for (int j = 0; j < equipInfo.DecompositionLength; ++j)
                    {
                        ItemReward reward = new ItemReward(equipInfo.Decomposition(j).Value.ItemType, equipInfo.Decomposition(j).Value.ItemNum);
                        index = decReward.FindIndex(x => x.refId == reward.refId);
                        if (index >= 0)
                        {
                            decReward[index].count += reward.count;
                        }
                        else
                        {
                            decReward.Add(reward);
                        }

                    }
                }
            }
            decReward.RemoveAll(x => x.count == 0);
            return decReward;
        }

        //神器分解
        private List<ItemReward> GetDecomposeArtifact()
        {
            // Clears the shared list and returns it empty, so treasure mode shows no rewards.
            decReward.Clear();
            return decReward;
        }

        //排序武将
        private List<ItemReward> GetSortedHeroList()
        {
            // Turns the hero list into one ItemReward per hero, with refId hero_id and count 1.
            // Heroes matched by PredicateHero are removed first, and the rest are ordered by
            // SortHeroListByQuality.
            heroList.Clear();
            List<HeroModule.DataHero> list = HeroModule.BizHero.GetDataHeroList();
            list.RemoveAll(PredicateHero);
            list.Sort(SortHeroListByQuality);
            for (int i = 0; i < list.Count; ++i)
            {
                ItemReward hero = new ItemReward(list[i].hero_id, 1);
                heroList.Add(hero);
            }
            return heroList;
        }

        //出战 品质 战力 Hero ID
        private static int SortHeroListByQuality(HeroModule.DataHero _hero1, HeroModule.DataHero _hero2)
        {
            // Ascending comparer. The IsHeroInBattleTeam result decides first, then the actor's
            // HeroQuality, then FightPower, then hero_id.
            int com = 0;

            int hero1 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero1.hero_id);
            int hero2 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero2.hero_id);
            com = hero1.CompareTo(hero2);
            if (com == 0)
            {
                RefData.Actor actor1 = _hero1.ActorRefdata;
                RefData.EnumHeroQuality quality1 = actor1.HeroQuality;
                RefData.Actor actor2 = _hero2.ActorRefdata;
                com = quality1.CompareTo(actor2.HeroQuality);
                if (com == 0)
                {
                    com = _hero1.FightPower.CompareTo(_hero2.FightPower);
                    if (com == 0)
                    {
                        com = _hero1.hero_id.CompareTo(_hero2.hero_id);
                    }
                }
            }

            return com;
        }

        //武将过滤器
        private bool PredicateHero(HeroModule.DataHero _hero)
        {
            // Matches heroes still at level 1, star 0 and rune stage 0. RemoveAll calls drop
            // these.
            return (_hero.Level == 1 && _hero.StarLevel == 0 && _hero.RundStage == 0);
        }

        //分解装备列表过滤器
        private bool PredicateEquip(ItemReward _item)
        {
            // True when the first Decomposition entry of the equipment's table row has ItemType 0.
            // Index 0 is read without a length check.
            RefData.EquipInfo table = RefData.EquipInfoTable.EquipInfosByKey(_item.refId);
            return table.Decomposition(0).Value.ItemType == 0;
        }

        public void Clear()
        {
            // Resets only the current mode's selection, the same way its toggle handler does, and
            // then refreshes the whole view. Other classes can call it because it is public.
            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                case RecycleType.EquipmentDecomposition:
                    selectItems.Clear();
                    curClickIndex = 0;
                    break;
                case RecycleType.HeroRebirth:
                    curSelectHero = null;
                    if (wndHeroSlot != null)
                    {
                        wndHeroSlot.SetItem(0);
                    }
                    break;
                case RecycleType.TreasureDecomposition:
                    break;
            }

            RefreshWnd();
        }

        private void OnSelectHeroIdList(object _obj)
        {
            // The message payload is an SlgMsgInt whose value is used both as the hero id to look
            // up and as the value shown in the hero slot.
            SlgMsgInt msg = (SlgMsgInt)_obj;
            curSelectHero = HeroModule.BizHero.GetDataHero(msg.value);

            if (wndSubHeroSelect != null)
            {
                wndSubHeroSelect.hideWnd();
            }
            if (wndHeroSlot != null)
            {
                wndHeroSlot.SetItem(msg.value);
            }
            // After a hero is picked, the selector closes and the slot updates, and then the
            // rewards and the rebirth button state are recomputed.
            SetDecomposeObtained();
            OnClickChange();
        }
    }
}
