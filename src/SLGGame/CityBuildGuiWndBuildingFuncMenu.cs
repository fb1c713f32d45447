/************************************************************
* 建筑的功能菜单 
/***********************************************************/

using GarvaFen;
using ALProject.Exchange;
using Spine;
using SQLite4Unity3d;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    #region Class public:构造函数
public partial class CityBuildGuiWndBuildingFuncMenu : SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>
{
   /// <summary>
   /// Shows the action menu for one city building, in the game-world UI layer. openWnd stores the
   /// building's view, shows the window and records the building model. initWin then picks which
   /// buttons are visible from the building's type, level and upgrade state, and update moves the
   /// menu over the building. Button handlers are bound once in _onWndInitDone; most of them call
   /// CityBuildMgr.CancleBuilding and then open another window for currentInfo or send a server
   /// request. While the menu is shown, it listens for upgrade, cancel-upgrade and city-fire
   /// messages and refreshes itself from them.
   /// </summary>
   public CityBuildGuiWndBuildingFuncMenu() : base(EALUIWndLayer.GAME_WORLD_UI) { }
}
#endregion

#region Class protected:操作
public partial class CityBuildGuiWndBuildingFuncMenu
{
    protected override string _monoAssetPath { get { return CityBuildGuiMonoBuildingFuncMenu.assetPath; } }
    protected override string _monoObjName { get { return CityBuildGuiMonoBuildingFuncMenu.objName; } }
    protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

    /// <summary>
    /// Registration here is paired one-for-one with the removal in _onHideWnd. Upgrade and
    /// cancel-upgrade both go to one handler, because either one changes the same button states.
    /// </summary>
    protected override void _onShowWnd()
    {
        SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, _buildingUpgradeCallback);
        SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, _buildingUpgradeCallback);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK, _cityFireCallback);
    }
    /// <summary>
    /// Removes exactly the three handlers added in _onShowWnd, so a hidden menu stops reacting to
    /// building and fire messages.
    /// </summary>
    protected override void _onHideWnd()
    {
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, _buildingUpgradeCallback);
        SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, _buildingUpgradeCallback);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK, _cityFireCallback);
    }
    protected override void _onReset()
    {
    }
    protected override void _onDiscard()
    {
    }
    /// <summary>
    /// With no wnd, nothing is bound and every button stays inert. The menu has two copies of the
    /// info, upgrade and speed buttons: the three-button group below and the two-button group bound
    /// at the end, used by the InsightEye layout. Both copies call the same handlers.
    /// </summary>
    protected override void _onWndInitDone()
    {
        if (null == wnd) return;

        ALUGUICommon.combineBtnClick(wnd.infoBtn.gameObject, _onInfoBtnClick);//信息
        ALUGUICommon.combineBtnClick(wnd.updateBtn.gameObject, _onUpdateBtnClick);//升级
        ALUGUICommon.combineBtnClick(wnd.speedBtn.gameObject, _onSpeedBtnClick);//加速
        ALUGUICommon.combineBtnClick(wnd.recruitBtn.gameObject, _onRecruitBtnClick);//大厅招兵
        ALUGUICommon.combineBtnClick(wnd.cureBtn.gameObject, _onCureBtnClick);//治疗
        ALUGUICommon.combineBtnClick(wnd.storgeBtn.gameObject, _onStorgeBtnClick);//仓库
        ALUGUICommon.combineBtnClick(wnd.petSchoolBtn.gameObject, _onPetSchoolBtnClick);//宠物学校
        ALUGUICommon.combineBtnClick(wnd.guardBtn.gameObject, _onGuardBtnClick);//城墙
        ALUGUICommon.combineBtnClick(wnd.ordnanceBtn.gameObject, _onOrdnanceBtnClick);//战争装备
        ALUGUICommon.combineBtnClick(wnd.scienceBtn.gameObject, _onScienceBtnClick);//科技
        ALUGUICommon.combineBtnClick(wnd.recycleBtn.gameObject, _onRecycleBtnClick);  //回收
        ALUGUICommon.combineBtnClick(wnd.treasureBtn.gameObject, _onTreasureBtnClick);//锻造坊
        ALUGUICommon.combineBtnClick(wnd.resourceCollectBtn.gameObject, _onResourceCollectBtnClick);//资源采集
        ALUGUICommon.combineBtnClick(wnd.setJobBtn, _onSetJobBtnClick);//任命
        ALUGUICommon.combineBtnClick(wnd.arenaBtn, _onSetArenaBtnClick);//竞技场
        ALUGUICommon.combineBtnClick(wnd.altarBtn, _onAltarBtnClick);//祭坛
        ALUGUICommon.combineBtnClick(wnd.marketBtn, _onMarketBtnClick);//市场
        ALUGUICommon.combineBtnClick(wnd.merchantShipBtn, _onMerchantShipBtnClick);//商船
        ALUGUICommon.combineBtnClick(wnd.removeBtn, onClickRemoveBtn);//枯萎之树
        ALUGUICommon.combineBtnClick(wnd.magicRecruitBtn, onMagicBarracksRecruiBtnClick);//魔法兵营
        ALUGUICommon.combineBtnClick(wnd.fireBtn, onfireBtnClick);//淬炼按钮

        // Two-button group: each click does exactly what the matching three-button button does.
        ALUGUICommon.combineBtnClick(wnd.btnInfo.gameObject, _onInfoBtnClick);//信息
        ALUGUICommon.combineBtnClick(wnd.btnUpdate.gameObject, _onUpdateBtnClick);//升级
        ALUGUICommon.combineBtnClick(wnd.btnSpeed.gameObject, _onSpeedBtnClick);//加速
    }

    #endregion

    #region Class private:菜单按钮事件

    private void _onInfoBtnClick(GameObject go)
    {

        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GuiWndBuildingInfo.instance.showInfoWnd(currentInfo);

    }

    /// <summary>
    /// A building at or above its maximum level only gets a tip; for example, Level 25 with
    /// MaxLevel 25 returns here before CancleBuilding runs.
    /// </summary>
    private void _onUpdateBtnClick(GameObject go)
    {
        if(currentInfo.Level >=  currentInfo.RefData.MaxLevel)
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("$Win_BuildingList_04"));
            return;
        }
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        
        QuickSkipUi.OpenBulidingUpLevel(currentInfo);
    }

    private void _onSpeedBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        QuickSkipUi.OpenBuildingSpeedUpWin(currentInfo);
     
    }

    private void _onRecruitBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBarracks.instance.showWnd();
       
    }
    //魔法兵营招兵
    private void onMagicBarracksRecruiBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndMagicBarracks.instance.showWnd();

    }

    private void _onCureBtnClick(GameObject go)
    {

        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndHospital.instance.showWnd();
    }

    /// <summary>
    /// The cast assumes currentInfo is a ResourcesBuildingModel; initWin shows this button only for
    /// GoldMine, Sawmill, Quarry, Smelt and Farm. If collection is allowed, a gain-resources
    /// request goes out with the building uid and 1. The result comes back as a server message that
    /// this class does not handle.
    /// </summary>
    private void _onResourceCollectBtnClick(GameObject go)
    {
        ResourcesBuildingModel _resModle = (ResourcesBuildingModel)currentInfo;
        if (_resModle.IsCanCollect())
        {
            CityBuildMgr.instance.CancleBuilding();//清空建造池
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_011_GainResources(currentInfo.BuildingUid, 1));
        }
        else
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ResourceFull"));

        }

    }

    private void _onSetArenaBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndArena.instance.OpenWnd();
      

    }
    private void _onAltarBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndAltar.instance.OpenWnd();
      
    }


    private void _onSetJobBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingSetJob.instance.OpenWnd();

      


    }

    /// <summary>
    /// The warehouse window is shown first and then given the selected building.
    /// </summary>
    private void _onStorgeBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingWarehouse.instance.showWnd();//打开界面
        GUIWndBuildingWarehouse.instance.initWnd(currentInfo);//初始化界面
    }

    private void _onPetSchoolBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndAstrologyTree.instance.showWnd();

    }

    private void _onGuardBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingWall.instance.showWnd();

    }

    private void _onOrdnanceBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingApparatus.instance.showWnd();     
    }

    private void _onScienceBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndScience.instance.showWnd();
    }

    /// <summary>
    /// The recycle window always opens on its HeroDecomposition type from this menu.
    /// </summary>
    private void _onRecycleBtnClick(GameObject go)
    {

        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingRecycle.instance.OpenWnd(RecycleType.HeroDecomposition);

    }

    private void _onTreasureBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndBuildingTreasure.instance.OpenWnd();

    }

    /// <summary>
    /// Market and merchant ship open the same shop window and differ only in the shop type passed.
    /// </summary>
    private void _onMarketBtnClick(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndShop.instance.OpenWindow(EnumShopType.HeroShop);
    }

    private void _onMerchantShipBtnClick(GameObject go)
    {

        CityBuildMgr.instance.CancleBuilding();//清空建造池
        GUIWndShop.instance.OpenWindow(EnumShopType.MerchantMan);
    }

    /// <summary>
    /// Only sends the remove request for this building's uid; the menu itself is not hidden or
    /// changed here.
    /// </summary>
    private void onClickRemoveBtn(GameObject go)
    {
        CityBuildMgr.instance.CancleBuilding();//清空建造池
        WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_019_RemoveBldg(currentInfo.BuildingUid));
    }

    /// <summary>
    /// Unlike the other handlers, this one does not call CancleBuilding before opening its window.
    /// </summary>
    private void onfireBtnClick(GameObject _go)
    {
        GUIWndQuench.instance.showWnd();       
    }

    #endregion

    #region Class private:内部创建界面

    /// <summary>
    /// currentInfo must be set before initWin, which reads currentInfo.RefData for the level icon
    /// and name and _info for everything else.
    /// </summary>
    private void setBuildingInfo(BaseBuildingModel _info)
    {
        currentInfo = _info;
        initWin(_info);
    }

    private void initWin(BaseBuildingModel _info)
    {
        // A building at level 0 or below shows level 1; for example, Level 0 shows "1" and Level 3
        // shows "3".
        int _level = _info.Level > 0 ? _info.Level : 1;
        ALUGUICommon.setLabelTxt(wnd.buildingLevel, _level);
        ALUGUICommon.setGameObjEnable(wnd.levelImg, currentInfo.RefData.UpdateAble);
        ALUGUICommon.setLabelTxt(wnd.buildingName, SLGLanguageSqlite.instance.GetLanguage(currentInfo.RefData.BuildingName));

        // While another player's city is locked, every action button and container is hidden, and
        // only the level and name stay visible.
        if (Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
        {
            ALUGUICommon.setGameObjEnable(wnd.infoBtn, false);
            ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
            ALUGUICommon.setGameObjEnable(wnd.updateBtn, false);
            ALUGUICommon.setGameObjEnable(wnd.bgGo, false);
            ALUGUICommon.setGameObjEnable(wnd.parentGo, false);
            ALUGUICommon.setGameObjEnable(wnd.goThree, false);
            ALUGUICommon.setGameObjEnable(wnd.goTwo, false);
        }
        else
        {
            // Info and upgrade appear only for upgradeable buildings. Speed-up also needs
            // IsUpgrade, so it shows only while an upgrade is running.
            ALUGUICommon.setGameObjEnable(wnd.infoBtn, _info.RefData.UpdateAble);
            ALUGUICommon.setGameObjEnable(wnd.speedBtn, _info.RefData.UpdateAble && _info.IsUpgrade);
            ALUGUICommon.setGameObjEnable(wnd.updateBtn, _info.RefData.UpdateAble);
            ALUGUICommon.setGameObjEnable(wnd.bgGo, true);
            ALUGUICommon.setGameObjEnable(wnd.parentGo, true);
            ALUGUICommon.setGameObjEnable(wnd.goThree, true);
            // The default layout uses the three-button group. The InsightEye case below swaps to
            // the two-button group through ShowGoTwo.
            ALUGUICommon.setGameObjEnable(wnd.goTwo, false);


            // Every type-specific button under oneGo and parentGo is hidden first, so none from a
            // previously shown building stays visible. The switch below then turns on only what
            // this building needs.
            for (int i = 0; i < wnd.oneGo.transform.childCount; ++i)
            {
                ALUGUICommon.setGameObjDisable(wnd.oneGo.transform.GetChild(i).gameObject);
            }

            for (int i = 0; i < wnd.parentGo.transform.childCount; ++i)
            {
                ALUGUICommon.setGameObjDisable(wnd.parentGo.transform.GetChild(i).gameObject);
            }

            // A building at level 0 gets no type-specific button at all, only the info, upgrade
            // and speed buttons set above.
            if (_info.Level > 0)
            {
                switch (_info.RefData.BuildingType)
                {
                    case EnumBuildingType.Barracks://兵营
                        ALUGUICommon.setGameObjEnable(wnd.recruitBtn);
                        break;

                    case EnumBuildingType.MagicBarracks://魔法兵营
                        ALUGUICommon.setGameObjEnable(wnd.magicRecruitBtn); 
                        break;

                    case EnumBuildingType.Hospital://医院
                        ALUGUICommon.setGameObjEnable(wnd.cureBtn);
                        break;

                    case EnumBuildingType.GoldMine://金矿
                    case EnumBuildingType.Sawmill://伐木场
                    case EnumBuildingType.Quarry://采石场
                    case EnumBuildingType.Smelt://冶炼厂
                    case EnumBuildingType.Farm://农场
                        ALUGUICommon.setGameObjEnable(wnd.resourceCollectBtn);
                        break;

                    case EnumBuildingType.Ordnance://兵工厂
                        ALUGUICommon.setGameObjEnable(wnd.ordnanceBtn);
                        break;

                    case EnumBuildingType.Institute://科技研究所
                        ALUGUICommon.setGameObjEnable(wnd.scienceBtn);
                        break;

                    case EnumBuildingType.Warehouse://仓库
                        ALUGUICommon.setGameObjEnable(wnd.storgeBtn);
                        break;

                    case EnumBuildingType.PetSchool://宠物学校
                        ALUGUICommon.setGameObjEnable(wnd.petSchoolBtn);
                        break;

                    // CityWall is the only case that can show two buttons. The fire button follows
                    // MainCityModel.Fire here, and _cityFireCallback keeps it in step while the
                    // menu is open.
                    case EnumBuildingType.CityWall://城墙
                        ALUGUICommon.setGameObjEnable(wnd.guardBtn);
                        ALUGUICommon.setGameObjEnable(wnd.fireBtn, Singleton<MainCityModel>.instance.Fire);
                        break;

                    case EnumBuildingType.RecycleBin://回收站
                        ALUGUICommon.setGameObjEnable(wnd.recycleBtn);
                        break;

                    case EnumBuildingType.Froge://铁匠铺
                        ALUGUICommon.setGameObjEnable(wnd.treasureBtn);
                        break;
                    case EnumBuildingType.Castle:
                        ALUGUICommon.setGameObjEnable(wnd.setJobBtn);
                        break;
                    case EnumBuildingType.Arena:
                        ALUGUICommon.setGameObjEnable(wnd.arenaBtn);
                        break;
                    case EnumBuildingType.Altar:
                        ALUGUICommon.setGameObjEnable(wnd.altarBtn);
                        break;
                    case EnumBuildingType.MerchantShip:
                        ALUGUICommon.setGameObjEnable(wnd.merchantShipBtn);
                        break;
                    case EnumBuildingType.Market:
                        ALUGUICommon.setGameObjEnable(wnd.marketBtn);
                        break;

                    case EnumBuildingType.Tree:
                        ALUGUICommon.setGameObjEnable(wnd.removeBtn);
                        break;

                    // ShowGoTwo hides goThree, shows goTwo and turns off btnInfo and btnUpdate.
                    // The next lines then turn them back on only when the building is upgradeable.
                    case EnumBuildingType.InsightEye://观星台 
                        ShowGoTwo();

                        ALUGUICommon.setGameObjEnable(wnd.btnInfo, _info.RefData.UpdateAble);
                        ALUGUICommon.setGameObjEnable(wnd.btnUpdate, _info.RefData.UpdateAble);
                        // This uses btnSpeed from the two-button group, and its visibility follows
                        // the same rule as the default layout.
                        ALUGUICommon.setGameObjEnable(wnd.btnSpeed, _info.RefData.UpdateAble && _info.IsUpgrade);
                        break;

                    default:
                        break;

                }

            }
        }

    }

    /// <summary>
    /// With the default true, the two-button group replaces the three-button group. Passing false
    /// brings back goThree and leaves the two-button buttons as they are.
    /// </summary>
    private void ShowGoTwo(bool _show = true)
    {
        ALUGUICommon.setGameObjEnable(wnd.goThree, !_show);
        ALUGUICommon.setGameObjEnable(wnd.goTwo, _show);
        if (_show)
        {
            ALUGUICommon.setGameObjEnable(wnd.btnInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.btnUpdate, false);
            ALUGUICommon.setGameObjEnable(wnd.btnUpdate, false);
        }
    }

    /// <summary>
    /// Does nothing until wnd exists. update also sets the scale, so a later update call replaces
    /// the value set here.
    /// </summary>
    public void setScale(float _scale = 1.0f)
    {
        if (null == wnd)
        {
            return;
        }
        ALUGUICommon.setUIObjScale(wnd.transform, _scale);
    }

    #endregion

    #region Class Public:功能接口

    //开启菜单显示
    public void openWnd(BaseBuildingModel _info, CityBuildingView _view)
    {

        // buildingView is stored first because update returns early without it. setBuildingInfo
        // runs after showWnd because initWin uses wnd without a null check. update runs last, to
        // place the menu over the building.
        buildingView = _view;

        showWnd();
        setBuildingInfo(_info);
        update();

    }

    /// <summary>
    /// Does nothing while the window is missing or hidden, or when no building view is set. Each
    /// call recomputes the screen position from scratch.
    /// </summary>
    public void update()
    {
        if (null == wnd || false == isShow) return;

        if (null == buildingView) return;

        // The building's menu anchor is converted from the world camera to a UI-camera position.
        // The x and y come from that result, and z is copied from the parent, so only the
        // on-screen placement moves.
        Vector2 _point = TransitionUtil.TdPositionToUiPosition(buildingView.GetMenuPoint(), WCGCameraController.instance.controlCamera, WCGGame.instance.mainCamera.uiCamera);
        getGameObj().transform.position = new Vector3(_point.x, _point.y, getGameObj().transform.parent.position.z);

        // The menu scale follows the camera's building-bubble scale, which update sets again on
        // every call.
        ALUGUICommon.setUIObjScale(getGameObj(), CityBuildCameraControl.instance.GetBuildingBubbleScale());
    }

    #endregion

    #region Class Private:事件监听

    /// <summary>
    /// The payload is cast to BaseBuildingModel, and messages for other buildings are ignored. A
    /// matching message runs initWin again with the new model; for example, starting or cancelling
    /// an upgrade flips IsUpgrade and so shows or hides the speed button.
    /// </summary>
    private void _buildingUpgradeCallback(object _objs)
    {
        BaseBuildingModel _model = (BaseBuildingModel)_objs;
        if (currentInfo.BuildingUid == _model.BuildingUid)
        {
            initWin(_model);
        }
    }

    //刷新城门起火按钮
    void _cityFireCallback(object _obj)
    {

        // Only a CityWall menu changes the fire button; for other buildings it stays hidden, as
        // initWin left it.
        if (currentInfo.RefData.BuildingType == EnumBuildingType.CityWall)
            ALUGUICommon.setGameObjEnable(wnd.fireBtn, Singleton<MainCityModel>.instance.Fire);
    }
    #endregion
}

}
