namespace GarvaFen
{
    /// <summary>
    /// View base that names the depth layers a view can be created in (ALUIBindComponent_AutoCreate).
    /// </summary>
    public class _TALUGUIMonoBaseWnd : _AALBasicUIWndMono
    {
        /// <summary> depth inside the window's layer: 1 draws above 0 </summary>
        public enum GUIDepthLayer
        {
            GUIDepthLayer_0,
            GUIDepthLayer_1,
        }
    }
}
