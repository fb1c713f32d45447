// The window's own fields that its methods use (the other half of GUIWndSubAstrologyTree).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.UI;
    using SLGGame.RefData;

    public partial class GUIWndSubAstrologyTree
    {
        private List<GUIWndAstrologyItem> winItemList;
    }
}
