// The window's own fields that its methods use (the other half of GUIWndSubArtifactDetail).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;

    public partial class GUIWndSubArtifactDetail
    {
        private List<GUIWndAttribute> _m_lItemAttrList;
        private List<GUIWndAttribute> _m_lItemPerAttrList;
        private GUIWndBackpackItem wndItem;
    }
}
