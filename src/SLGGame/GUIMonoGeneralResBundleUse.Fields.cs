// The view's UI fields that its windows use (the other half of GUIMonoGeneralResBundleUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGeneralResBundleUse
    {
        public GameObject btnClose;
        public GUIMonoResBundleUseContainer monoContainer;
    }
}
