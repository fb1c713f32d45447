/*
 * Window on the ADDITION layer for choosing which astrology skill goes into one slot of a battle
 * team. ShowWnd stores the team and slot, shows the skill already in that slot when _skillID is
 * non-zero, and selects the first astrology type. Later selections arrive as
 * UPDATE_TEAM_ASTROLOGYSELECT messages, which are handled only while the window is shown, and each
 * one re-runs InitSelectInfo. The Equip and Study buttons depend on whether the selected model is
 * unlocked with a level above 0. Equip sends a put-on request and Discharge a put-down request,
 * and both close the window in their callbacks.
 */
using ALSLG;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;


namespace SLGGame
{
    public partial class GUIWndAstrologySelect : SLGBasicUIWnd<GUIWndAstrologySelect, GUIMonoAstrologySelect>
    {
        public GUIWndAstrologySelect() : base( EALUIWndLayer.ADDITION )
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoAstrologySelect.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoAstrologySelect.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }


        /// <summary>
        /// Id of the selected astrology type; ShowWnd resets it to the first type and the selection
        /// message overwrites it.
        /// </summary>
        public int SelectID
        {
            get { return _m_Select; }
        }
        protected override void _onWndInitDone()
        {
            _m_ShowAstrologyItem = new GUIWndAstrologyTeamItem( wnd.showAstrologyItem );
            _m_EquipAstrologyItem = new GUIWndAstrologyTeamItem( wnd.equipAstrologyItem );
            _m_TeamAstrologyGrid = new GUIWndTeamAstrologyGrid( wnd.teamAstrologyGrid );
            ALUGUICommon.combineBtnClick( wnd.btnClose, BtnCloseOnClick );
            ALUGUICommon.combineBtnClick( wnd.btnDischarge, BtnDischargeOnClick );
            ALUGUICommon.combineBtnClick( wnd.btnEquip, BtnEquipOnClick );
            ALUGUICommon.combineBtnClick( wnd.btnStudy, BtnStudyOnClick );
            // Calls GetAstrologyItemModelBySciencId once for every astrology type Id and discards
            // the results.
            for ( int i = 0; i < AstrologyTypeDocTable.Count; i++ )
            {
                Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId( AstrologyTypeDocTable.AstrologyTypeDocs( i ).Id );
            }
        }


        public void ShowWnd( BattleTeamInfo _info, int _slot, int _skillID )
        {
            // showWnd runs first and triggers _onShowWnd, which registers the selection handler,
            // before the slot and team are stored.
            showWnd();
            _m_Slot = _slot;
            _m_TeamID = _info.index;
            // A _skillID of 0 means the slot is empty, so the current-skill panel is hidden and
            // nothing is looked up.
            ALUGUICommon.setGameObjEnable( wnd.goCurrent, _skillID != 0 );
            if ( _skillID != 0 )
            {
                var _model = Singleton< AstrologyModel >.instance.GetAstrologyItemModelBySciencId( _skillID );
                _m_ShowAstrologyItem.Initialize( _skillID );
                var skillLevel = GetAstrologySkillLevel( _model );
                ALUGUICommon.setLabelTxt( wnd.txtCurrentDes, StringUtil.GetSkillLevelDescribe( skillLevel.Id ) );
            }
            _m_Select = AstrologyTypeDocTable.AstrologyTypeDocs( 0 ).Id;
            InitSelectInfo( _m_Select );
            _m_TeamAstrologyGrid.InitializeList(); 
        }

        private void InitSelectInfo( int _id )
        {
            _m_CurAstrologyItemModel = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId( _id );
            _m_EquipAstrologyItem.Initialize( _id );
            var skillLevel = GetAstrologySkillLevel( _m_CurAstrologyItemModel );
            ALUGUICommon.setLabelTxt( wnd.txtSelectedDes, StringUtil.GetSkillLevelDescribe( skillLevel.Id ) );
            // noUnlock is true when the model is locked or its level is 0 or below; Equip shows
            // only when it is false and Study only when it is true, so exactly one of them is
            // visible.
            bool noUnlock;
            if(_m_CurAstrologyItemModel.IsUnLock())
            {
                noUnlock = _m_CurAstrologyItemModel.RefData.SkillLv <= 0;
            }
            else
            {
                noUnlock = true;
            }
            ALUGUICommon.setGameObjEnable( wnd.btnEquip, !noUnlock );
            ALUGUICommon.setGameObjEnable( wnd.btnStudy, noUnlock );
            
        }

        private SkillLevel GetAstrologySkillLevel( AstrologyItemModel _mode )
        {
            var type = AstrologyTypeDocTable.AstrologyTypeDocsByKey( _mode.RefData.PassiveType );
            // The SkillLevel key is type Id * 100 plus the level, with the level raised to at
            // least 1, e.g. type 7 at level 0 gives 701 and at level 3 gives 703.
            int _id = type.Id * 100 + Mathf.Max( 1, _mode.RefData.SkillLv );
            return SkillLevelTable.SkillLevelsByKey( _id );
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg( SlgMsgType.UPDATE_TEAM_ASTROLOGYSELECT, UpdateAstrologySelect );

        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg( SlgMsgType.UPDATE_TEAM_ASTROLOGYSELECT, UpdateAstrologySelect );
        }

        private void UpdateAstrologySelect( object _objs )
        {
            // The message payload must be a boxed int, or the cast throws.
            _m_Select = (int)_objs;
            InitSelectInfo( _m_Select );
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void BtnCloseOnClick( GameObject _go )
        {
            hideWnd();
        }

        private void BtnDischargeOnClick( GameObject _go )
        {
            Singleton<BattleTeamMgr>.instance.RequestTeamPutDownSkill( _m_TeamID, _m_Slot, DischargeOnClickCallBack );
        }



        private void BtnStudyOnClick( GameObject _go )
        {
            SLGBasicUIWnd<GUIWndAstrologyResearch,GUIMonoAstrologyResearch>.instance.OpenWnd( _m_CurAstrologyItemModel.RefData.PassiveType );
        }
        private void BtnEquipOnClick( GameObject _go )
        {
            // Repeats the unlock check from InitSelectInfo; a locked or level-0 selection shows
            // the AstrologyLock tip and sends no request.
            bool noUnlock;
            if ( _m_CurAstrologyItemModel.IsUnLock() )
            {
                noUnlock = _m_CurAstrologyItemModel.RefData.SkillLv <= 0;
            }
            else
            {
                noUnlock = true;
            }
            if(noUnlock)
            {
                SLGBasicUIWnd< GUIWndTipMessage, GUIMonoTipMessage >.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage( "AstrologyLock" ) );
                return;
            }
            // For a team index other than 4, finds which team already has this type equipped (-1
            // means none) and refuses with that team's marching tip unless it is marching-free.
            if ( _m_TeamID != 4 )
            {
                int  id = Singleton<BattleTeamMgr>.instance.GetSkillEquipTeam( _m_CurAstrologyItemModel.TypeRefData.Id );
                if ( id != -1 )
                {
                    BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo( id );
                    if ( !info.IsMarchingFree() )
                    {
                        SLGBasicUIWnd< GUIWndTipMessage, GUIMonoTipMessage >.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage(info.GetMarchingStatusTip()) );
                        return;
                    }
                }
            }
            // The request carries the team, the slot and the selected type Id, and the window
            // closes only when the callback runs.
            Singleton<BattleTeamMgr>.instance.RequestTeamPutOnSkill( _m_TeamID, _m_Slot, _m_Select, EquipOnClickCallBack );
        }

        private void EquipOnClickCallBack()
        {
            hideWnd();
        }

        private void DischargeOnClickCallBack()
        {
            hideWnd();
        }

    }
}
