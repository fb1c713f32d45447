// The view's UI fields that its windows use (the other half of GUIMonoSubWndHeroFate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using UnityEngine.Video;
using Spine.Unity;
using Entitas;
using SLGGame.HeroData;
using SLGGame.HeroDisplay;
using SLGGame.HeroTag;

namespace SLGGame
{
    public partial class GUIMonoSubWndHeroFate
    {
        public GameObject[] goActivationSign;
        public GameObject[] goInactivatedSign;
        public GameObject goParent;
        public List<Toggle> togListFate;
        public Text[] txtListFate;
    }
}
