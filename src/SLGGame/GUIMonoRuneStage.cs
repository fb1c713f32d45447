/*
 * Holds only the static path and the object name, Win_HeroAscendUp, for this window's object.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoRuneStage : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_HeroAscendUp"; } }
    }
}
