// The window's own fields that its methods use (the other half of GUIWndEditMail).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndEditMail
    {
        private List<long> _m_vRidList;

        /// <summary> whether the mail was opened for one given recipient or for a list of them </summary>
        private enum EnterType
        {
            Single,
            Multi,
        }

        private EnterType enterType;
        /// <summary> the recipient names shown; empty leaves the field editable </summary>
        private string target;
        private long inputRid;
        private List<long> inputRidList;
        /// <summary> the mail kind sent with the mail (0 is a plain mail) </summary>
        private int _m_vType;
        /// <summary> the height of one line of the content box, measured at init </summary>
        private float _m_vSingleHeight;
        /// <summary> the content as it was before the last edit, put back when it grows too long </summary>
        private string _m_vLastContent;
        private bool _m_vShowError;
        private bool _m_vShowIncludeSelf;
        /// <summary> counts the name look-ups answered; the mail goes out when all are done </summary>
        private GarvaFen.ALStepCounter _m_vStep;
    }
}
