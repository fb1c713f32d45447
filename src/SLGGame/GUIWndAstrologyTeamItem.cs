/*
 * A selectable list cell for one astrology entry. Initialize looks up the entry by id and fills
 * the icon, the name, the level as "current/max", the team badge and the selection marker. It
 * greys the icon and the frame unless the entry is unlocked with a level above zero. A click
 * broadcasts UPDATE_TEAM_ASTROLOGYSELECT with this cell's id, and every shown cell hears that
 * message and toggles its own marker. Initialize relies on _m_AstrologyIcon, which is created in
 * _onWndInitDone.
 */
using GarvaFen;
using SLGGame.RefData;
using SLGGame.ClientData;

namespace SLGGame
{
    public partial class GUIWndAstrologyTeamItem : _ATALBasicUISubWnd<GUIMonoAstrologyTeamItem>
    {
        public GUIWndAstrologyTeamItem(GUIMonoAstrologyTeamItem _wnd)
            : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            _m_AstrologyIcon = new WCGGuiWndSprite(wnd.imgAstrologyIcon);
            ALUGUICommon.combineBtnClick(wnd.btnAstrologyItem, BtnAstrologyItemOnClick);
        }

        protected override void _onShowWnd()
        {
            // The handler is registered only while the cell is shown and is removed in _onHideWnd,
            // so hidden cells ignore selection changes.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYSELECT, UpdateAstrologySelect);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYSELECT, UpdateAstrologySelect);
        }

        private void UpdateAstrologySelect(object _objs)
        {
            // The payload is the boxed int sent by BtnAstrologyItemOnClick.
            int _modeID = (int)_objs;
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _modeID == _m_ModeID);
        }

        protected override void _onDiscard()
        {
            if (_m_AstrologyIcon != null)
            {
                _m_AstrologyIcon.discard();
                _m_AstrologyIcon = null;
            }
        }

        protected override void _onReset()
        {
            if (_m_AstrologyIcon != null)
            {
                // Reset releases only the shown texture and keeps the sprite wrapper for reuse.
                // Discard destroys the wrapper and nulls it.
                _m_AstrologyIcon.discardShowTexture();
            }
        }

        private void BtnAstrologyItemOnClick(UnityEngine.GameObject _go)
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYSELECT, _m_ModeID);
        }

        public void Initialize(int _ModeID)
        {
            AstrologyItemModel _modeData = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_ModeID);
            // The stored id is TypeRefData.Id, not the argument. That stored id is the one
            // broadcast, compared and passed to GetSkillEquipTeam.
            _m_ModeID = _modeData.TypeRefData.Id;
            ScienceIconModel _iconModel = _modeData.GetIconModel();

            _m_AstrologyIcon.setTexture(_iconModel.IconMainId, _iconModel.IconSubId);
            ALUGUICommon.setLabelTxt(wnd.txtAstrologyName, SLGLanguageSqlite.instance.GetLanguage(_iconModel.Name));
            ALUGUICommon.setLabelTxt(wnd.txtAstrologyNum, StringUtil.StringBuild(_iconModel.CurrentLevel, "/", _iconModel.MaxLevel));
            // -1 means the entry sits in no team. Any other value is zero-based, so team 0 shows
            // the badge "1".
            int _skillTeam = Singleton<BattleTeamMgr>.instance.GetSkillEquipTeam(_m_ModeID);
            ALUGUICommon.setGameObjEnable(wnd.goTeam, _skillTeam != -1);
            if (_skillTeam != -1)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTeamIndex, _skillTeam + 1);
            }
            // This sets the starting marker from the current SelectID, because the message only
            // covers later clicks.
            ALUGUICommon.setGameObjEnable(wnd.goSelected, GUIWndAstrologySelect.instance.SelectID == _m_ModeID);

            // An unlocked entry at level 0 still shows grey.
            if (_iconModel.IsUnLock && _iconModel.CurrentLevel > 0)
            {
                SLGGameCommonInfo.disgrayImage(wnd.imgAstrologyIcon);
                SLGGameCommonInfo.disgrayImage(wnd.imgIconFrame);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.imgAstrologyIcon);
                SLGGameCommonInfo.grayImage(wnd.imgIconFrame);
            }
        }
    }
}
