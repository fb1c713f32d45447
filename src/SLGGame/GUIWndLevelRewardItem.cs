/*
 * One reward row that wraps a backpack item display. It shows the reward item, shows a tip when
 * the reward is obtained for the first time, and opens the item tooltip on click.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndLevelRewardItem : _ATALUGUIBasicGridItemWnd<GUIMonoLevelRewardItem>
    {
        public GUIWndLevelRewardItem(GUIMonoLevelRewardItem _wnd)
            : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            // The inner item is created here, so SetItemData relies on initialisation having run.
            _m_BackpackItem = new GUIWndBackpackItem(wnd.monobackpackItem);
        }

        protected override void _onShowWnd()
        {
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
        
        public void SetItemData(LevelReward _data)
        {
            _m_BackpackItem.SetItemData(_data.Item, false, true, true);
            // The delegate is assigned rather than added, so repeated SetItemData calls leave a
            // single click handler.
            _m_BackpackItem._m_dClickItemDelegate = OnClickItem;
            ALUGUICommon.setGameObjEnable(wnd.txtTip, _data.IsFirstGet);
        }
        
        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
    }
}
