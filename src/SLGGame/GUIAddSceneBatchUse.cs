/*
 * Shows the batch-use window as an additional scene: entering loads the window, load completion
 * marks the scene initialised and shows it, and quitting discards it.
 */
namespace SLGGame
{
public class GUIAddSceneBatchUse : _ATWCGBasicAdditionUIScene<GUIAddSceneBatchUse>
{
    protected override void _onEnterScene()
    {
        GUIWndBatchUse.instance.load(setSceneInited);
    }

    protected override void _onQuitScene()
    {
        GUIWndBatchUse.instance.discard();
    }

    protected override void _onSceneInited()
    {
        GUIWndBatchUse.instance.showWnd();
    }
    
    public void EnterScene(ItemInfo _itemInfo)
    {
        enterScene();
        regInitDelegate(() => GUIWndBatchUse.instance.SetItemInfo(_itemInfo));
    }
}
}
