/*
 * Names where Win_MaterialSynthesis is found: a shared asset path plus its own object name.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoMaterialSynthesis : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_MaterialSynthesis"; } }
    }
}
