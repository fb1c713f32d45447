/*
 * Drives one city-map panel inside the world-city grid window, where each grid button selects a
 * grid and one shine animation marks the current grid. Initialisation wraps the map sprite and
 * binds each button to OnClickGrid with a 1-based grid number. A click stores that number in the
 * world-city manager and sends a grid-info request for citySid. SetCityMap must run first so that
 * citySid and the map texture belong to the shown city. SetGridCity later plays the matching
 * animation on the next frame and resets the previously playing one, whose position animIndex
 * holds (-1 when none).
 */
using GarvaFen;
using UnityEngine;
using SLGGame.RefData;


namespace SLGGame
{
    /// <summary>
    /// 世界城市格子内城市地图.
    /// </summary>
    public partial class GUIWndWorldGridCityInfo : _ATALBasicUISubWnd<GUIMonoWorldGridCityInfo>
    {
        //--------------------------------引用Unity对象-----------------------------
        /// <summary>
        /// 地图贴图引用.
        /// </summary>
        private GuiWndAtlasSprite _m_wSptMap = null;
        //--------------------------------构造方法-----------------------------
        public GUIWndWorldGridCityInfo(GUIMonoWorldGridCityInfo _wnd) : base(_wnd)
        {
        }
        //-------------------------------接口实现-----------------------------
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            //简单数据处理.
            animIndex = -1;
            if (null != wnd.sptMap)
            {
                this._m_wSptMap = new GuiWndAtlasSprite(wnd.sptMap);
            }
            if (null != wnd.btnGridList)
            {
                for (int i = 0; i < wnd.btnGridList.Count; i++)
                {
                    // A fresh local per pass gives each lambda its own value; capturing i directly
                    // would make every button report the final count. Button 0 sends grid 1.
                    int index = i + 1;
                    wnd.btnGridList[i].onClick.AddListener(() => { OnClickGrid(index); });
                }
            }
        }
        /// <summary>
        /// 界面显示事件.
        /// </summary>
        protected override void _onShowWnd()
        {
        }
        /// <summary>
        /// 界面隐藏事件.
        /// </summary>
        protected override void _onHideWnd()
        {
            // Rewinds the playing shine so the next show starts with no highlighted grid.
            ResetAnimation(animIndex);
            animIndex = -1;
        }
        /// <summary>
        /// 重置界面.
        /// </summary>
        protected override void _onReset()
        {
            if (this._m_wSptMap != null)
            {
                this._m_wSptMap.discardTexture();
            }
        }
        /// <summary>
        /// 销毁界面.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this._m_wSptMap != null)
            {
                this._m_wSptMap.discardTexture();
            }
            this._m_wSptMap = null;
        }
        private void OnClickGrid(int _index)
        {
            Singleton<WorldMapCityMgr>.instance.curGridID = _index;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_026_GetCityGridInfo(citySid, _index));
        }

        private void RefreshAnim(int _index)
        {
            // Grid IDs arrive 1-based while animaGridList is 0-based, so grid 1 plays element 0.
            _index -= 1;
            // Re-selecting the grid already shining leaves its animation running rather than
            // restarting it.
            if (_index == animIndex) return;
            if (null != wnd.animaGridList && wnd.animaGridList.Count > _index)
            {
                // Stops the old highlight before starting the new one, so at most one grid shines.
                ResetAnimation(animIndex);
                wnd.animaGridList[_index].Play();
                animIndex = _index;
            }
        }

        private void ResetAnimation(int _animIndex)
        {
            // -1 means nothing is playing, so there is nothing to rewind.
            if (_animIndex != -1 && wnd.animaGridList.Count > _animIndex)
            {
                // Setting the clip time to 0, sampling that pose and then stopping leaves the grid
                // in its first-frame look rather than frozen mid-shine.
                wnd.animaGridList[_animIndex]["ImageShineAnim"].time = 0f;
                wnd.animaGridList[_animIndex].Sample();
                wnd.animaGridList[_animIndex].Stop();
            }
        }

        public void SetGridCity(int _gridID)
        {
            // The animation switch is deferred by one frame through the task manager instead of
            // running inside this call.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() => { RefreshAnim(_gridID); }));
        }

        public void SetCityMap(GrandMapCity _objRef)
        {
            if (null != this._m_wSptMap)
            {
                // Texture 0 of the city's sprite list supplies the map image.
                this._m_wSptMap.setTexture(_objRef.SpriteName(0).Value.MainId, _objRef.SpriteName(0).Value.SubId);
            }

            // Later grid clicks send this city ID in their request.
            citySid = _objRef.Id;
        }
    }
}
