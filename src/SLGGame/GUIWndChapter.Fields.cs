// The window's own fields that its methods use (the other half of GUIWndChapter).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndChapter
    {
        private List<GUIWndSubChapter> _m_lEliteItemWndList;
        private List<GUIWndSubChapter> _m_lNormalItemWndList;
    }
}
