// The view's UI fields that its windows use (the other half of GUIMonoArena).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArena
    {
        public GameObject bronzeArenaBtn;
        public GameObject closeBtn;
        public Text medalTxt;
        public GameObject shopBtn;
    }
}
