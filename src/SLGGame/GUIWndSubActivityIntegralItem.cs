/*
 * Fills one reward row for an activity points stage, either from an ActivityRewardDoc or from an
 * ActivityPubTaskDoc. Both SetData overloads store the current and target points, toggle the
 * completion marker, and show each reward. A leading item id 1 goes to a dedicated diamond label;
 * the other rewards go into backpack item slots. Slots are created on demand and reused across
 * calls. While the window is shown, two activity messages refresh the current points from
 * ActivityMgr and recheck completion against the target stored by the last SetData.
 */
namespace SLGGame
{
	using UnityEngine;
	using GarvaFen;
	using SLGGame.RefData;
	using System.Collections.Generic;
	
    public partial class GUIWndSubActivityIntegralItem : _ATALBasicUISubWnd<GUIMonoSubActivityIntegralItem>
    {
        /// <summary>
        /// The slot list starts empty and only grows; slot i always displays the i-th non-diamond
        /// reward of the latest SetData call.
        /// </summary>
        public GUIWndSubActivityIntegralItem(GUIMonoSubActivityIntegralItem _wnd)
            :base(_wnd)
        {
            _m_lItemWndList = new List<GUIWndBackpackItem>();
        }

        protected override void _onWndInitDone()
        {
            
        }

        protected override void _onShowWnd()
        {
            // Registered on show and removed in _onHideWnd, so points updates reach this row only
            // while it is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_INFERNAL, OnRefreshInfernal);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_SINGLE, OnRefreshSingle);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_INFERNAL, OnRefreshInfernal);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_SINGLE, OnRefreshSingle);
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }

        #region private function
        /// <summary>
        /// Only reward entry 0 is ever passed here, so item id 1 in a later position is shown as an
        /// ordinary slot.
        /// </summary>
        private bool FirstRewardIsDiamond(int _itemId)
        {
            return _itemId == 1;
        }
        #endregion //private function

        #region public function
        public void SetData(ActivityRewardDoc _refData, int _stage, int _curIntegral)
        {
            refData = _refData;
            stage = _stage;
            curIntegral = _curIntegral;
            
            // The stage index selects both the target points and, below, the reward set id from
            // the same RewardList entry.
            tarIntegral = _refData.RewardList(_stage).Value.Point;

            GUIWndBackpackItem item = null;
            int rewardCnt = 0, price = 0, freeNum = 0;
            
            // Completion is inclusive: reaching exactly the target already shows the complete
            // marker.
            SetComplete(curIntegral >= tarIntegral);

            // The current-points label text is produced by ItemMgr from both the current and
            // target values.
            ALUGUICommon.setLabelTxt(wnd.txtCurIntegral, Singleton<ItemMgr>.instance.GetBasicHaveCount(curIntegral, tarIntegral));
            ALUGUICommon.setLabelTxt(wnd.txtTargetIntegral, tarIntegral);
            var reward = NormalRewardTable.NormalRewardsByKey(_refData.RewardList(_stage).Value.Id);
            //钻石
            ALUGUICommon.setGameObjEnable(wnd.goDiamond, FirstRewardIsDiamond(reward.Reward(0).Value.ItemId));
            // Example with rewards [id 1 x50, A x2, B x3]: i=0 sets the diamond label to 50, i=1
            // fills slot 0 with A, and i=2 fills slot 1 with B.
            for (int i = 0; i < reward.RewardLength; ++i )
            {
                bool isDiamond = false;
                if(0 == i)
                {
                    if(FirstRewardIsDiamond(reward.Reward(0).Value.ItemId))
                    {
                        //第一个是钻石，特殊处理
                        ALUGUICommon.setLabelTxt(wnd.txtDiamond, reward.Reward(0).Value.ItemNum);
                        isDiamond = true;
                    }
                }

                if (!isDiamond)
                {
                    // Maps the reward index to a slot index, shifting down by one when entry 0 is
                    // taken by the diamond label.
                    rewardCnt = !FirstRewardIsDiamond(reward.Reward(0).Value.ItemId) ? i : (i - 1);

                    // A new slot is only appended when the needed index equals the current count,
                    // because indices rise by one per non-diamond reward.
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
                    item.SetItemData(new ItemInfo(reward.Reward(i).Value.ItemId, reward.Reward(i).Value.ItemNum), false, true);
                    item.showWnd();
                }

                // This tally runs for every entry, the diamond one included. Entries priced 0 add
                // their count to freeNum, entries priced above 0 add price times count (A priced
                // 10 with count 2 adds 20), and negative prices add to neither.
                var itemDoc = ItemTable.ItemsByKey(reward.Reward(i).Value.ItemId);
                if(0 == itemDoc.DiamondPrice)
                {
                    freeNum += reward.Reward(i).Value.ItemNum;
                }
                else if(itemDoc.DiamondPrice > 0)
                {
                    price += itemDoc.DiamondPrice * reward.Reward(i).Value.ItemNum;
                }
            }
            //隐藏多余的
            int showCnt = (FirstRewardIsDiamond(reward.Reward(0).Value.ItemId))?(reward.RewardLength - 1):(reward.RewardLength);
            // Slots left over from a longer earlier reward list are hidden, not destroyed, so
            // later calls can reuse them.
            for (int i = showCnt; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }

            ALUGUICommon.setLabelTxt(wnd.txtWorth, price);
            ALUGUICommon.setLabelTxt(wnd.txtPriceless, freeNum); 
            // The tip text for this overload is a fixed language key.
            ALUGUICommon.setLabelTxt(wnd.txtTaskTips, SLGLanguageSqlite.instance.GetLanguage("$Activity03_Tips04"));
        }
        /// <summary>
        /// This overload is the same layout for a public task stage. It does not set refData; the
        /// message handlers' SetComplete() uses the stored tarIntegral.
        /// </summary>
        public void SetData(ActivityPubTaskDoc _refData, int _stage, int _curIntegral)
        {
            stage = _stage;
            curIntegral = _curIntegral;

            // Here the target comes from RequireNum of the stage, and the reward set comes from
            // RewardId of the same stage.
            tarIntegral = _refData.RequireNum(_stage);

            GUIWndBackpackItem item = null;
            int rewardCnt = 0, price = 0, freeNum = 0;

            SetComplete(curIntegral >= tarIntegral);

            ALUGUICommon.setLabelTxt(wnd.txtCurIntegral, Singleton<ItemMgr>.instance.GetBasicHaveCount(curIntegral, tarIntegral));
            ALUGUICommon.setLabelTxt(wnd.txtTargetIntegral, tarIntegral);
            var reward = NormalRewardTable.NormalRewardsByKey(_refData.RewardId(stage));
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
                    item.SetItemData(new ItemInfo(reward.Reward(i).Value.ItemId, reward.Reward(i).Value.ItemNum), false, true);
                    item.showWnd();
                }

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
            for (int i = showCnt; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }

            ALUGUICommon.setLabelTxt(wnd.txtWorth, price);
            ALUGUICommon.setLabelTxt(wnd.txtPriceless, freeNum);
            // The tip is the task description formatted with the stage's required star value.
            ALUGUICommon.setLabelTxt(wnd.txtTaskTips, SLGLanguageSqlite.instance.getLanguage(_refData.TaskDesc, _refData.RequireStar(stage)));
        }

        /// <summary>
        /// Updates only the points and completion state. The reward slots and labels stay as the
        /// last SetData left them, and the target from that call is reused.
        /// </summary>
        public void SetIntegral(int _curIntegral)
        {
            curIntegral = _curIntegral;

            SetComplete(curIntegral >= tarIntegral);
            ALUGUICommon.setLabelTxt(wnd.txtCurIntegral, Singleton<ItemMgr>.instance.GetBasicHaveCount(curIntegral, tarIntegral));
        }
        #endregion //public function

        #region private function
        /// <summary>
        /// Clones the reward prefab under goReward and wraps it in a GUIWndBackpackItem. The
        /// clone's own scale is captured and written back after reparenting, and its position is
        /// reset to the parent origin. Clicks on the slot are routed to OnClickItem.
        /// </summary>
        private GUIWndBackpackItem addItemWnd()
        {
            var item = Object.Instantiate(wnd.monoItemReward);
            var origScale = item.transform.localScale;
            var itemWnd = new GUIWndBackpackItem(item);
            itemWnd.wnd.transform.SetParent(wnd.goReward.transform);
            itemWnd.wnd.transform.localPosition = Vector3.zero;
            itemWnd.wnd.transform.localScale = origScale;
            itemWnd.showWnd();
            itemWnd._m_dClickItemDelegate = OnClickItem;
            return itemWnd;
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        /// <summary>
        /// Unlike SetIntegral, the message handlers leave the current-points label unchanged and
        /// only recheck the completion marker.
        /// </summary>
        private void OnRefreshInfernal(object _obj)
        {
            curIntegral = Singleton<ActivityMgr>.instance.infernalIntegral;
            SetComplete();
        }

        private void OnRefreshSingle(object _obj)
        {
            curIntegral = Singleton<ActivityMgr>.instance.singleIntegral;
            SetComplete();
        }
        private void SetComplete()
        {
            // The target is taken from tarIntegral, as stored by the last SetData call.
            SetComplete(curIntegral >= tarIntegral);
        }
        /// <summary>
        /// goComplete is enabled when the flag is true and disabled otherwise, so the marker tracks
        /// every recheck.
        /// </summary>
        private void SetComplete(bool _isComplete)
        {
            ALUGUICommon.setGameObjEnable(wnd.goComplete, _isComplete);
        }
        #endregion //private function
    }
}
