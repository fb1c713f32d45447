/*
 * Grid container whose items each carry a login button, an icon image and a name label.
 */
using UnityEngine.UI;
using GarvaFen;

public class WCGPGUIMonoSDKLoginGridItem : _TALUGUIMonoGridItem
{
    public Button btnLogin;
    public Image imgLoginIcon;
    public Text txtName;
}

public class WCGPGUIMonoSDKLoginGrid : _TALUGUIMonoContainerWnd<WCGPGUIMonoSDKLoginGridItem> {
}
