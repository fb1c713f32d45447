// The window's own fields that its methods use (the other half of GUIWndEditMail).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndEditMail
    {
        private List<long> _m_vRidList;
    }
}
