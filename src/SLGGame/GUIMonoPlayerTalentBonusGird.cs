/*
 * Declares a grid window typed on GUIMonoPlayerTalentBonusItem, adding no members to its generic
 * base.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public class GUIMonoPlayerTalentBonusGird : _TALUGUIMonoGridWnd<GUIMonoPlayerTalentBonusItem>
    {
    }
}
