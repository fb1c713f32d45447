/*
 * Shows a popup for recalling a marching team. InitInfo fills in the target coordinates, the
 * player's retreat-token count, a fixed cost of one and a countdown, then subscribes CountDownTime
 * to the per-second timer. Each tick lowers remainTime and redraws the time label and slider, and
 * the window closes when the time reaches zero. A stage change for the same march also closes it.
 * Hiding removes both subscriptions, and the retreat button asks WorldMapMgr to cancel the march
 * only when a token is held.
 */
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndMarchRetreat : SLGBasicUIWnd<GUIWndMarchRetreat, GUIMonoMarchRetreat>
    {

        //-------------------------------------------------------------
        public GUIWndMarchRetreat() : base(EALUIWndLayer.ADDITION)
        { }

        //-------------------------------------------------------------
        protected override string _monoAssetPath
        {
            get { return GUIMonoMarchRetreat.assetPath; }
        }

        //-------------------------------------------------------------
        protected override string _monoObjName
        {
            get { return GUIMonoMarchRetreat.objName; }
        }

        //-------------------------------------------------------------
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnRetreat, BtnRetreatOnClick);
        }

        protected override void _onShowWnd()
        {
            // Only the stage-change listener is added on show, because InitInfo adds the timer
            // listener; both are removed on hide.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// Unlike the speed-up window's InitInfo, this does not call showWnd. haveCount is read
        /// only here, so the retreat check uses the count from when the window was filled.
        /// </summary>
        public void InitInfo(MarchInfo _info,int _remainTime,int _needTime)
        {
            info = _info;
            remainTime = _remainTime;
            needTime = _needTime;
            ALUGUICommon.setLabelTxt(wnd.txtPos,StringUtil.StringBuild(_info.targetX,",", _info.targetY));

            haveCount = Singleton<ItemMgr>.instance.GetItemCount((int)eItemType.RETREAT_TOKEN);
            ALUGUICommon.setLabelTxt(wnd.txtHave,StringUtil.StringBuild("/",haveCount));
            ALUGUICommon.setLabelTxt(wnd.txtCost,1);
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            // The float cast avoids integer division: with remainTime 30 and needTime 120 the
            // slider gets 0.25, not 0.
            wnd.sldTime.value = remainTime / (float)needTime;

#region 消息注册
            // CountDownTime is removed before it is added, so a second InitInfo call does not
            // leave two subscriptions. If the bus keeps duplicates, two subscriptions would take
            // two seconds off per tick.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
#endregion


        }

        private void CountDownTime(object _objs)
        {
            --remainTime;
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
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
            // A message closes this window only when both uid and teamId match the shown march;
            // stage changes of other marches are ignored.
            if(_info.uid!=info.uid || _info.teamId!=info.teamId)
            {
                return;
            }
            hideWnd();
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        private void BtnRetreatOnClick(GameObject _go)
        {
            // The required count of one matches the fixed cost shown in txtCost.
            if(haveCount<1)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfRecallToken"));
                return;
            }

            Singleton<WorldMapMgr>.instance.RequestMarchCancle(info.teamId, null);
        }
    }
}
