/*
 * Partial window that supplies its asset path and object name, and nests an empty serializable
 * RewardItem class that Unity can store as field data.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoBestow : _AALBasicUIWndMono
	{
		public static string assetPath => "ui/ui_game";
		public static string objName => "Win_Bestow";
        [System.Serializable]
        public partial class RewardItem
        {
            
        }
    }
}
