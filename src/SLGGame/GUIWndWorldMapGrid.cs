/*
 * Draws one grid marker on the world map. It places the marker over a world position, shows a flag
 * and a troop count for the city's state, and marks grids holding the player's own defending
 * march. RefreshGridInfo sets _m_vState through SetFlag, and the public RefreshAnim later uses
 * that state to choose which flag animation to play or rewind. It also records whether the grid
 * overlay is visible, which GetIsShowGrid reports. Call RefreshGridInfo before RefreshAnim, or the
 * state-0 animation is used.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;


namespace SLGGame
{
    /// <summary>
    /// 世界地图格子界面.
    /// </summary>
    public class GUIWndWorldMapGrid : _ATALBasicUISubWnd<GUIMonoWorldMapGrid>
    {
        //--------------------------------引用Unity对象-----------------------------
        List<Color> _m_aColors;
        //--------------------------------引用C#对象-----------------------------
        private int _m_vState = 0;
        /// <summary>
        /// True only after a refresh in Battle state, when the grid overlay is scaled up.
        /// </summary>
        private bool _m_vShowGrid = false;
        //--------------------------------构造方法-----------------------------
        public GUIWndWorldMapGrid(GUIMonoWorldMapGrid _wnd)
          : base(_wnd)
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
            _m_aColors = new List<Color>();
            _m_aColors.Add(new Color(1, 1, 1));
            _m_aColors.Add(new Color(0, 0, 1));
            _m_aColors.Add(new Color(1, 0, 0));
            _m_aColors.Add(new Color(0, 1, 0));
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
        }
        /// <summary>
        /// 重置界面.
        /// </summary>
        protected override void _onReset()
        {
        }
        /// <summary>
        /// 销毁界面.
        /// </summary>
        protected override void _onDiscard()
        {
        }


        /// <summary>
        /// State 0, 1 and 2 enable the normal, guild or enemy flag. Any other state, such as 3,
        /// enables none but is still stored, so RefreshAnim finds no animation. A count of 0 hides
        /// the flag holder.
        /// </summary>
        private void SetFlag(int _num, int _state = 0)
        {
            ALUGUICommon.setGameObjEnable(wnd.goNormal, _state == 0);
            ALUGUICommon.setGameObjEnable(wnd.goGuild, _state == 1);
            ALUGUICommon.setGameObjEnable(wnd.goEnemy, _state == 2);
            _m_vState = _state;
            ALUGUICommon.setGameObjEnable(wnd.goFlag, _num != 0);
            ALUGUICommon.setLabelTxt(wnd.txtNum, _num);
        }

        public void RefreshGridInfo(WorldCityInfo _worldCityInfo, int _grid)
        {
            // _grid is 1-based, so it must not exceed the list count. Bad input logs an error and
            // hides the marker.
            if (_worldCityInfo == null || _worldCityInfo.gridInfoList == null || _worldCityInfo.gridInfoList.Count < _grid)
            {
                Debug.LogError("设置大地图格子信息出错！");
                this.hideWnd();
                return;
            }

            // The grid overlay starts collapsed; only the Battle branch scales it back to 1.
            ALUGUICommon.setUIObjScale(wnd.goGrid, 0);
            _m_vShowGrid = false;

            WorldCityGridInfo _gridInfo = _worldCityInfo.gridInfoList[_grid - 1];
            WorldCityState _tmpState = _worldCityInfo.state;
            switch (_tmpState)
            {
                case WorldCityState.Normal:
                    SetFlag(_gridInfo.playerTeamListNum, 0);
                    break;
                case WorldCityState.Battle:
                    ALUGUICommon.setUIObjScale(wnd.goGrid, 1);
                    _m_vShowGrid = true;
                    // In battle, an unowned grid shows the normal flag with no count. A grid owned
                    // by the player's guild shows the guild flag, and any other owner shows the
                    // enemy flag.
                    if (_gridInfo.ownGuildId == 0)
                    {
                        SetFlag(0, 0);
                    }
                    else if (_gridInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId)
                    {
                        SetFlag(_gridInfo.playerTeamListNum, 1);
                    }
                    else
                    {
                        SetFlag(_gridInfo.playerTeamListNum, 2);
                    }
                    break;
                case WorldCityState.Safe:
                    // Safe uses state 3, so no coloured flag shows, only the troop count when it
                    // is non-zero.
                    SetFlag(_gridInfo.playerTeamListNum, 3);
                    break;
                case WorldCityState.Close:
                case WorldCityState.Truce:
                    SetFlag(0, 0);
                    break;
                default:
                    break;
            }

            // The own-march flag is cleared first and set again only if the loop finds a match.
            ALUGUICommon.setGameObjEnable(wnd.goSelfFlag, false);
            // These flags depend on the city's owning guild, not the grid's, and both need troops
            // present and the player to be in a guild.
            ALUGUICommon.setGameObjEnable(wnd.goGuildFlag, _gridInfo.playerTeamListNum > 0 && Singleton<CharacterMgr>.instance.GuildId != 0 && _worldCityInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId);
            ALUGUICommon.setGameObjEnable(wnd.goEnemyFlag, _gridInfo.playerTeamListNum > 0 && Singleton<CharacterMgr>.instance.GuildId != 0 && _worldCityInfo.ownGuildId != Singleton<CharacterMgr>.instance.GuildId);

            List<MyWorldMarchInfo> _marchInfoList = Singleton<BattleTeamMgr>.instance.GetGetMyMarchList();
            if (_marchInfoList != null)
            {
                for (int i = 0; i < _marchInfoList.Count; i++)
                {
                    MyWorldMarchInfo _tmpTargetMarch = _marchInfoList[i];
                    if (_tmpTargetMarch != null)
                    {
                        var _tmpMarch = _tmpTargetMarch.SeverMarchInfo;
                        if (_tmpMarch != null)
                        {
                            var _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_tmpMarch.getTeamId());
                            if (_teamInfo.MarchingStatu == MarchingStatus.DefendCity)
                            {
                                // The target ID packs city and grid as city*100+grid. For 1204,
                                // 1204*0.01 truncates to city 12 and 1204%100 gives grid 4.
                                var tmpCityId = (int)(_tmpMarch.getTargetId() * 0.01f);
                                var tmpGridId = (int)(_tmpMarch.getTargetId() % 100);
                                if (tmpCityId == _worldCityInfo.refData.Id && tmpGridId == _grid)
                                {
                                    ALUGUICommon.setGameObjEnable(wnd.goSelfFlag, true);
                                    // The first matching march is enough, so the search stops
                                    // there.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        public void SetPosition(Vector3 _position)
        {
            Vector2 m_vTempPos;
            // The world position goes through the map camera to screen space, then into the full
            // canvas's local space using the UI camera. The marker moves only when the conversion
            // succeeds, and z is set to 4.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle((Singleton<WCGGame>.instance.mainCamera.fullCanvas).transform as RectTransform,
                WCGCameraController.instance.controlCamera.WorldToScreenPoint(_position),
                Singleton<WCGGame>.instance.mainCamera.uiCamera,
                out m_vTempPos))
            {
                ALUGUICommon.setUIPos(wnd.gameObject, new Vector3(m_vTempPos.x, m_vTempPos.y, 4));
            }
        }

        private void RefreshAnim(Animation _anim, bool _play)
        {
            if (_anim == null)
            {
                return;
            }
            if (_play)
            {
                _anim.Play();
            }
            else
            {
                // Rewinding to time 0, sampling and stopping leaves the flag in its first-frame
                // pose instead of mid-animation.
                _anim["WorldCityGrid"].time = 0f;
                _anim.Sample();
                _anim.Stop();
            }
        }

        public void RefreshAnim(bool _play)
        {
            Animation _tmpAnim = null;
            // States other than 0–2 leave the animation null, and the helper then does nothing.
            if (_m_vState == 0)
                _tmpAnim = wnd.aniNormal;
            else if (_m_vState == 1)
                _tmpAnim = wnd.aniGuild;
            else if (_m_vState == 2)
                _tmpAnim = wnd.aniEnemy;

            RefreshAnim(_tmpAnim, _play);
        }

        public bool GetIsShowGrid()
        {
            return _m_vShowGrid;
        }
    }
}
