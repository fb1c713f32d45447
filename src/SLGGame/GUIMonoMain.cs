/*
 * Supplies the fixed asset path and object name that locate the main window; the path is the same
 * one the other game windows use.
 */
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SLGGame;

namespace SLGGame
{
    public partial class GUIMonoMain : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Main"; } }
    }
}
