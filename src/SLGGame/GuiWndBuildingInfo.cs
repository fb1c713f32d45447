/*
 * Shows details for one building model: icon, localized name and description, level progress, a
 * per-level grid and upgrade column titles. _onWndInitDone creates the icon sprite and the grid
 * once. showInfoWnd shows the window and then fills it from the model, and getInterFace picks an
 * info item class by building type. Closing the window also hides the resources window.
 */
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;
using FlatBuffers;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GuiWndBuildingInfo : SLGBasicUIWnd<GuiWndBuildingInfo, GuiMonoBuildingInfo>
	{
		public GuiWndBuildingInfo() : base(EALUIWndLayer.ADDITION)
		{
			
		}

		protected override void _onDiscard ()
		{
            // Discard releases the icon wrapper entirely, while reset only drops its texture and
            // keeps the wrapper for reuse.
            if (buildingIcon != null)
            {
                buildingIcon.discard();
                buildingIcon = null;
            }
            if (listGird != null)
                listGird.discard();
            listGird = null;
		}

        protected override string _monoAssetPath
        {
            get { return GuiMonoBuildingInfo.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoBuildingInfo.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

		protected override void _onHideWnd ()
		{
            if (listGird != null)
                listGird.hideWnd();
		}

		protected override void _onReset ()
		{
            if (buildingIcon != null)
            {
                buildingIcon.discardTexture();
            }
            if (listGird != null)
                listGird.resetWnd();
		}

		protected override void _onShowWnd ()
		{
            if (listGird != null)
                listGird.moveToTop();
		}

		protected override void _onWndInitDone ()
		{
			if (null == wnd)
				return;
			buildingIcon = new WCGGuiWndSprite(wnd.buildingIcon);
			listGird = new GuiWndBuildingInfoGird(wnd.infoGrid);
			ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
		}

        /// <summary>
        /// The window is shown before it is filled, so the grid's moveToTop in the show hook runs
        /// before the grid gets its data; initWnd needs the icon and grid created in
        /// _onWndInitDone.
        /// </summary>
        public void showInfoWnd(BaseBuildingModel info)
		{

			showWnd();

			initWnd(info);
        }

		void initWnd(BaseBuildingModel info)
		{

			buildingIcon.setTexture(info.GetIcon());
			ALUGUICommon.setLabelTxt(wnd.buildingName,SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
			ALUGUICommon.setLabelTxt(wnd.buildingDes,SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingDes));

			ALUGUICommon.setLabelTxt(wnd.levelProgress , info.Level+"/"+info.RefData.MaxLevel);
			// Level 5 of 25 gives the label "5/25" and a slider value of 0.2; multiplying by 1.0f
			// forces float division, which would otherwise give 0 for any level below the maximum.
			ALUGUICommon.setSliderScale(wnd.levelSlider ,info.Level*1.0f/info.RefData.MaxLevel);

			if(listGird != null)
			{
				listGird.showWnd();
				listGird.initData(info);
			}

			
			getInterFace(info);


			// The loop runs over titleGoList and reads titleTxtList at the same index, showing a
			// heading for each upgrade info key and hiding the rest.
			for(int i = 0 ; i < wnd.titleGoList.Length ; i++)
			{
				Text currentTxt = wnd.titleTxtList[i];

				if(i < info.RefData.UpgradeInfoKeyLength)
				{
					ALUGUICommon.setGameObjEnable(wnd.titleGoList[i],true);
					ALUGUICommon.setLabelTxt(currentTxt,SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeInfoKey(i)));
				}
				else
				{
					ALUGUICommon.setGameObjEnable(wnd.titleGoList[i],false);
				}
			}


		}

		void OnClickCloseBtn(GameObject _go)
		{
			hideWnd();
			GGUIWndResources.instance.hideWnd(null);
		}

		/// <summary>
		/// Building types not listed here leave currentInterFace as it was.
		/// </summary>
		void getInterFace(BaseBuildingModel info)
		{
			switch(info.RefData.BuildingType)
			{
			case EnumBuildingType.GoldMine:
			case EnumBuildingType.Sawmill:
			case EnumBuildingType.Quarry:
			case EnumBuildingType.Smelt:
			case EnumBuildingType.Farm:

				currentInterFace = new GuiWndResourcesBuildingInfoItem();

				break;

			case EnumBuildingType.Barracks:
			case EnumBuildingType.MagicBarracks:

				currentInterFace = new GuiWndSoldiersBuildingInfoItem();

				break;

			case EnumBuildingType.Hospital:

				currentInterFace = new GuiWndHospitalBuildingInfoItem();
				break;

			case EnumBuildingType.Ordnance:
			case EnumBuildingType.Institute:
			case EnumBuildingType.PetSchool:
			case EnumBuildingType.Froge:

				currentInterFace = new GuiWndOrdnanceBuildingInfoItem();

				break;

			case EnumBuildingType.Warehouse:

				currentInterFace = new GuiWndWarehouseBuildingInfoItem();
				break;
            case EnumBuildingType.CityWall:
                currentInterFace = new GuiWndCityWallBuildingInfoItem();
                break;
            case EnumBuildingType.Castle:
                currentInterFace = new GuiWndCastleBuildingInfoItem();
                break;
			}
		}

	}
}
