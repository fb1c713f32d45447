// The window's own fields that its methods use (the other half of GUIWndSubHegemonyAreaTab).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;

    public partial class GUIWndSubHegemonyAreaTab
    {
        internal System.Action<GUIWndSubHegemonyAreaTab> clickSelectDelegate;
    }
}
