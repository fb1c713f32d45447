/*
 * Shows the item receive window in an additional scene. The tutorial window is hidden while it is
 * open and shown again on quit, and the item list is applied once the scene is initialised.
 */
using System.Collections.Generic;

namespace SLGGame
{
/// <summary>
/// GUIAddSceneItemReceive单例.
/// </summary>
public class GUIAddSceneItemReceive : _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>
{
    protected override void _onEnterScene()
    {
        SlgUIMgr.instance.AddInitUIObj(GUIWndItemReceive.instance);
        SlgUIMgr.instance.loadAllObj(setSceneInited);

        TutorialMgr.instance.HideTutorialWnd();
    }

    protected override void _onQuitScene()
    {
        GUIWndItemReceive.instance.discard();
        TutorialMgr.instance.ShowTutorialWnd();
    }

    protected override void _onSceneInited()
    {
        GUIWndItemReceive.instance.showWnd();
    }


    public void EnterScene(List<ItemReward> _itemList, System.Action _onCloseCallBack = null)
    {
        enterScene();
        regInitDelegate(() =>
        {
            GUIWndItemReceive.instance.refreshWnd(_itemList, _onCloseCallBack);
        });
    }
    
}
}
