namespace SLGGame {

using GarvaFen;
using FlatBuffers;
using RefData;
using UnityEngine;

public partial class GuiWndBuildingInfoItem : _ATALUGUIBasicGridItemWnd<GuiMonoBuildingInfoItem> {
    public GuiWndBuildingInfoItem(GuiMonoBuildingInfoItem _wnd) : base(_wnd) {
    }
    protected override void _onDiscard() {
    }
    protected override void _onHideWnd() {
    }
    protected override void _onReset() {
    }
    protected override void _onShowWnd() {
    }
    protected override void _onWndInitDone() {
        if (null == wnd)
            return;
    }
    public void setCurrentItemInfo(_BuildingInfoWndInterface info) {
        currentInfo = info;
    }
    /// <summary>
    /// The layout must be set through setCurrentItemInfo first; without it the stat texts are left
    /// untouched.
    /// </summary>
    public void setItemInfo(BaseBuildingModel info, IFlatbufferObject data, int index) {
        if (null == wnd || info == null) {
            return;
        }

        this.setBaseGo();
        // Index is shifted to 1-based so it can be compared with the building level.
        this.setItemBg(info.Level, index + 1);
        setPartOneContent(info, data, index);
    }

    private void setPartOneContent(BaseBuildingModel info, IFlatbufferObject data, int index) {
        if (null == wnd) {
            return;
        }

        // Only the first UpgradeInfoKeyLength text slots are shown and filled; extra slots in the
        // prefab are hidden.
        for (int i = 0; i < wnd.contentList.Count; ++i) {
            var txt = wnd.contentList[i];
            if (i < info.RefData.UpgradeInfoKeyLength) {
                wnd.contentGoList[i].setGameObjEnable(true);
                if (currentInfo != null)
                    currentInfo.setPartOneContentInfo(data, txt, i, index);
            }
            else {
                wnd.contentGoList[i].setGameObjEnable(false);
            }
        }

        // The level label is row position plus one, not a value read from data.
        wnd.levelTxt.setLabelTxt((index + 1));
    }

    private void setBaseGo() {
        if (null == wnd)
            return;

        wnd.normalInfoTitleGo.setGameObjEnable(false);
        wnd.extraInfoTitleGo.setGameObjEnable(false);
        wnd.titleGo.setGameObjEnable(false);
        wnd.infoGo.setGameObjEnable(true);
    }

    private void setItemBg(int level, int index) {
        if (null == wnd)
            return;

        // The current level's row gets the highlight; other rows alternate, even numbers on the
        // base background and odd ones on the plural one.
        if (level == index) {
            wnd.selBgGo.setGameObjEnable(true);
            wnd.baseBgGo.setGameObjEnable(false);
            wnd.pluralBgGo.setGameObjEnable(false);
        }
        else {
            var mod = index % 2;
            wnd.selBgGo.setGameObjEnable(false);
            wnd.baseBgGo.setGameObjEnable(mod == 0);
            wnd.pluralBgGo.setGameObjEnable(!(mod == 0));
        }
    }
}

}
