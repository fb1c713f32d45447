/*
 * Declares a grid window typed on GUIMonoPlayerAttributeItem, adding no members to its generic
 * base.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public class GUIMonoPlayerAttributeGird : _TALUGUIMonoGridWnd<GUIMonoPlayerAttributeItem>
    {
    }
}
