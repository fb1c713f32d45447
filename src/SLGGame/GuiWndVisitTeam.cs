/*
 * Shows a popup that lists the visit teams from a city visit-list response, and gives static
 * helpers that sort a rate into one of five box tiers. The constructor creates the slot list. Init
 * wraps each prefab slot in a grid item and wires the close button. OpenWnd stores the response's
 * teams before calling showWnd, so _onShowWnd fills slots from the new list. Reset and discard
 * pass on to every slot. The three helpers test the same GeneralTable thresholds in the same
 * order, so a given rate gets a matching index, name and icon.
 */
using System.Collections.Generic;
using UnityEngine;
using GC2GS.p006_CityOp;
using GarvaFen;
using GC2GS.p005_WorldCityOp;
using XLua;
using SLGGame.RefData;

namespace SLGGame
{
    [Hotfix]
    public partial class GuiWndVisitTeam : SLGBasicUIWnd<GuiWndVisitTeam,GuiMonoVisitTeam>
    {
        public GuiWndVisitTeam() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            // The list exists from construction, so the show, reset and discard loops can run
            // safely even if init added no slots.
            teamItemList = new List<GuiWndVisitTeamGridItem>();
        }
        protected override string   _monoAssetPath  
        {
            get
            {
                return GuiMonoVisitTeam.assetPath;
            }
        }
        protected override string   _monoObjName    
        {
            get
            {
                return GuiMonoVisitTeam.objName;
            }
        }
        protected override GarvaFen.ALResourceCore     _resourceCore   
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        
        protected override void _onWndInitDone()
        {
            // If the view is missing, no close handler is wired and no slots are added, so every
            // later loop over teamItemList does nothing.
            if (null == wnd)
                return;
            ALUGUICommon.combineBtnClick(wnd.closeBtn,OnClickCloseBtn);
            for (int index = 0; index < wnd.teamItemArray.Length; index++)
            {
                teamItemList.Add(new GuiWndVisitTeamGridItem(wnd.teamItemArray[index]));
            }
        }
 
        protected override void _onShowWnd()
        {
            // Slots are matched to teams by position. For example, with five slots and three
            // teams, slots 0 to 2 are shown and filled and slots 3 and 4 are hidden. A null team
            // list hides every slot.
            for (int index = 0; index < teamItemList.Count; index++)
            {
                if ((null != visitTeams)&&(index < visitTeams.Count))
                {
                    // The slot is shown before its info is set.
                    teamItemList[index].showWnd();
                    teamItemList[index].setItemInfo(visitTeams[index]);
                }
                else
                {
                    teamItemList[index].hideWnd();
                }
            }
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
            for (int index = 0; index < teamItemList.Count; index++)
            {
                teamItemList[index].resetWnd();
            }
        }
 
        protected override void _onDiscard()
        {
            for (int index = 0; index < teamItemList.Count; index++)
            {
                teamItemList[index].discard();
                // Each slot is discarded before its entry is nulled, and the list is then emptied,
                // so a later reset or show loop touches nothing.
                teamItemList[index] = null;
            }
            teamItemList.Clear();

        }

        private void OnClickCloseBtn(GameObject go)
        {
            hideWnd();
        }
        public void OpenWnd(GC2GS_005_045_GetCityVisitListRes _msg)
        {
            // The teams must be stored before showWnd so the show hook reads this response and not
            // the previous one.
            visitTeams = _msg.getVisitTeams();
            showWnd();
        }
        
        public static int    GetVisitBoxIndex(float _rate)
        {
            // Each tier includes its lower bound and excludes its upper bound, so a rate exactly
            // equal to VisitPer(2) gives index 2. A rate below VisitPer(0) matches no branch and
            // keeps 0, the same result as the lowest tier.
            int result = 0;
            if ((_rate >= GeneralTable.Instance.VisitPer(0))&&(_rate < GeneralTable.Instance.VisitPer(1)))
            {
                result = 0;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(1))&&(_rate < GeneralTable.Instance.VisitPer(2)))
            {
                result = 1;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(2))&&(_rate < GeneralTable.Instance.VisitPer(3)))
            {
                result = 2;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(3))&&(_rate < GeneralTable.Instance.VisitPer(4)))
            {
                result = 3;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(4)))
            {
                result = 4;
            }
            return result;
        }
        
        public static string  GetVisitBoxName(float _rate)
        {
            // A rate below VisitPer(0) matches no branch and returns an empty string, not the
            // first tier's name.
            string result = string.Empty;
            if ((_rate >= GeneralTable.Instance.VisitPer(0))&&(_rate < GeneralTable.Instance.VisitPer(1)))
            {
                result = SLGLanguageSqlite.instance.GetLanguage("Boxreward_01");
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(1))&&(_rate < GeneralTable.Instance.VisitPer(2)))
            {
                result = SLGLanguageSqlite.instance.GetLanguage("Boxreward_02");
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(2))&&(_rate < GeneralTable.Instance.VisitPer(3)))
            {
                result = SLGLanguageSqlite.instance.GetLanguage("Boxreward_03");
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(3))&&(_rate < GeneralTable.Instance.VisitPer(4)))
            {
                result = SLGLanguageSqlite.instance.GetLanguage("Boxreward_04");
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(4)))
            {
                result = SLGLanguageSqlite.instance.GetLanguage("Boxreward_05");
            }
            return result;
        }

        public static WCGGSpriteIndex GetVisitBoxIcom(float _rate)
        {
            // A rate below VisitPer(0) leaves boxId at 0. Otherwise the tiers map in order to 431
            // through 435.
            int boxId = 0;
            if ((_rate >= GeneralTable.Instance.VisitPer(0))&&(_rate < GeneralTable.Instance.VisitPer(1)))
            {
                boxId = 431;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(1))&&(_rate < GeneralTable.Instance.VisitPer(2)))
            {
                boxId = 432;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(2))&&(_rate < GeneralTable.Instance.VisitPer(3)))
            {
                boxId = 433;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(3))&&(_rate < GeneralTable.Instance.VisitPer(4)))
            {
                boxId = 434;
            }
            else if ((_rate >= GeneralTable.Instance.VisitPer(4)))
            {
                boxId = 435;
            }
            // mainId is fixed; only subId changes with the tier chosen above.
            return new WCGGSpriteIndex() { mainId = 40000, subId = boxId };
        }
    }
}
