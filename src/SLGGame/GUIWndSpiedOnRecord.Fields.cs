// The window's own fields that its methods use (the other half of GUIWndSpiedOnRecord).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using System.Collections.Generic;

    public partial class GUIWndSpiedOnRecord
    {
        private List<GUIWndSubSpiedOnRecord> _m_wSubRecords;
        private MailInfo _m_vMailInfo;
    }
}
