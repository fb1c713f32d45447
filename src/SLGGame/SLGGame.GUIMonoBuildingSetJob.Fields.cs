// The view's UI fields that its windows use (the other half of GUIMonoBuildingSetJob).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJob
    {
        public GameObject btnClose;
        public GUIMonoBuildingSetJobContainer BuildingSetJobContainerMono;
        public GameObject goFoot;
        public GameObject goHead;
        public GUIMonoSubHeroSelect monoSubHeroSelect;
    }
}
