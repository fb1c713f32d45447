/*
 * Specializes the generic grid window base for GuiMonoSoliderManageItem cells, adding nothing.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using _HotfixScripts.Util;
using GarvaFen;

namespace SLGGame
{
    public class GuiMonoSoliderManageGrid : _TALUGUIMonoGridWnd<GuiMonoSoliderManageItem>
    {
    }
}
