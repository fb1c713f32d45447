/*
 * Runs the hospital window, where wounded soldiers are chosen for healing and a running heal is
 * watched. On show it caches the hospital's ArmyBuildingModel, fills the grid from it, and
 * RefreshUi picks a panel from the building state. In the ready panel the grid's cure counts and
 * cost dictionary feed the time, resource and diamond totals, and the done or instant buttons send
 * a cure request. In the managing panel a per-second timer updates progress, and cancel or
 * speed-up go through other windows. Server callbacks registered on show re-init the grid and call
 * RefreshUi again, and all of them are unregistered on hide.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.Events;
using XLua;

namespace SLGGame
{
	//医院
	public partial class GUIWndHospital : SLGBasicUIWnd<GUIWndHospital, GUIMonoHospital>
	{
		/// <summary>
		/// Opens on the ADDITION layer. The three lists are created once and reused: resourcesList
		/// is filled in _onWndInitDone, and idList and numList are rebuilt on each refresh by
		/// GetCostResourceList.
		/// </summary>
		public GUIWndHospital() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            this.resourcesList = new System.Collections.Generic.List<GUIWndSoliderResourceItem>();
            this.idList = new System.Collections.Generic.List<int>();
            this.numList = new System.Collections.Generic.List<int>();
        }

        protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoHospital.assetPath;
			}
		}
        protected override string _monoObjName
		{
			get
			{
				return GUIMonoHospital.objName;
			}
		}
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        /// <summary>
        /// If the view object is missing, this returns before grid and resource items exist, which
        /// is why later methods check grid for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            this.grid = new GuiWndHospitalGrid(this.wnd.grid);
            // The grid calls this back whenever a cure count changes, so totals, costs and times
            // are recomputed right away.
            this.grid.cureNumChangeAction = new System.Action(this._onCureSoliderCallBack);
            // Makes one wrapper per resource slot in the prefab, so the number of cost resources
            // that can be shown is fixed here.
            for ( int i = 0; i < this.wnd.readyManageInfo.resouceItemList.Count; i++)
            {
                GUIWndSoliderResourceItem resourceItem = new GUIWndSoliderResourceItem(this.wnd.readyManageInfo.resouceItemList[i]);
                this.resourcesList.Add(resourceItem);
            }
            ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new System.Action<GameObject>(this._onClickCloseBtn));
            ALUGUICommon.combineBtnClick(this.wnd.managingFunction.cancelBtn, new System.Action<GameObject>(this._onClickCancelBtn));
            ALUGUICommon.combineBtnClick(this.wnd.managingFunction.speedBtn, new System.Action<GameObject>(this._onClickSpeedBtn));
            ALUGUICommon.combineBtnClick(this.wnd.readyManageFunction.completeImmediatelyBtn, new System.Action<GameObject>(this._onClickCompleteImmediatelyBtn));
            ALUGUICommon.combineBtnClick(this.wnd.readyManageFunction.doneBtn, new System.Action<GameObject>(this._onClickDoneBtn));
        }
        /// <summary>
        /// currentInfo is looked up only on the first show and then reused. The grid is shown
        /// before InitData so it gets its data while visible. RefreshUi only runs when a hospital
        /// model was found.
        /// </summary>
        protected override void _onShowWnd()
        {
            if ( this.currentInfo == null)
            {
                this.currentInfo = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital);
            }
            ALUGUICommon.setButtonEnable(this.wnd.parentGo, false);
            if ( this.currentInfo != null)
            {
                if ( this.grid != null)
                {
                    this.grid.showWnd();
                    this.grid.InitData(this.currentInfo);
                }
                RefreshUi();
            }
            // These handlers stay active only while the window is shown; _onHideWnd removes each
            // one.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
            SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._buildingManageCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._cancelbuildingManageCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, new MsgCallBack(this._buildingSpeedCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
        }
        protected override void _onHideWnd()
        {
            if (grid != null)
            {
                grid.hideWnd();
            }
            ALUGUICommon.setButtonEnable(this.wnd.parentGo, false);
            // New delegates made for the same instance method compare equal to the registered
            // ones, so these calls refer to the same handlers registered in _onShowWnd.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
            SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._buildingManageCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._cancelbuildingManageCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, new MsgCallBack(this._buildingSpeedCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
        }
        protected override void _onReset()
        {
            if (this.grid != null)
            {
                grid.resetWnd();
            }
        }
        /// <summary>
        /// Setting grid to null makes every later grid check skip it. Clearing resourcesList means
        /// a later init adds the wrappers fresh rather than appending a second set.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.grid != null)
            {
                this.grid.discard();
                this.grid = null;
            }
            for (int i = 0; i < this.resourcesList.Count; i++)
            {
                GUIWndSoliderResourceItem resourceItem = this.resourcesList[i];
                resourceItem.discard();
            }
            this.resourcesList.Clear();
        }
        /// <summary>
        /// Per-second tick. It does nothing unless RefreshUi put the window into the managing
        /// state. Once ManageTime is no longer positive, the labels keep their last values until a
        /// server callback calls RefreshUi.
        /// </summary>
        private void _update(object _objs)
        {
            if ( !isUpgrade)
                return;
            if ( currentInfo.ManageTime > 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.managingInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime, false));
                ALUGUICommon.setSliderScale(this.wnd.managingInfo.progressSilder, currentInfo.GetManageProgress());
            }
        }
        private void _onCureSoliderCallBack()
        {
            this.RefreshReadyManageInfo();
        }
        /// <summary>
        /// The empty-state object and the detail object are always shown opposite to each other.
        /// </summary>
        private void SetNullGoVisible(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(this.wnd.nullGo, isVisible);
            ALUGUICommon.setGameObjEnable(this.wnd.detailGo, !isVisible);
        }
        /// <summary>
        /// Returns the grid's own dictionary object, so edits to it change the grid's counts.
        /// Returns null when there is no grid.
        /// </summary>
        private Dictionary<int, int> GetCureDict()
        {
            if (this.grid != null)
            {
                return this.grid.cureNumDict;
            }
            return null;
        }
        /// <summary>
        /// Flattens the grid's cost dictionary into two parallel lists, where entry i in idList
        /// pairs with entry i in numList. Their order is the dictionary's enumeration order.
        /// </summary>
        private void GetCostResourceList()
        {
            this.idList.Clear();
            this.numList.Clear();
            if (this.grid != null)
            {
                foreach (int current in this.grid.costResourceDict.Keys)
                {
                    this.idList.Add(current);
                    this.numList.Add(this.grid.costResourceDict[current]);
                }
            }
        }
        public Dictionary<int, int> GetCostResourceDict()
        {
            if (this.grid != null)
            {
                return this.grid.costResourceDict;
            }
            return null;
        }
        private void _onClickCloseBtn(GameObject _go)
        {
            this.OnReturn();
        }
        /// <summary>
        /// Only a hospital shows the confirm. The request is sent after the player confirms, and
        /// the screen updates later through the cancel callback, not here.
        /// </summary>
        private void _onClickCancelBtn(GameObject _go)
        {
            string _cancelMsg = string.Empty;
            BuildingInfo _refData = this.currentInfo.RefData;
            if (_refData.BuildingType == EnumBuildingType.Hospital)
            {
                _cancelMsg = SLGLanguageSqlite.instance.GetLanguage("HospitalCureCancel");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_cancelMsg, delegate
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_017_CancelCure());
                }, null, true);
            }
        }
        private void _onClickSpeedBtn(GameObject _go)
        {
            QuickSkipUi.OpenSoliderSpeedUpWin(this.currentInfo, SpeedWinType.RecruitOrCureSpeed, null);
        }
        /// <summary>
        /// Diamonds are checked first, against currentCostGold from the last refresh. The next test
        /// passes when something is selected or no one is wounded. For example, maxSliderNum 0
        /// gives the HospitalSoldierLack tip, while maxSliderNum 5 with currentSliderNum 0 gives
        /// CureNull. A confirmed cure sends mode 1 with the current counts.
        /// </summary>
        private void _onClickCompleteImmediatelyBtn(GameObject _go)
        {
            if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
            {
                if (currentSliderNum > 0 || maxSliderNum <= 0)
                {
                    string _confirmMsg = string.Empty;
                    BuildingInfo _refData = this.currentInfo.RefData;
                    if (_refData.BuildingType == EnumBuildingType.Hospital)
                    {
                        if (maxSliderNum > 0)
                        {
                            _confirmMsg = SLGLanguageSqlite.instance.getLanguage("HospitalCureInstantly", currentCostGold);
                            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_confirmMsg, delegate
                            {
                                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_016_Cure(1, GetCureDict()));
                            }, null, true);
                        }
                        else
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HospitalSoldierLack"));
                        }
                    }
                }
                else
                {
                    BuildingInfo _refData2 = this.currentInfo.RefData;
                    if (_refData2.BuildingType == EnumBuildingType.Hospital)
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("CureNull"));
                    }
                }
            }
            else
            {
                // When diamonds are short, confirming opens the recharge gift list instead of
                // curing.
                string _msg = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_msg, delegate
                {
                    SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                }, null, true);
            }
        }
        /// <summary>
        /// Same selection gate as the instant button, but this one checks every cost resource
        /// instead of diamonds and sends mode 2.
        /// </summary>
        private void _onClickDoneBtn(GameObject _go)
        {
            if (currentSliderNum > 0 || maxSliderNum <= 0)
            {
                Dictionary<int, int> cureNumDict = GetCureDict();
                if (isResEnough())
                {
                    BuildingInfo _refData = this.currentInfo.RefData;
                    if (_refData.BuildingType == EnumBuildingType.Hospital)
                    {
                        if (maxSliderNum > 0)
                        {
                            // The local curing list is replaced with the chosen counts before the
                            // request goes out, so it holds exactly this selection.
                            currentInfo.cureingList.Clear();
                            foreach (int current in cureNumDict.Keys)
                            {
                                currentInfo.AddCureModel(current, cureNumDict[current]);
                            }
                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_016_Cure(2, GetCureDict()));
                        }
                        else
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HospitalSoldierLack"));
                        }
                    }
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ResourceNotEnough"));
                }
            }
            else
            {
                BuildingInfo _refData2 = this.currentInfo.RefData;
                if (_refData2.BuildingType == EnumBuildingType.Hospital)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("CureNull"));
                }
            }
            
        }
        /// <summary>
        /// Recomputes the ready panel from the grid's counts. For example, 10 soldiers with
        /// CureSpeed 4 and 6 with CureSpeed 3 give originTime ceil(2.5)+ceil(2)=5 and
        /// currentSliderNum 16. The model's float times are summed into realTime and rounded up
        /// once.
        /// </summary>
        private void RefreshReadyManageInfo()
        {
            int originTime = 0;
            this.upgradeTotalTime = 0;
            float realTime = 0f;
            BuildingInfo _refData = this.currentInfo.RefData;
            if (_refData.BuildingType == EnumBuildingType.Hospital)
            {
                // The selection total restarts from zero on every refresh and is rebuilt from the
                // grid's dictionary, so it never counts stale entries.
                this.currentSliderNum = 0;
                maxSliderNum = currentInfo.GetWoundedAllNum();
                SetNullGoVisible(maxSliderNum <= 0);
                // The time row is hidden when there are no wounded, matching the empty-state
                // object.
                ALUGUICommon.setGameObjEnable(this.wnd.readyManageInfo.timeGo, maxSliderNum > 0);
                foreach (int current2 in this.GetCureDict().Keys)
                {
                    SoliderDoc _refData2 = SoliderDocTable.SoliderDocsByKey(current2);
                    int cureNum = this.GetCureDict()[current2];
                    float cureTime = this.currentInfo.GetRecruitOrCureTotalTimeByFloat(_refData2, cureNum);
                    realTime += cureTime;
                    // This is the base time, rounded up per soldier type. The real time is rounded
                    // only once at the end, so the two can differ by rounding alone.
                    originTime += Mathf.CeilToInt(cureNum * 1f / (float)_refData2.CureSpeed);
                    this.currentSliderNum += cureNum;
                }
                this.upgradeTotalTime = Mathf.CeilToInt(realTime);
                this.GetCostResourceList();
                for (int num5 = 0; num5 < this.resourcesList.Count; num5++)
                {
                    GUIWndSoliderResourceItem resourceItem = this.resourcesList[num5];
                    // Slots beyond the number of cost entries are hidden. Cost entries beyond the
                    // slot count are not shown.
                    resourceItem.SetVisible(num5 < this.idList.Count);
                    if (num5 < this.idList.Count)
                    {
                        resourceItem.InitWnd(this.idList[num5], this.numList[num5]);
                    }
                }
                // The instant price is the diamond cost of the heal time plus the diamond cost of
                // the required resources. It is used by the instant button and by the diamond
                // label.
                this.currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.ArmyCurePriceExchange, null, this.upgradeTotalTime, false, 1);
                this.currentCostGold += PriceExchangeMgr.instance.GetRequireResCost(this.grid.costResourceDict);
            }
            // This runs after currentCostGold is recomputed, so the diamond label shows the new
            // price.
            this._refreshDiamond(null);
            ALUGUICommon.setLabelTxt(this.wnd.readyManageInfo.currentTxt, currentInfo.GetWoundedAllNum());
            CityBuildModel cityBuildModel = Singleton<CityBuildModel>.instance;
            int id = this.currentInfo.RefData.Id;
            int level = this.currentInfo.Level;
            int buildingUpgradeId = cityBuildModel.GetBuildingUpgradeId(id, level);
            BuildingSoldiers buildingSoldiers = BuildingSoldiersTable.BuildingSoldierssByKey(buildingUpgradeId);
            // The healing capacity is the upgrade row's Capacity for this building id and level,
            // adjusted by the SoldierHealCapc passive effect. It is shown whatever the building
            // type.
            int capacity = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealCapc, buildingSoldiers.Capacity);
            ALUGUICommon.setLabelTxt(this.wnd.readyManageInfo.totalTxt, capacity);
            ALUGUICommon.setLabelTxt(this.wnd.readyManageInfo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(originTime, false));
            ALUGUICommon.setLabelTxt(this.wnd.readyManageInfo.realTime, TimeUtil.ConvertSecondsToStringByActivity(this.upgradeTotalTime, false));
        }
        /// <summary>
        /// Shows the ready info and buttons, hides the managing ones, then fills in the values.
        /// </summary>
        private void InitReadyManageInfo()
        {
            ALUGUICommon.setGameObjEnable(this.wnd.readyManageInfo.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.managingInfo.parentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.readyManageFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.managingFunction.parentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.readyManageInfo.timeGo);
            this.RefreshReadyManageInfo();
        }
        /// <summary>
        /// The reverse of InitReadyManageInfo. The time and progress are written only while
        /// ManageTime is positive, and _update keeps them current afterwards.
        /// </summary>
        private void InitManagingInfo()
        {
            ALUGUICommon.setGameObjEnable(this.wnd.managingInfo.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.readyManageInfo.parentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.managingFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.readyManageFunction.parentGo);
            ALUGUICommon.setLabelTxt(this.wnd.managingInfo.DesTxt, SLGLanguageSqlite.instance.getLanguage("HospitalCureing", currentInfo.GetCureingAllNum()));
            if ( this.currentInfo.ManageTime > 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.managingInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime, false));
                ALUGUICommon.setSliderScale(this.wnd.managingInfo.progressSilder, currentInfo.GetManageProgress());
            }
        }
        /// <summary>
        /// Also runs when the diamond balance changes. It shows the owned diamonds against
        /// currentCostGold through GetBasicNeedCount.
        /// </summary>
        private void _refreshDiamond(object _objs)
        {
            int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
            ALUGUICommon.setLabelTxt(this.wnd.readyManageFunction.immediatelyGold, Singleton<ItemMgr>.instance.GetBasicNeedCount(itemAllValue, currentCostGold, false));
        }
        /// <summary>
        /// Reacts only to hospital messages. The grid is re-inited from the cached currentInfo, not
        /// from the model in the message.
        /// </summary>
        private void _buildingManageCallback(object _objs)
        {
            ArmyBuildingModel armyBuildingModel = (ArmyBuildingModel)_objs;
            if ( armyBuildingModel != null)
            {
                BuildingInfo refData = armyBuildingModel.RefData;
                if (refData.BuildingType == EnumBuildingType.Hospital)
                {
                    this.grid.InitData(this.currentInfo);
                    this.RefreshUi();
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(20110, null, Vector3.zero);
                }
            }
        }
        /// <summary>
        /// The payload is a speed-up message; its info field holds the building model that is
        /// checked.
        /// </summary>
        private void _buildingSpeedCallback(object _objs)
        {
            SpeedBuildingMsgModel speedBuildingMsgModel = (SpeedBuildingMsgModel)_objs;
            ArmyBuildingModel armyBuildingModel = (ArmyBuildingModel)speedBuildingMsgModel.info;
            if (armyBuildingModel != null)
            {
                BuildingInfo refData = armyBuildingModel.RefData;
                if (refData.BuildingType == EnumBuildingType.Hospital)
                {
                    this.grid.InitData(currentInfo);
                    this.RefreshUi();
                }
            }
        }
        /// <summary>
        /// Same refresh as the manage callback, without the sound.
        /// </summary>
        private void _cancelbuildingManageCallback(object _objs)
        {
            ArmyBuildingModel armyBuildingModel = (ArmyBuildingModel)_objs;
            if ( armyBuildingModel != null)
            {
                BuildingInfo refData = armyBuildingModel.RefData;
                if (refData.BuildingType == EnumBuildingType.Hospital)
                {
                    this.grid.InitData(this.currentInfo);
                    this.RefreshUi();
                }
            }
        }
        /// <summary>
        /// Returns false at the first resource whose cost the player cannot pay. It returns true
        /// when the cost dictionary is empty or the building is not a hospital.
        /// </summary>
        private bool isResEnough()
        {
            BuildingInfo refData = this.currentInfo.RefData;
            if (refData.BuildingType == EnumBuildingType.Hospital)
            {
                foreach (int current in GetCostResourceDict().Keys)
                {
                    int costNum = GetCostResourceDict()[current];
                    Item item = ItemTable.ItemsByKey(current);
                    if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(item.ItemType, costNum))
                    {
                        bool result = false;
                        return result;
                    }
                }
            }
            return true;
        }
		/// <summary>
		/// A building state of None means nothing is healing, so the ready panel is shown and timer
		/// ticks are ignored. Any other state shows the managing panel.
		/// </summary>
		private void RefreshUi()
		{
            if (grid != null)
            {
                grid.RefreshItem();
            }
            if (currentInfo.BuildingState == ArmyBuildingState.None)
            {
                this.isUpgrade = false;
                this.InitReadyManageInfo();
            }
            else
            {
                this.isUpgrade = true;
                this.InitManagingInfo();
            }
            
		}
	}
}
