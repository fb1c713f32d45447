/*
 * Binds a grid window to its item type through the generic base class, so the grid works with
 * GUIMonoRadarGridItem; the item class is partial and can be extended elsewhere.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIMonoRadarGrid : _TALUGUIMonoGridWnd<GUIMonoRadarGridItem>
    {
        public GUIMonoRadarGrid()
        {
        }
    }

    // Grid Item Wnd.
    public partial class GUIMonoRadarGridItem : _TALUGUIMonoGridItem
    {
        public GUIMonoRadarGridItem()
        {
        }
    }
}
