// The view's UI fields that its windows use (the other half of GUIMonoCityTeaching).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCityTeaching
    {
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnRight;
        public List<GameObject> goTextureList;
    }
}
