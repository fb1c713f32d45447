// The window's own fields that its methods use (the other half of GUIWndScienceTree).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using UnityEngine.UI;
    using SLGGame.RefData;

    public partial class GUIWndScienceTree<M>
    {
        protected List<GUIWndScienceitem> winItemList;
        protected IUIController currentWnd;
    }
}
