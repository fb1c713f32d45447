// The view's UI fields that its windows use (the other half of GUIMonoSpiedOnRecord).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSpiedOnRecord
    {
        public GameObject btnClose;
        public GameObject btnNext;
        public GameObject btnPre;
        public GameObject goRecord;
        public GUIMonoSubSpiedOnRecord prefabItem;
        public ScrollRect scrollRect;
        public Text txtPage;
        public Text txtSubTitle;
    }
}
