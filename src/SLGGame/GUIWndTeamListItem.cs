/*
 * One tab in the campaign team list, tied to its slot by wnd.index. Its unlock level is read from
 * GeneralTable when it is built. Below that level the tab shows a lock, and a click shows a tip.
 * Clicking an unlocked tab broadcasts SELECT_TEAM_CHANGE with its index. Every shown tab receives
 * that message and turns its own highlight on or off, so the selection is shared through messages,
 * not direct calls. The three message handlers are registered on show and removed on hide, so
 * hidden tabs do not update.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 征战小队队员
    /// </summary>
    public partial class GUIWndTeamListItem : _ATALBasicUISubWnd<GUIMonoTeamListItem>
    {
        public GUIWndTeamListItem(GUIMonoTeamListItem _wnd)
            : base(_wnd)
        {
            _m_LimitLevel = SLGGame.RefData.GeneralTable.Instance.ArrayUnlockLevel(wnd.index);
        }
        protected override void _onWndInitDone()
        {
            //监听点击事件
            ALUGUICommon.combineBtnClick(wnd.btnTeam,BtnTeamOnClick);
        }

        protected override void _onShowWnd()
        {
            // Each RegisterMsg here must have a matching UnregisterMsg in _onHideWnd, or a hidden
            // tab keeps getting messages.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_REFRESHMYGARRISON,UpdateRefreshMyGarrison);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_REFRESHMYGARRISON,UpdateRefreshMyGarrison);
        }

        private void SelsetTeamChg(object _objs)
        {
            // The message payload must be a boxed int. ShowSelect runs even when the id is
            // unchanged, so the highlight is always redrawn.
            if (_m_SelectTeam != (int)_objs)
            {
                _m_SelectTeam = (int)_objs;
            }
            ShowSelect();
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onReset()
        {
        }
        /// <summary>
        /// 刷新小队信息
        /// </summary>
        /// <param name="_teamID">小队ID</param>
        public void RefreshInfo(int _teamID)
        {
            // The selection is set before InitInfo, because InitInfo calls ShowSelect, but only
            // for an unlocked tab.
            _m_SelectTeam = _teamID;
            InitInfo();
            ShowRedPoint();
        }
        /// <summary>
        /// 点击进入小队
        /// </summary>
        /// <param name="_go">点击的对象</param>
        private void BtnTeamOnClick(GameObject _go)
        {
            // For example, with an unlock level of 10 and a player at level 8, the tip is
            // formatted with 10 and no selection message is sent.
            if (Singleton<CharacterMgr>.instance.PlayerLevel < _m_LimitLevel)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(string.Format(SLGLanguageSqlite.instance.GetLanguage("ArrayUnlockTips"), _m_LimitLevel));
                return;
            }
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_TEAM_CHANGE,wnd.index);
        }
        /// <summary>
        /// 显示选中
        /// </summary>
        private void ShowSelect()
        {
            // Both highlight parts are on only when the selected id equals this tab's index.
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _m_SelectTeam == wnd.index);
            ALUGUICommon.setGameObjEnable(wnd.goSelectedPart2, _m_SelectTeam == wnd.index);
        }
        /// <summary>
        /// 显示红点数量
        /// </summary>
        private void ShowRedPoint()
        {
            // The red point is optional in the prefab; when it is missing, this step is skipped.
            if (wnd.goRedPoint != null)
            {
                bool have = Singleton<BattleTeamMgr>.instance.GetTeamRedpoint(wnd.index);
                ALUGUICommon.setGameObjEnable(wnd.goRedPoint, have);
            }
        }
        /// <summary>
        /// 初始化小队信息
        /// </summary>
        private void InitInfo()
        {
            bool unlock = Singleton<CharacterMgr>.instance.PlayerLevel >= _m_LimitLevel;
            ALUGUICommon.setGameObjEnable(wnd.goLock,!unlock);
            if (unlock)//小队解锁
            {
                // The hero count decides the layout: with 0 heroes, the add button is shown and
                // the power and info parts are hidden; with any heroes, the reverse.
                BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(wnd.index);
                int heroCount = info.GetBattleTeamHeroCount();

                //战力
                ALUGUICommon.setGameObjEnable(wnd.goPower, heroCount != 0);
                //添加按钮
                ALUGUICommon.setGameObjEnable(wnd.btnAdd, heroCount == 0);
                //信息
                ALUGUICommon.setGameObjEnable(wnd.goInfo, heroCount != 0);
                //状态
                ALUGUICommon.setLabelTxt(wnd.txtStatus, info.GetMarchingStatusString());
                //战力
                if (heroCount != 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtPowerNum, info.FightingPower);
                }

                ShowSelect();
            }
            else//隐藏
            {
                // A locked tab shows the "Level1" text joined with the unlock level, and its info
                // part is hidden.
                ALUGUICommon.setLabelTxt(wnd.txtLockLvl,StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"),_m_LimitLevel));
                ALUGUICommon.setGameObjEnable(wnd.goInfo, false);
            }
        }
        private void UpdateRefreshMyGarrison(object _objs)
        {
            // The payload is ignored; only the status text is redrawn from BattleTeamMgr.
            BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(wnd.index);
            ALUGUICommon.setLabelTxt(wnd.txtStatus, info.GetMarchingStatusString());
        }

        private void StageChange(object _objs)
        {
            // The payload must be a SlgMsgMarchMyStageChg. Only the tab whose index equals teamId
            // redraws its status and red point.
            var chg = (SlgMsgMarchMyStageChg) _objs;
            var teamId = chg.teamId;
            if (wnd.index == teamId)
            {
                BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(wnd.index);
                ALUGUICommon.setLabelTxt(wnd.txtStatus, info.GetMarchingStatusString());
                ShowRedPoint();
            }
        }
    }

}
