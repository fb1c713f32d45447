/*
 * Drives one hegemony-area tab in a tab list. A click or a long press on its button calls
 * clickSelectDelegate with the tab itself, and the owner uses the public setters to toggle the
 * selected, background, red-dot and battle markers. Showing the tab fills its name from the area
 * table, keyed by the area type held on the view. The battle marker comes from scanning every city
 * of the area, and each city's sub-cities, in the world map city manager.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// ui控制的执行者，管理GUIMonoSubHegemonyAreaTab的显示层
    /// </summary>
    public partial class GUIWndSubHegemonyAreaTab : _ATALBasicUISubWnd<GUIMonoSubHegemonyAreaTab>
    {
        //------------------------------ ctor & dtor ------------------------------
        public GUIWndSubHegemonyAreaTab(GUIMonoSubHegemonyAreaTab _wnd)
            : base(_wnd) { }

        /// <summary>
        /// Read from the view on every access, so it always matches the area the view was set up
        /// with. It is the key for both the hegemony dictionary and the area table.
        /// </summary>
        public RefData.EnumHegemonyAreaType tabType
        {
            get{ return wnd.areaType; }
        }
        //------------------------------ callback ------------------------------
        protected override void _onWndInitDone()
        {
            // A click and a long press both go to the same selection callback, so holding the
            // button selects the tab just as a tap does.
            ALUGUICommon.combineBtnClick(wnd.goBtn, _onClickSelectButton);
            ALUGUICommon.combineBtnLongPress(wnd.goBtn, _onClickSelectButton);    
        }

        protected override void _onShowWnd()
        {
            SetName();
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

        //响应理表item的响应
        private void _onClickSelectButton(GameObject _go)
        {
            // clickSelectDelegate may be unset; in that case a click does nothing.
            if (null != clickSelectDelegate)
                clickSelectDelegate(this);
        }

        /// <summary>
        /// Parameterless overload bound to the long press; it notifies the owner exactly like the
        /// click handler.
        /// </summary>
        private void _onClickSelectButton()
        {
            if (null != clickSelectDelegate)
                clickSelectDelegate(this);
        }

        public void SetSelected(bool _isSelect)
        {
            // Unlike the other setters, this one returns early when the view is missing.
            if (null == wnd)
                return;

            ALUGUICommon.setGameObjEnable(wnd.goSelected, _isSelect);
        }

        public void SetBgState(CityHegemonyState _state)
        {
            // Shield shows only the unopened background. Any other state shows the opened
            // background, and Scramble also shows the scramble overlay. For example, Scramble
            // gives goUnOpen off, goOpened on and goScramble on.
            ALUGUICommon.setGameObjEnable(wnd.goUnOpen, (_state == CityHegemonyState.Shield));
            ALUGUICommon.setGameObjEnable(wnd.goOpened, _state != CityHegemonyState.Shield); 
            ALUGUICommon.setGameObjEnable(wnd.goScramble, (_state == CityHegemonyState.Scramble));
        }

        public void SetRed(bool _hasRed)
        {
            ALUGUICommon.setGameObjEnable(wnd.goRed, _hasRed);
        }

        public void SetBatteStete()
        {
            // The battle flag is recomputed on every call rather than cached, so callers must
            // invoke this again whenever city states may have changed.
            ALUGUICommon.setGameObjEnable(wnd.goBattleState, GetBattleState());
        }

        public bool GetBattleState()
        {
            // The dictionary indexers throw if the area type or a listed city id is absent, so the
            // area and all its cities must already be loaded into WorldMapCityMgr.
            CityHegemonyInfo cityHegemonyInfo = Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[(int)tabType];
            for (var i = 0; i < cityHegemonyInfo.refHegemony.ContainCityListLength; i++)
            {
                int cityid = cityHegemonyInfo.refHegemony.ContainCityList(i);
                WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityid];
                // Returns as soon as any listed city is fighting, without checking its sub-cities.
                if (worldCityInfo.state == WorldCityState.Battle) //主城在战斗
                {
                    return true;
                }
                else //主城没在战斗，分城看是否在战斗
                {
                    // Sub-city ids come from the static GrandMapCity table for this city, while
                    // their states come from the live city dictionary.
                    RefData.GrandMapCity grandCity = RefData.GrandMapCityTable.GrandMapCitysByKey(cityid);
                    for (int j = 0; j < grandCity.SubCityIdLength; j++)
                    {
                        WorldCityInfo subCity = Singleton<WorldMapCityMgr>.instance.WorldCityDic[grandCity.SubCityId(j)];
                        if (subCity.state == WorldCityState.Battle)
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached only when no listed city and no sub-city is in Battle, which includes an
            // area that lists no cities.
            return false;
        }

        void SetName()
        {
            // The area table is keyed by sbyte, so the enum value is narrowed before the lookup.
            RefData.GrandMapHegemonyArea grandHegemony = RefData.GrandMapHegemonyAreaTable.GrandMapHegemonyAreasByKey((sbyte)tabType);
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(grandHegemony.AreaName));
        }
    }
}
