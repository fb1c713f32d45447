/*
 * Specializes the container window base, not the grid base, for GuiMonoBuildingUpgradeItem
 * entries.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using _HotfixScripts.Util;
using GarvaFen;
using SLG.Rule;

namespace SLGGame
{
    public class GuiMonoBuildingUpgradeGrid : _TALUGUIMonoContainerWnd<GuiMonoBuildingUpgradeItem>
    {
    }
}
