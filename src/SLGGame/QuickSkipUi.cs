/*
 * Static shortcuts that open game windows from anywhere. Each speed-up opener shows the shared
 * GuiWndSpeedUp window and then initialises it with a SpeedWinType and the model being sped up,
 * while the list, upgrade, hospital and shop openers go to their own singleton windows. The
 * building-list openers first sort CityBuildModel's upgrade list and then search it, so the index
 * they pass to the window is a position in the sorted list.
 */
using System;

namespace SLGGame
{
    public class QuickSkipUi
    {
        public static void OpenBuildingSpeedUpWin(BaseBuildingModel info, Action _closeCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitBuildingSpeedWnd(SpeedWinType.BuildingSpeed, info, _closeCallBack);

        }

        public static void OpenSoliderSpeedUpWin(ArmyBuildingModel info, SpeedWinType type, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitSoliderSpeedWnd(SpeedWinType.RecruitOrCureSpeed, info);
            // successCallBack is not handed to the window; it runs synchronously as soon as setup
            // returns, before the player does anything.
            if (successCallBack != null)
            {
                successCallBack();
            }
        }

        public static void OpenApparatusSpeedUpWin(ApparatusItemModel info, Action _closeCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitApparatusSpeedWnd(SpeedWinType.ApparatusSpeed, info, _closeCallBack);
        }

        public static void OpenScienceSpeedUpWin(ScienceItemModel info, Action closeCallBack, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitScienceSpeedWnd(SpeedWinType.ScienceSpeed, info, closeCallBack);
            // As in the other openers that take it, successCallBack fires right after
            // initialisation rather than when a speed-up later completes.
            if (successCallBack != null)
            {
                successCallBack();
            }
        }

        public static void OpenAstrologySpeedUpWin(AstrologyItemModel info, Action closeCallBack, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitAstrologySpeedWnd(SpeedWinType.AtrologySpeed, info, closeCallBack);

            if (successCallBack != null)
            {
                successCallBack();
            }
        }

        public static void OpenWallSpeedUpWin(WallBuidlingModel info, Action closeCallBack, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitWallSpeedWnd(SpeedWinType.WallRecoverSpeed, info, closeCallBack);
            if (successCallBack != null)
            {
                successCallBack();
            }

        }

        /// <summary>
        /// Forge speed-up takes no model; the window gets only the type and the close callback.
        /// </summary>
        public static void OpenForgeSpeedUpWin(Action closeCallBack, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitForgeSpeedWnd(SpeedWinType.ForgeSpeed, closeCallBack);

            if (successCallBack != null)
            {
                successCallBack();
            }
        }

        public static void OpenPubTaskSpeedUpWin(PubTask _task, Action closeCallBack, Action successCallBack = null)
        {
            GuiWndSpeedUp.instance.showWnd();
            GuiWndSpeedUp.instance.InitPubTaskSpeedWnd(SpeedWinType.PubTaskSpeed, _task, closeCallBack);
            if (successCallBack != null)
            {
                successCallBack();
            }
        }

        /// <summary>
        /// Opens the upgrade list at the index of the entry whose BuildingUid equals uid; -1 or no
        /// match opens at index 0. An int argument binds to the refId overload below, so a uid must
        /// be passed as a long.
        /// </summary>
        public static void OpenBulidingList(long uid = -1L)
        {
            // Sorting must come before the search because the index found is a position in
            // canUpgradeList and is handed straight to the window.
            Singleton<CityBuildModel>.instance.SortUpgradeList();

            int index = 0;
            if (uid != -1)
            {
                for (int i = 0; i < Singleton<CityBuildModel>.instance.canUpgradeList.Count; ++i)
                {
                    var item = Singleton<CityBuildModel>.instance.canUpgradeList[i];
                    if (uid == item.BuildingUid)
                    {
                        index = i;
                        break;
                    }
                }
            }

            GuiWndBuildingList.instance.OpenWnd(index);
        }
        public static void OpenBulidingUpLevel(BaseBuildingModel _info)
        {
            GUIWndBuildingUpLevel.instance.OpenWnd(_info);
        }
        /// <summary>
        /// Picks a list index by building table id. With level at -1 the first entry with that id
        /// wins; with any other level value the entry with the highest Level wins, and the level
        /// value itself is never compared. Example: matches at i=2 (Level 3) and i=4 (Level 5) give
        /// index 4; equal levels keep the earlier entry. refId -1 or no match gives 0.
        /// </summary>
        public static void OpenBulidingList(int refId, int level = -1)
        {
            Singleton<CityBuildModel>.instance.SortUpgradeList();

            int index = 0;
            // Starts below any real level so the first match is always taken.
            int curlevel = -1;
            if (refId != -1)
            {
                for (int i = 0; i < Singleton<CityBuildModel>.instance.canUpgradeList.Count; ++i)
                {
                    var item = Singleton<CityBuildModel>.instance.canUpgradeList[i];
                    if (refId == item.RefData.Id)
                    {
                        if (level == -1)
                        {
                            index = i;
                            break;
                        }
                        else if (item.Level > curlevel)
                        {
                            curlevel = item.Level;
                            index = i;
                        }
                    }
                }
            }

            GuiWndBuildingList.instance.OpenWnd(index);
        }

        public static void OpenSoliderListWnd(long uid = -1)
        {
            GUIWndHospital.instance.showWnd();
        }

        public static void OpenBuildingShop(int id = -1)
        {
            // When another view is showing, the main city view is entered first and only then is
            // the shop opened.
            if(_ATWCGBasicUIScene<WCGGUISceneMain>.instance.viewType != SLGUIViewType.MAINCITY)
            {
                GUIWndMain.instance.GoToMainCity(true);
            }

            CityBuildGuiWndBuildingShop.instance.OpenWnd(id);
        }
    }
}
