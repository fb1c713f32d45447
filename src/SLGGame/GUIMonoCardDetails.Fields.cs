// The view's UI fields that its windows use (the other half of GUIMonoCardDetails).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCardDetails
    {
        public List<Text> attrList;
        public GameObject btnView;
        public GUIMonoBackpackItem monoItem;
        public Text txtArmy;
        public Text txtClamp;
        public Text txtDetail;
        public Text txtEnd;
        public Text txtNum;
    }
}
