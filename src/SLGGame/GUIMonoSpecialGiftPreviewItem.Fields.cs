// The view's UI fields that its windows use (the other half of GUIMonoSpecialGiftPreviewItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSpecialGiftPreviewItem
    {
        public GUIMonoBackpackItem monoItem;
    }
}
