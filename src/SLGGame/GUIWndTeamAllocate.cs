/*
 * Drives a window where a battle team's heroes are given soldiers, plus a grid that lists hero
 * groups for a team. ShowWnd loads the team from BattleTeamMgr, caches its weight and power,
 * builds per-army-type counts in InitArmy and fills one item wrapper per hero slot. The button
 * handlers then do one of three things: send the items' chosen soldiers in a request, fill the
 * items automatically from the cached counts, or request automatic supply. The message and event
 * handlers are attached in _onShowWnd and detached in _onHideWnd, and they refresh the cached team
 * data while the window is open.
 */
using GC2GS;
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using UnityEngine;
using System;
using SLGGame;
using System.Collections.Generic;
using XLua;
using DG.Tweening;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public partial class GUIWndTeamAllocate : SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>
    {
        #region Constructor
        /// <summary>
        /// Creates the working collections once, so InitArmy, CleanBackupsCanUseArm and the
        /// add-soldier click can clear and reuse them instead of allocating on every call.
        /// </summary>
        public GUIWndTeamAllocate()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            _m_AllotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>();
            _m_TeampList = new List<int>();
            _m_BackupsCanUseArmy = new Dictionary<int, int>();
            _m_TeamCanUseArmy = new Dictionary<int, int>();
            _heroID = new List<TeamHeroInfo>();
        } 
        #endregion

        #region overrides
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoTeamAllocate.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoTeamAllocate.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// The keys are copied into the reusable list first, so the values are overwritten without
        /// enumerating the dictionary that is being changed; the keys stay in place and only their
        /// counts become 0.
        /// </summary>
        public void CleanBackupsCanUseArm()
        {
            _m_TeampList.Clear();
            _m_TeampList.AddRange(_m_BackupsCanUseArmy.Keys);
            for (int i = 0; i < _m_TeampList.Count; i++)
            {
                _m_BackupsCanUseArmy[_m_TeampList[i]] = 0;
            }
        }

        /// <summary>
        /// Returns the remaining count for an army type, or 0 when the type has no entry; after
        /// InitArmy this is the team's own count plus the backup count.
        /// </summary>
        public int GetTeamCanUseArm(int _armyID)
        {
            int count = 0;
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                count = _m_TeamCanUseArmy[_armyID];
            }
            return count;
        }

        /// <summary>
        /// Subtracts _num from the remaining count rather than assigning it; a type with no entry
        /// is ignored, and the count can drop below 0 if _num is larger than it.
        /// </summary>
        public void SetTeamCanUseArm(int _armyID, int _num)
        {
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                _m_TeamCanUseArmy[_armyID] -= _num;
            }
        }

        /// <summary>
        /// Remaining backup count for an army type, or 0 when the type has no entry.
        /// </summary>
        public int GetBackupsCanUseArm(int _armyID)
        {
            int count = 0;
            if (_m_BackupsCanUseArmy.ContainsKey(_armyID))
            {
                count = _m_BackupsCanUseArmy[_armyID];
            }
            return count;
        }

        /// <summary>
        /// Subtracts _num from the backup count of a type that already has an entry; other types
        /// are left alone.
        /// </summary>
        public void AddBackupsCanUseArm(int _armyID, int _num)
        {
            if (_m_BackupsCanUseArmy.ContainsKey(_armyID))
            {
                _m_BackupsCanUseArmy[_armyID] -= _num;
            }
        }

        /// <summary>
        /// These subscriptions are removed in _onHideWnd; keeping the two paired stops a handler
        /// from being attached twice after the window is shown again.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAMTROOPS_CHANGE, UpdateTeamTroopChg);
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg += RefreshHero;
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAMTROOPS_CHANGE, UpdateTeamTroopChg);
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg -= RefreshHero;
        }

        /// <summary>
        /// Lowers the cached weight and clamps it at 0 before showing its floor; for example 30.7
        /// minus 5.2 shows 25, while 10 minus 12 shows 0.
        /// </summary>
        private void UpdateTeamTroopChg(object _objs)
        {
            SlgMsgTeamTroopsChg teamTroop = (SlgMsgTeamTroopsChg)_objs;
            _m_AllWeight = Mathf.Clamp(_m_AllWeight - teamTroop.weightValue, 0, float.MaxValue);
            ALUGUICommon.setLabelTxt(wnd.txtWeight, Mathf.FloorToInt(_m_AllWeight));
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded and its slot nulled before the list is emptied.
            for (int i = 0; i < _m_TeamAllocateItemList.Count; i++)
            {
                _m_TeamAllocateItemList[i].discard();
                _m_TeamAllocateItemList[i] = null;
            }
            _m_TeamAllocateItemList.Clear();
        }

        protected override void _onWndInitDone()
        {
            // Without a mono view there is nothing to bind, so the item wrappers and button
            // handlers are left unset.
            if (wnd == null)
            {
                return;
            }

            // One wrapper per item view, in the same order, so index i names the same hero slot in
            // both lists.
            _m_TeamAllocateItemList = new List<GUIWndTeamAllocateItem>();
            for (int i = 0; i < wnd.teamAllocateItemList.Count; i++)
            {
                _m_TeamAllocateItemList.Add(new GUIWndTeamAllocateItem(wnd.teamAllocateItemList[i]));
            }

            ALUGUICommon.combineBtnClick(wnd.btnSwitchSolider, BtnSwitchSoliderOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAddSoldier, BtnAddSoldierOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAutoAddSoldier, BtnAutoAddSoldierOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnQuery, BtnQueryOnClick);//兵力查询
            ALUGUICommon.combineBtnClick(wnd.btnAutoSupply, BtnAutoSupplyOnClick);
        }

        /// <summary>
        /// The team data must be cached before InitArmy, which reads _m_TeamID, and before
        /// RefreshHeroList, which reads _m_TeamInfo. The auto-add button and goMark are shown in
        /// opposite states, driven by IsAutoBattleArmy.
        /// </summary>
        public void ShowWnd(int _teamID)
        {
            _m_TeamID = _teamID;
            _m_TeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_TeamID);
            _m_AllWeight = _m_TeamInfo.TotalWeight;
            _m_AllPower = _m_TeamInfo.FightingPower;
            showWnd();
            InitArmy();

            ALUGUICommon.setGameObjEnable(wnd.btnAutoAddSoldier, !_m_TeamInfo.IsAutoBattleArmy);
            ALUGUICommon.setLabelTxt(wnd.txtWeight, _m_AllWeight);
            ALUGUICommon.setLabelTxt(wnd.txtPower, _m_AllPower);
            ALUGUICommon.setGameObjEnable(wnd.goMark, _m_TeamInfo.IsAutoBattleArmy);
            RefreshHeroList();
        }

        /// <summary>
        /// Indexes both item lists by hero position, so the team's hero count must not exceed the
        /// number of item views; slots with HeroID 0 are hidden but still initialised.
        /// </summary>
        public void RefreshHeroList()
        {
            for (int i = 0; i < _m_TeamInfo.HeroList.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.teamAllocateItemList[i], _m_TeamInfo.HeroList[i].HeroID != 0);
                _m_TeamAllocateItemList[i].InitInfo(_m_TeamInfo, _m_TeamInfo.HeroList[i].HeroID, _m_TeamInfo.HeroList[i].ArmyType, _m_TeamInfo.HeroList[i].ArmyQuanity);
            }
        }

        /// <summary>
        /// Hides this window before opening the soldier switch window for the same team ID.
        /// </summary>
        private void BtnSwitchSoliderOnClick(GameObject _go)
        {
            hideWnd();
            GUIWndTeamSwitchSolider.instance.ShowWin(_m_TeamID);
        }

        /// <summary>
        /// Gathers the soldier info of each slot that reports a non-zero actor ID, sends it all in
        /// one request, then closes without waiting for a reply.
        /// </summary>
        private void BtnAddSoldierOnClick(GameObject _go)
        {
            _m_AllotSoliderInfoList.Clear();
            for (int i = 0; i < _m_TeamAllocateItemList.Count; i++)
            {
                GC2GS_ActorSoldierInfo data = _m_TeamAllocateItemList[i].GetActorSoldierInfo();
                if (data.getActorId() != 0)
                {
                    _m_AllotSoliderInfoList.Add(_m_TeamAllocateItemList[i].GetActorSoldierInfo());
                }
            }
            Singleton<BattleTeamMgr>.instance.RequestAutoSetActorSoldiers(_m_TeamID, _m_AllotSoliderInfoList, null);
            hideWnd();
        }

        /// <summary>
        /// Rebuilds both tables from BattleTeamMgr, then adds every backup count into the team
        /// table, so _m_TeamCanUseArmy holds team plus backup per type. For example, 30 of a type
        /// on the team and 20 in backups give 50 there, while the backup table still holds 20.
        /// </summary>
        private void InitArmy()
        {
            _m_BackupsCanUseArmy.Clear();
            _m_TeamCanUseArmy.Clear();

            Singleton<BattleTeamMgr>.instance.GetALLBackupsCanUseArmy(ref _m_BackupsCanUseArmy);
            Singleton<BattleTeamMgr>.instance.GetTeamCanUseArmy(_m_TeamID, ref _m_TeamCanUseArmy);

            foreach (KeyValuePair<int, int> item in _m_BackupsCanUseArmy)
            {
                if (_m_TeamCanUseArmy.ContainsKey(item.Key))
                {
                    _m_TeamCanUseArmy[item.Key] += item.Value;
                }
                else
                {
                    _m_TeamCanUseArmy.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Fills the slots from the merged counts in two passes, taking each used soldier off the
        /// team table through SetTeamCanUseArm, so slots sharing a type draw from one pool in slot
        /// order.
        /// </summary>
        private void BtnAutoAddSoldierOnClick(GameObject _go)
        {
            _m_AllWeight = 0;
            InitArmy();

            #region 分配兵力
            // First pass: each filled slot whose type still has soldiers gets one, so the greedy
            // second pass cannot leave a later slot of that type empty.
            for (int i = 0; i < _m_TeamInfo.HeroList.Count; i++)
            {
                if (_m_TeamInfo.HeroList[i].HeroID != 0)
                {
                    int type = _m_TeamAllocateItemList[i].GetSoldierID();
                    int available = GetTeamCanUseArm(type);

                    if (available == 0)
                    {
                        continue;
                    }
                    SetTeamCanUseArm(type, 1);

                    _m_TeamAllocateItemList[i].SetSoliderVale(1);
                }
            }

            for (int i = 0; i < _m_TeamInfo.HeroList.Count; i++)
            {
                if (_m_TeamInfo.HeroList[i].HeroID != 0)
                {
                    int type = _m_TeamAllocateItemList[i].GetSoldierID();
                    int available = GetTeamCanUseArm(type);
                    if (available == 0)
                    {
                        continue;
                    }

                    // Each slot is topped up to the lower of its hero's troop cap and what it
                    // holds plus what remains. For example, with 5 remaining, 1 held and a cap of
                    // 8, troop = min(8, 6) = 6, and 5 is taken off, leaving 0.
                    float maxTroop = HeroModule.BizHero.GetMaxTroops(_m_TeamInfo.HeroList[i].HeroID);
                    int val = _m_TeamAllocateItemList[i].GetTroop();
                    int troop = Mathf.Min((int)maxTroop, available + val);
                    _m_TeamAllocateItemList[i].SetSoliderVale(troop);
                    SetTeamCanUseArm(type, (troop - val));
                }
            }

            // The backups were already counted into the team table by InitArmy, so their own table
            // is zeroed once the fill is done.
            CleanBackupsCanUseArm(); 
            #endregion
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Opens the switch window with the team's index field rather than _m_TeamID.
        /// </summary>
        private void BtnQueryOnClick(GameObject _go)
        {
            GUIWndTeamSwitchSolider.instance.ShowWin(_m_TeamInfo.index);
        }

        /// <summary>
        /// Each check shows a localized tip and stops: no barracks building, no heroes in the team,
        /// or the team is not free to march. Only when all three pass is the request sent.
        /// </summary>
        private void BtnAutoSupplyOnClick(GameObject _go)
        {
            ArmyBuildingModel armyBuild = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            if (armyBuild == null)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
                return;
            }

            if (_m_TeamInfo.GetBattleTeamHeroCount() == 0)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
                return;
            }

            if (!_m_TeamInfo.IsMarchingFree())
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_m_TeamInfo.GetMarchingStatusTip()));
                return;
            }

            // The flag sent is the opposite of goMark's current state, so each press asks to
            // toggle auto-supply; the mark itself only flips when the callback runs.
            Singleton<BattleTeamMgr>.instance.RequestTeamAutoAllocation(_m_TeamInfo.index, !wnd.goMark.activeSelf, new Action(BtnSupplyCompleteCallBack));
        }

        private void BtnSupplyCompleteCallBack()
        {
            ALUGUICommon.setGameObjEnable(wnd.goMark, !wnd.goMark.activeSelf);
        }

        /// <summary>
        /// Runs on onTeamMemberChg. The parameter is ignored and _m_TeamID is read again, repeating
        /// ShowWnd's refresh except that goMark is left as it is.
        /// </summary>
        private void RefreshHero(int _teamID = 0)
        {
            _m_TeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_TeamID);
            _m_AllWeight = _m_TeamInfo.TotalWeight;
            _m_AllPower = _m_TeamInfo.FightingPower;

            InitArmy();
            ALUGUICommon.setGameObjEnable(wnd.btnAutoAddSoldier, !_m_TeamInfo.IsAutoBattleArmy);
            ALUGUICommon.setLabelTxt(wnd.txtWeight, _m_AllWeight);
            ALUGUICommon.setLabelTxt(wnd.txtPower, _m_AllPower);
            RefreshHeroList();
        }
        #endregion
    }

    /// <summary>
    /// 选择的布阵武将列表
    /// </summary>
    /// 
    [Hotfix]
    [LuaCallCSharp]
    public partial class GUIWndTeamAllocateGrid : _AALUGUIBasicGridSubWnd<GUIMonoHeroGoForTeamAllocate, GUIMonoTeamAllocateGrid, GUIWndHeroGoForTeamAllocate>
    {
        #region Constructor
        public GUIWndTeamAllocateGrid(GUIMonoTeamAllocateGrid _containerMono)
            : base(_containerMono)
        {
        }
        #endregion

        #region Overrides
        protected override GUIWndHeroGoForTeamAllocate _createItemWnd(GUIMonoHeroGoForTeamAllocate _itemMono)
        {
            return new GUIWndHeroGoForTeamAllocate(_itemMono);
        }

        /// <summary>
        /// Cells past the end of the list get an empty group, so extra cells show nothing instead
        /// of stale data.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndHeroGoForTeamAllocate _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= this._m_lHeroInfoList.Count)
            {
                _itemWnd.SetItemInfo(_m_TeamInfo, new TeamAllocateGroup(null, null));
                return;
            }
            _itemWnd.SetItemInfo(_m_TeamInfo, this._m_lHeroInfoList[_itemIdx]);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Clears the list in place; because setItemsList keeps the caller's list itself, this also
        /// empties the caller's list.
        /// </summary>
        protected override void _onReset()
        {
            _m_lHeroInfoList.Clear();
        }

        protected override void _onDiscard()
        {
            // The list is created in _onWndInitDone and dropped here, so setItemsList is the only
            // way to give the grid data after a discard.
            _m_lHeroInfoList = null;
        }

        protected override void _onWndInitDone()
        {
            _m_lHeroInfoList = new List<TeamAllocateGroup>();
        }

        public void SetItemSoliderNum()
        {
        }

        /// <summary>
        /// A null list returns early and keeps the previous team and list. Otherwise the caller's
        /// list is kept by reference, and the cell count follows its Count.
        /// </summary>
        public void setItemsList(BattleTeamInfo _teamInfo, List<TeamAllocateGroup> _recordInfoList)
        {
            if (null == _recordInfoList)
            {
                return;
            }
            _m_TeamInfo = _teamInfo;

            this._m_lHeroInfoList = _recordInfoList;
            if (null == this._m_lHeroInfoList)
            {
                this.setItemCount(0);
            }
            else
            {
                this.setItemCount(this._m_lHeroInfoList.Count);
            }
        }

        #endregion
    }
} 
