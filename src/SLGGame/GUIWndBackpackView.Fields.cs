// The window's own fields that its methods use (the other half of GUIWndBackpackView).
namespace SLGGame
{
    public partial class GUIWndBackpackView
    {
        private GUIWndBackpackItemDetails _m_wItemDetails;
        /// <summary> set when a resource bundle is used from the backpack, so the answer flies
        /// the resources to the item's icon; the answer clears it </summary>
        public bool isUseResBundle;
        private GUIWndBackpackGrid _m_wPackbackGrid;
        /// <summary> set by OpenWnd so the next show resets the tabs and rebuilds the list </summary>
        private bool initView;
    }
}
