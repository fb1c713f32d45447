using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid window whose entries are GUIMonoBackpackItem instances.
    /// </summary>
    public partial class GUIMonoBackpackGrid : _TALUGUIMonoGridWnd<GUIMonoBackpackItem>
    {

    }
}
