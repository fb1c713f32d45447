/*
 * Drives one soldier-type slot: it draws the type's icon and quality frame, a selection highlight,
 * an owned marker and a lock mark, and reports clicks as a message. InitInfo must run before a
 * click, because the message carries the hero, type and lock state it stored. Its _isInMultiple
 * flag decides whether the single-select or the all-select message is sent.
 */
using GarvaFen;
using UnityEngine;
using SLGGame.RefData;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSoliderSelectItem : _ATALBasicUISubWnd<GUIMonoSoliderSelectItem>
    {
        public GUIWndSoliderSelectItem(GUIMonoSoliderSelectItem _wnd) : base(_wnd) {
            _m_heroIcon = new WCGGuiWndSprite(wnd.imgSolider);
            _m_heroFrame = new WCGGuiWndSprite(wnd.imgFrame);
        }

        #region _ATGUIWndBase_
        protected override void _onWndInitDone()
        {
        }

        protected override void _onShowWnd()
        {
            // The click handler is bound to the slot's root object on each showing.
            ALUGUICommon.combineBtnClick(getGameObj(), BtnSelectOnClick);
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onDiscard()
        {
            if (_m_heroIcon != null)
            {
                _m_heroIcon.discard();
                _m_heroIcon = null;
            }
            if (_m_heroFrame != null)
            {
                _m_heroFrame.discard();
                _m_heroFrame = null;
            }
        }
        protected override void _onReset()
        {
        }
        #endregion

        #region basic logic
        void BtnSelectOnClick(GameObject _go)
        {  
            // GUIWndSoliderSelect listens for the single-select message and
            // GUIWndSwitchSoliderItem for the all-select one. The lock flag lets the latter drop
            // unusable types.
            if (!_m_IsInMultiple)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SOLIDERSELECTCHG, new SlgMsgSoliderSelectChg(_m_heroID, _m_solider, _m_Lock));
            }
            else
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SOLIDERALLSELECTCHG, new SlgMsgSoliderSelectChg(_m_heroID, _m_solider, _m_Lock));
            }
        }


        public void SelectChg(int _selectID)
        {
            ALUGUICommon.setGameObjEnable(wnd.imgSelect.gameObject, _selectID == _m_solider);
        }

        public void InitInfo(int _heroID, int _select, int _soliderID, bool _isInMultiple=false)
        {
            _m_IsInMultiple = _isInMultiple;
            _m_solider = _soliderID;
            _m_heroID = _heroID;
            Actor _actor = ActorTable.ActorsByKey(_soliderID);
            _m_heroIcon.setTexture(_actor.Icon.Value.MainId, _actor.Icon.Value.SubId);
            Actor _soliderInfo = ActorTable.ActorsByKey(_soliderID);
            StructGuildFlag _frame = StringUtil.GetArmyFrameTexture(_soliderInfo.HeroQuality);
            _m_heroFrame.setTexture(_frame.MainId, _frame.SubId);
            SelectChg(_select);

            // A selection of 0 means none, so no slot shows the owned marker in that case;
            // otherwise only the slot whose type equals the selection does.
            ALUGUICommon.setGameObjEnable(wnd.imgOwn, _select != 0 && _select == _soliderID);
            _m_Lock = Islock(_soliderID);
            // The lock mark shows when Islock is false, which happens only when the required
            // research is still at level 0.
            ALUGUICommon.setGameObjEnable(wnd.golock, !_m_Lock);
        }

        bool Islock(int _soliderID)
        {
            var _soliderData = SoliderDocTable.SoliderDocsByKey(_soliderID);
            return _soliderData.RequireId != 0 ? Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(_soliderData.RequireId).RefData.ScienceLv > 0 : true;
        }

        #endregion
    }
}
