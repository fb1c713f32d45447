/*
 * Popup for the online gift. OpenWnd stores a reward definition and shows the window, and showing
 * builds reward item rows, sets the claim or countdown button and picks the notice text for the
 * current state. While shown, a once-per-second message refreshes the countdown; hiding
 * unregisters it. Reward rows are cloned from a template under goReward, kept for reuse and
 * discarded with the window. Claiming runs reachItemDelegate and then hides.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndOnlineGift : SLGBasicUIWnd<GUIWndOnlineGift, GUIMonoOnlineGift>
    {
        public GUIWndOnlineGift()
            : base(EALUIWndLayer.ADDITION)
        {
            // The list is created in the constructor so that both the first show and _onDiscard
            // can rely on it.
            rewardItemList = new List<GUIWndBackpackItem>();
        }
        
        protected override string _monoAssetPath { get { return GUIMonoOnlineGift.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoOnlineGift.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnReach, OnClickReach);
        }
        
        protected override void _onShowWnd()
        {
            // This reads normalReward, so OpenWnd has to store it before calling showWnd.
            SetOnlineRewardData();
            // Registering on show and unregistering on hide means only a visible window gets
            // per-second updates.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].discard();
            }
            rewardItemList.Clear();
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="_obj"></param>
        private void OnUpdate(object _obj)
        {
            var time = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardCountDown();
            // A countdown of 0 means the gift can be claimed. For example, 0 shows the claim
            // button, while 125 shows the unclaimable button with the formatted remaining time.
            ALUGUICommon.setGameObjEnable(wnd.btnUnReach, time != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnReach, time == 0);
            if (time != 0)
                ALUGUICommon.setLabelTxt(wnd.unReachTxt, TimeUtil.ConvertSecondsToStringByActivity(time, false));
        }
        
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        
        /// <summary>
        /// 领取按钮点击回调
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickReach(GameObject _go)
        {
            // The delegate is optional, and the window hides whether or not it is set.
            if (reachItemDelegate != null)
            {
                reachItemDelegate();
            }
            hideWnd();
        }

        public void OpenWnd(NormalReward _normalReward)
        {
            normalReward = _normalReward;
            showWnd();
        }
        
        /// <summary>
        /// 设置在线礼包奖励显示
        /// </summary>
        private void SetOnlineRewardData()
        {
            GUIWndBackpackItem itemWnd = null;
            // Rows from earlier openings are reused; new ones are added only when this reward has
            // more entries.
            for (int i = 0; i < normalReward.RewardLength; i++)
            {
                if (i >= rewardItemList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null) continue;
                    rewardItemList.Add(itemWnd);
                }

                itemWnd = rewardItemList[i];
                var data = normalReward.Reward(i);
                ItemInfo info = new ItemInfo(data.Value.ItemId, data.Value.ItemNum);
                itemWnd.SetItemData(info, true, true);
                itemWnd.showWnd();
            }

            // Rows beyond the reward count stay hidden until a larger reward needs them again.
            for (int i = normalReward.RewardLength; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].hideWnd();
            }

            // This repeats the per-second refresh so the buttons are correct before the first tick
            // arrives.
            var time = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardCountDown();
            ALUGUICommon.setGameObjEnable(wnd.btnUnReach, time != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnReach, time == 0);
            if (time != 0)
                ALUGUICommon.setLabelTxt(wnd.unReachTxt, TimeUtil.ConvertSecondsToStringByActivity(time, false));

            var nowState = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardState();
            // Only the notice whose index equals the state is shown. State 2 shows element 2, and
            // a state outside the array shows none.
            for (int i = 0; i < wnd.noticeTxtList.Length; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.noticeTxtList[i], i == nowState);
            }
        }

        private GUIWndBackpackItem addItemWnd()
        {
            var mono = GameObject.Instantiate(wnd.monoRewardItem);
            // The template's scale is captured here because SetParent keeps the world transform
            // and can change the clone's local scale. It is restored after reparenting.
            var scale = mono.transform.localScale;
            var itemWnd = new GUIWndBackpackItem(mono);
            itemWnd.wnd.transform.SetParent(wnd.goReward.transform);
            itemWnd.wnd.transform.localPosition = Vector3.zero;
            itemWnd.wnd.transform.localScale = scale;
            itemWnd.showWnd();
            itemWnd._m_dClickItemDelegate = OnClickItem;
            return itemWnd;
        }
        
        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
    }
}
