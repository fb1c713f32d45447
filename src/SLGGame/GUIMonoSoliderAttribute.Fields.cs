// The view's UI fields that its windows use (the other half of GUIMonoSoliderAttribute).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderAttribute
    {
        public Image attributeIcon;
        public Text attributeNameTxt;
        public Text attributeTxt;
        public GameObject parentGo;
    }
}
