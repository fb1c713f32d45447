/*
 * Fills one arena battle-record row and handles its three buttons. SetInfo writes the opponent's
 * name, level, time, rank change and head icon, switches the win or loss visuals, and keeps the
 * record and the opponent's uid for the click handlers. The player button requests the opponent's
 * team by that uid. The watch button loads the record into ArenaMgr and starts a replay. The
 * statistics button fetches the battle outline and then opens GUIWndArenaDetails with both hero
 * lists.
 */
namespace SLGGame
{

	using GarvaFen;

	// U3DAutoGenHash=405f123722b941f9a1e768a7ae81c860

    public partial class GUIWndArenaRecordGridItem : _ATALUGUIBasicGridItemWnd<GUIMonoArenaRecordGridItem>
    {
        public GUIWndArenaRecordGridItem(GUIMonoArenaRecordGridItem _wnd)
            : base(_wnd)
        {
        }
        protected override void _onDiscard()
        {
            // Releases the head sprite and clears the field. _onReset below only drops its
            // texture, so after a reset the same sprite is reused.
            if (null != headIcon)
            {
                headIcon.discard();
                headIcon = null;
            }
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
            if (null != headIcon)
            {
                headIcon.discardTexture();
            }
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onWndInitDone()
        {
            // Without a bound view, no head sprite is created and no button handler is wired.
            if (null == wnd)
            {
                return;
            }

            headIcon = new WCGGuiWndSprite(wnd.headIconImg);

            ALUGUICommon.combineBtnClick(wnd.playerBtn, onClickPlayerBtn);
            ALUGUICommon.combineBtnClick(wnd.watchBtn, onClickWatchBtn);
            ALUGUICommon.combineBtnClick(wnd.btnViewStatistic, BtnViewStatisticOnClick);
        }

        public void SetInfo(GC2GS.GC2GS_ArenaBattleRecordInfo _info)
        {
            if (null == _info)
            {
                return;
            }
            // Kept for the button handlers, which read this record after SetInfo returns.
            _m_RecordInfo = _info;

            ALUGUICommon.setLabelTxt(wnd.nameTxt, _info.getEName());
            ALUGUICommon.setLabelTxt(wnd.levelTxt, _info.getELevel());
            var _time = TimeUtil.GetDataTime(_info.getTm());
            // Formats as month/day/year hour:minute:second, each part zero-padded to two digits.
            // The year has 2000 subtracted, so month 3 and day 7 give "03/07/" followed by the
            // two-digit year remainder.
            ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Format("{0}/{1}/{2} {3}:{4}:{5}", 
                _time.Month.ToString("D2"),
                _time.Day.ToString("D2"),
                (_time.Year - 2000).ToString("D2"),
                _time.Hour.ToString("D2"),
                _time.Minute.ToString("D2"),
                _time.Second.ToString("D2")
                ));
            ALUGUICommon.setLabelTxt(wnd.rankChangeNumTxt, _info.getRankChange());

            var _iconData = SLGGame.RefData.MasterIconDocTable.MasterIconDocsByKey(_info.getEIcon());
            // Looks up the icon row by the record's icon key and sets the sprite from that row's
            // MainId and SubId.
            headIcon.setTexture(_iconData.MasterIcon.Value.MainId, _iconData.MasterIcon.Value.SubId);
            uid = _info.getEUid();

            // A win shows the rank-up marker and the win text and art. A loss shows the rank-down
            // marker and the lose text and art. Exactly one of each pair is enabled.
            if (_info.getWin())
            {
                ALUGUICommon.setGameObjEnable(wnd.rankUpGo, true);
                ALUGUICommon.setGameObjEnable(wnd.rankDownGo, false);
                ALUGUICommon.setGameObjEnable(wnd.winTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.loseTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.loseGo, false);
                ALUGUICommon.setGameObjEnable(wnd.winGo, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.rankUpGo, false);
                ALUGUICommon.setGameObjEnable(wnd.rankDownGo, true);
                ALUGUICommon.setGameObjEnable(wnd.winTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.loseTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.loseGo, true);
                ALUGUICommon.setGameObjEnable(wnd.winGo, false);
            }

            // Only the image for this record's side, attack or defend, is restyled and then shown
            // below: normal colours on a win, grayed on a loss.
            if (_info.getAttack())
            {
                if (_info.getWin())
                {
                    SLGGameCommonInfo.disgrayImage(wnd.attackImg);
                }
                else
                {
                    SLGGameCommonInfo.grayImage(wnd.attackImg);
                }
            }
            else
            {
                if (_info.getWin())
                {
                    SLGGameCommonInfo.disgrayImage(wnd.defendImg);
                }
                else
                {
                    SLGGameCommonInfo.grayImage(wnd.defendImg);
                }
            }

            ALUGUICommon.setGameObjEnable(wnd.attackImg, _info.getAttack());
            ALUGUICommon.setGameObjEnable(wnd.defendImg, !_info.getAttack());
        }

        private void onClickPlayerBtn(UnityEngine.GameObject _go)
        {
            // Requests the opponent's team using the uid that SetInfo saved.
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_002_QueryDefineTeam(uid));
        }

        private void onClickWatchBtn(UnityEngine.GameObject _go)
        {
            UGUITool.IgnoreRaycast(wnd.watchBtn, 1);

            // ArenaMgr's result fields are filled before ShowRePlay, so they hold this record's
            // values when the replay starts. ItemReward is cleared so no earlier reward carries
            // over.
            ArenaMgr.instance.RankChange = _m_RecordInfo.getRankChange();
            ArenaMgr.instance.IsWin = _m_RecordInfo.getWin();
            ArenaMgr.instance.EnemyName = _m_RecordInfo.getEName();
            ArenaMgr.instance.EnemyHeadIconId = _m_RecordInfo.getEIcon();
            ArenaMgr.instance.ItemReward = null;

            // 获取战报录像数据
            ArenaMgr.instance.ArenaRecordId = _m_RecordInfo.getId();
            ArenaMgr.instance.ShowRePlay(_m_RecordInfo.getFightId());
        }

        private void BtnViewStatisticOnClick(UnityEngine.GameObject _go)
        {
            ArenaMgr.instance.GetBattleOutline(_m_RecordInfo.getId(), GetBattleOutlineCallBack);
        }

        private void GetBattleOutlineCallBack()
        {
            // Relies on ArenaMgr.MailDataRecordInfo holding both teams when GetBattleOutline calls
            // back. The enemy hero list is passed before the player's own.
            GUIWndArenaDetails.instance.ShowWin(_m_RecordInfo.getWin(), _m_RecordInfo.getEName(),
                                            ArenaMgr.instance.MailDataRecordInfo.EnemyTeamData.HeroList, ArenaMgr.instance.MailDataRecordInfo.MyTeamData.HeroList,
                                            _m_RecordInfo.getAttack(), null);
        }
    }

}


//------------------Auto Generate Code Below-------------------
//      Do Not Modify the code bellow.
//      Anything you do here will be global effect.

#region U3DAutoGen
// U3DAutoGenHash=405f123722b941f9a1e768a7ae81c860
#endregion

#region U3DAutoGen
// U3DAutoGenHash=405f123722b941f9a1e768a7ae81c860
#endregion
