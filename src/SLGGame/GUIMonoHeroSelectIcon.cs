/*
 * Item type that fills GUIMonoHeroGrid's cells; it declares no members of its own.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;

namespace SLGGame
{
    public class GUIMonoHeroSelectIcon : _TALUGUIMonoGridItem
    {
    }
}
