using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// Root of the window views (the GUIMono* classes): the component on a window's prefab that
    /// holds its UI parts. The window class (_ATALBasicUIWnd / _ATALBasicUISubWnd) drives it: the
    /// raycasters listed here are registered with the main mono while the window is shown, and the
    /// show/hide clips are played on wndAnimation when it has them.
    /// </summary>
    public abstract class _AALBasicUIWndMono : MonoBehaviour
    {
        /// <summary> raycasters of the window, registered while it is shown </summary>
        public List<GraphicRaycaster> uiGraphicRaycasterList;
        /// <summary> holder of the show/hide clips; none means show and hide at once </summary>
        public Animation wndAnimation;
        public string showAniName;
        /// <summary> seconds before the show callback; under 0.001 means the clip's length </summary>
        public float showAniTime;
        public string hideAniName;
        public float hideAniTime;
        /// <summary> the scene the window belongs to, set on its prefab </summary>
        public GUISceneType sceneType;
    }
}
