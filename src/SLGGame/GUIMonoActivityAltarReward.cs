using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Score rewards of the altar activity, loaded as Win_ActivityAltarReward from ui/ui_game
    /// (object name guessed after Win_ActivityAltar).
    /// </summary>
    public partial class GUIMonoActivityAltarReward : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityAltarReward"; } }

        public GameObject btnClose;
        /// <summary> fetches the first stage whose reward is ready </summary>
        public GameObject btnFetch;
        /// <summary> the parent of the stage rows, and the row cloned for each stage </summary>
        public GameObject goParent;
        public GUIMonoSubActivityIntegralItem monoIntergralReward;
        public Text txtScore;
    }
}
