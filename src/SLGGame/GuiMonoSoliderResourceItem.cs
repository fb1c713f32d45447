using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Named an item but derives from the window base.
    /// </summary>
    public partial class GuiMonoSoliderResourceItem : _AALBasicUIWndMono
    {
    }
}
