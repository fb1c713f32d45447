// The view's UI fields that its windows use (the other half of GUIMonoSubArtifactDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubArtifactDetail
    {
        public GameObject btnSkillDetail;
        public GameObject goSkillImg;
        public GameObject goSkillInfo;
        public List<GameObject> goStars;
        public List<GUIMonoAttribute> monoAttrList;
        public List<GUIMonoAttribute> monoAttrPerLevelList;
        public GUIMonoBackpackItem monoItem;
        public Text txtUpgradeSkillInfo;
        public Text txtWearOn;
    }
}
