namespace SLGGame
{
    public partial class GUIWndExternalDownload
    {
        /// <summary> the download progress shown when the window opens </summary>
        private float mProgress;
    }
}
