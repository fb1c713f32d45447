// The view's UI fields that its windows use (the other half of GUIMonoSubHeroArtifact).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroArtifact
    {
        public GameObject btnAutoWear;
        public GameObject goArtifactAdd;
        public GUIMonoSubHeroEquipSlot monoEquipArtifact;
        public List<Text> txtArtifactDetailList;
        public Text txtSkillDesc;
    }
}
