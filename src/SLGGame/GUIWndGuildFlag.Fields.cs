namespace SLGGame
{
    public partial class GUIWndGuildFlag
    {
        private GUIWndGuildFlagContainer containerIcon;
        /// <summary> the texture ids of the flag's frame, colour and emblem picked </summary>
        private int frameMainID;
        private int frameSubID;
        private int colorMainID;
        private int colorSubID;
        private int iconMainID;
        private int iconSubID;
    }
}
