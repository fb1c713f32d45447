/*
 * Part of a window class that publishes two fixed strings, an asset path and an object name, that
 * identify its UI object.
 */
using GarvaFen;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingRecycle : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }
        public static string objName
        {
            get { return "Win_BuildingRecycle"; }
        }
    }
}
