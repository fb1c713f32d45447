using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndCityContentionWarItem : _ATALUGUIBasicGridItemWnd<GUIMonoCityContentionWarItem>
    {
        /// <summary>
        /// One grid row showing a main city next to its two sub-cities, each drawn by a
        /// GUIWndSubCityHegemonyInfo panel. SetData reads the main city from
        /// WorldMapCityMgr.WorldCityDic. It then takes the two sub-city ids from the GrandMapCity
        /// table entry with the same id and looks them up in the same dictionary.
        /// </summary>
        public GUIWndCityContentionWarItem(GUIMonoCityContentionWarItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            // Each panel is created only when its mono reference is set, and SetData skips any
            // panel that was not created.
            if (null != wnd.monoMainCity)
            {
                wndMainCity = new GUIWndSubCityHegemonyInfo(wnd.monoMainCity);
            }
            if (null != wnd.monoSubCityOne)
            {
                wndSubCityOne = new GUIWndSubCityHegemonyInfo(wnd.monoSubCityOne);
            }
            if (null != wnd.monoSubCityTwo)
            {
                wndSubCityTwo = new GUIWndSubCityHegemonyInfo(wnd.monoSubCityTwo);
            }
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }
        public void SetData(int _refMainCityId)
        {
            // Id 0 marks a padding row from the grid; returning early leaves the panels unchanged.
            if (_refMainCityId == 0)
            {
                return;
            }

            // 主城
            if (null != wndMainCity)
            {
                wndMainCity.SetData(Singleton<WorldMapCityMgr>.instance.WorldCityDic[_refMainCityId]);
            }

            // 副城
            GrandMapCity _grandMapcity = GrandMapCityTable.GrandMapCitysByKey(_refMainCityId);
            
            if (null != wndSubCityOne)
            {
                wndSubCityOne.SetData(Singleton<WorldMapCityMgr>.instance.WorldCityDic[_grandMapcity.SubCityId(0)]);
            }

            if (null != wndSubCityTwo)
            {
                wndSubCityTwo.SetData(Singleton<WorldMapCityMgr>.instance.WorldCityDic[_grandMapcity.SubCityId(1)]);
            }
        }

        public GameObject GetTutorialPosGo()
        {
            // The tutorial points at the main city's position button; null is returned when that
            // panel or its mono is missing.
            if (wndMainCity != null && null != wndMainCity.wnd)
                return wndMainCity.wnd.btnCityPos;
            return null;
        }
    }
}
