using System;

namespace SLGGame
{
    public partial class GUIWndGeneralConfirm
    {
        /// <summary> the title the prefab carries, read once at init </summary>
        private string title;
        /// <summary> the caller's title; null (an overload that takes none, opened before the prefab loaded) shows the prefab's </summary>
        private string curTitle;
        private string content;
        /// <summary> the button labels the short overloads pass; null, so the localized Ok/Cancel show </summary>
        private string rightTip;
        private string leftTip;
        private string curRightTip;
        private string curLeftTip;
        private Action rightCallback;
        private Action leftCallback;
        /// <summary> whether a button with a callback also closes the dialog </summary>
        private bool needClose;
    }
}
