/*
 * Window for reassigning soldiers among the heroes of one team. ShowWin records the team ID,
 * builds a table of how many troops of each army ID the team can draw on, then shows one item for
 * each occupied hero slot. GetTeamCanUseArm and SetTeamCanUseArm expose that table for reading and
 * adjusting. The switch button gathers each item's actor-soldier data and sends it to the team
 * manager; on callback the window returns to the allocation window, as the close button does.
 */
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndTeamSwitchSolider : SLGBasicUIWnd<GUIWndTeamSwitchSolider, GUIMonoTeamSwitchSolider>
    {
        public GUIWndTeamSwitchSolider()
            : base(GarvaFen.EALUIWndLayer.ADDITION) 
        {
            _m_SwitchSoliderItemList = new List<GUIWndSwitchSoliderItem>();
            // Maps army ID to the troop count the team can use, including reserves merged in by
            // InitArmy.
            _m_TeamCanUseArmy = new Dictionary<int, int>();
            _m_BackupsCanUseArmy = new Dictionary<int, int>();
            _m_AllotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>();
        }

        protected override string _monoAssetPath { get { return GUIMonoTeamSwitchSolider.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoTeamSwitchSolider.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        private void InitArmy()
        {
            // Both maps are emptied first so counts from an earlier ShowWin do not carry over.
            _m_BackupsCanUseArmy.Clear();
            _m_TeamCanUseArmy.Clear();
            Singleton<BattleTeamMgr>.instance.GetALLBackupsCanUseArmy(ref _m_BackupsCanUseArmy);
            Singleton<BattleTeamMgr>.instance.GetTeamCanUseArmy(_m_TeamID, ref _m_TeamCanUseArmy);
            // Reserve counts are added onto the team's own counts: team {101: 50} plus reserves
            // {101: 20, 102: 10} gives {101: 70, 102: 10}.
            foreach (var item in _m_BackupsCanUseArmy)
            {
                if (_m_TeamCanUseArmy.ContainsKey(item.Key))
                    _m_TeamCanUseArmy[item.Key] += item.Value;
                else
                    _m_TeamCanUseArmy.Add(item.Key, item.Value);
            }
        }
        public int GetTeamCanUseArm(int _armyID)
        {
            // Army IDs not in the table report 0.
            int ret = 0;
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                ret = _m_TeamCanUseArmy[_armyID];
            }
            return ret;
        }

        public void SetTeamCanUseArm(int _armyID, int _num)
        {
            // _num is added, so a negative value takes troops out; IDs missing from the table are
            // ignored rather than inserted.
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                _m_TeamCanUseArmy[_armyID] += _num;
            }
        }
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSwitchSolide, BtnSwitchSolideOnClick);
            _m_SwitchSoliderItemList.Clear();
            // One wrapper is made per mono item, in the same order, so index i addresses the same
            // slot in both lists; the show and hide loops rely on this.
            for (int i = 0; i < wnd.SwitchSoliderItemList.Count; i++)
            {
                _m_SwitchSoliderItemList.Add(new GUIWndSwitchSoliderItem(wnd.SwitchSoliderItemList[i]));
            }
        }

        protected override void _onShowWnd()
        {
            for (int i = 0; i < wnd.SwitchSoliderItemList.Count; i++)
            {
                _m_SwitchSoliderItemList[i].OnShowSwitchSolider();
            }
        }

        protected override void _onHideWnd()
        {
            for (int i = 0; i < wnd.SwitchSoliderItemList.Count; i++)
            {
                _m_SwitchSoliderItemList[i].OnHideSwitchSolider();
            }
        }
        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < _m_SwitchSoliderItemList.Count;i++ )
            {
                _m_SwitchSoliderItemList[i].OnHideSwitchSolider();
                _m_SwitchSoliderItemList[i].discard();
                _m_SwitchSoliderItemList[i] = null;
            }
            _m_SwitchSoliderItemList.Clear();
        }
        
        public void ShowWin(int _teamID)
        {
            _m_TeamID = _teamID;
            // The usable-army table is rebuilt before the items are initialised.
            InitArmy();
            showWnd();
            var _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamID);
            // Hero slots map to item slots by index; a HeroID of 0 marks an empty slot, and its
            // item is hidden.
            for (int i = 0; i < _teamInfo.HeroList.Count;i++)
            {
                if (_teamInfo.HeroList[i].HeroID != 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.SwitchSoliderItemList[i],true);
                    _m_SwitchSoliderItemList[i].InitItemInfo(_teamInfo.HeroList[i].HeroID, _teamInfo.HeroList[i].ArmyType, _teamInfo.HeroList[i].ArmyQuanity);
                }
                else
                    ALUGUICommon.setGameObjEnable(wnd.SwitchSoliderItemList[i], false);
            }
        }



        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.ShowWnd(_m_TeamID);
        }

        private void BtnSwitchSolideOnClick(GameObject _go)
        {
            _m_AllotSoliderInfoList.Clear();
            for (int i = 0; i < _m_SwitchSoliderItemList.Count; i++)
            {
                var _soliderInfo = _m_SwitchSoliderItemList[i].GetActorSoldierInfo();
                // Entries whose actor ID is 0 are left out of the request.
                if(_soliderInfo.getActorId() != 0)
                    _m_AllotSoliderInfoList.Add(_m_SwitchSoliderItemList[i].GetActorSoldierInfo());
            }
            // The window stays open until the manager invokes the callback, which closes it and
            // reopens the allocation window for the same team.
            Singleton<BattleTeamMgr>.instance.RequestAutoSetActorSoldiers(_m_TeamID, _m_AllotSoliderInfoList, SwitchSolideOnClickCallBack);
        }
        private void SwitchSolideOnClickCallBack()
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.ShowWnd(_m_TeamID); 
        }
    }
}
