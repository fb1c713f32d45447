/*
 * Window class with no members of its own beyond its base.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public  class GuiMonoBuildingBubble : _AALBasicUIWndMono
    {
    }
}
