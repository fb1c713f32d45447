// The view's UI fields that its windows use (the other half of GUIMonoSpiedOnRecord).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSpiedOnRecord
    {
        public GameObject btnClose;
        public GameObject btnNext;
        public GameObject btnPre;
        public GameObject goRecord;
        public GameObject prefabItem;
        public ScrollRect scrollRect;
        public Text txtPage;
        public Text txtSubTitle;
    }
}
