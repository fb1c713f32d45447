using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// A source of activity points.
    /// </summary>
    public class GUIMonoSubIntegralSource : _AALBasicUIWndMono
    {
        // One points source: go button, icon, name and its folding tip.
        public GameObject btnGo;
        public Image imgIcon;
        public Text txtName;
        public Text txtTips;
        public GameObject goTips;


    }
}
