/*
 * Drives one member entry in the bestow grid. SetMemberInfo stores the member's uid, loads the
 * icon, and sets the lock and selected markers from WorldMapCityMgr. A click toggles that uid in
 * the manager's shared selectUidLIst. Selections draw on the bestow window's
 * SelectInfo.remainTimes, which drops by one on select and rises by one on deselect. Each toggle
 * calls UpdateArrange on that window, and a uid already in arrangeList cannot be toggled.
 */
using GarvaFen;

using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndBestowItem : _ATALUGUIBasicGridItemWnd<GUIMonoBestowItem>
    {
        public GUIWndBestowItem(GUIMonoBestowItem _wnd) : base(_wnd) { }

        //Hotfix( 
        protected override void _onWndInitDone()
        {
            // The icon wrapper exists only when the prefab has an image, so every later use of
            // _m_wIcon is null-checked.
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickSelect);
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
            if(_m_wIcon!=null)
            {
                // Reset only drops the loaded texture and keeps the wrapper for the next member;
                // discard releases the wrapper itself.
                _m_wIcon.discardTexture();
            }
            
        }
        protected override void _onDiscard()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discard();
                _m_wIcon = null;
            }
        }
        private void OnClickSelect(GameObject _go)
        {
            // This check comes before the selection toggle, so an arranged member is blocked
            // whether or not it is currently selected.
            if (SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.SelectInfo.arrangeList != null && SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.SelectInfo.arrangeList.Contains(_m_vUid))
            {
                //已经安排成功 无法更改
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PresidentRewardTips2"));
                return;
            }
            if (!Singleton<WorldMapCityMgr>.instance.selectUidLIst.Contains(_m_vUid))
            {
                //选择数量
                if (SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.SelectInfo.remainTimes <= 0)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PresidentRewardTips1"));
                    return;
                }
                Singleton<WorldMapCityMgr>.instance.selectUidLIst.Add(_m_vUid);
                ALUGUICommon.setGameObjEnable(wnd.goSelect, true);
                SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.SelectInfo.remainTimes--;
                SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.UpdateArrange();
            }
            else
            {
                // Deselecting hands the slot back, and the marker and arrangement are redrawn in
                // the same order as a select.
                Singleton<WorldMapCityMgr>.instance.selectUidLIst.Remove(_m_vUid);
                SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.SelectInfo.remainTimes++;
                ALUGUICommon.setGameObjEnable(wnd.goSelect, false);
                SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.UpdateArrange();
            }
        }

        public void SetMemberInfo(GuildMemberInfo _info)
        {
            if (_info == null)
            {
                return;
            }
            // The uid is stored before the icon is touched, so OnClickSelect targets this member
            // even when there is no icon wrapper.
            _m_vUid = _info.uid;
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_info.icon);
            }

            // Both markers are recomputed from the shared manager on every refresh, so a reused
            // item shows the state of its current member, not a former one.
            ALUGUICommon.setGameObjEnable(wnd.goLock, Singleton<WorldMapCityMgr>.instance.GetExistAward(_info.uid, -1));
            ALUGUICommon.setGameObjEnable(wnd.goSelect, Singleton<WorldMapCityMgr>.instance.selectUidLIst.Contains(_info.uid));
            ALUGUICommon.setLabelTxt(wnd.txtName, _info.name);
        }
        //Hotfix)
    }
}
