/*
 * One reward-tier row: a fixed set of backpack item slots taken from the prefab, plus a tier
 * label. RefreshItem fills the slots in order and hides any spare ones. SetNo turns the row index
 * into that label.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;


namespace SLGGame
{
    public partial class GUIWndWangchengContentionRewardsItem : GarvaFen._ATALBasicUISubWnd<GUIMonoWangchengContentionRewardsItem>
    {
        public GUIWndWangchengContentionRewardsItem(GUIMonoWangchengContentionRewardsItem _wnd) : base(_wnd){}
        protected override void _onWndInitDone() 
        {
            // The slot count is fixed here by the prefab's item list.
            rewardList = new List<GUIWndBackpackItem>();
            if (wnd.itemList != null) {
                for (int i = 0; i < wnd.itemList.Count; i ++) {
                    rewardList.Add(new GUIWndBackpackItem(wnd.itemList[i]));
                }
            }
        }
        protected override void _onShowWnd() {}
        protected override void _onHideWnd() {}
        protected override void _onReset()
        {
            if (rewardList != null) {
                for (int i = 0; i < rewardList.Count; i ++) {
                    rewardList[i].resetWnd();
                }
            }
        }
        protected override void _onDiscard()
        {
            if (rewardList != null) {
                for (int i = 0; i < rewardList.Count; i ++) {
                    rewardList[i].discard();
                }
                rewardList.Clear();
                rewardList = null;
            }
        }
        //-----------------------------------------------

        public void RefreshItem(List<ItemReward> _itemList){
            if (rewardList != null) {
                for (int i = 0; i < rewardList.Count; i ++) {
                    // Items beyond the slot count are not shown. With 4 slots and 6 items, the
                    // last 2 are dropped. _itemList must not be null.
                    if(_itemList.Count > i){
                        rewardList[i].SetItemData(_itemList[i], false, true, true);
                        rewardList[i].showWnd();
                    }else{
                        rewardList[i].hideWnd();
                    }
                }
            }
        }

        public void SetNo(int _index){
            string showText = string.Empty;
            // The index is folded into 1 to 5. Index 0 gives 1, 3 gives 4 and shows "4~10", 4
            // gives 5 and shows the participation text, and 6 gives 2.
            _index = _index % 5 + 1;
            if(_index < 4){
                showText = _index.ToString();
            }else if(_index < 5){
                showText = "4~10";
            }else{
                showText = SLGLanguageSqlite.instance.GetLanguage("ParticipationAward");
            }
            ALUGUICommon.setLabelTxt(this.wnd.txtNo, showText);
        }
    }
}
