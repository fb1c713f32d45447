/*
 * Grid window with empty items, bound to the test_grid object in gui/plat_gui.unity3d through
 * hiding static properties.
 */
using GarvaFen;

public class WCGPGUIMonoTestGridItem : _TALUGUIMonoGridItem
{

}


public class WCGPGUIMonoTestGrid : _TALUGUIMonoGridWnd<WCGPGUIMonoTestGridItem>
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "test_grid"; }
    }
}
