/*
 * A close-able popup on the addition layer that shows, for one world city, either first-capture
 * rewards by tier or two rank lists. Init wraps each prefab rank row and reward row in its own
 * sub-window, so the row counts come from the prefab. OpenWindow stores the city info and shows
 * the window, and each show runs RefreshRank. RefreshRank picks the layout by whether the city has
 * a first guild, then fills the rows and hides unused ones. Reset and discard are passed on to
 * every row.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;


namespace SLGGame
{
    public partial class GUIWndWangchengContentionRanks : SLGBasicUIWnd<GUIWndWangchengContentionRanks, GUIMonoWangchengContentionRanks>
    {
        public GUIWndWangchengContentionRanks():base(GarvaFen.EALUIWndLayer.ADDITION){}
        protected override string _monoAssetPath { get { return GUIMonoWangchengContentionRanks.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoWangchengContentionRanks.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone() 
        {
            // Rows are created once here and reused on every refresh.
            rankList = new List<GUIWndWangchengContentionRanksItem>();
            if (wnd.rankList != null) {
                GUIWndWangchengContentionRanksItem item = null;
                for (int i = 0; i < wnd.rankList.Count; i ++) {
                    item = new GUIWndWangchengContentionRanksItem(wnd.rankList[i]);
                    rankList.Add(item);
                }
            }
            rewardsList = new List<GUIWndWangchengContentionRewardsItem>();
            if (wnd.rewardsList != null) {
                GUIWndWangchengContentionRewardsItem item = null;
                for (int i = 0; i < wnd.rewardsList.Count; i ++) {
                    item = new GUIWndWangchengContentionRewardsItem(wnd.rewardsList[i]);
                    rewardsList.Add(item);
                }
            }
            // Closing only hides the window, so the rows and the stored city info survive until
            // the next OpenWindow.
            ALUGUICommon.combineBtnClick(this.wnd.btnClose, this.OnClickClose);
        }
        
        protected override void _onShowWnd()
        {
            // Re-rendering on each show lets a reopen with new city info replace the old rows.
            RefreshRank();
        }

        protected override void _onHideWnd() 
        {
            
        }
        
        protected override void _onReset()
        {
            if (rankList != null) {
                for (int i = 0; i < rankList.Count; i ++) {
                    rankList[i].resetWnd();
                }
            }
            if (rewardsList != null) {
                for (int i = 0; i < rewardsList.Count; i ++) {
                    rewardsList[i].resetWnd();
                }
            }
        }
        protected override void _onDiscard()
        {
            if (rankList != null) {
                for (int i = 0; i < rankList.Count; i ++) {
                    rankList[i].discard();
                }
                rankList.Clear();
                rankList = null;
            }
            if (rewardsList != null) {
                for (int i = 0; i < rewardsList.Count; i ++) {
                    rewardsList[i].discard();
                }
                rewardsList.Clear();
                rewardsList = null;
            }
        }
        
        //---------------------------------------------

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void RefreshRank(){
            // If no city was stored, nothing is drawn and both panels keep their previous state.
            if(_m_vWorldCityInfo == null){
                return;
            }
            // A firstGuildId of 0 selects the reward panel and hides the rank panel; any other
            // value does the reverse.
            bool firstSeize = _m_vWorldCityInfo.firstGuildId == 0;
            ALUGUICommon.setGameObjEnable(this.wnd.goReward, firstSeize);
            ALUGUICommon.setGameObjEnable(this.wnd.goRank, !firstSeize);
            if(firstSeize){
                // The level-info row is keyed by the city's type and level together.
                GrandMapCityLevelInfo cityLevelInfo = GrandMapCityLevelInfoTable.GrandMapCityLevelInfosByKey(TransitionUtil.GetGrandMapCityLevelInfoID(_m_vWorldCityInfo.refData.CityType, _m_vWorldCityInfo.level));
                ALUGUICommon.setLabelTxt(this.wnd.txtTitle, SLGLanguageSqlite.instance.getLanguage("FirstAccountAwardForCityLv", _m_vWorldCityInfo.level));
                if (rewardsList != null) {
                    for (int i = 0; i < rewardsList.Count; i ++) {
                        // A fresh list per row, because each reward row keeps the list it is
                        // given.
                        List<ItemReward> itemList = new List<ItemReward>();
                        // Rows cycle through the five reward tiers by i % 5. With 7 rows, rows 0
                        // to 4 get tiers 1 to 5, row 5 gets tier 1 and row 6 gets tier 2. SetNo
                        // below labels each row from the same i.
                        if(i % 5 == 0){
                            for (int j = 0; j < cityLevelInfo.FirstSeizeReward1Length; j ++) {
                                itemList.Add(new ItemReward(cityLevelInfo.FirstSeizeReward1(j).Value.ItemId, cityLevelInfo.FirstSeizeReward1(j).Value.ItemNum));
                            }
                        }else if(i % 5 == 1){
                            for (int j = 0; j < cityLevelInfo.FirstSeizeReward2Length; j ++) {
                                itemList.Add(new ItemReward(cityLevelInfo.FirstSeizeReward2(j).Value.ItemId, cityLevelInfo.FirstSeizeReward2(j).Value.ItemNum));
                            }
                        }else if(i % 5 == 2){
                            for (int j = 0; j < cityLevelInfo.FirstSeizeReward3Length; j ++) {
                                itemList.Add(new ItemReward(cityLevelInfo.FirstSeizeReward3(j).Value.ItemId, cityLevelInfo.FirstSeizeReward3(j).Value.ItemNum));
                            }
                        }else if(i % 5 == 3){
                            for (int j = 0; j < cityLevelInfo.FirstSeizeReward4Length; j ++) {
                                itemList.Add(new ItemReward(cityLevelInfo.FirstSeizeReward4(j).Value.ItemId, cityLevelInfo.FirstSeizeReward4(j).Value.ItemNum));
                            }
                        }else if(i % 5 == 4){
                            for (int j = 0; j < cityLevelInfo.FirstSeizeReward5Length; j ++) {
                                itemList.Add(new ItemReward(cityLevelInfo.FirstSeizeReward5(j).Value.ItemId, cityLevelInfo.FirstSeizeReward5(j).Value.ItemNum));
                            }
                        }
                        rewardsList[i].RefreshItem(itemList);
                        rewardsList[i].SetNo(i);
                        rewardsList[i].showWnd();
                    }
                }
            }else{
                ALUGUICommon.setLabelTxt(this.wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage("ChiefMinister"));
                if (rankList != null) {
                    for (int i = 0; i < rankList.Count; i ++) {
                        // The first rewardLimit rows show the kill ranking and the rest show the
                        // wall ranking. With rewardLimit 5, row 7 gives index 2 and shows
                        // wallTopList[2] as rank 3. Rows past the end of their list are hidden.
                        if(i < wnd.rewardLimit){
                            if(_m_vWorldCityInfo.killTopList.Count > i){
                                // Rank numbers shown are 1-based.
                                rankList[i].RefreshItem(i + 1, _m_vWorldCityInfo.killTopList[i]);
                                rankList[i].showWnd();
                            }else{
                                rankList[i].hideWnd();
                            }
                        }else{
                            int index = i - wnd.rewardLimit;
                            if(_m_vWorldCityInfo.wallTopList.Count > index){
                                rankList[i].RefreshItem(index + 1, _m_vWorldCityInfo.wallTopList[index]);
                                rankList[i].showWnd();
                            }else{
                                rankList[i].hideWnd();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The info is stored before showWnd so that the RefreshRank run on show reads this city.
        /// </summary>
        public void OpenWindow(WorldCityInfo _info)
        {
            _m_vWorldCityInfo = _info;
            showWnd();
        }
    }
}
