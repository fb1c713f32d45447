/*
 * Supplies the hero-info preview window's constant asset path and object name; each getter returns
 * the same literal on every read.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using _HotfixScripts.Util;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoHeroInfoPreview : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_HeroInfoPreview"; } }
    }
}
