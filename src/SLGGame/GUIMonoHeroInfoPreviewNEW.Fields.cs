// The view's UI fields that its windows use (the other half of GUIMonoHeroInfoPreviewNEW).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroInfoPreviewNEW
    {
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnProduce;
        public GameObject btnRight;
        public GameObject goFantasyCampBg;
        public GameObject goHistoryCampBg;
        public GameObject goMythCampBg;
        public GUIMonoSubHeroPreview monoHeroPreview;
        public GUIMonoSubHeroDetailInfo monoSubHeroDetailInfo;
    }
}
