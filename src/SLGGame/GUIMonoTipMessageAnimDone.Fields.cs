// The view's UI fields that its windows use (the other half of GUIMonoTipMessageAnimDone).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoTipMessageAnimDone
    {
        public Animation aniUp;
    }
}
