/*
 * Container of GUIMonoBackpackItem entries that adds no members to its generic base.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    public class GUIMonoItemReceiveGrid : _TALUGUIMonoContainerWnd<GUIMonoBackpackItem>
    {

    }
}
