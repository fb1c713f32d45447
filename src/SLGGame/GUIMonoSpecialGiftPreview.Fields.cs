// The view's UI fields that its windows use (the other half of GUIMonoSpecialGiftPreview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSpecialGiftPreview
    {
        public GameObject btnClose;
        public GUIMonoSpecialGiftPreviewContainer SpecialGiftPreviewContainerMono;
    }
}
