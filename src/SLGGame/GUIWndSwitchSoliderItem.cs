/*
 * Drives one hero row in a team soldier-switch screen: a hero icon, soldier-type slots in
 * all-select mode, four attribute star bars and the free count for the current type. InitItemInfo
 * sets the hero, the current type and the troop count. The owner then calls OnShowSwitchSolider so
 * that slot clicks, broadcast as UPDATE_TEAM_SOLIDERALLSELECTCHG, reach ShowSwitchSolider, and
 * calls OnHideSwitchSolider to stop them. A switch moves troop counts through the
 * GUIWndTeamSwitchSolider singleton, and GetActorSoldierInfo packs the row's hero, type and count
 * for sending.
 */
using System.Collections.Generic;
using GC2GS;
using static SLGGame.HeroModule;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndSwitchSoliderItem : _ATALBasicUISubWnd<GUIMonoSwitchSoliderItem>
    {
        public GUIWndSwitchSoliderItem(GUIMonoSwitchSoliderItem _wnd) : base(_wnd) {
            // One message object is created here and reused by every GetActorSoldierInfo call.
            _m_ActorSoldierInfo = new GC2GS_ActorSoldierInfo();
            _m_SoliderIDList = new List<int>();
            _m_SoliderSelectItemList = new List<GUIWndSoliderSelectItem>();
            _m_SoliderAttributeList = new List<GUIWndTeamSoliderAttribute>();

            _m_HeroItem = new GUIWndHeroIconItem(wnd.heroIconItem);
        }

        #region _ATGUIWndBase_
        protected override void _onWndInitDone()
        {
            _m_SoliderSelectItemList.Clear();
            for (int i = 0; i < wnd.soliderSelectItemList.Count; i++)
            {
                _m_SoliderSelectItemList.Add(new GUIWndSoliderSelectItem( wnd.soliderSelectItemList[i]));
            }
            for (int i = 0; i < wnd.soliderAttributeList.Count; i++)
            {
                _m_SoliderAttributeList.Add(new GUIWndTeamSoliderAttribute(wnd.soliderAttributeList[i]));
            }
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onDiscard()
        {
            if (_m_HeroItem != null)
            {
                _m_HeroItem.discard();
                _m_HeroItem = null;
            }
            for (int i = 0; i < _m_SoliderSelectItemList.Count; i++)
            {
                _m_SoliderSelectItemList[i].discard();
                _m_SoliderSelectItemList[i]=null;
            }
            _m_SoliderSelectItemList.Clear();
            for (int i = 0; i < _m_SoliderAttributeList.Count; i++)
            {
                _m_SoliderAttributeList[i].discard();
                _m_SoliderAttributeList[i]=null;
            }
            _m_SoliderAttributeList.Clear();
        }
        protected override void _onReset()
        {
        }


        #endregion

        #region basic logic
        public void OnShowSwitchSolider()
        {
            // Registration is left to the owner because this sub-window's own show and hide hooks
            // are empty. A call without its matching OnHideSwitchSolider leaves the row listening.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SOLIDERALLSELECTCHG, ShowSwitchSolider);
        }

        public void OnHideSwitchSolider()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SOLIDERALLSELECTCHG, ShowSwitchSolider);
        }

        /// <summary>
        /// Returns the same instance every time, so a caller holding an earlier result sees it
        /// overwritten by the next call.
        /// </summary>
        public GC2GS_ActorSoldierInfo GetActorSoldierInfo()
        {
            _m_ActorSoldierInfo.setActorId(_m_HeroID);
            _m_ActorSoldierInfo.setQuanity(_m_CurTroop);
            _m_ActorSoldierInfo.setType(_m_CurEquipID);
            return _m_ActorSoldierInfo;
        }

        void ShowSwitchSolider(object _objs)
        {
            SlgMsgSoliderSelectChg _obj = (SlgMsgSoliderSelectChg)_objs;
            // Messages for types whose required research is still at level 0 are dropped.
            if (!_obj.Lock)
                return;
            // Every registered row receives the broadcast, so each row keeps only messages for its
            // own hero, and only when the type actually changes.
            if (_obj.HeroID == _m_HeroID && _obj.SoliderID != _m_CurEquipID)
            {

                SLGBasicUIWnd<GUIWndTeamSwitchSolider, GUIMonoTeamSwitchSolider>.instance.SetTeamCanUseArm(_m_CurEquipID, _m_CurTroop);

                // The old type is first handed back with its current count. The new type then
                // takes the smaller of the hero's maximum troops and the count the team window
                // reports for it, and that amount is passed back negated. With a maximum of 500
                // and 200 reported, the row takes 200 and passes -200.
                var _maxTroop = (int)Mathf.Min (HeroModule.BizHero.GetMaxTroops(_m_HeroID), SLGBasicUIWnd<GUIWndTeamSwitchSolider, GUIMonoTeamSwitchSolider>.instance.GetTeamCanUseArm(_obj.SoliderID));

                SLGBasicUIWnd<GUIWndTeamSwitchSolider, GUIMonoTeamSwitchSolider>.instance.SetTeamCanUseArm(_obj.SoliderID, -_maxTroop);
                // The row's state changes only after the team window has been updated, and
                // GetActorSoldierInfo then returns the new type and count.
                _m_CurEquipID = _obj.SoliderID;
                _m_CurTroop = _maxTroop;

                SetStarAndSoliderNum(_obj.SoliderID);

                // The highlight moves to the new type on each slot. SelectChg does not touch the
                // owned marker, which keeps marking the type given to InitItemInfo.
                for (int i = 0; i < _m_SoliderSelectItemList.Count; i++)
                {
                    _m_SoliderSelectItemList[i].SelectChg(_obj.SoliderID);
                }
            }
        }

        void SetStarAndSoliderNum(int _equipID)
        {
            SoliderDoc _selectSolider = SoliderDocTable.SoliderDocsByKey(_equipID);
            // Attribute entries 0 to 3 take the attack, HP, physical defence and magic defence
            // stars, so the row needs at least four.
            _m_SoliderAttributeList[0].Initialize(EnumAttribute.soldierPhyAtk, _selectSolider.AtkStar);
            _m_SoliderAttributeList[1].Initialize(EnumAttribute.soldierHp, _selectSolider.HpStar);
            _m_SoliderAttributeList[2].Initialize(EnumAttribute.soldierPhyDef, _selectSolider.PhyDefStar);
            _m_SoliderAttributeList[3].Initialize(EnumAttribute.soldierMagDef, _selectSolider.MagDefStar);
            // The building follows this type's own barracks kind. If no building is returned, the
            // free-count label keeps its previous text.
            ArmyBuildingModel _recruitArm = _selectSolider.BarracksType != EnumBarracksType.Barracks ?
                 (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) :
                 (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks);
            if (_recruitArm != null)
            {
                ArmyBuildingModel.RecruitOrCureModel _armyModel = _recruitArm.GetCanUseArmyModel(_equipID);
                ALUGUICommon.setLabelTxt(wnd.txtFreeArm, _armyModel.soliderNum);
            }
        }

        public void InitItemInfo(int _heroID, int _equipID, int _troopNum)
        {
            _m_HeroID = _heroID;
            _m_CurEquipID = _equipID;
            _m_CurTroop = _troopNum;
            Actor _actor = ActorTable.ActorsByKey(_heroID);
            DataHero _dataHero = BizHero.GetDataHero(_heroID);
            _m_HeroItem.SetItemInfo( _dataHero);
          
            // Slots past the number of allowed types are neither initialised nor hidden here.
            // Slots within it get the stored type as their selection and true for all-select mode,
            // so their clicks send the all-select message.
            TransitionUtil.GetHeroArmyKindtypeSoliderID(_actor.ArmyKindtype, ref _m_SoliderIDList);
            for (int i = 0; i < _m_SoliderSelectItemList.Count; i++)
            {
                if (i < _m_SoliderIDList.Count)
                {
                    _m_SoliderSelectItemList[i].InitInfo(_heroID, _equipID, _m_SoliderIDList[i], true);
                }
            }
            SetStarAndSoliderNum(_equipID);
        }
        #endregion
    }
}
