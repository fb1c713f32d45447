// The view's UI fields that its windows use (the other half of GUIMonoSubGuildApplication).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubGuildApplication
    {
        public GameObject goNoApplication;
        public GUIMonoGuildApplyGrid monoApplyGrid;
    }
}
