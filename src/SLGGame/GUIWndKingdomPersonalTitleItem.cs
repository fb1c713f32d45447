/*
 * Drives one personal-title row. RefreshItem stores the title id and buff flag and draws the
 * title's icon, name, attributes and good or bad background, and RefreshPlayer draws the holder or
 * an empty slot. While shown it listens for UPDATE_PLAYER_TITLE and reads the holder again for its
 * own id. For a king, the slot button on an empty slot opens the selection window once the title's
 * cooldown is over, and the cancel button asks for confirmation before requesting removal.
 * Messages and clicks use _m_vTitleID, so RefreshItem has to run first.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleItem : _ATALBasicUISubWnd<GUIMonoKingdomPersonalTitleItem>
    {
        public GUIWndKingdomPersonalTitleItem(GUIMonoKingdomPersonalTitleItem _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgPlayerTitle)
            {
                _m_wPlayerTitle = new WCGGuiWndSprite(wnd.imgPlayerTitle);
            }

            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            _m_wAttrList = new List<GUIWndAttribute>();
            if (null != wnd.attrList)
            {
                for (int i = 0; i < wnd.attrList.Count; i++)
                {
                    _m_wAttrList.Add(new GUIWndAttribute(wnd.attrList[i]));
                }
            }

            // Buttons are bound once here; RefreshPlayer later decides whether btnCancle is
            // active.
            ALUGUICommon.combineBtnClick(wnd.btnCancle, OnClickCancle);
            ALUGUICommon.combineBtnClick(wnd.btnPlayer, OnClickPlayer);
        }

        protected override void _onShowWnd()
        {
            // Each visible row registers its own handler, so every row gets every title update and
            // filters it by id.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_TITLE, UpdatePlayerTitle);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_TITLE, UpdatePlayerTitle);
        }

        protected override void _onReset()
        {
            if (_m_wPlayerTitle != null)
            {
                _m_wPlayerTitle.discardShowTexture();
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.discardShowTexture();
            }

            if (_m_wAttrList != null)
            {
                for (int i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wPlayerTitle != null)
            {
                _m_wPlayerTitle.discard();
                _m_wPlayerTitle = null;
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
                _m_wIcon = null;
            }

            if (_m_wAttrList != null)
            {
                for (int i = 0; i < _m_wAttrList.Count; i++)
                {
                    _m_wAttrList[i].discard();
                }

                _m_wAttrList.Clear();
                _m_wAttrList = null;
            }
        }

        private void UpdatePlayerTitle(object _obj)
        {
            // The payload must be an SlgMsgInt holding a title id; -1 makes every row refresh.
            SlgMsgInt _id = (SlgMsgInt) _obj;

            if (_id.value == -1 || _id.value == _m_vTitleID)
            {
                // The owner is looked up by this item's own title id.
                RefreshPlayer(Singleton<PlayerTitleMgr>.instance.GetOwnTitlePlayer(_m_vTitleID));
            }
        }

        private void OnClickCancle(GameObject _go)
        {
            // The cancel request is sent only from the confirm callback, carrying this row's
            // stored title id.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("KingTitleCancleConfirm"),
                () => { Singleton<PlayerTitleMgr>.instance.ReqCancleTitle(_m_vTitleID); }, null, true);
        }

        private void OnClickPlayer(GameObject _go)
        {
            // Only an empty slot clicked by the king does anything; an occupied slot or a non-king
            // click is ignored.
            if (_m_vPlayerInfo == null)
            {
                if (Singleton<PlayerTitleMgr>.instance.IsPlayerKing())
                {
                    int _time = Singleton<PlayerTitleMgr>.instance.GetTitleCDTime(_m_vTitleID);
                    // The cooldown is in seconds; for example 3725 is shown as 1 hour, 2 minutes
                    // and 5 seconds in the tip instead of opening the selection.
                    if (_time > 0)
                    {
                        GUIWndTipMessage.instance.showTextInfo(
                            SLGLanguageSqlite.instance.getLanguage("KingSetTitle_1",
                                TimeUtil.ConvertSecondsToFormatStringHMS(_time)));
                    }
                    else
                    {
                        // PlayerTitleMgr holds the pending title id and buff state for the
                        // selection that follows.
                        Singleton<PlayerTitleMgr>.instance.selectTitleID = _m_vTitleID;
                        // RefreshItem makes goGoodBg active exactly when the title is a buff, so
                        // this matches _m_vIsBuff.
                        Singleton<PlayerTitleMgr>.instance.selectTitleIsBuff = wnd.goGoodBg.activeSelf;
                        
                        // The selection window opens on the guild-member list for a buff title and
                        // on the player search otherwise.
                        GUIWndKingdomPersonalTitleSelect.instance.OpenWindow(_m_vIsBuff);
                    }
                }
            }
        }

        public void RefreshItem(GrandMapTitle _title)
        {
            _m_vTitleID = _title.Id;
            _m_vIsBuff = _title.IsBuff;

            if (_m_wPlayerTitle != null)
            {
                _m_wPlayerTitle.setTexture(_title.Icon(0).Value.MainId, _title.Icon(0).Value.SubId);
            }

            // Same fill as the header: the first min(buff count, widget count) widgets get data
            // and are shown, and the next loop hides the rest.
            for (int i = 0; i < _title.TitleBuffIdListLength && i < _m_wAttrList.Count; i++)
            {
                GUIWndAttribute _attr = _m_wAttrList[i];
                TransitionUtil.SetScienceAttrbute(_attr, _title.TitleBuffIdList(i).Value.SciencePlusId,
                    _title.TitleBuffIdList(i).Value.SciencePlusType);

                _m_wAttrList[i].showWnd();
            }

            for (int i = _title.TitleBuffIdListLength; i < _m_wAttrList.Count; i++)
            {
                _m_wAttrList[i].hideWnd();
            }

            ALUGUICommon.setLabelTxt(wnd.txtPlayerTitle, SLGLanguageSqlite.instance.getLanguage(_title.NameKey));

            // Exactly one of the two backgrounds is active, chosen by IsBuff.
            ALUGUICommon.setGameObjEnable(wnd.goGoodBg, _title.IsBuff);
            ALUGUICommon.setGameObjEnable(wnd.goBadBg, !_title.IsBuff);
        }

        public void RefreshPlayer(PlayerBaseInfo _info)
        {
            // Stored so OnClickPlayer can tell an empty slot (null) from an occupied one.
            _m_vPlayerInfo = _info;

            // Only the king can edit: an empty slot shows the add marker and an occupied slot
            // shows the cancel button only when this is true.
            bool _isHaveEmpty = Singleton<PlayerTitleMgr>.instance.IsPlayerKing();

            if (null == _info)
            {
                if (_m_wIcon != null)
                {
                    _m_wIcon.hideWnd();
                }

                ALUGUICommon.setLabelTxt(wnd.txtGuild, string.Empty);

                ALUGUICommon.setGameObjEnable(wnd.goAdd, _isHaveEmpty);
                ALUGUICommon.setGameObjEnable(wnd.btnCancle, false);
            }
            else
            {
                if (_m_wIcon != null)
                {
                    _m_wIcon.showWnd();
                    _m_wIcon.setTexture(_info.icon);
                }

                ALUGUICommon.setLabelTxt(wnd.txtGuild ,TransitionUtil.GetPlayerNameWithGuildCode(_info));

                ALUGUICommon.setGameObjEnable(wnd.goAdd, false);
                ALUGUICommon.setGameObjEnable(wnd.btnCancle, _isHaveEmpty);
            }
        }
    }
}
