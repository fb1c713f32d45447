// The view's UI fields that its windows use (the other half of GUIMonoSoilerExhibitionPlane).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSoilerExhibitionPlane
    {
        public List<GUIMonoSoilerExhibitionItem> SoilerExhibitionItem;
    }
}
