/*
 * Binds a grid window with empty items to the account_grid object in gui/plat_gui.unity3d through
 * hiding static properties.
 */
using GarvaFen;
public class WCGPGUIMonoAcountGridItem : _TALUGUIMonoGridItem
{
}
public class WCGPGUIMonoAcountGrid : _TALUGUIMonoGridWnd<WCGPGUIMonoAcountGridItem>
{

    // 覆写接口
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "account_grid"; }
    }
}
