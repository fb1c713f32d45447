// The view's UI fields that its windows use (the other half of GUIMonoBackpackGrid).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBackpackGrid
    {
        public Animation animation;
        public GameObject goSelect;
    }
}
