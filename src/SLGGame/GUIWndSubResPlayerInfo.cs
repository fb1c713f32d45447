/*
 * Shows the player collecting at a resource point: icon, name, team, a progress label and slider,
 * and the time remaining, with a recall button for the local player. RefreshInfo stores the record
 * and coordinate and sets a starting count and a remaining-time estimate. While the window is
 * shown, a once-per-second timer message drives UpdateResStore, which advances the count by the
 * collect speed up to the limit and counts the remaining time down. Recall closes the world map
 * menu and opens the team expedition window for the stored coordinate and team.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubResPlayerInfo : _ATALBasicUISubWnd<GUIMonoSubResPlayerInfo>
    {
        // init===========================================================
        public GUIWndSubResPlayerInfo(GUIMonoSubResPlayerInfo _wnd)
            : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            if (null != wnd.imgIcon)
            {
                _m_vIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            ALUGUICommon.combineBtnClick(wnd.btnRecall, OnClickRecall);
        }

        protected override void _onShowWnd()
        {
            // Paired with the unregister in _onHideWnd. The two must stay matched so the handler
            // is registered only while the window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
        }

        protected override void _onReset()
        {
            if(_m_vIcon != null)
            {
                _m_vIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if(_m_vIcon != null)
            {
                _m_vIcon.discard();
                _m_vIcon = null;
            }

            // Clearing the record makes later timer ticks and recall clicks return early.
            _m_vPlayerInfo = null;
        }

        // 定时更新资源量
        private void UpdateResStore(object _obj)
        {
            if (_m_vPlayerInfo == null)
                return;

            // Once the count reaches the limit, ticks leave all labels unchanged, so the remaining
            // time also stops counting down.
            if (_m_vCollectNum == _m_vPlayerInfo.collectLimit)
                return;

            // Adds one second of collection and clamps the result at the limit. For example, limit
            // 1000, count 990 and speed 20 give 1010, which is clamped to 1000.
            _m_vCollectNum += _m_vPlayerInfo.collectSpeed;
            if (_m_vCollectNum > _m_vPlayerInfo.collectLimit)
            {
                _m_vCollectNum = _m_vPlayerInfo.collectLimit;
            }
            ALUGUICommon.setLabelTxt(wnd.txtProgress, StringUtil.StringBuild(_m_vCollectNum, "/", _m_vPlayerInfo.collectLimit));

            // Multiplying by 1.0f makes the division floating-point, so the slider receives a
            // fraction rather than an integer quotient.
            ALUGUICommon.setSliderScale(wnd.sldProgress, _m_vCollectNum*1.0f/_m_vPlayerInfo.collectLimit);

            // The remaining time is decremented before formatting, so each tick shows one second
            // less.
            ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToStringRemain(--_m_vCollectTime));
        }

        // 处理点击召回按钮的时间
        void OnClickRecall(GameObject _go)
        {
            // Recall does nothing until RefreshInfo has stored a record.
            if (_m_vPlayerInfo == null)
                return;

            // 隐藏按钮菜单
            SLGBasicUIWnd<GUIWndMain,GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None,
                Vector2.zero, WorldMapMenuResType.None);

            // 弹出队伍出征界面信息
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd(null);
            // The expedition window is shown first and then given the stored coordinate and the
            // record's team.
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitGoldMineInfo(_m_vCoordinate,
                _m_vPlayerInfo.team);
        }

        // 刷新资源点的预采信息
        public void RefreshInfo(ResPlayerInfo _info,Vector2 _coordinate)
        {
            if (_info == null)
                return;
            _m_vPlayerInfo = _info;
            _m_vCollectNum = _info.collectRes;
            _m_vCoordinate = _coordinate;
            // The seconds left are estimated as the remaining amount divided by the per-second
            // speed. For example, limit 1000, collected 400 and speed 20 give 30.
            _m_vCollectTime = (_info.collectLimit - _info.collectRes)/_info.collectSpeed;

            // Only the local player's own collection shows the recall button and the team label,
            // and only their name and team are tinted green.
            bool isMyself = _info.uid == Singleton<CharacterMgr>.instance.PlayerId;
            ALUGUICommon.setGameObjEnable(wnd.btnRecall, isMyself);
            ALUGUICommon.setGameObjEnable(wnd.txtTeam, isMyself);

            if (_m_vIcon != null)
            {
                _m_vIcon.setTexture(_info.icon);
            }
            if (isMyself)
            {
                ALUGUICommon.setLabelTxt(wnd.txtName, StringUtil.StringBuild(DmConstant.DmColorStringGreen, _info.name, DmConstant.DmColorEnd));
                // The team index is zero-based, so team 0 is displayed as number 1.
                ALUGUICommon.setLabelTxt(wnd.txtTeam, StringUtil.StringBuild(DmConstant.DmColorStringGreen,
                    SLGLanguageSqlite.instance.getLanguage("TeamNum", _info.team + 1), DmConstant.DmColorEnd));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtName, _info.name);
            }

            // The first display uses the record's collected amount. Later ticks update the labels
            // from _m_vCollectNum instead.
            ALUGUICommon.setLabelTxt(wnd.txtProgress, StringUtil.StringBuild(_info.collectRes, "/", _info.collectLimit));

            ALUGUICommon.setSliderScale(wnd.sldProgress, _info.collectRes*1.0f/_info.collectLimit);

            ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToStringRemain(_m_vCollectTime));
        }
    }
}
