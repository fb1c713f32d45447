/*
 * Shows the reward items for two reward tabs and opens a detail popup for any slot. The toggle
 * that is on picks the data: togDreamLand reads the CapitalReward entries of GeneralTable and
 * togNormalLand reads the CityReward entries, with slot i of wnd.itemList using index i of that
 * table. Init wires each slot's detail button and the toggles. Showing the window turns the
 * dream-land toggle on and fills the slots, and switching tabs refills them.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndCityContentionWarBestow : SLGBasicUIWnd<GUIWndCityContentionWarBestow, GUIMonoCityContentionWarBestow>
    {
        public GUIWndCityContentionWarBestow() : base(GarvaFen.EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoCityContentionWarBestow.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoCityContentionWarBestow.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            _m_vIconList = new List<WCGGuiWndSprite>();
            // The icon list is built only from slots that have an imgIcon, so its positions match
            // itemList positions only when every slot has one.
            if (null != wnd.itemList)
            {
                for (var i = 0; i < wnd.itemList.Count; i++)
                {
                    // Every slot's detail button shares one handler; OnClickDetail finds out which
                    // slot was pressed by comparing the clicked object with each slot's button.
                    ALUGUICommon.combineBtnClick(wnd.itemList[i].btnDetail, OnClickDetail);
                    if (null != wnd.itemList[i].imgIcon)
                    {
                        _m_vIconList.Add(new WCGGuiWndSprite(wnd.itemList[i].imgIcon));
                    }
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            // Both toggles share one handler, which receives only the new state and reads isOn on
            // the toggles to see which tab is active.
            wnd.togDreamLand.onValueChanged.AddListener(OnClickTog);
            wnd.togNormalLand.onValueChanged.AddListener(OnClickTog);
        }

        protected override void _onShowWnd()
        {
            // If the toggle was off, setting isOn raises onValueChanged, so OnClickTog may fill
            // the slots before the explicit SetItemData call below fills them again.
            wnd.togDreamLand.isOn = true;

            SetItemData();
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// 拉皮开关事件
        /// </summary>
        /// <param name="_value"></param>
        private void OnClickTog(bool _value)
        {
            // Switching tabs raises the event on the toggle turning off as well as on the one
            // turning on; only the call with true refreshes, so the slots are filled once per
            // switch.
            if (_value)
            {
                SetItemData();
            }
        }
        private void OnClickDetail(GameObject _go)
        {
            if (null != wnd.itemList)
            {
                for (var i = 0; i < wnd.itemList.Count; i++)
                {
                    if (wnd.itemList[i].btnDetail == _go)
                    {
                        // The slot position found here is used directly as the reward-table index.
                        // For example, the third button gives index 2.
                        RefreshReward(i);
                        break;
                    }
                }
            }
        }

        //填充奖励列表数据并开启道具详情
        private void RefreshReward(int _index)
        {
            int _rewardId = 0;
            // If neither toggle is on, _rewardId stays 0 and 0 is passed to the gift detail
            // window.
            if (wnd.togDreamLand.isOn)
            {
                _rewardId = GeneralTable.Instance.CapitalRewardId(_index);
            }
            else
            {
                if (wnd.togNormalLand.isOn)
                {
                    _rewardId = GeneralTable.Instance.CityRewardId(_index);
                }
            }

            SLGBasicUIWnd<GUIWndGiftDetailInfo, GUIMonoGiftDetailInfo>.instance.OpenWindow(_rewardId);
        }

        //设置物品信息
        private void SetItemData()
        {
            int _rewardId = 0;
            int _rewardNumber = 0;
            // With neither toggle on, neither branch runs and the slots keep their previous text.
            if (wnd.togDreamLand.isOn)
            {
                if (null != wnd.itemList)
                {
                    for (var i = 0; i < wnd.itemList.Count; i++)
                    {
                        // Id and count are read at the same index, so slot 2 shows item
                        // CapitalRewardId(2) with the number CapitalRewardNum(2). _itemInfo is
                        // dereferenced without a check, so every reward id must exist in
                        // ItemTable.
                        _rewardId = GeneralTable.Instance.CapitalRewardId(i);
                        _rewardNumber = GeneralTable.Instance.CapitalRewardNum(i);
                        Item _itemInfo = ItemTable.ItemsByKey(_rewardId);
                        ALUGUICommon.setLabelTxt(wnd.itemList[i].txtName, SLGLanguageSqlite.instance.GetLanguage(_itemInfo.NameKey));
                        ALUGUICommon.setLabelTxt(wnd.itemList[i].txtDec, SLGLanguageSqlite.instance.GetLanguage(_itemInfo.Des));
                        ALUGUICommon.setLabelTxt(wnd.itemList[i].txtNum, _rewardNumber);
                    }
                }
            }
            else
            {
                if (wnd.togNormalLand.isOn)
                {
                    if (null != wnd.itemList)
                    {
                        for (var i = 0; i < wnd.itemList.Count; i++)
                        {
                            _rewardId = GeneralTable.Instance.CityRewardId(i);
                            _rewardNumber = GeneralTable.Instance.CityRewardNum(i);
                            Item _itemInfo = ItemTable.ItemsByKey(_rewardId);
                            ALUGUICommon.setLabelTxt(wnd.itemList[i].txtName, SLGLanguageSqlite.instance.GetLanguage(_itemInfo.NameKey));
                            ALUGUICommon.setLabelTxt(wnd.itemList[i].txtDec, SLGLanguageSqlite.instance.GetLanguage(_itemInfo.Des));
                            ALUGUICommon.setLabelTxt(wnd.itemList[i].txtNum, _rewardNumber);
                        }
                    }
                }
            }
        }
    }
}
