/*
 * Lets the player choose how many merges to make from a hero card shard or an equipment chip, then
 * sends the request. OpenWnd stores the item and shows the window; each show sets the count back
 * to one and takes the maximum as the owned count divided by the count one merge needs. The reduce
 * button, the add button and the slider all change curMergeCount, and then RefreshButton and
 * RefreshSlider bring the buttons, the labels and the slider position back into step. The merge
 * button sends the chosen count to the server and closes the window.
 */
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 物品合成窗口
    /// </summary>
    [XLua.Hotfix]
    public partial class GUIWndItemMerge : SLGBasicUIWnd<GUIWndItemMerge, GUIMonoItemMerge>
    {
        public GUIWndItemMerge() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            // Both counts start at one, and RefreshWnd sets them again on every show.
            curMergeCount = 1;
            maxMergeCount = 1;
        }
        // 加载GUI资源路径
        protected override string _monoAssetPath
        {
            get { return GUIMonoItemMerge.assetPath; }
        }

        // 加载根对象名称
        protected override string _monoObjName
        {
            get { return GUIMonoItemMerge.objName; }
        }

        // 挂接根资源器
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        // 初始化默认数据数据
        protected override void _onWndInitDone()
        {
            // 待合成物品
            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            // 按钮
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnReduce, OnClickReduce);
            ALUGUICommon.combineBtnClick(wnd.btnAdd, OnClickAdd);
            ALUGUICommon.combineBtnClick(wnd.btnMerge, OnClickMerge);

            // 滑动
            wnd.sliderMerge.onValueChanged.AddListener(UpdateSlider);
        }

        // 每次打开皆刷新
        protected override void _onShowWnd()
        {
            RefreshWnd();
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

        #region 按钮事件
        // 关闭当前窗口
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        // 减
        private void OnClickReduce(GameObject _go)
        {
            // There is no bound check here; the count stays at one or above because RefreshButton
            // turns this button off once the count reaches one.
            curMergeCount--;
            RefreshButton();
            RefreshSlider();
        }

        // 加
        private void OnClickAdd(GameObject _go)
        {
            curMergeCount++;
            RefreshButton();
            RefreshSlider();
        }

        // 滑动
        private void UpdateSlider(float _rate)
        {
            // Rounding up maps any slider position above zero to at least one, e.g. rate 0.3 of
            // max 4 gives 2; a value within float error of a whole count is not rounded up.
            curMergeCount = ALUGUICommon.ceilSliderCount(_rate * maxMergeCount);

            // A slider rate of exactly zero gives zero, so the count is raised to one, the
            // smallest number of merges allowed.
            if (curMergeCount == 0)
            {
                curMergeCount = 1;
            }

            // Rounding up can overshoot, so the count is capped at the maximum that the owned
            // pieces allow.
            if (curMergeCount >= maxMergeCount)
            {
                curMergeCount = maxMergeCount;
            }

            // RefreshSlider sets the slider value, which can raise this handler again; that value
            // maps back to the same count, so the loop settles.
            RefreshButton();
            RefreshSlider();
        }

        // 合成
        private void OnClickMerge(GameObject _go)
        {
            // This sends the item's ref id with the chosen count and closes the window straight
            // away, without waiting for a reply.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_003_ItemSynthesis.make_006_003_ItemSynthesis(item.refId, curMergeCount));

            hideWnd();
        }
        #endregion

        /// <summary>
        /// 刷新按钮状态
        /// </summary>
        private void RefreshButton()
        {
            // Reduce is available only above one and add only below the maximum, which keeps
            // button clicks inside the range 1 to max.
            ALUGUICommon.setGameObjEnable(wnd.btnReduce, curMergeCount > 1);
            ALUGUICommon.setGameObjEnable(wnd.btnAdd, curMergeCount < maxMergeCount);
        }

        /// <summary>
        /// 刷新选择次数
        /// </summary>
        private void RefreshSlider()
        {
            ALUGUICommon.setLabelTxt(wnd.txtCurMergeCount, curMergeCount);
            ALUGUICommon.setLabelTxt(wnd.txtMaxMergeCount, maxMergeCount);
            // The slider position is the count's share of the maximum, e.g. 2 of 4 gives 0.5.
            wnd.sliderMerge.value = curMergeCount * 1.0f / maxMergeCount;
        }

        /// <summary>
        /// 打开合成窗口的入口
        /// </summary>
        /// <param name="_item"></param>
        public void OpenWnd(ItemReward _item)
        {
            // A null item leaves the window closed and keeps the previous item.
            if (_item == null)
            {
                return;
            }

            item = _item;
            
            showWnd();
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        private void RefreshWnd()
        {
            // 基础道具
            wndItem.SetItemData(item, false, false, true);

            // Every show starts from one merge, whatever was chosen last time.
            curMergeCount = 1;

            // 卡碎片
            if (item.itemType == EnumItemType.HeroCardShard)
            {
                HeroCardShard heroCardShard = HeroCardShardTable.HeroCardShardsByKey(item.refId);

                ALUGUICommon.setLabelTxt(wnd.txtName, string.Format(SLGLanguageSqlite.instance.GetLanguage("SyntheticDebris"), SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(heroCardShard.CardId).Name)));
                ALUGUICommon.setLabelTxt(wnd.txtCount, item.count);
                ALUGUICommon.setLabelTxt(wnd.txtNeedCount, heroCardShard.NeedShard);

                // Integer division counts whole merges, e.g. 25 shards with 10 needed give 2;
                // fewer shards than needed give 0.
                maxMergeCount = item.count / heroCardShard.NeedShard;
            }
            // 装备碎片
            else if (item.itemType == EnumItemType.EquipChip)
            {
                EquipChip equipChip = EquipChipTable.EquipChipsByKey(item.refId);

                ALUGUICommon.setLabelTxt(wnd.txtName, string.Format(SLGLanguageSqlite.instance.GetLanguage("SyntheticDebris"), SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(equipChip.EquipId).NameKey)));
                ALUGUICommon.setLabelTxt(wnd.txtCount, item.count);
                ALUGUICommon.setLabelTxt(wnd.txtNeedCount, equipChip.ChipCount);

                // This works the same way as for card shards, using the chip count that one piece
                // of equipment needs.
                maxMergeCount = item.count / equipChip.ChipCount;
            }
            else
            {
                // Any other item type is logged and the refresh stops, so the merge controls stay
                // as the previous show left them.
                Debug.LogError("需合成的物品有误， 物品ID：" + item.refId);

                return;
            }

            // 只有最大合成数大于一的时候才可以合成
            ALUGUICommon.setGameObjEnable(wnd.goMerge, maxMergeCount > 1);

            if (maxMergeCount > 1)
            {
                // 刷新编辑最大合成数量
                RefreshSlider();

                // 刷新按钮
                RefreshButton();
            }
        }
    }
}
