/*
 * Shows a material's chain of linked grades and lets the player synthesise one grade into the
 * next, or decompose a grade back into the one before it. OpenWnd stores the item info and shows
 * the window. Each show fills the slots along the chain, sets up synthesis mode and subscribes to
 * update notices, which are dropped again on hide. Clicking a slot or switching mode picks a
 * source slot (convertItem) and a target slot next to it, moves the selection marker between the
 * two, and shows on the source how much one operation needs. The buttons send requests for the
 * source slot's item, and each update notice rebuilds the chain and the selection.
 */
using System.Collections.Generic;
using System.Linq;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
    /// <summary>
    /// 材料合成分解窗口
    /// </summary>
    [XLua.Hotfix]
    public partial class GUIWndMaterialSynthesis : SLGBasicUIWnd<GUIWndMaterialSynthesis, GUIMonoMaterialSynthesis>
    {
        public GUIWndMaterialSynthesis() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            // The lists are made once and kept across shows; slot wrappers are added when the view
            // initialises and cleared on discard.
            wndMaterialList = new List<GUIWndBackpackItem>();
            materialIdList = new List<int>();
        }

        // 加载GUI资源路径
        protected override string _monoAssetPath
        {
            get { return GUIMonoMaterialSynthesis.assetPath; }
        }

        // 加载根对象名称
        protected override string _monoObjName
        {
            get { return GUIMonoMaterialSynthesis.objName; }
        }

        // 挂接根资源器
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        // 初始化默认数据数据
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            for (int i = 0; i < wnd.monoMaterialList.Count; i++)
            {
                GUIWndBackpackItem item = new GUIWndBackpackItem(wnd.monoMaterialList[i]);
                // The index ties each slot to its place in the chain, and RefreshSelectItem uses
                // it to pick the neighbouring slot.
                item.setItemIdx(i);
                

                item._m_dClickItemDelegate += OnClickMaterialItem;

                wndMaterialList.Add(item);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            wnd.togSynthesis.onValueChanged.AddListener(RefreshTogChange);
            wnd.togDecompose.onValueChanged.AddListener(RefreshTogChange);
            ALUGUICommon.combineBtnClick(wnd.btnSynthesis, OnClickSysnthesis);
            ALUGUICommon.combineBtnClick(wnd.btnAllSynthesis, OnClickAllSysnthesis);
            ALUGUICommon.combineBtnClick(wnd.btnDecompose, OnClickDecompose);
            ALUGUICommon.combineBtnClick(wnd.btnAllDecompose, OnClickAllDecompose);
        }

        // 每次打开皆刷新
        protected override void _onShowWnd()
        {
            RefreshItemInfo();
            RefreshOperate();

            // This is called directly because assigning isOn below raises onValueChanged only when
            // the value actually changes.
            RefreshTogChange(true);

            wnd.togSynthesis.isOn = true;
            wnd.togDecompose.isOn = false;

            // The handler is registered on each show and unregistered in _onHideWnd, so notices
            // refresh the window only while it is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateMaterialNum);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateMaterialNum);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // the slots' wrappers go with the view: a view made again after a discard gets its own
            wndMaterialList.Clear();
        }

        #region Button
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickMaterialItem(GUIWndBackpackItem _item)
        {
            RefreshSelectItem(_item);
        }
        #endregion

#region Button
        private void OnClickSysnthesis(GameObject _go)
        {
            TreasureStuffDoc treasureSyt = TreasureStuffDocTable.TreasureStuffDocsByKey(convertItem.ItemData.itemRef.Id);
            // This is the number of whole synthesis batches the source slot's count allows, e.g. 7
            // owned with 3 needed gives 2.
            int _nOwnNum = convertItem.ItemData.count / treasureSyt.SynthesisNum;

            // With less than one full batch, a tip is shown and nothing is sent.
            if (_nOwnNum < 1)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TreasureLess"));
                return;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_003_ItemSynthesis.make_006_003_ItemSynthesis(convertItem.ItemData.itemRef.Id, 1));
        }

        private void OnClickAllSysnthesis(GameObject _go)
        {
            TreasureStuffDoc treasureSyt = TreasureStuffDocTable.TreasureStuffDocsByKey(convertItem.ItemData.itemRef.Id);
            int _nOwnNum = convertItem.ItemData.count / treasureSyt.SynthesisNum;

            // Synthesise-all needs at least two batches, which matches SetMaterialNum showing this
            // button only above one; exactly one batch gets the tip.
            if (_nOwnNum <= 1)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TreasureLess"));
                return;
            }

            // All whole batches are sent at once, e.g. 2 for 7 owned with 3 needed, and the
            // leftover 1 stays.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_003_ItemSynthesis.make_006_003_ItemSynthesis(convertItem.ItemData.itemRef.Id, _nOwnNum));
        }

        private void OnClickDecompose(GameObject _go)
        {
            // Decompose makes no local count check and asks for one unit of the source item.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_004_ItemReduction.make_006_004_ItemReduction(convertItem.ItemData.itemRef.Id, 1));
        }

        private void OnClickAllDecompose(GameObject _go)
        {
            // This sends the source slot's whole owned count.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_004_ItemReduction.make_006_004_ItemReduction(convertItem.ItemData.itemRef.Id, convertItem.ItemData.count));
        }
#endregion

        public void OpenWnd(ItemInfo _info)
        {
            if (_info == null)
            {
                return;
            }

            // The info is kept because every show and every update notice rebuilds the view from
            // it.
            itemData = _info;

            showWnd();
        }

        private void RefreshItemInfo()
        {
            if (wndItem != null)
            {
                wndItem.SetItemData(itemData, true, true);
            }

            ALUGUICommon.setLabelTxt(wnd.txtDesc, SLGLanguageSqlite.instance.GetLanguage(itemData.itemRef.Des));
        }

        private void RefreshOperate()
        {
            SetMaterialList();
        }

        private void SetMaterialList()
        {
            int materialId = itemData.itemRef.Id;
            // The chain is followed from the opened material in both directions through the id
            // links, and a link of 0 ends each direction.
            TreasureStuffDoc treasureStuffDoc = TreasureStuffDocTable.TreasureStuffDocsByKey(materialId);

            materialIdList.Clear();
            materialIdList.Add(materialId);

            // 向前加材料
            while (treasureStuffDoc.Reduction != 0)
            {
                // Each Reduction link goes to the front, so starting from A, where A reduces to B
                // and B reduces to C, the list becomes C, B, A.
                materialIdList.Insert(0, treasureStuffDoc.Reduction);
                treasureStuffDoc = TreasureStuffDocTable.TreasureStuffDocsByKey(treasureStuffDoc.Reduction);
            }

            // The walk starts again from the opened material for the other direction.
            treasureStuffDoc = TreasureStuffDocTable.TreasureStuffDocsByKey(materialId);

            // 向后加材料
            while (treasureStuffDoc.Synthesis != 0)
            {
                // Each Synthesis link is appended, so if A synthesises into D, the list becomes C,
                // B, A, D.
                materialIdList.Insert(materialIdList.Count, treasureStuffDoc.Synthesis);
                treasureStuffDoc = TreasureStuffDocTable.TreasureStuffDocsByKey(treasureStuffDoc.Synthesis);
            }

            // Chain entries fill the slots in order; slots beyond the chain's length are hidden,
            // and a chain longer than the slots shows only its first entries.
            for (int i = 0; i < wndMaterialList.Count; i++)
            {
                if (i < materialIdList.Count)
                {
                    wndMaterialList[i].SetItemData(new ItemInfo(materialIdList[i]), false, true);
                    wndMaterialList[i].showWnd();
                }
                else
                {
                    wndMaterialList[i].hideWnd();
                }
            }
        }

        private void RefreshSelectItem(GUIWndBackpackItem _item)
        {
            if (wnd.togSynthesis.isOn)
            {
                // In synthesis mode the first slot has nothing before it, so it becomes the source
                // with the next slot as the target; any other slot becomes the target, with the
                // slot before it as the source.
                if (_item.itemIdx == 0)
                {
                    // The old source is kept so that ResetMaterialNum can restore its plain count
                    // before the new source shows its requirement.
                    preConvertItem = convertItem;

                    convertItem = wndMaterialList[_item.itemIdx];
                    targetItem = wndMaterialList[_item.itemIdx + 1];

                    ResetMaterialNum();
                    
                    SetMaterialNum();
                }
                else
                {
                    preConvertItem = convertItem;

                    convertItem = wndMaterialList[_item.itemIdx - 1];
                    targetItem = wndMaterialList[_item.itemIdx];

                    ResetMaterialNum();
                    
                    SetMaterialNum();
                }

                RectTransform converSelectRectTrans = wnd.goSynthesisSelect.GetComponent<RectTransform>();

                // The marker is centred between the two slots, e.g. slots at x 100 and 300 put it
                // at 200, and it keeps its own y.
                float offsetPosX = (convertItem.wnd.GetComponent<RectTransform>().anchoredPosition.x + targetItem.wnd.GetComponent<RectTransform>().anchoredPosition.x) / 2;

                converSelectRectTrans.anchoredPosition = new Vector2(offsetPosX, wnd.goSynthesisSelect.GetComponent<RectTransform>().anchoredPosition.y);
            }
            else if (wnd.togDecompose.isOn)
            {
                // In decompose mode the last chain slot becomes the source, with the slot before
                // it as the target; any other slot is the target, with the slot after it as the
                // source. Mathf.Max keeps a one-entry chain on slot 0 for both.
                if (_item.itemIdx >= materialIdList.Count - 1)
                {
                    preConvertItem = convertItem;

                    convertItem = wndMaterialList[_item.itemIdx];
                    targetItem = wndMaterialList[Mathf.Max(_item.itemIdx - 1, 0)];

                    ResetMaterialNum();
                    SetMaterialNum();
                }
                else
                {
                    preConvertItem = convertItem;

                    convertItem = wndMaterialList[_item.itemIdx + 1];
                    targetItem = wndMaterialList[_item.itemIdx];

                    ResetMaterialNum();
                    SetMaterialNum();
                }

                RectTransform converSelectRectTrans = wnd.goDecomposeSelect.GetComponent<RectTransform>();
                float offsetPosX = (convertItem.wnd.GetComponent<RectTransform>().anchoredPosition.x + targetItem.wnd.GetComponent<RectTransform>().anchoredPosition.x) / 2;

                converSelectRectTrans.anchoredPosition = new Vector2(offsetPosX, wnd.goDecomposeSelect.GetComponent<RectTransform>().anchoredPosition.y);
            }
        }

        // 重置材料的数量
        private void ResetMaterialNum()
        {
            if (preConvertItem != null)
            {
                // This restores the plain owned count on the slot that was the source before.
                preConvertItem.SetCount(preConvertItem.ItemData.count.ToString());
            }
        }

        // 设置材料的数量
        private void SetMaterialNum()
        {
            if (convertItem != null)
            {
                TreasureStuffDoc treasureSyt = TreasureStuffDocTable.TreasureStuffDocsByKey(convertItem.ItemData.itemRef.Id);

                if (wnd.togSynthesis.isOn)
                {
                    // The source shows its owned count against the number one synthesis needs,
                    // formatted by ItemMgr.
                    convertItem.SetCount(Singleton<ItemMgr>.instance.GetBasicStringItemCount(convertItem.ItemData.count, treasureSyt.SynthesisNum));

                    int _nOwnNum = convertItem.ItemData.count / treasureSyt.SynthesisNum;

                    // Synthesise-all shows only with two or more whole batches, e.g. 5 owned with
                    // 2 needed gives 2.
                    ALUGUICommon.setGameObjEnable(wnd.btnAllSynthesis, _nOwnNum > 1);
                }
                else
                {
                    convertItem.SetCount(Singleton<ItemMgr>.instance.GetBasicStringItemCount(convertItem.ItemData.count, 1));
                    // In decompose mode the need is one unit, and decompose-all shows only when
                    // more than one unit is owned.
                    ALUGUICommon.setGameObjEnable(wnd.btnAllDecompose, convertItem.ItemData.count > 1);
                }
            }
        }

        private void RefreshTogChange(bool _value)
        {
            // Both toggles raise this handler, but only the toggle turning on gets past this
            // check, so a mode switch refreshes once.
            if (_value)
            {
                // The old source's count is restored before the new mode picks its own source.
                ResetMaterialNum();

                ALUGUICommon.setGameObjEnable(wnd.btnAllSynthesis, wnd.togSynthesis.isOn);
                ALUGUICommon.setGameObjEnable(wnd.btnSynthesis, wnd.togSynthesis.isOn);
                ALUGUICommon.setGameObjEnable(wnd.btnAllDecompose, wnd.togDecompose.isOn);
                ALUGUICommon.setGameObjEnable(wnd.btnDecompose, wnd.togDecompose.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goSynthesisSelect, wnd.togSynthesis.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goDecomposeSelect, wnd.togDecompose.isOn);

                string language = wnd.togSynthesis.isOn == false ? "MaterialDecomposeTip" : "MaterialSynthesisTip";
                ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(language));

                // The selection is made again around the opened material's slot, so the marker and
                // the counts match the new mode.
                RefreshSelectItem(wndMaterialList.Find(x => x.ItemData.itemRef.Id == itemData.itemRef.Id));
            }
        }

        private void OnUpdateMaterialNum(object _obj)
        {
            // This rebuilds the chain slots, then selects again around the opened material in the
            // current mode.
            SetMaterialList();
            RefreshSelectItem(wndMaterialList.Find(x => x.ItemData.itemRef.Id == itemData.itemRef.Id));
        }
    }
}
