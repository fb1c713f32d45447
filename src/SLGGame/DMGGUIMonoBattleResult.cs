/*
 * Battle result window that holds references to the win and lose marks, crown animator, star list,
 * reward and hero upgrade grids, and the buttons that lead on from the result. Its object name and
 * asset path are static strings, and the asset path points at the battle UI set.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using System.Collections.Generic;

namespace SLGGame
{
	public  class DMGGUIMonoBattleResult : GarvaFen._AALBasicUIWndMono
	{
	    // Win/lose marks, stars, reward and hero grids, and the buttons leading on from the result.
	    public GameObject imagewin;
	    public GameObject imagefaild;
	    public Animator AnimatorCrown;
	    /// <summary>
	    /// The list starts empty, so the field is never null even when nothing is assigned to it.
	    /// </summary>
	    public List<GameObject> goStartList = new List<GameObject>();
	    public GameObject goStarIntroduce;
	    public GameObject goScrollItem;
	    public GameObject goLoseApproach;
	    public GameObject battleQuitBtn;
	    public GameObject btnDataStatistics;
	    public GameObject btnIntroduce;
	    public GameObject btnHero;
	    public GameObject btnOrdnance;
	    public GameObject btnCollege;
	    public GameObject btnAstrology;
	    public GameObject btnBarracks;
	    public GameObject btnReplay;
	    public GUIMonoLevelRewardGrid gUIMonoItemReceiveGrid;
	    public GUIMonoHeroUpgradeGrid monoHeroUpgradeGrid;

		public static string objName
		{
			get
			{
				return "Win_BattleResult";
			}
		}

		public static string assetPath
		{
			get
			{
				return "ui/ui_battle";
			}
		}
	}
}
