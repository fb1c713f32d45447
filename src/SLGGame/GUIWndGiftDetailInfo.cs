/*
 * Shows what a gift bundle holds. OpenWindow looks up the item row and the gift bundle row for one
 * id, stores the localized name and the bundle's reward row, then shows the window. Each show
 * rebuilds the reward grid from the stored row, so the fields that OpenWindow sets are read on
 * every show. The grid wrapper is made when the view initialises, reset on reset, and dropped on
 * discard.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 物品详细说明窗口
    /// </summary>
    [XLua.Hotfix]
    public partial class GUIWndGiftDetailInfo : SLGBasicUIWnd<GUIWndGiftDetailInfo, GUIMonoGiftDetailInfo>
    {
        public GUIWndGiftDetailInfo() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }
        // 加载GUI资源路径
        protected override string _monoAssetPath
        {
            get { return GUIMonoGiftDetailInfo.assetPath; }
        }

        // 加载根对象名称
        protected override string _monoObjName
        {
            get { return GUIMonoGiftDetailInfo.objName; }
        }

        // 挂接根资源器
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        // 初始化默认数据数据
        protected override void _onWndInitDone()
        {
            // 道具展示列表
            if (null != wnd.itemRecGrid)
            {
                // This is made only when the view has a grid, and every later use checks for null,
                // so a layout without a grid still shows the title.
                _m_vRecGrid = new GUIWndItemReceiveGrid(wnd.itemRecGrid);
            }

            // 按钮
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        // 每次打开皆刷新
        protected override void _onShowWnd()
        {
            RefreshGift();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_vRecGrid != null)
            {
                _m_vRecGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vRecGrid != null)
            {
                _m_vRecGrid.discard();
                // This is cleared so that a refresh or reset after a discard skips the grid; a new
                // wrapper is made only when the view initialises again.
                _m_vRecGrid = null;
            }
        }

        // 点击关闭窗口
        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        // 刷新礼包以及名称
        void RefreshGift()
        {
            // 名称
            ALUGUICommon.setLabelTxt(wnd.txtTitle, _m_lName);

            List<ItemReward> _cItemList = new List<ItemReward>();

            // 遍历
            int _nHandOut;
            for (int _i = 0; _i < _m_vReward.RewardItemLength; _i++)
            {
                StructRewardItem? _vReward = _m_vReward.RewardItem(_i);

                // Each entry shows the integer midpoint of its min and max, e.g. min 3 and max 6
                // give 4, and equal bounds give that same value.
                _nHandOut = (_vReward.Value.ItemNumMin + _vReward.Value.ItemNumMax) / 2;

                StructRewardItem? _vTempItem = _m_vReward.RewardItem(_i);
                // 生成道具数据
                ItemReward _cTempItem = new ItemReward(_vTempItem.Value.ItemList, _nHandOut);
                // 将道具数据加入道具展示列表
                _cItemList.Add(_cTempItem);
            }

            if (_m_vRecGrid != null)
            {
                _m_vRecGrid.SetItemList(_cItemList, true, true);
                // This runs after every rebuild, so a reopened window starts from the first entry.
                _m_vRecGrid.moveToTop();
            }
        }

        /// <summary>
        /// 打开道具详情窗口
        /// </summary>
        /// <param name="_giftId"></param>
        public void OpenWindow(int _giftId)
        {
            // The same id keys both the item table (for the name) and the gift bundle table (for
            // the reward id), so a gift id needs a row in each table.
            Item _vItem = ItemTable.ItemsByKey(_giftId);
            GiftBundle _vGiftBundleItem = GiftBundleTable.GiftBundlesByKey(_giftId);
            
            // 礼包名称
            _m_lName = SLGLanguageSqlite.instance.GetLanguage(_vItem.NameKey);
            _m_vReward = RewardTable.RewardsByKey(_vGiftBundleItem.RewardId);
                        
            // 显示界面
            showWnd();
        }
    }
}
