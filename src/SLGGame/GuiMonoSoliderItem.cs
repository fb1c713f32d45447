using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public class GuiMonoSoliderItem : _TALUGUIMonoGridItem
    {
    }
}
