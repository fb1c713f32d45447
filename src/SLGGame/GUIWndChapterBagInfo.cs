/*
 * Shows a list of reward items in one of two modes: a chapter drop box or an online reward.
 * Callers pick a mode through one of the OpenWnd overloads, which stores the data and the
 * isOnlineReward flag before calling showWnd; _onShowWnd then fills the item slots through SetData
 * or SetOnlineRewardData. Slot windows are created on demand by addItemWnd, kept in rewardItemList
 * between shows with surplus ones hidden, and discarded in _onDiscard. In online mode a
 * once-per-second timer message refreshes the countdown and buttons from registration on show
 * until unregistration on hide.
 */
using GarvaFen;
using UnityEngine;
using DML.RefData;


using SLGGame.RefData;
using System.Collections.Generic;
using SLGGame;
using U3D_Render.CommonView;
namespace SLGGame
{
    public partial class GUIWndChapterBagInfo : 
        SLGBasicUIWnd<GUIWndChapterBagInfo, GUIMonoChapterBagInfo>
    {
        /// <summary>
        /// The window sits on the ADDITION layer, and the slot list starts empty because the fill
        /// methods grow it only as rewards require.
        /// </summary>
        public GUIWndChapterBagInfo()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            adventureType = EnumDungeonsType.Normal;
            rewardItemList = new List<GUIWndBackpackItem>();
        }
        #region implement
        protected override string _monoAssetPath { 
            get { return GUIMonoChapterBagInfo.assetPath; }
        }
        protected override string _monoObjName { 
            get { return GUIMonoChapterBagInfo.objName; }
        }
        protected override ALResourceCore _resourceCore {
            get {
                return SLGGameResModule.instance;
            }
        }
        protected override void _onWndInitDone()
        {
            // Both buttons are wired once after the UI object exists, and the reach handler is the
            // only place reachItemDelegate is invoked.
            ALUGUICommon.combineBtnClick   (wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnReach, OnClickReach);
        }
        protected override void _onShowWnd()
        {
            // The branch depends on the flag set by the OpenWnd overload, so the flag must be set
            // before showWnd is called.
            if (isOnlineReward)
            {
                SetOnlineRewardData();
                // This registration pairs with the unregister in _onHideWnd, and both test
                // isOnlineReward, so the flag must stay unchanged while the window is shown.
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            }
            else
            {
                SetData();
            }
        }
        protected override void _onHideWnd()
        {
            if (isOnlineReward)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            }
            // Clearing the flag after unregistering makes a later show use the chapter box mode
            // unless the online overload sets the flag again.
            isOnlineReward = false;
        }
        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
            // Discards each slot window created by addItemWnd, then empties the list so none is
            // reused.
            for (int i = 0; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].discard();
            }
            rewardItemList.Clear();
        }
        #endregion
        #region 点击事件
        void OnUpdate(object _obj)
        {
            // Ignores ticks once the window is no longer in online mode.
            if (!isOnlineReward)
                return;
            int countDown = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardCountDown();
            // A countdown of zero means the reward can be claimed, so only btnReach shows. Any
            // other value shows btnUnReach with the remaining seconds as formatted text; for
            // example, 90 enables btnUnReach and writes 90 seconds through the activity formatter.
            ALUGUICommon.setGameObjEnable(wnd.btnUnReach, countDown != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnReach, countDown == 0);
            if (countDown != 0)
            {
                ALUGUICommon.setLabelTxt(wnd.unReachTxt, TimeUtil.ConvertSecondsToStringByActivity(countDown, false));
            }
        }
        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// 点击领取
        /// </summary>
        /// <param name="_go"></param>
        void OnClickReach(GameObject _go)
        {
            if (reachItemDelegate != null)
            {
                // boxIndex comes from the chapter overload; the online overload leaves it
                // unchanged, so it keeps the last stored value.
                reachItemDelegate(boxIndex);
            }
            hideWnd();
        }
        #endregion

        #region  打开
        /// <summary>
        /// 打开章节掉落宝箱界面
        /// </summary>
        /// <param name="_rewardBox"></param>
        /// <param name="_boxIndex"></param>
        public void OpenWnd(RewardBox _rewardBox, int _boxIndex)
        {
            isOnlineReward = false;
            rewardBox = _rewardBox;
            boxIndex = _boxIndex;
            showWnd();
        }
        /// <summary>
        /// 打开在线奖励界面
        /// </summary>
        /// <param name="_normalReward"></param>
        public void OpenWnd(NormalReward _normalReward)
        {
            normalReward = _normalReward;
            isOnlineReward = true;
            showWnd();
        }
        /// <summary>
        /// 设置活动在线奖励数据
        /// </summary>
        void SetOnlineRewardData()
        {
            GUIWndBackpackItem bpItem = null;
            // Reward i reuses slot i, and a new slot is created only when i reaches the list
            // length. For example, with 3 slots and 5 rewards, slots 3 and 4 are added; a later
            // list of 2 rewards leaves slots 2 to 4 for the hide loop below.
            for (int i = 0; i < normalReward.RewardLength; i++)
            {
                if (i >= rewardItemList.Count)
                {
                    bpItem = addItemWnd();
                    if (bpItem == null)
                        continue;
                    rewardItemList.Add(bpItem);
                }
                bpItem = rewardItemList[i];
                ItemInfo itemInfo = new ItemInfo(normalReward.Reward(i).Value.ItemId, normalReward.Reward(i).Value.ItemNum);

                bpItem.SetItemData(itemInfo, false, true);
                bpItem.showWnd();
            }
            // Hides slots left over from an earlier, longer reward list.
            for (int i = normalReward.RewardLength; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].hideWnd();
            }
            //倒计时数据
            int countDown = Singleton<RechargeGiftMgr>.instance.GetOnlineRewardCountDown();
            ALUGUICommon.setGameObjEnable(wnd.btnUnReach, countDown != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnReach, countDown == 0);
            if (countDown != 0)
            {
                ALUGUICommon.setLabelTxt(wnd.unReachTxt, TimeUtil.ConvertSecondsToStringByActivity(countDown, false));
            }
            //有礼可领,已领取转条
            ALUGUICommon.setGameObjEnable(wnd.btnRecieved, false);
            for (int i = 0; i < wnd.noticeTxtList.Length; i++)
            {
                // Only the notice whose index equals the online reward state is shown, and a state
                // outside the array's range hides all of them.
                ALUGUICommon.setGameObjEnable(wnd.noticeTxtList[i], i == Singleton<RechargeGiftMgr>.instance.GetOnlineRewardState());
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        void SetData()
        {
            GUIWndBackpackItem bpItem = null;

            // The box holds only a rewardId, and the items to show are read from the reward table
            // by that key.
            NormalReward normal = NormalRewardTable.NormalRewardsByKey(rewardBox.rewardId);                  //常规奖励数据
            for (int i = 0; i < normal.RewardLength; i++)
            {
                if (i >= rewardItemList.Count)
                {
                    bpItem = addItemWnd();
                    if (bpItem == null)
                        continue;
                    rewardItemList.Add(bpItem);
                }
                bpItem = rewardItemList[i];
                ItemInfo itemInfo = new ItemInfo(normal.Reward(i).Value.ItemId, normal.Reward(i).Value.ItemNum);

                bpItem.SetItemData(itemInfo, false, true);
                bpItem.showWnd();
            }
            for (int i = normal.RewardLength; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].hideWnd();
            }
            ALUGUICommon.setLabelTxt(wnd.unReachTxt, SLGLanguageSqlite.instance.GetLanguage("$Win_RewardBagInfo_04"));
            // The box state decides which of the three buttons is visible, and all notices are
            // hidden in this mode.
            ALUGUICommon.setGameObjEnable(wnd.btnUnReach, rewardBox.state == RewardBoxState.UnReach);
            ALUGUICommon.setGameObjEnable(wnd.btnReach, rewardBox.state == RewardBoxState.Reach);
            ALUGUICommon.setGameObjEnable(wnd.btnRecieved, rewardBox.state == RewardBoxState.Recieved);
            for (int i = 0; i < wnd.noticeTxtList.Length; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.noticeTxtList[i], false);
            }
        }

        GUIWndBackpackItem addItemWnd()
        {
            // The clone's scale is read before reparenting and written back afterwards, because
            // SetParent keeps world scale by default and would otherwise change the local scale
            // under the new parent.
            GUIMonoBackpackItem _monoItem = UnityEngine.Object.Instantiate<GUIMonoBackpackItem>(wnd.monoRewardItem);
            Vector3 localScale = _monoItem.transform.localScale;
            GUIWndBackpackItem bpItem = new GUIWndBackpackItem(_monoItem);

            bpItem.wnd.transform.SetParent(wnd.goReward.transform);    //赋予父节点
            bpItem.wnd.transform.localPosition = Vector3.zero;         //局部坐标
            bpItem.wnd.transform.localScale = localScale;              //重置scale

            bpItem.showWnd();
            //绑定点击事件
            bpItem._m_dClickItemDelegate = OnClickItem;
            return bpItem;
        }

        void OnClickItem(GUIWndBackpackItem _item) 
        {
            // 仅仅显示tips
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        #endregion
    }
}
