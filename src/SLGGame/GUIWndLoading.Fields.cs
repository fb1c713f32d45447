// The window's own fields that its methods use (the other half of GUIWndLoading).
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndLoading
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
        private WCGGuiWndSprite bg;
        // the hero's evaluation marks
        private WCGGuiWndSprite _m_wSptAtk;
        private WCGGuiWndSprite _m_wSptDef;
        private WCGGuiWndSprite _m_wSptAux;
        private WCGGuiWndSprite _m_wSptStrategy;
        private WCGGuiWndSprite _m_wSptInterior;
        private WCGGuiWndSprite _m_wSpCharm;
        /// <summary> the loaded hero models, released when the window hides </summary>
        private ALResObjListContainer _m_alResObjList;
        /// <summary> the hero model shown, a copy of the loaded prefab </summary>
        private GameObject heroGo;
        private int heroId;
        /// <summary> the level being loaded; 0 when none (a loading hero is drawn instead) </summary>
        private int levelId;
        /// <summary> the percent shown, tweened from 10 to 100 </summary>
        private int _m_Progress;
        private float _m_LoadingTime;
        /// <summary> set once the window is closing, so the tween stops writing the bar </summary>
        private bool isNeedClose;
    }
}
