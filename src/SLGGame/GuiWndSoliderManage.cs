/*
 * A management window for the player's military buildings: a grid lists each built military
 * building in the order set by a general config table, and picking one shows the matching
 * sub-panel while hiding the other five. OpenWnd stores a building uid before showing; _onShowWnd
 * then calls InitWnd, which hands that uid to the grid. The grid finds the uid's row, selects it,
 * reports it back through OnClickItemBtn and scrolls to it. While shown, the window listens for a
 * once-per-second timer and for building-change messages, and it refreshes the grid on each;
 * hiding removes those same listeners.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
namespace SLGGame
{
    public partial class GuiWndSoliderManage : SLGBasicUIWnd<GuiWndSoliderManage, GuiMonoSoliderManage>
    {
        public GuiWndSoliderManage() : base(GarvaFen.EALUIWndLayer.NORMAL){}
        public BaseBuildingModel CurrentInfo => currentInfo;
        protected override string _monoAssetPath { get { return GuiMonoSoliderManage.assetPath; } }
        protected override string _monoObjName { get { return GuiMonoSoliderManage.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        /// <summary>
        /// Each sub-window is discarded and then nulled. The null checks on the next pass make a
        /// repeated discard do nothing. currentInfo is also cleared, so the next OnClickItemBtn
        /// cannot be skipped as a repeat click.
        /// </summary>
        protected override void _onDiscard()
        {
            if (buildGird != null) buildGird.discard();
            buildGird = null;
            if (barrackWnd != null) barrackWnd.discard();
            barrackWnd = null;
            if (hospitalWnd != null) hospitalWnd.discard();
            hospitalWnd = null;
            if (astrologyTreeWnd != null) astrologyTreeWnd.discard();
            astrologyTreeWnd = null;
            if (scienceWnd != null) scienceWnd.discard();
            scienceWnd = null;
            if (apparatusWnd != null) apparatusWnd.discard();
            apparatusWnd = null;
            if (magicBarracks != null)
            {
                magicBarracks.discard();
                magicBarracks = null;
            }
            currentInfo = null;
        }
        /// <summary>
        /// The unregistrations match, one for one, the registrations in _onShowWnd. Without them
        /// the handlers would keep running while the window is hidden. Hiding the resources bar
        /// pairs with showing it in _onShowWnd.
        /// </summary>
        protected override void _onHideWnd() 
        {
            if (buildGird != null) buildGird.hideWnd();
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, RefreshBuildingItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, RefreshBuildingItem);
            GGUIWndResources.instance.hideWnd(null);
        }
        protected override void _onReset() 
        {
            if(buildGird != null) buildGird.resetWnd();
        }
        /// <summary>
        /// InitWnd runs before the listeners are registered, so the first selection and refresh of
        /// the grid do not depend on any incoming message.
        /// </summary>
        protected override void _onShowWnd() 
        { 
            GGUIWndResources.instance.showWnd(null);
            // uid comes from OpenWnd. With the default of -1 no building matches it, so the grid
            // selects its first row.
            InitWnd(uid);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);//倒计时数据
            SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, RefreshBuildingItem);//改变了官邸的等级
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, RefreshBuildingItem);//取消升级官邸
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, RefreshBuildingItem);//加速
				
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, RefreshBuildingItem);//学术升级中
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, RefreshBuildingItem);//取消升级学术
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, RefreshBuildingItem);//科技升级中
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, RefreshBuildingItem);//取消科技升级
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, RefreshBuildingItem);//兵械升级中
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, RefreshBuildingItem);//取消兵械升级	
        }
        /// <summary>
        /// The grid and sub-windows are built only when the window's mono object exists. Other
        /// methods null-check buildGird for this reason.
        /// </summary>
        protected override void _onWndInitDone() 
        {
            if (null == wnd) return;
            buildGird = new GuiWndSoliderManageGird(wnd.listGird);
            // OnClickItemBtn is also passed again on every InitData call, which uses it to report
            // the first selection.
            buildGird.itemCallback = OnClickItemBtn;

            barrackWnd = new GUIWndSubBarrack(wnd.subBarrack);
            hospitalWnd = new GUIWndSubHospital(wnd.subHospital);
            astrologyTreeWnd = new GUIWndSubAstrologyTree(wnd.subastrologyTree);
            scienceWnd = new GUIWndSoliderSubScience(wnd.scienceWnd);
            apparatusWnd = new GUIWndSoliderSubApparatus(wnd.subApparatusWnd);
            magicBarracks = new GUIWndSubMagicBarrack(wnd.subMagicBarrack);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
        }
        /// <summary>
        /// This runs on each TimerInSecond message so that the items can update their countdown
        /// displays.
        /// </summary>
        private void _update(object _objs)
        {
            if (buildGird != null) buildGird.update();
        }
        /// <summary>
        /// The grid is shown before InitData so that the item count and scroll position are applied
        /// to a visible grid.
        /// </summary>
        public void InitWnd(long uid)
        {
            if (buildGird != null)
            {
                buildGird.showWnd();
                buildGird.InitData(OnClickItemBtn,uid);
            }
        }
        private void _onClickCloseBtn(GameObject _go) 
        { 
            OnReturn();
        }
        /// <summary>
        /// A repeat click on the same model, by reference, is ignored. The uid is stored so that a
        /// later showWnd without OpenWnd reselects this building. Each listed case shows exactly
        /// one sub-panel and hides the other five. A building type not listed updates currentInfo
        /// but leaves the panels as they were.
        /// </summary>
        private void OnClickItemBtn(BaseBuildingModel info)
        {
            if (currentInfo == info)
                return;
            currentInfo = info;
            uid = currentInfo.BuildingUid;
            BuildingInfo refData = currentInfo.RefData;
            EnumBuildingType type = refData.BuildingType;
            switch (type)
            {
                case EnumBuildingType.MagicBarracks:
                {
                    hospitalWnd.hideWnd();
                    astrologyTreeWnd.hideWnd();
                    scienceWnd.hideWnd();
                    apparatusWnd.hideWnd();
                    barrackWnd.hideWnd();
                    magicBarracks.showWnd();
                }
                    break;
                case EnumBuildingType.Barracks:
                {
                    hospitalWnd.hideWnd();
                    astrologyTreeWnd.hideWnd();
                    scienceWnd.hideWnd();
                    apparatusWnd.hideWnd();
                    barrackWnd.showWnd();
                    magicBarracks.hideWnd();
                }
                    break;
                case EnumBuildingType.Hospital:
                {
                    astrologyTreeWnd.hideWnd();
                    scienceWnd.hideWnd();
                    apparatusWnd.hideWnd();
                    hospitalWnd.showWnd();
                    barrackWnd.hideWnd();
                    magicBarracks.hideWnd();
                }
                    break;
                case EnumBuildingType.PetSchool:
                {
                    astrologyTreeWnd.showWnd();
                    scienceWnd.hideWnd();
                    apparatusWnd.hideWnd();
                    hospitalWnd.hideWnd();
                    barrackWnd.hideWnd();
                    magicBarracks.hideWnd();
                }
                    break;
                case EnumBuildingType.Institute:
                {
                    scienceWnd.showWnd();
                    apparatusWnd.hideWnd();
                    astrologyTreeWnd.hideWnd();
                    hospitalWnd.hideWnd();
                    barrackWnd.hideWnd();
                    magicBarracks.hideWnd();
                }
                    break;
                case EnumBuildingType.Ordnance:
                {
                    astrologyTreeWnd.hideWnd();
                    hospitalWnd.hideWnd();
                    barrackWnd.hideWnd();
                    scienceWnd.hideWnd();
                    apparatusWnd.showWnd();
                    magicBarracks.hideWnd();
                }
                    break;
            }
        }
        /// <summary>
        /// Every registered building-change message routes here. It redraws every grid item through
        /// successCallback, which is _refreshItemwnd.
        /// </summary>
        private void RefreshBuildingItem(object _objs)
        {
            if (buildGird == null)
                return;
            buildGird.RefreshItem();
        }
        /// <summary>
        /// The default of -1 matches no building, so the first building in the list is selected.
        /// </summary>
        public void OpenWnd(long _uid = -1)
        {
            uid = _uid;
            showWnd();
        }
    }

    public partial class GuiWndSoliderManageGird : _AALUGUIBasicGridSubWnd<GuiMonoSoliderManageItem, GuiMonoSoliderManageGrid, GuiWndSoliderManageItem>
    {
        /// <summary>
        /// The grid sub-window holds the list of building models and the uid of the selected one,
        /// skipId.
        /// </summary>
        public GuiWndSoliderManageGird(GuiMonoSoliderManageGrid _containerMono) : base(_containerMono){}

        /// <summary>
        /// Each item gets _onItemClick, so item clicks always pass through the grid's selection
        /// logic before reaching the window.
        /// </summary>
        protected override GuiWndSoliderManageItem _createItemWnd(GuiMonoSoliderManageItem _itemMono)
        {
            return new GuiWndSoliderManageItem(_itemMono,_onItemClick);
        }
        /// <summary>
        /// This clears the callbacks wired in _onWndInitDone.
        /// </summary>
        protected override void _onDiscard() 
        { 
            itemSelectCallback = null;
            successCallback = null;
            itemUpdateCallback = null;
        }
        protected override void _onHideWnd() 
        {
            
        }
        protected override void _onReset() 
        {
            
        }
        protected override void _onShowWnd() 
        {
            
        }
        /// <summary>
        /// infoList is created here, before any InitData call, because GetArmyBuildingList clears
        /// it without a null check.
        /// </summary>
        protected override void _onWndInitDone() 
        {
            infoList = new List<BaseBuildingModel>();
            itemSelectCallback = _onSelectItem;
            successCallback = _refreshItemwnd;
            itemUpdateCallback = _refreshItemUpdate;

        }
        /// <summary>
        /// Slots at indices past the end of infoList are given null info, so a grid with more slots
        /// than models shows blanks. An item is highlighted only when its building uid equals
        /// skipId.
        /// </summary>
        protected override void _refreshItemwnd(GuiWndSoliderManageItem _itemWnd, int _itemIdx)
        {
            if (infoList == null)
                return;
            if (_itemIdx >= infoList.Count)
            {
                _itemWnd.setItemInfo(null, _itemIdx);
                return;
            }
            BaseBuildingModel model = infoList[_itemIdx];
            _itemWnd.setItemInfo(model, _itemIdx);
            _itemWnd.onSelectItemBtn(model.BuildingUid == skipId);
        }
        protected void _refreshItemUpdate(GuiWndSoliderManageItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null) return;
            _itemWnd.update();
        }
        /// <summary>
        /// Only the highlight is updated; the item data is left as it is.
        /// </summary>
        protected void _refreshSelectItem(GuiWndSoliderManageItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null || infoList == null || _itemIdx >= infoList.Count)
                return;
            _itemWnd.onSelectItemBtn(infoList[_itemIdx].BuildingUid == skipId);
        }
        /// <summary>
        /// This redraws every item's data and highlight.
        /// </summary>
        public void RefreshItem()
        {
            refreshAllItem(successCallback);
        }
        /// <summary>
        /// First the list is rebuilt and the target row found. Then InitAllItem sets the selection
        /// and count and reports the row. Last, the grid scrolls so that the selected row is in
        /// view.
        /// </summary>
        public void InitData(System.Action<BaseBuildingModel> _callBack, long uid)
        {
            int index = GetArmyBuildingList(uid);
            InitAllItem(_callBack, index);
            // Converts the row index to a 0..1 scroll rate, e.g. row 2 of 5 gives 2/4 = 0.5. With
            // a total count of 1 or less the rate is 0.
            float number = totalCount > 1 ? (index * 1.0f / (totalCount - 1)) : 0f;
            moveToVerticalRate(number);
        }
        /// <summary>
        /// The list is rebuilt in the configured sort order, skipping building types with no model
        /// in CityBuildModel. For example, if the order has 4 types, the second is not built, and
        /// uid belongs to the third type, the list has 3 entries and index is 1. If no entry
        /// matches, the index stays 0; if several match, the last one wins.
        /// </summary>
        private int GetArmyBuildingList(long uid)
        {
            infoList.Clear();
            int index = 0;
            for (int i = 0; i < GeneralTable.Instance.BuildArmsSortLength; i++)
            {
                BuildingInfo buildinfo = BuildingInfoTable.BuildingInfosByKey(GeneralTable.Instance.BuildArmsSort(i));
                var model = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(buildinfo.BuildingType);
                if (model == null)
                    continue;
                infoList.Add(model);
            }
            for (int i = 0; i < infoList.Count; i++)
            {
                BaseBuildingModel model = infoList[i];
                if (model.BuildingUid == uid)
                    index = i;
            }
            return index;
        }
        /// <summary>
        /// An empty list sets zero items, does not call the callback, and leaves skipId unchanged.
        /// Otherwise skipId is set ahead of setInitItemCount, since _refreshItemwnd compares each
        /// item with it. The callback then receives the selected model.
        /// </summary>
        private void InitAllItem(System.Action<BaseBuildingModel> _callBack, int index)
        {
            
            if (infoList == null || infoList.Count <= 0)
            {
                setInitItemCount(0);
            }
            else
            {
                skipId = infoList[index].BuildingUid;
                setInitItemCount(infoList.Count);
                if (_callBack != null)
                {
                    _callBack(infoList[index]);
                }
            }
        }
        /// <summary>
        /// The window calls this once per second, and each item refreshes itself through
        /// _refreshItemUpdate.
        /// </summary>
        public void update()
        {
            refreshAllItem(itemUpdateCallback);
        }
        /// <summary>
        /// A click on the already-selected building does nothing. Otherwise the window switches
        /// panels first, and then the grid moves the highlight.
        /// </summary>
        private void _onItemClick(BaseBuildingModel model,int index)
        {
            if (model.BuildingUid == skipId)
            {
                return;
            }
            if (itemCallback != null)
                itemCallback(model);
            if (itemSelectCallback != null)
                itemSelectCallback(model.BuildingUid);
        }
        /// <summary>
        /// The new uid is stored, and every item re-evaluates whether it is highlighted without
        /// reloading its data.
        /// </summary>
        private void _onSelectItem(long uid)
        {
            skipId = uid;
            refreshAllItem(_refreshSelectItem);
        }
    }
}
