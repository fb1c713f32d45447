// The view's UI fields that its windows use (the other half of GUIMonoSubBarrack).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubBarrack
    {
        public List<BarrackGroupItem> barrackGroupItemList;
        public GameObject cancelBtn;
        public GameObject funGo;
        public GameObject nullGo;
        public Text numTxt;
        public Text soldernameTxt;
        public Text solderNumTxt;
        public GameObject speedBtn;
        public Slider timeSld;
        public Text timeTxt;

        /// <summary>
        /// BarrackGroupItem derives from MonoBehaviour, so each entry in barrackGroupItemList is a
        /// component on some GameObject; it cannot be made usable with new, only through
        /// AddComponent or by placing it on an object in a prefab or scene.
        /// </summary>
        [System.Serializable]
        public class BarrackGroupItem : MonoBehaviour
        {
            public List<GuiMonoSoliderItem> soliderItem;
        }
    }
}
