// The view's UI fields that its windows use (the other half of GUIMonoHeroSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroSelect
    {
        public Button btnClosed;
        public GUIMonoHeroSelectGrid heroSelectGrid;
    }
}
