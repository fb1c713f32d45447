/*
 * Shows the soldier types a hero's army kind allows, lets the player pick one, and then assigns it
 * to the hero, opens the research that unlocks it, or closes. ShowWnd shows the window, and
 * InitInfo then records the hero and its current type, picks the barracks building from that type,
 * fills the selectable slots and draws the detail panel through UpdateInfo. Slot clicks come back
 * as UPDATE_TEAM_SOLIDERSELECTCHG messages. SelectChg turns each one into a new selected type, a
 * redraw and a moved highlight. Replace sends an allotment request, and the window hides itself
 * when an UPDATE_TEAM_SINGLESOLIDER message arrives; both listeners exist only while the window is
 * shown.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSoliderSelect : SLGBasicUIWnd<GUIWndSoliderSelect, GUIMonoSoliderSelect>
	{
		/// <summary>
		/// The three lists are created once here. _onWndInitDone fills the slot and attribute
		/// wrappers and _onDiscard empties them, while _m_soliderID is passed by ref to
		/// GetHeroArmyKindtypeSoliderID on every InitInfo.
		/// </summary>
		public GUIWndSoliderSelect() : base(GarvaFen.EALUIWndLayer.ADDITION) {
            _m_soliderID = new List<int>();
            gUIWndSoliderSelectItemList = new List<GUIWndSoliderSelectItem>();
            soliderAttributeList = new List<GUIWndTeamSoliderAttribute>();
		}

		#region _ATALBasicApplicationModule_
        protected override string _monoAssetPath { get { return GUIMonoSoliderSelect.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoSoliderSelect.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
		#endregion

        protected override void _onWndInitDone()
        {
            //logic init
            ALUGUICommon.combineBtnClick(wnd.btnClose, BtnCloseOnClick);
            // Confirm does the same as Close. It is shown only while the selected type is already
            // the hero's type, so there is nothing to send.
            ALUGUICommon.combineBtnClick(wnd.btnConfirm, BtnCloseOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnReplace, BtnReplaceOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnUnLock, BtnUnLockOnClick);

            // Each wrapper is added at the same index as its mono object, and InitInfo relies on
            // that when it shows or hides wnd.gUIMonoSoliderSelectItemList[i] for slot i.
            for (int i = 0; i < wnd.gUIMonoSoliderSelectItemList.Count; i++)
            {
                gUIWndSoliderSelectItemList.Add(new GUIWndSoliderSelectItem(wnd.gUIMonoSoliderSelectItemList[i]));
            }
            // UpdateInfo writes attack, HP, physical and magic defence into entries 0 to 3, so at
            // least four attribute entries are expected here.
            for (int i = 0; i < wnd.soliderAttributeList.Count; i++)
            {
                soliderAttributeList.Add(new GUIWndTeamSoliderAttribute(wnd.soliderAttributeList[i]));
            }

            _m_Icon = new WCGGuiWndSprite(wnd.imgIcon);
            _m_Frame = new WCGGuiWndSprite(wnd.imgFrame);
        }

        protected override void _onShowWnd()
        {
            // Listeners are added on show and removed in _onHideWnd, so a hidden window reacts to
            // neither slot clicks nor allotment results.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SOLIDERSELECTCHG, SelectChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SINGLESOLIDER, UpdateEquipsolider);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SOLIDERSELECTCHG, SelectChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SINGLESOLIDER, UpdateEquipsolider);
        }

        public void ShowWnd(int _heroID, int _equipID, int _troopNum)
        {
            // The window is shown first and then filled from the given hero and its equipped type;
            // the equipped type also becomes the initial selection.
            showWnd();
            InitInfo(_heroID, _equipID, _troopNum);
        }

        void UpdateEquipsolider(object _objs)
        {
            // The payload is not read: any UPDATE_TEAM_SINGLESOLIDER message while shown closes
            // the window.
            hideWnd();
        }

        void SelectChg(object _objs)
        {
            SlgMsgSoliderSelectChg _obj = (SlgMsgSoliderSelectChg)_objs;
            // Clicking the already selected slot does nothing. A new type redraws the panel and
            // moves the highlight on every slot, hidden ones included.
            if (_m_selectID != _obj.SoliderID)
            {
                _m_selectID = _obj.SoliderID;
                UpdateInfo(_m_heroID, _m_selectID);

                for (int i = 0; i < gUIWndSoliderSelectItemList.Count; i++)
                {
                    gUIWndSoliderSelectItemList[i].SelectChg(_obj.SoliderID);
                }
            }
        }

        void UpdateInfo(int _heroID, int _sorliderId)
        {

            // The level, actor and soldier-doc rows are all looked up by the type ID, so each
            // table needs a row for every type offered.
            ActorLvl _sorliderLevel = ActorLvlTable.ActorLvlsByKey(_sorliderId);
            Actor _solider = ActorTable.ActorsByKey(_sorliderId);
            StructGuildFlag _frame = StringUtil.GetArmyFrameTexture(_solider.HeroQuality);

            var _soliderData = SoliderDocTable.SoliderDocsByKey(_sorliderId);
            ScienceItemModel _scienceItem = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(_soliderData.LevelScienceId);
            string _iconName = SLGLanguageSqlite.instance.getLanguage(_solider.Name);
            // The research tied to LevelScienceId adds a level suffix. At level 3 the shown name
            // is the localised name followed by "+3", while level 0 or no research item leaves the
            // plain name.
            string _name = _scienceItem != null && _scienceItem.RefData.ScienceLv != 0 ? StringUtil.StringBuild(_iconName, "+", _scienceItem.RefData.ScienceLv) : _iconName;
            ALUGUICommon.setLabelTxt(wnd.txtTroops, _sorliderLevel.SoldierWeight);
            ALUGUICommon.setLabelTxt(wnd.txtSoliderType, TransitionUtil.GetHeroQualityString(_solider.HeroQuality, _name));
            _m_Icon.setTexture(_solider.Icon.Value.MainId, _solider.Icon.Value.SubId);
            _m_Frame.setTexture(_frame.MainId, _frame.SubId);
            // The building was chosen in InitInfo by the equipped type's barracks kind, not by the
            // selected type's. With no building the owned count shows 0.
            if (_m_ArmyBuilding != null)
            {
                _m_RecruitOrCureModel = _m_ArmyBuilding.GetCanUseArmyModel(_sorliderId);
                ALUGUICommon.setLabelTxt(wnd.txtHasNum, _m_RecruitOrCureModel.soliderNum);

            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtHasNum, 0);

            }
            var needItemData = SoliderDocTable.SoliderDocsByKey(_sorliderId);
            soliderAttributeList[0].Initialize(EnumAttribute.soldierPhyAtk, needItemData.AtkStar);
            soliderAttributeList[1].Initialize(EnumAttribute.soldierHp, needItemData.HpStar);
            soliderAttributeList[2].Initialize(EnumAttribute.soldierPhyDef, needItemData.PhyDefStar);
            soliderAttributeList[3].Initialize(EnumAttribute.soldierMagDef, needItemData.MagDefStar);
            // Islock is true when the type is usable, so exactly one button shows: Unlock when it
            // is not usable, Confirm when it is usable and already equipped, and Replace when it
            // is usable and different.
            bool islock = Islock(_sorliderId);
            ALUGUICommon.setGameObjEnable(wnd.btnReplace, islock && _sorliderId != _m_equipment);
            ALUGUICommon.setGameObjEnable(wnd.btnUnLock, !islock);
            ALUGUICommon.setGameObjEnable(wnd.btnConfirm, islock && _sorliderId == _m_equipment);
        }

        /// <summary>
        /// Returns true when the type needs no research (RequireId 0) or the required research is
        /// above level 0. Only a required research still at level 0 gives false.
        /// </summary>
        bool Islock(int _soliderID)
        {
            var _soliderData = SoliderDocTable.SoliderDocsByKey(_soliderID);
            return _soliderData.RequireId != 0 ? Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(_soliderData.RequireId).RefData.ScienceLv > 0 : true;
        }

        public void InitInfo(int _heroID, int _equipID, int _troopNum)
        {
            _m_heroID = _heroID;
            _m_equipment = _equipID;
            _m_selectID = _equipID;

            Actor _actor = ActorTable.ActorsByKey(_heroID);
            SoliderDoc _selectSolider = SoliderDocTable.SoliderDocsByKey(_equipID);

            // Any barracks kind other than Barracks uses the MagicBarracks building. The null
            // checks in UpdateInfo and EquipSolider cover the case where no building is returned.
            _m_ArmyBuilding = _selectSolider.BarracksType != EnumBarracksType.Barracks ?
           (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) :
           (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks); ;

            // Fills _m_soliderID with the types allowed for the hero's army kind, and slot i shows
            // entry i.
            TransitionUtil.GetHeroArmyKindtypeSoliderID(_actor.ArmyKindtype, ref _m_soliderID);
            // Slots beyond the number of types for this army kind are hidden, so none keeps a
            // type from the last hero shown.
            for (int i = 0; i < gUIWndSoliderSelectItemList.Count; i++)
            {
                if (i < _m_soliderID.Count)
                {
                    // Every slot receives the equipped type as its selection, so the equipped slot
                    // starts highlighted and carries the owned marker.
                    gUIWndSoliderSelectItemList[i].InitInfo(_m_heroID, _m_selectID, _m_soliderID[i]);
                    ALUGUICommon.setGameObjEnable(wnd.gUIMonoSoliderSelectItemList[i], true);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.gUIMonoSoliderSelectItemList[i], false);
                }
            }

            UpdateInfo(_m_heroID, _m_selectID);
        }

        void BtnCloseOnClick(GameObject _go)
        {
            hideWnd();
        }

        void BtnUnLockOnClick(GameObject _go)
        {
            // Without an Institute building no research can be opened, so only a tip is shown.
            if(Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute)==null)
            {     
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitRemind_NoBuild"));
                return;
            }

            SoliderDoc _selectSolider = SoliderDocTable.SoliderDocsByKey(_m_selectID);
            // Opens the research for RequireId, the one whose level 0 keeps the type locked (Islock).
            SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>.instance.ShowWnd(_selectSolider.RequireId);
        }

        void BtnReplaceOnClick(GameObject _go)
        {
            // There is nothing to send when the selection is already the equipped type.
            if (_m_selectID == _m_equipment)
            {
                return;
            }
            EquipSolider(_m_heroID, _m_selectID);

        }

        void EquipSolider(int _heroID, int _soliderID)
        {
            AllotSoliderInfo _allotSoliderInfo = new AllotSoliderInfo();
            _allotSoliderInfo.HeroID = _m_heroID;
            _allotSoliderInfo.SoliderID = _soliderID;
            // The troop count is the smaller of the hero's maximum and the building's free count
            // for the type. With a maximum of 500 and 320 free, the request asks for 320.
            int _troop = (int)HeroModule.BizHero.GetMaxTroops(_m_heroID);
            // With no building, SoliderNum keeps the default value of the new object.
            if (_m_ArmyBuilding != null)
            {
                _m_RecruitOrCureModel = _m_ArmyBuilding.GetCanUseArmyModel(_soliderID);
                _allotSoliderInfo.SoliderNum = Mathf.Min(_troop, _m_RecruitOrCureModel.soliderNum);
            }


            // The window stays open until UPDATE_TEAM_SINGLESOLIDER reaches UpdateEquipsolider.
            Singleton<BattleTeamMgr>.instance.RequestSetSingleActorSoldiers(_allotSoliderInfo);
        }

		/// <summary>
		/// Reset drops only the loaded textures and keeps the sprite wrappers for the next showing.
		/// </summary>
		protected override void _onReset ()
		{
            if (_m_Icon != null)
                _m_Icon.discardTexture();
            if (_m_Frame != null)
                _m_Frame.discardTexture();
		}
		/// <summary>
		/// Releases both sprites and every sub-window, then empties the lists so that a later
		/// _onWndInitDone starts from none.
		/// </summary>
		protected override void _onDiscard ()
		{
            if (_m_Icon != null)
                _m_Icon.discard();
            _m_Icon = null;
            if (_m_Frame != null)
                _m_Frame.discard();
            _m_Frame = null;


            for (int i = 0; i < gUIWndSoliderSelectItemList.Count; i++)
            {
                gUIWndSoliderSelectItemList[i].discard();
                gUIWndSoliderSelectItemList[i]=null;
            }
            gUIWndSoliderSelectItemList.Clear();

            for (int i = 0; i < soliderAttributeList.Count; i++)
            {
                soliderAttributeList[i].discard();
                soliderAttributeList[i] = null; 
            }
            soliderAttributeList.Clear();
		}

	}
}
