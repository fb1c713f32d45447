// The view's UI fields that its windows use (the other half of GUIMonoHeroInfoTog).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroInfoTog
    {
        public GameObject goRedIcon;
        public HeroInfoTogType heroInfoType;
        public Toggle togType;
    }
}
