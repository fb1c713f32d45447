// The view's UI fields that its windows use (the other half of GUIMonoAstrologyTree).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologyTree
    {
        public GameObject closeBtn;
        public List<GUIMonoScienceItem> monoItemlist;
    }
}
