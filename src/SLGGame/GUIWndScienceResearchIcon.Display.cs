/*
 * Draws one research tile: its icon, greyed out while locked, plus the name, level progress, and
 * the lock, working and limit markers.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndScienceResearchIcon : _ATALBasicUISubWnd<GUIMonoScienceResearchIcon>
    {
        public GUIWndScienceResearchIcon(GUIMonoScienceResearchIcon _wnd) : base(_wnd)
        {
        }

        public void InitWin(ScienceIconModel model)
        {
            // icon is the sprite wrapper created in _onWndInitDone, so this must run after window
            // initialisation.
            icon.setTexture(model.IconMainId, model.IconSubId);
            if (model.IsUnLock)
            {
                SLGGameCommonInfo.disgrayImage(wnd.icon);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.icon);
            }
            ALUGUICommon.setLabelTxt(wnd.itemNameTxt, SLGLanguageSqlite.instance.GetLanguage(model.Name));
            ALUGUICommon.setLabelTxt(wnd.progressTxt, StringUtil.StringBuild(model.CurrentLevel, "/", model.MaxLevel));
            // Slider fill is the level fraction: level 3 of 10 gives 0.3.
            ALUGUICommon.setSliderScale(wnd.progressSlider, model.CurrentLevel * 1f / model.MaxLevel);
            ALUGUICommon.setGameObjEnable(wnd.lockGo, !model.IsUnLock);
            ALUGUICommon.setGameObjEnable(wnd.workingGo, model.IsWorlking);
            // The limit marker is shown only while the item is limited and has not reached
            // MaxLevel.
            ALUGUICommon.setGameObjEnable(wnd.limitGo, model.IsLimit && model.CurrentLevel < model.MaxLevel);
        }
    }
}
