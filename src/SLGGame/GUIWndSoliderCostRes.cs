/*
 * Shows one resource cost entry, made of the item's icon and the amount required. The init hook
 * wraps the icon image and Init fills it; reset frees only the texture, and discard frees the
 * wrapper.
 */
using UnityEngine;
using GarvaFen;
using TelneTro.Data.ArmyBuildingData;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndSoliderCostRes : _ATALBasicUISubWnd<GUIMonoSoliderCostRes>
    {
        WCGGuiWndSprite resIcon;

        public GUIWndSoliderCostRes(GUIMonoSoliderCostRes _wnd):base(_wnd)
        {
        }
        protected override void _onWndInitDone()
        {
            if(null == wnd)
            {
                return;
            }
            resIcon = new WCGGuiWndSprite(wnd.resIcon);
        }

        protected override void _onShowWnd()
        {
           
        }
        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            if(resIcon != null)
            {
                resIcon.discardTexture();
            }
        }
        protected override void _onDiscard()
        {
            if (resIcon != null)
            {
                resIcon.discard();
                // Cleared so that a later reset or discard skips the freed wrapper.
                resIcon = null;
            }
        }

        public void Init(int itemId, int costNum)
        {
            // The item is looked up by id, and its first icon entry, index 0, supplies the sprite
            // ids; the amount is shown as given.
            Item item = ItemTable.ItemsByKey(itemId);
            RefIcon.SetIcon(resIcon, 
                item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.resNum, costNum);
        }
        public void SetVisible(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(wnd.parentGo, isVisible);
        }
    }
}
