/*
 * Specializes the generic grid window base for GUIMonoHeroIconListItem cells and adds no members.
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
    public class GUIMonoHeroIconListGrid : _TALUGUIMonoGridWnd<GUIMonoHeroIconListItem>
    {
    }
}
