// The view's UI fields that its windows use (the other half of GUIMonoTalentUnlcokDesc).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoTalentUnlcokDesc
    {
        public GameObject bootGo;
        public List<Text> unlockDescTxt;
    }
}
