// The window's own fields that its methods use (the other half of GUIWndPlayerStrengthPointContainer).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndPlayerStrengthPointContainer
    {
        private List<StrengthClientType> _m_lTitleList;
    }
}
