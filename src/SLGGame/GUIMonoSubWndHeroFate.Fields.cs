// The view's UI fields that its windows use (the other half of GUIMonoSubWndHeroFate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubWndHeroFate
    {
        public GameObject[] goActivationSign;
        public GameObject[] goInactivatedSign;
        public GameObject goParent;
        public GUIMonoSubHeroFate monoHeroFateFour;
        public GUIMonoSubHeroFate monoHeroFateThree;
        public GUIMonoSubHeroFate monoHeroFateTwo;
        public List<Toggle> togListFate;
        public Text[] txtListFate;
    }
}
