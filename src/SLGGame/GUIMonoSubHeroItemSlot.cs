using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
/// <summary>
/// Adds no members; all behavior comes from _AALBasicUIWndMono.
/// </summary>
public partial class GUIMonoSubHeroItemSlot : _AALBasicUIWndMono
{
}

}
