/*
 * Exposes the astrology tree window's object name and asset path as static strings, which can be
 * read without an instance.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoAstrologyTree : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_AstrologyTree";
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
