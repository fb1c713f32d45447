// The view's UI fields that its windows use (the other half of GUIMonoDungeonInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoDungeonInfo
    {
        /// <summary>
        /// Holds the references of GUIMonoDungeonInfo: fight, sweep, energy and close buttons,
        /// lists of star and background GameObjects, an item receive grid, a hero RawImage, and
        /// Text labels for the level, chapter, cost and counts.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnEnergy;
        public GameObject btnFight;
        public GameObject btnMultiSweep;
        public GameObject btnSweep;
        public List<GameObject> goEliteBgList;
        public List<GameObject> goStars;
        public GameObject goStarsParent;
        public GameObject goSweepBtn;
        public GUIMonoItemReceiveGrid monoItemGrid;
        /// <summary>
        /// A RawImage displays any Texture, including a RenderTexture, rather than a Sprite.
        /// </summary>
        public RawImage rawImgHeroShow;
        public Text txtChapter;
        public Text txtCost;
        public Text txtDayTimes;
        public Text txtEnergy;
        public Text txtHeroName;
        public Text txtLevelDesc;
        public Text txtLevelName;
        public Text txtLevelNum;
        public Text txtMultiSweep;
        public Text txtRecommendedTroops;
    }
}
