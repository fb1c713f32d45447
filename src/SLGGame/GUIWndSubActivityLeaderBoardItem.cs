/*
 * Fills one leaderboard reward row from an activity rank reward record. It builds the rank label,
 * and picks a background texture for ranks 1, 2 and 3 or for a rank range. Rewards are laid out
 * the same way as in the points rows: a leading item id 1 goes to a diamond label, and the rest go
 * into reused backpack slots. The background sprite wrapper is created after window init and
 * releases its texture on reset and on discard.
 */
namespace SLGGame
{
	using UnityEngine;
	using GarvaFen;
	using SLGGame.RefData;
	using System.Collections.Generic;
	
    public partial class GUIWndSubActivityLeaderBoardItem : _ATALBasicUISubWnd<GUIMonoSubActivityLeaderBoardItem>
    {
        public GUIWndSubActivityLeaderBoardItem(GUIMonoSubActivityLeaderBoardItem _wnd)
            :base(_wnd)
        {
            // The slots grow on demand and are hidden rather than removed when a later reward list
            // is shorter.
            _m_lItemWndList = new List<GUIWndBackpackItem>();
        }

        protected override void _onWndInitDone()
        {
            // The sprite wrapper exists only after init, so SetData skips the background while it
            // is null.
            _m_wSptBg = new WCGGuiWndSprite(wnd.imgBg);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            // Reset only drops the loaded texture; the wrapper stays so the next SetData can load
            // into it again.
            if(null != _m_wSptBg)
            {
                _m_wSptBg.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if(null != _m_wSptBg)
            {
                _m_wSptBg.discardTexture();
                _m_wSptBg.discard();
            }
            // After discard, the null field makes SetData skip the background step.
            _m_wSptBg = null;
        }

        #region private function
        private bool FirstRewardIsDiamond(int _itemId)
        {
            return _itemId == 1;
        }
        #endregion //private function

        #region public function
        public void SetData(int _rankRewardId)
        {
            var rankReward = ActivityRankRewardDocTable.ActivityRankRewardDocsByKey(_rankRewardId);
            // A single rank shows just the number, e.g. "3"; a range shows both ends, e.g. RankMin
            // 4 and RankMax 10 give "4 - 10". Either form is passed into the ActivityRank language
            // entry.
            var rank = (rankReward.RankMin == rankReward.RankMax) ? (rankReward.RankMin.ToString()) : (rankReward.RankMin + " - " + rankReward.RankMax);
            ALUGUICommon.setLabelTxt(wnd.txtRank, SLGLanguageSqlite.instance.getLanguage("ActivityRank", rank));

            if(null != _m_wSptBg)
            {
                // Ranks 1 to 3 each get their own icon. A single rank above 3 matches no branch
                // here, so setTexture is not called and the previous texture stays.
                if(rankReward.RankMin == rankReward.RankMax)
                {
                    if(1 == rankReward.RankMin)
                    {
                        _m_wSptBg.setTexture(GeneralTable.Instance.RankRewardIcon1.Value.MainId, GeneralTable.Instance.RankRewardIcon1.Value.SubId);
                    }
                    if (2 == rankReward.RankMin)
                    {
                        _m_wSptBg.setTexture(GeneralTable.Instance.RankRewardIcon2.Value.MainId, GeneralTable.Instance.RankRewardIcon2.Value.SubId);
                    }
                    if (3 == rankReward.RankMin)
                    {
                        _m_wSptBg.setTexture(GeneralTable.Instance.RankRewardIcon3.Value.MainId, GeneralTable.Instance.RankRewardIcon3.Value.SubId);
                    }
                }
                else
                {
                    _m_wSptBg.setTexture(GeneralTable.Instance.RankRewardIcon4.Value.MainId, GeneralTable.Instance.RankRewardIcon4.Value.SubId);
                }
            }
            
            int rewardCnt = 0, price = 0, freeNum = 0;
            GUIWndBackpackItem item = null;

            // The reward set comes from the rank record's NormalRewadId.
            var reward = NormalRewardTable.NormalRewardsByKey(rankReward.NormalRewadId);
            //钻石
            ALUGUICommon.setGameObjEnable(wnd.goDiamond, FirstRewardIsDiamond(reward.Reward(0).Value.ItemId));
            for (int i = 0; i < reward.RewardLength; ++i)
            {
                bool isDiamond = false;
                if (0 == i)
                {
                    if (FirstRewardIsDiamond(reward.Reward(0).Value.ItemId))
                    {
                        //第一个是钻石，特殊处理
                        ALUGUICommon.setLabelTxt(wnd.txtDiamond, reward.Reward(0).Value.ItemNum);
                        isDiamond = true;
                    }
                }

                if (!isDiamond)
                {
                    // When entry 0 is the diamond, reward i goes to slot i-1; otherwise it goes to
                    // slot i.
                    rewardCnt = !FirstRewardIsDiamond(reward.Reward(0).Value.ItemId) ? i : (i - 1);

                    if (rewardCnt >= _m_lItemWndList.Count)
                    {
                        item = this.addItemWnd();

                        if (null == item)
                        {
                            continue;
                        }
                        _m_lItemWndList.Add(item);
                    }
                    item = _m_lItemWndList[rewardCnt];
                    ItemInfo info = new ItemInfo(reward.Reward(i).Value.ItemId, reward.Reward(i).Value.ItemNum);
                    item.SetItemData(info, false, true);
                    item.showWnd();
                }

                // Value sums include every entry, the diamond one too. Zero-price items add their
                // count to freeNum, and positive prices add price times count to price.
                var itemDoc = ItemTable.ItemsByKey(reward.Reward(i).Value.ItemId);
                if (0 == itemDoc.DiamondPrice)
                {
                    freeNum += reward.Reward(i).Value.ItemNum;
                }
                else if (itemDoc.DiamondPrice > 0)
                {
                    price += itemDoc.DiamondPrice * reward.Reward(i).Value.ItemNum;
                }
            }
            //隐藏多余的
            int showCnt = (FirstRewardIsDiamond(reward.Reward(0).Value.ItemId)) ? (reward.RewardLength - 1) : (reward.RewardLength);
            // With a leading diamond, one fewer slot is visible than there are reward entries.
            for (int i = showCnt; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }

            // This row sets no tip text, unlike the points rows.
            ALUGUICommon.setLabelTxt(wnd.txtWorth, price);
            ALUGUICommon.setLabelTxt(wnd.txtPriceless, freeNum);
        }
        #endregion //public function

        #region private function
        private GUIWndBackpackItem addItemWnd()
        {
            var item = Object.Instantiate(wnd.monoItemReward);
            var origScale = item.transform.localScale;
            var it = new GUIWndBackpackItem(item);
            it.wnd.transform.SetParent(wnd.goReward.transform);
            it.wnd.transform.localPosition = Vector3.zero;
            it.wnd.transform.localScale = origScale;
            it.showWnd();
            it._m_dClickItemDelegate = OnClickItem;
            return it;
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
        #endregion //private function
    }
}
