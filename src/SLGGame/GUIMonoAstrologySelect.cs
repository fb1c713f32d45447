/*
 * Exposes the astrology select window's object name and asset path as static strings, which can be
 * read without an instance.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoAstrologySelect : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_AstrologySelect";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
    }
}
