/*
 * Shows a popup for speeding up a marching team. InitInfo shows the window and fills in the
 * target, a fixed +100% effect and the speed-up token count. It also fills in the used and allowed
 * speed-ups for the player's VIP level and a countdown, then subscribes to the per-second timer.
 * While the window is shown, a speed change for the same team replaces the march info and
 * remaining time, and a stage change for the same march closes the window. The speed-up button
 * checks tokens and the VIP limit before asking WorldMapMgr to accelerate.
 */
using DMProtoCsharp.Msg;

namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndMarchSpeedUp : SLGBasicUIWnd<GUIWndMarchSpeedUp, GUIMonoMarchSpeedUp>
    {

        //-------------------------------------------------------------
        public GUIWndMarchSpeedUp() : base(EALUIWndLayer.ADDITION)
        { }

        //-------------------------------------------------------------
        protected override string _monoAssetPath
        {
            get { return GUIMonoMarchSpeedUp.assetPath; }
        }

        //-------------------------------------------------------------
        protected override string _monoObjName
        {
            get { return GUIMonoMarchSpeedUp.objName; }
        }

        //-------------------------------------------------------------
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnJumpVip, BtnJumpVipOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSpeedUp, BtnSpeedUpOnClick);
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG, UpdateMarchSpeed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG, UpdateMarchSpeed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        public void InitInfo(MarchInfo _info, int _remainTime, int _needTime)
        {
            showWnd();
            info = _info;
            remainTime = _remainTime;
            needTime = _needTime;
            ALUGUICommon.setLabelTxt(wnd.txtTargetPos, StringUtil.StringBuild(_info.targetX, ",", _info.targetY));
            ALUGUICommon.setLabelTxt(wnd.txtEffect, StringUtil.StringBuild("+", 100, "%"));
            haveCount = Singleton<ItemMgr>.instance.GetItemCount((int)eItemType.MARCH_SPEED_UP_TOKEN);
            ALUGUICommon.setLabelTxt(wnd.txtHave, StringUtil.StringBuild("/",haveCount));
            ALUGUICommon.setLabelTxt(wnd.txtCost, 1);
            // vipData is kept in a field because UpdateMarchSpeed and BtnSpeedUpOnClick read the
            // VIP speed-up allowance from it, so both rely on InitInfo having run first.
            vipData = RefData.VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            ALUGUICommon.setLabelTxt(wnd.txtSpeedUpChance, StringUtil.StringBuild(_info.acceleCount, "/", vipData.VipMarchSpeedUpTimes));
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            // Uses the arguments, which hold the same values as the fields here. The ratio is
            // remaining time over total: 60 of 240 seconds gives 0.25.
            wnd.sldTime.value = _remainTime / (float)_needTime;

#region 消息注册
            // Unsubscribing first keeps repeated InitInfo calls from stacking CountDownTime
            // handlers in case the bus keeps duplicates.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
#endregion
        }

        /// <summary>
        /// 行军速度变更
        /// </summary>
        private void UpdateMarchSpeed(object _objs)
        {
            SlgMsgMarchMySpeedChg _msg = (SlgMsgMarchMySpeedChg)_objs;
            MarchInfo _info = _msg.marchInfo;
            // Only teamId is compared here, unlike MarchStageChg, which also checks uid.
            if(_info.teamId!=info.teamId)
            {
                return;
            }
            // Replacing info brings in the new acceleCount, so the chances label and the limit
            // check in BtnSpeedUpOnClick both use the updated count.
            info = _info;
            haveCount = Singleton<ItemMgr>.instance.GetItemCount((int)eItemType.MARCH_SPEED_UP_TOKEN);
            ALUGUICommon.setLabelTxt(wnd.txtHave, StringUtil.StringBuild("/", haveCount));
            ALUGUICommon.setLabelTxt(wnd.txtSpeedUpChance, StringUtil.StringBuild(info.acceleCount, "/", vipData.VipMarchSpeedUpTimes));
            // remainTime jumps to the message's overTime while needTime keeps the original total,
            // so the slider ratio drops at once. The time label and slider are only redrawn on the
            // next timer tick.
            remainTime = _msg.overTime;
        }

        private void CountDownTime(object _objs)
        {
            --remainTime;
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            // The float cast keeps the ratio fractional: 45 of 90 seconds gives 0.5 instead of 0.
            wnd.sldTime.value = remainTime / (float)needTime;
            //行军到达，关闭
            if (remainTime == 0)
            {
                hideWnd();
            }
        }

        private void MarchStageChg(object _objs)
        {
            MarchInfo _info = _objs as MarchInfo;
            // Closes only for the shown march, matched by both uid and teamId.
            if (_info.uid != info.uid || _info.teamId != info.teamId)
            {
                return;
            }
            hideWnd();
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        private void BtnJumpVipOnClick(GameObject _go)
        {
        }

        private void BtnSpeedUpOnClick(GameObject _go)
        {
            // The item row is looked up only to put the item's name in the shortage tip.
            RefData.Item _item = RefData.ItemTable.ItemsByKey((int)eItemType.MARCH_SPEED_UP_TOKEN);
            if (haveCount < 1)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", SLGLanguageSqlite.instance.GetLanguage(_item.ItemName)));
                return;
            }
            // Blocks once used speed-ups reach the VIP allowance. For example, with an allowance
            // of 3 and acceleCount 3, the tip is shown and no request is sent.
            if(vipData.VipMarchSpeedUpTimes<=info.acceleCount)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchSpeedUpTimesLimit"));
                return;
            }

            // The labels are not updated here. New counts arrive through UpdateMarchSpeed when an
            // UPDATE_MARCH_MYSPEEDCHG message is received.
            Singleton<WorldMapMgr>.instance.RequestMarchAccelerate(info.teamId, MarchAccelerateCallBack);
        }

        private void MarchAccelerateCallBack()
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchSpeedUpOk"));
        }
    }
}
