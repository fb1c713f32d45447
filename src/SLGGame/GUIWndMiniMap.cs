/*
 * Runs the mini world map window: it zooms and drags the map image inside bounds that grow with
 * the zoom, tints one area sprite per city by owning guild and zoom tier, marks the home and
 * selected points, and fills a city detail panel and a pooled list of city reports. _onWndInitDone
 * wraps the child widgets and binds the buttons. _onShowWnd runs Init once, resets the zoom to the
 * maximum and puts the world map input and MiniWorldMapMgr into mini-map mode, and _onHideWnd
 * undoes that. MiniWorldMapMgr.miniMapScale is the shared state read by the zoom, the drag
 * clamping and the tier checks; lastAlpha caches the last tier so cities are recolored only when
 * the tier changes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GarvaFen;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    public class GUIWndMiniMap : SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>
    {
        /// <summary>
        /// Area tint alpha for each zoom tier, compared by exact value in RefreshMiniMap: the High
        /// tier (scale at or above MiniMapMiddleScale) makes tints fully transparent, and the Low
        /// tier (below MiniMapLongScale) makes them fully opaque.
        /// </summary>
        const float alpha_High = 0f;
        const float alpha_Middle = 0.5f;
        const float alpha_Low = 1f;

        /// <summary>
        /// Mirrors the map image's local position after each move or clamp.
        /// </summary>
        internal Vector2 mapUIPos;
        /// <summary>
        /// Four points from MiniWorldMapMgr, filled once by Init; GetDragRange reads x bounds from
        /// entries 0 and 2 and y bounds from entries 1 and 3, so it must hold at least four entries
        /// before any zoom or drag.
        /// </summary>
        private Vector2[] rangeLimitVec;
        private WCGGuiWndSprite _m_wGuild;
        private WCGGuiWndSprite _m_wSkill;
        /// <summary>
        /// Set by Init to the range 0 to MapWidth - 1 (and MapHeight - 1 for Limit_Y), each inset
        /// by yuHuo, which is 0.
        /// </summary>
        private Vector2Int Limit_X;
        private Vector2Int Limit_Y;
        /// <summary>
        /// State of the city last shown in the detail panel; RefreshOpenTime reads it to choose the
        /// countdown text.
        /// </summary>
        private WorldCityState state;
        /// <summary>
        /// Last applied tier alpha; -1 matches no tier, so the next RefreshMiniMap call always
        /// recolors.
        /// </summary>
        private float lastAlpha;
        private int cityId;
        private List<int> scienceList;
        /// <summary>
        /// Seconds left on the shown city's countdown, taken from GetRemainTime and lowered by one
        /// on each TimerInSecond tick.
        /// </summary>
        private int worldCityStateTime;
        /// <summary>
        /// Coordinate last passed to RefreshMapCoordinate; the Go To button moves the world camera
        /// there.
        /// </summary>
        private Vector2 selectCoordinate;
        /// <summary>
        /// Guards Init so it runs only on the first show, because the map image's starting position
        /// and the range points are read only once.
        /// </summary>
        private bool isInit;

        private List<GUIWndBackpackItem> rewardList = new List<GUIWndBackpackItem>();


        /// <summary>
        /// Area sprite at index i is treated as the sprite of city id i + 1 by RefreshMiniMap.
        /// </summary>
        private List<SpriteRenderer> spriteList;
        private List<GUIWndSubSkillIcon> citySkillList;
        private List<GUIWndSubMiniReport> miniReportList;

        public GUIWndMiniMap() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // Starting at -1 makes the first RefreshMiniMap call recolor every area.
            lastAlpha = -1;
            scienceList = new List<int>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoMiniMap.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoMiniMap.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // A fresh widget tree has untinted sprites, so the cached tier is cleared.
            lastAlpha = -1f;

            if (null == wnd)
            {
                return;
            }

            if (null != wnd.detailInfo)
            {
                if (wnd.detailInfo.imgGuild != null)
                {
                    _m_wGuild = new WCGGuiWndSprite(wnd.detailInfo.imgGuild);
                }

                if (wnd.detailInfo.imgSkill != null)
                {
                    _m_wSkill = new WCGGuiWndSprite(wnd.detailInfo.imgSkill);
                }
            }

            spriteList = new List<SpriteRenderer>();
            // Up to 50 area sprites are looked up by the child names Area_1 to Area_50; a child
            // without a SpriteRenderer is skipped.
            string childStr = "Image/Go_Area/Area_";
            for (int i = 0; i < 50; ++i)
            {
                var _spr = wnd.transform.Find(StringUtil.StringBuild(childStr, (i + 1))).GetComponent<SpriteRenderer>();
                if (null != _spr)
                {
                    spriteList.Add(_spr);
                }
            }

            // One skill icon wrapper per prebuilt slot; RefreshMapBelong fills these slots in
            // order and hides the rest.
            citySkillList = new List<GUIWndSubSkillIcon>();
            if (null != wnd.citySkillList)
            {
                for (int i = 0; i < wnd.citySkillList.Count; i++)
                {
                    citySkillList.Add(new GUIWndSubSkillIcon(wnd.citySkillList[i]));
                }
            }

            // One reward slot wrapper per prebuilt item view, filled in order by RefreshMapBelong.
            rewardList = new List<GUIWndBackpackItem>();
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                rewardList.Add(new GUIWndBackpackItem(wnd.itemList[i]));
            }

            // Starts empty and grows on demand in RefreshMiniCityState as more reports arrive.
            miniReportList = new List<GUIWndSubMiniReport>();

            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnGoto, _onClickGoTo);
            ALUGUICommon.combineBtnClick(wnd.btnInput, _onClickInput);
            ALUGUICommon.combineBtnClick(wnd.btnReportDown, _onClickReportDown);
            ALUGUICommon.combineBtnClick(wnd.btnReportUp, _onClickReportUp);
        }

        protected override void _onShowWnd()
        {
            // Only a cached High tier is cleared here, so on reopen the colors are applied again
            // only when the window was last closed at that tier.
            if (lastAlpha == 0)
            {
                lastAlpha = -1;
            }
            if (null != wnd.scrollReport)
            {
                wnd.scrollReport.verticalNormalizedPosition = 1;
            }
            // Init must run before RefreshScaleFixed below, since the drag clamp in GetDragRange
            // indexes rangeLimitVec.
            if (!isInit)
            {
                isInit = true;
                Init();
            }

            RefreshMiniCityState();
            // Each show starts at the maximum zoom, which also re-clamps the map position and
            // recolors.
            RefreshScaleFixed(DmConstant.MiniMapMaxScale);
            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
            // Turns off world ground input while the mini map is open; _onHideWnd turns it back
            // on.
            WCGInputListener.instance.onGround = false;
            SLGGame.WorldMapMgr.instance.RefreshMiniMap(true);
            MiniWorldMapMgr.instance.OnEnter();
            // Places the home flag at the player's current world position, converted to map UI
            // space.
            Vector3 refPos = MiniWorldMapMgr.instance.GetRealUIPos(CharacterMgr.instance.Pos);
            ALUGUICommon.setUIPos(wnd.goHomeFlag, refPos);
            // The selected-point flag is shown only when MiniWorldMapMgr reports an initial
            // position.
            ALUGUICommon.setGameObjEnable(wnd.goPointFlag, MiniWorldMapMgr.instance.isInitPos);
            RefreshMiniMap();
        }

        protected override void _onHideWnd()
        {
            // Reverses the mode changes made in _onShowWnd, in the opposite order.
            WCGInputListener.instance.onGround = true;
            MiniWorldMapMgr.instance.OnQuit();
            SLGGame.WorldMapMgr.instance.RefreshMiniMap(false);
        }

        protected override void _onReset()
        {
            // Reset frees the flag and skill textures and resets the sub-windows but keeps their
            // wrappers; _onDiscard is the step that destroys them.
            if (_m_wGuild != null)
            {
                _m_wGuild.discardTexture();
            }

            if (_m_wSkill != null)
            {
                _m_wSkill.discardTexture();
            }
            if (null != rewardList)
            {
                rewardList.Clear();
            }

            if (null != citySkillList)
            {
                for (int i = 0; i < citySkillList.Count; i++)
                {
                    citySkillList[i].resetWnd();
                }
            }

            if (null != miniReportList)
            {
                for (int i = 0; i < miniReportList.Count; i++)
                {
                    miniReportList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded and its list set to null, so nothing that touches these
            // lists may run after discard.
            if (_m_wGuild != null)
            {
                _m_wGuild.discard();
                _m_wGuild = null;
            }

            if (_m_wSkill != null)
            {
                _m_wSkill.discard();
                _m_wSkill = null;
            }
            if (null != rewardList)
            {
                for (int i = 0; i < rewardList.Count; i++)
                {
                    rewardList[i].discard();
                }
                rewardList.Clear();
                rewardList = null;
            }
            if (null != citySkillList)
            {
                for (int i = 0; i < citySkillList.Count; i++)
                {
                    citySkillList[i].discard();
                }
                citySkillList.Clear();
                citySkillList = null;
            }

            if (null != miniReportList)
            {
                for (int i = 0; i < miniReportList.Count; i++)
                {
                    miniReportList[i].discard();
                }
                miniReportList.Clear();
                miniReportList = null;
            }
            // Releases the manager's mini map data last, after every sub-window is gone.
            MiniWorldMapMgr.instance.OnDiscard();

        }

        void _onClickClose(GameObject _go)
        {
            hideWnd();
        }

        void _onClickGoTo(GameObject _go)
        {
            // afterMiniMap stays true until the frame after the camera move ends.
            WorldMapCameraControl.instance.afterMiniMap = true;
            WorldMapMgr.instance.GoToCoordinate(selectCoordinate, true, true, false, 1);
            // When the camera arrives, input is replaced with a new WorldMapInputListener; the
            // window closes on the next frame, when the flag is also cleared.
            WorldMapMgr.instance.afterMoveCamera = () =>
            {
                WCGInputListener.instance.currentInput = null;
                WCGInputListener.instance.currentInput = new WorldMapInputListener();
                ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                {
                    WorldMapCameraControl.instance.afterMiniMap = false;
                    hideWnd();
                }));
            };
        }

        void _onClickInput(GameObject _go)
        {
            // Opens the coordinate input window prefilled with the coordinate labels as they read
            // now.
            if (null == wnd || null == wnd.lblPosX || null == wnd.lblPosY)
            {
                return;
            }
            GUIWndInputCoordinates.instance.showWnd();
            GUIWndInputCoordinates.instance.SetCoordinate(wnd.lblPosX.text, wnd.lblPosY.text);
        }

        void _onClickReportDown(GameObject _go)
        {
            // The down button opens the report list and the up button closes it; see
            // RefreshAnimReport.
            RefreshAnimReport(true);
        }

        void _onClickReportUp(GameObject _go)
        {
            RefreshAnimReport(false);
        }

        void Init()
        {
            // The map image's local position at first show becomes the stored UI position.
            mapUIPos = wnd.miniMapImg.transform.localPosition;
            rangeLimitVec = MiniWorldMapMgr.instance.GetFourPoint().ToArray();
            // yuHuo insets both limits from the map edges; with 0 the limits cover the full map,
            // e.g. a width of 1200 gives 0 to 1199.
            int yuHuo = 0;
            Limit_X = new Vector2Int(yuHuo, DmConstant.MapWidth - 1 - yuHuo);
            Limit_Y = new Vector2Int(yuHuo, DmConstant.MapHeight - 1 - yuHuo);
        }

        void RefreshSelectPointInfo(Vector2 _coordinate)
        {
            // Shows the point flag and moves it to the UI position of the chosen coordinate.
            ALUGUICommon.setGameObjEnable(wnd.goPointFlag, true);
            ALUGUICommon.setUIPos(wnd.goPointFlag, MiniWorldMapMgr.instance.GetRealUIPos(_coordinate));
        }

        /// <summary>
        /// Returns y at the given x on the line through _one and _two, written as Ax + By + C = 0;
        /// e.g. points (0,0) and (2,4) give A = 4, B = -2, C = 0, so x = 1 returns 2.
        /// </summary>
        float GetYPoint(float x, Vector2 _one, Vector2 _two)
        {
            float A = _two.y - _one.y;
            float B = _one.x - _two.x;
            float C = _two.x * _one.y - _one.x * _two.y;
            // B is 0 when both points share x (a vertical line); 0 is returned to avoid dividing
            // by zero.
            if (B == 0)
            {
                return 0;
            }
            return (-A * x - C) / B;
        }

        Vector2 GetDragRange(Vector2 _coordinate, bool _isGoto = false)
        {
            float xValue = 0;
            float yValue = 0;
            // The bounds scale by 2s - 1 for map scale s: s = 1 leaves them as they are, and s = 2
            // triples them.
            float ratio = MiniWorldMapMgr.instance.miniMapScale + (MiniWorldMapMgr.instance.miniMapScale - 1);
            if (_isGoto)
            {
                // Go To positions are given in unscaled map pixels, so they are first brought to
                // the current scale.
                _coordinate *= MiniWorldMapMgr.instance.miniMapScale;
            }

            // Clamps each axis on its own, so a drag past one edge still moves along the other
            // axis.
            xValue = Mathf.Clamp(_coordinate.x, rangeLimitVec[0].x * ratio, rangeLimitVec[2].x * ratio);
            yValue = Mathf.Clamp(_coordinate.y, rangeLimitVec[1].y * ratio, rangeLimitVec[3].y * ratio);
            return new Vector2(xValue, yValue);
        }

        void RecCityInfo(object _params)
        {
            // Handles the server reply to ReqWorldCityInfo for a city not yet cached; a guildId of
            // 0 means no owner.
            var template = (SlgMsgCityInfo)_params;
            if (template.guildId == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.lblCityOwner, SLGLanguageSqlite.instance.GetLanguage("Neutral"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.lblCityOwner, TransitionUtil.GetNameWithGuildCode(template.guildCode, template.guildName));
            }
            ALUGUICommon.setLabelTxt(wnd.lblCityLv, SLGLanguageSqlite.instance.getLanguage("Level", template.cityLv));
            // One-shot handler: it removes itself, so each request updates the labels only once.
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_WORLDCITY_INFO, RecCityInfo);
        }

        void RefreshOpenTime(object _objs)
        {
            // Runs on every TimerInSecond tick; e.g. starting at 3, the labels show 2, 1 and 0,
            // and the fourth tick reaches -1, clears the text and unregisters.
            worldCityStateTime -= 1;
            if (worldCityStateTime < 0)
            {
                ALUGUICommon.setLabelTxt(wnd.detailInfo.txtState, String.Empty);
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);
            }
            else if (state == WorldCityState.Close)
            {
                ALUGUICommon.setLabelTxt(wnd.detailInfo.txtState, SLGLanguageSqlite.instance.getLanguage("WorldCityOpenCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
            }
            else if (state == WorldCityState.Safe)
            {
                ALUGUICommon.setLabelTxt(wnd.detailInfo.txtState, SLGLanguageSqlite.instance.getLanguage("WorldCitySafeCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
            }
        }

        void RefreshMiniMap()
        {
            // Any exception raised while recoloring is caught and ignored, so this method never
            // throws to its callers.
            try
            {
                float ratio = MiniWorldMapMgr.instance.miniMapScale;
                float alpha = 1;
                // Picks a tier from the current scale: below MiniMapLongScale is Low and hides the
                // detail and report panels, below MiniMapMiddleScale is Middle and hides the
                // report panel, and anything else is High.
                if (ratio < DmConstant.MiniMapLongScale)
                {
                    alpha = alpha_Low;
                    ALUGUICommon.setGameObjEnable(wnd.detailInfo.goDetail, false);
                    ALUGUICommon.setGameObjEnable(wnd.goReport, false);
                }
                else if (ratio < DmConstant.MiniMapMiddleScale)
                {
                    alpha = alpha_Middle;
                    ALUGUICommon.setGameObjEnable(wnd.goReport, false);
                }
                else
                {
                    alpha = alpha_High;
                    // At the High tier the report panel shows only while the detail panel is
                    // hidden and at least one report item exists.
                    ALUGUICommon.setGameObjEnable(wnd.goReport, !wnd.detailInfo.goDetail.activeSelf && miniReportList.Count > 0);
                }
                // Panel visibility is set on every call, but the sprites are recolored only when
                // the tier changes.
                if (lastAlpha == alpha)
                {
                    return;
                }
                lastAlpha = alpha;

                // Guild ids in the enumeration order of guildPowerDic; a guild's place in this
                // order picks its color.
                List<long> guildList = new List<long>(WorldMapCityMgr.instance.guildPowerDic.Keys);

                if (null != spriteList)
                {
                    for (int i = 0; i < spriteList.Count; i++)
                    {
                        // Sprite i paints city id i + 1; sprites for cities missing from
                        // WorldCityDic keep their current color.
                        int j = i + 1;
                        if (WorldMapCityMgr.instance.WorldCityDic.ContainsKey(j))
                        {
                            var _guildId = WorldMapCityMgr.instance.WorldCityDic[j].ownGuildId;

                            Color color = Color.white;
                            // Restored for each city, because the closed-city branch below can
                            // raise alpha.
                            alpha = lastAlpha;
                            // Owner guilds found in guildPowerDic get colors: the player's own
                            // guild uses the self color, the first four listed guilds use color
                            // entries 0 to 3, and every later guild shares entry 4.
                            if (_guildId != 0 && guildList.Contains(_guildId))
                            {
                                int index = guildList.IndexOf(_guildId);
                                //自己
                                if (_guildId == CharacterMgr.instance.GuildId)
                                {
                                    color = DmConstant.DmMapPieceSelfColor;
                                }
                                else if (index < 4)
                                {
                                    color = DmConstant.DmMapPieceColorList[index];
                                }
                                else
                                {
                                    color = DmConstant.DmMapPieceColorList[4];
                                }

                            }
                            else if (WorldMapCityMgr.instance.WorldCityDic[j].state == WorldCityState.Close)
                            {
                                // A closed city stays visible as gray at half alpha even at the
                                // High tier, where other tints are transparent; unowned open
                                // cities stay white.
                                if (alpha == alpha_High)
                                {
                                    alpha = alpha_Middle;
                                }
                                color = Color.gray;
                            }

                            color.a = alpha;
                            spriteList[i].color = color;
                        }

                    }
                }
            }
            catch { }
        }

        public void RefreshMiniCityState()
        {
            GUIWndSubMiniReport newReport = null;
            var reportList = WorldMapCityMgr.instance.miniReportList;
            // A null report list is treated as empty, so every pooled report item is hidden.
            if (null == reportList)
            {
                reportList = new List<GC2GS.p005_WorldCityOp.WorldCityRecordInfo>();
            }
            for (int i = 0; i < reportList.Count; ++i)
            {
                // Grows the pool one item per missing slot; if addItemWnd cannot build one, that
                // report is skipped for now.
                if (i >= miniReportList.Count)
                {
                    newReport = addItemWnd();
                    if (null == newReport)
                    {
                        continue;
                    }
                    miniReportList.Add(newReport);
                }
                // Reuses the pooled item at this index, whether new or old, and fills it with
                // report i.
                newReport = miniReportList[i];
                newReport.RefreshInfo(reportList[i]);
                newReport.showWnd();
            }

            // Hides the pooled items left over beyond the current report count instead of
            // destroying them.
            for (int i = reportList.Count; i < miniReportList.Count; ++i)
            {
                miniReportList[i].hideWnd();
            }
            // Same report panel rule as the High tier in RefreshMiniMap: zoom at or above
            // MiniMapMiddleScale, detail panel hidden, at least one report item.
            ALUGUICommon.setGameObjEnable(wnd.goReport, !wnd.detailInfo.goDetail.activeSelf && MiniWorldMapMgr.instance.miniMapScale >= DmConstant.MiniMapMiddleScale && miniReportList.Count > 0);
        }

        private GUIWndSubMiniReport addItemWnd()
        {
            // Returns null when the report template or its parent is missing; callers skip that
            // slot.
            if (null == wnd.monoMiniReport || null == wnd.goMiniReportParent)
            {
                return null;
            }

            var _mono = GameObject.Instantiate(wnd.monoMiniReport);
            // The template's scale is saved because SetParent keeps the world transform and so
            // changes the local scale; the scale is then restored and the position zeroed.
            var _localScale = _mono.transform.localScale;
            GUIWndSubMiniReport subController = new GUIWndSubMiniReport(_mono);
            subController.wnd.transform.SetParent(wnd.goMiniReportParent.transform);
            subController.wnd.transform.localPosition = Vector3.zero;
            subController.wnd.transform.localScale = _localScale;
            subController.showWnd();

            return subController;
        }

        public void RefreshAnimReport(bool _show)
        {
            if (null != wnd && null != wnd.animReport)
            {
                // Opening starts the MiniMapGoUP clip at its end and plays it backward; closing
                // starts at 0 and plays it forward.
                float time = _show ? wnd.animReport["MiniMapGoUP"].length : 0;
                wnd.animReport["MiniMapGoUP"].time = time;
                wnd.animReport["MiniMapGoUP"].speed = _show ? -1f : 1f;
                wnd.animReport.Play();

                // The up button is shown while the list is open and the down button while it is
                // closed, so only the opposite action can be chosen.
                ALUGUICommon.setGameObjEnable(wnd.btnReportUp, _show);
                ALUGUICommon.setGameObjEnable(wnd.btnReportDown, !_show);
            }
        }

        /// <summary>
        /// 底图放大、缩小接口
        /// </summary>
        /// <param name="_scale">缩放值</param>
        public void RefreshScaleFixed(float _scale)
        {
            if (null != wnd)
            {
                // Clamps the requested scale to the min and max scale, then stores it before
                // RefreshMapDeltaPos, because GetDragRange reads the stored scale for its bounds.
                _scale = Mathf.Clamp(_scale, DmConstant.MiniMapMinScale, DmConstant.MiniMapMaxScale);
                MiniWorldMapMgr.instance.SetScale(_scale);
                // A zero delta only re-clamps the current position to the bounds of the new scale.
                RefreshMapDeltaPos(Vector3.zero);
                ALUGUICommon.setUIObjScale(wnd.miniMapImg, _scale);
                // Flags are scaled inversely so they keep their on-screen size; e.g. a map scale
                // of 2 gives the flags 0.5.
                ALUGUICommon.setUIObjScale(wnd.goHomeFlag, 1 / _scale);
                ALUGUICommon.setUIObjScale(wnd.goPointFlag, 1 / _scale);
                RefreshMiniMap();
                // Broadcasts the scale change for any listeners after the window has updated
                // itself.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MINIMAP_SCALE);

            }
        }

        /// <summary>
        /// 底图放大、缩小接口
        /// </summary>
        /// <param name="_value">缩放值</param>
        public void RefreshScale(float _value)
        {
            if (null != wnd)
            {
                // Relative zoom: the factor multiplies the current x scale, e.g. 1.5 times 1.2
                // asks for 1.8 before clamping.
                Vector3 curScale = wnd.miniMapImg.transform.localScale;
                RefreshScaleFixed(curScale.x * _value);
            }
        }

        /// <summary>
        /// 底图拖动
        /// </summary>
        /// <param name="_deltaPos">拖动的差值</param>
        public void RefreshMapDeltaPos(Vector3 _deltaPos)
        {
            // The delta is added in local space and the z part is dropped by the Vector2
            // conversion before clamping.
            Vector2 resultPos = wnd.miniMapImg.transform.localPosition + _deltaPos;
            wnd.miniMapImg.transform.localPosition = GetDragRange(resultPos);
            mapUIPos = wnd.miniMapImg.transform.localPosition;
        }


        /// <summary>
        /// 设置底图具体位置
        /// </summary>
        /// <param name="_pos">具体在底图的像素位置</param>
        public void RefreshMapPos(Vector3 _pos)
        {
            // _pos is taken as an unscaled map pixel position, so GetDragRange scales it first.
            wnd.miniMapImg.transform.localPosition = GetDragRange(_pos, true);
            mapUIPos = wnd.miniMapImg.transform.localPosition;
        }

        /// <summary>
        /// 刷新当前选中坐标
        /// </summary>
        /// <param name="_coordinate">具体选中坐标</param>
        public void RefreshMapCoordinate(Vector2 _coordinate)
        {
            wnd.lblPosX.text = _coordinate.x.ToString();
            wnd.lblPosY.text = _coordinate.y.ToString();
            // Stored for the Go To button; the point flag moves to match.
            selectCoordinate = _coordinate;
            RefreshSelectPointInfo(_coordinate);
        }

        public void RefreshMapBelong(int _id, bool _isCityID = false)
        {
            // A non-city id is looked up in the ascription table to find its county, which is used
            // as the city id; a city id is used as given.
            if (!_isCityID)
            {
                var _config = GrandMapAscriptionTable.GrandMapAscriptionsByKey(_id);
                cityId = _config.CountyId;
            }
            else
            {
                cityId = _id;
            }

            var _config2 = GrandMapCityTable.GrandMapCitysByKey(cityId);


            // Cached city data fills the labels at once; otherwise the info is requested and
            // RecCityInfo fills the labels later.
            if (WorldMapCityMgr.instance.WorldCityDic.ContainsKey(cityId))
            {
                var _worldData = WorldMapCityMgr.instance.WorldCityDic[cityId];
                if (_worldData.ownGuildId == 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.lblCityOwner, SLGLanguageSqlite.instance.GetLanguage("Neutral"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.lblCityOwner, TransitionUtil.GetNameWithGuildCode(_worldData.guildCode, _worldData.guildName));
                }
                ALUGUICommon.setLabelTxt(wnd.lblCityLv, SLGLanguageSqlite.instance.getLanguage("Level", _worldData.level));
                // The detail panel shows only for a direct city id at or above MiniMapLongScale;
                // the report panel shows only for a non-city id at or above MiniMapMiddleScale.
                ALUGUICommon.setGameObjEnable(wnd.detailInfo.goDetail, _isCityID && MiniWorldMapMgr.instance.miniMapScale >= DmConstant.MiniMapLongScale);
                ALUGUICommon.setGameObjEnable(wnd.goReport, (!_isCityID) && MiniWorldMapMgr.instance.miniMapScale>= DmConstant.MiniMapMiddleScale && miniReportList.Count > 0);
                if (_isCityID && null != wnd.detailInfo)
                {
                    ALUGUICommon.setLabelTxt(wnd.detailInfo.txtLevel, SLGLanguageSqlite.instance.getLanguage("Level", _worldData.level));
                    ALUGUICommon.setLabelTxt(wnd.detailInfo.txtName, SLGLanguageSqlite.instance.getLanguage(_config2.Name));
                    // Saved for RefreshOpenTime, which picks the countdown text from it on each
                    // tick.
                    state = _worldData.state;
                    ALUGUICommon.setGameObjEnable(wnd.detailInfo.goGuild, _worldData.ownGuildId != 0);
                    if (_worldData.ownGuildId != 0)
                    {
                        if (_m_wGuild != null)
                        {
                            TransitionUtil.SetGuildFlagIcon((_worldData.flagInfo), _m_wGuild);
                        }
                        ALUGUICommon.setLabelTxt(wnd.detailInfo.txtGulidCode, TransitionUtil.GetNameWithGuildCode(_worldData.guildCode, _worldData.guildName));
                    }

                    // The icon list is the city's own science ids followed by the shared special
                    // science for villages or for other city types.
                    scienceList.Clear();
                    for (int i = 0; i < _worldData.refData.CityScienceLength; i++)
                    {
                        scienceList.Add(_worldData.refData.CityScience(i));
                    }

                    if (_worldData.refData.CityType != EnumCityType.village)
                    {
                        for (int i = 0; i < GeneralTable.Instance.CitySpecialScienceLength; i++)
                        {
                            scienceList.Add(GeneralTable.Instance.CitySpecialScience(i));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < GeneralTable.Instance.VillageSpecialScienceLength; i++)
                        {
                            scienceList.Add(GeneralTable.Instance.VillageSpecialScience(i));
                        }
                    }

                    if (null != citySkillList)
                    {
                        for (int i = 0; i < scienceList.Count; i++)
                        {
                            // Icons beyond the number of prebuilt slots are dropped.
                            if (citySkillList.Count > i)
                            {
                                citySkillList[i].RefreshIcon(scienceList[i], _worldData.level, true);
                                citySkillList[i].showWnd();
                            }
                        }

                        // Slots past the science count are hidden so icons from a previous city do
                        // not remain.
                        for (int i = scienceList.Count; i < citySkillList.Count; i++)
                        {
                            citySkillList[i].hideWnd();
                        }
                    }

                    // The remaining time drives both the state panel and the per-second countdown.
                    worldCityStateTime = _worldData.GetRemainTime();
                    ALUGUICommon.setGameObjEnable(wnd.detailInfo.goMainTip, _config2.CityType != EnumCityType.village);
                    ALUGUICommon.setGameObjEnable(wnd.detailInfo.goSubTip, _config2.CityType == EnumCityType.village);

                    ALUGUICommon.setLabelTxt(wnd.detailInfo.txtMainTip, SLGLanguageSqlite.instance.GetLanguage("$Win_Minimap_01"));

                    if (_config2.CityType == EnumCityType.village)
                    {
                        if (WorldMapCityMgr.instance.belongCityDic != null)
                        {
                            // For a village, the sub tip names the city it belongs to, if
                            // belongCityDic has an entry for it.
                            if (WorldMapCityMgr.instance.belongCityDic.ContainsKey(_worldData.sid))
                            {
                                var _belongConfig = GrandMapCityTable.GrandMapCitysByKey(WorldMapCityMgr.instance.belongCityDic[_worldData.sid]);
                                var _str = SLGLanguageSqlite.instance.GetLanguage(_belongConfig.Name);
                                ALUGUICommon.setLabelTxt(wnd.detailInfo.txtSubTip, SLGLanguageSqlite.instance.getLanguage("$Win_Minimap_02", _str));
                            }
                        }

                    }

                    // The state panel shows only while time remains and the city is Close or Safe.
                    ALUGUICommon.setGameObjEnable(wnd.detailInfo.goState, worldCityStateTime > 0 && (_worldData.state == WorldCityState.Close || _worldData.state == WorldCityState.Safe));
                    if (worldCityStateTime > 0)
                    {
                        if (_worldData.state == WorldCityState.Close)
                        {
                            ALUGUICommon.setLabelTxt(wnd.detailInfo.txtState, SLGLanguageSqlite.instance.getLanguage("WorldCityOpenCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
                        }
                        else if (_worldData.state == WorldCityState.Safe)
                        {
                            ALUGUICommon.setLabelTxt(wnd.detailInfo.txtState, SLGLanguageSqlite.instance.getLanguage("WorldCitySafeCountDown", TimeUtil.ConvertSecondsToStringByActivity(worldCityStateTime, false)));
                        }

                        // Starts the per-second countdown that RefreshOpenTime runs and later
                        // removes.
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshOpenTime);
                    }

                    // Collects only hero, hero card and hero card shard item ids from the city's
                    // visit rewards, in reward order.
                    List<int> items = new List<int>();

                    for (int i = 0; i < _worldData.refData.VisitRewardsLength; i++)
                    {
                        var itemReward = RewardTable.RewardsByKey(_worldData.refData.VisitRewards(i));
                        for (int j = 0; j < itemReward.RewardItemLength; j++)
                        {
                            var config = itemReward.RewardItem(j).Value;
                            var item = ItemTable.ItemsByKey(config.ItemList);
                            if (item.ItemType == EnumItemType.HeroCardShard || item.ItemType == EnumItemType.HeroCard || item.ItemType == EnumItemType.Hero)
                            {
                                items.Add(item.Id);
                            }
                        }
                    }
                    // Fills reward slots in order with the collected ids at count 0 and hides the
                    // unused slots; extra ids beyond the slot count are not shown.
                    for (int i = 0; i < rewardList.Count; i++)
                    {
                        if (i < items.Count)
                        {
                            rewardList[i].SetItemData(new ItemReward(items[i], 0), false, false, true);
                            rewardList[i].showWnd();
                        }
                        else
                        {
                            rewardList[i].hideWnd();
                        }
                    }
                }
            }
            else
            {
                WorldMapResource.instance.ReqWorldCityInfo(cityId);
                SlgMsgSend.RegisterMsg(SlgMsgType.GET_WORLDCITY_INFO, RecCityInfo);
            }

            // The city name is set in both branches, including while the city info is still
            // pending.
            ALUGUICommon.setLabelTxt(wnd.lblCityName, SLGLanguageSqlite.instance.getLanguage(_config2.Name));
        }

        public void RefreshMiniCity(GameObject _childObj)
        {
            // Reparents the given object under the city container; its world transform is kept by
            // SetParent's default.
            _childObj.transform.SetParent(wnd.goCity.transform);
        }
    }
}
