// The view's UI fields that its windows use (the other half of GUIMonoTalentAttributeInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoTalentAttributeInfo
    {
        public Text contentTxt;
        public Text nameTxt;
        public GameObject rootGo;
    }
}
