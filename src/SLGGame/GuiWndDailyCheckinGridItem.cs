/*
 * Fills one check-in day in the grid. After init, each reward slot on the mono is wrapped in a
 * GUIWndBackpackItem whose click shows the item tooltip, and the get button is wired to send a
 * claim. setItem looks up the NormalReward for the id, fills slots up to its reward count, hides
 * the rest, and shows the lock, the get button or the unlocked object according to the state.
 * Discard releases the slot wrappers.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
 {
    // 动态制作的滚动列表(Item)
    public class GuiWndDailyCheckinGridItem : GarvaFen._ATALUGUIBasicGridItemWnd<GuiMonoDailyCheckinGridItem>
    {// 模板类_AALUGUIBasicGridItemWnd的模板参数: 该wnd关联的MonoBehaviour(data类)

        private List<GUIWndBackpackItem> itemList = new List<GUIWndBackpackItem>();
        private int dayIndex;

        public GuiWndDailyCheckinGridItem(GuiMonoDailyCheckinGridItem _wnd) : base(_wnd)
        {

        }
        protected override void _onDiscard()
        {
            if (itemList != null)
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    itemList[i].discard();
                }
                itemList.Clear();
            }
        }
        protected override void _onHideWnd()
        {

        }
        protected override void _onReset()
        {

        }
        protected override void _onShowWnd()
        {

        }
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {// 没有找到必需的数据
                return;
            }

            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                itemList.Add(new GUIWndBackpackItem(wnd.itemList[i]));
                // itemList starts empty, so index i refers to the wrapper just added.
                itemList[i]._m_dClickItemDelegate = OnClickRewardItem;
            }

            ALUGUICommon.combineBtnClick(wnd.getBtn, OnClickGetBtn);
        }

        public void setItem(int _id, int _dayIndex ,int _state)
        {
            if (null == wnd)
            {// 没有找到必需的数据
                return;
            }
            dayIndex = _dayIndex;
            NormalReward normalReward = RefData.NormalRewardTable.NormalRewardsByKey(_id);
            for (int i = 0; i < itemList.Count; i++)
            {
                // With 2 rewards and 4 slots, slots 0 and 1 get data and are shown, while slots 2
                // and 3 are hidden.
                if (i < normalReward.RewardLength)
                {
                    itemList[i].SetItemData(
                    new ItemInfo(normalReward.Reward(i).Value.ItemId, normalReward.Reward(i).Value.ItemNum), false, true);
                    itemList[i].showWnd();
                }
                else
                {
                    itemList[i].hideWnd();
                }
            }
            ALUGUICommon.setLabelTxt(wnd.dayTxt, SLGLanguageSqlite.instance.getLanguage("DaySign_01", _dayIndex + 1));
            // State 0 shows lockGo, 1 shows the get button and 2 shows unlockGo; any other value
            // shows none of them.
            ALUGUICommon.setGameObjEnable(wnd.lockGo, _state == 0);
            ALUGUICommon.setGameObjEnable(wnd.getBtn, _state == 1);
            ALUGUICommon.setGameObjEnable(wnd.unlockGo, _state == 2);
        }
        private void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        private void OnClickGetBtn(UnityEngine.GameObject _obj)
        {
            // Sends the 1-based day, taken from the dayIndex stored by the last setItem.
            Singleton<RechargeGiftMgr>.instance.SendGetSevenDayReward(dayIndex +1);
        }
    }
}
