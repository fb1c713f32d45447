using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// A line of the activity ranking grid.
    /// </summary>
    public class GUIMonoActivityRankingItem : _TALUGUIMonoGridItem
    {
        // One ranking line: the medal (top three) or the rank number, the names and the score.
        public GameObject goImage;
        public Image imgRank;
        public Image imgRankBg;
        public Text txtRank;
        public Text txtName;
        public Text txtGuildName;
        public Text txtScore;


    }
}
