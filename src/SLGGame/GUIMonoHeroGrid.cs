/*
 * Specializes the generic grid window base for GUIMonoHeroSelectIcon cells and adds no members.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using _HotfixScripts.Util;
using GarvaFen;
using System.Timers;

namespace SLGGame
{
    public class GUIMonoHeroGrid : _TALUGUIMonoGridWnd<GUIMonoHeroSelectIcon>
    {
    }
}
