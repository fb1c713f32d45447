/*
 * Runs a popup for one gold mine, showing its collecting players, team count, guild flag and the
 * remaining store with a live countdown. `RefreshWnd` is the entry point. It reads the
 * `ResourceInfo` and the shared player list and speed from `WorldMapResource`, then registers the
 * per-second tick. While the popup is shown, a collection change at this coordinate requests fresh
 * mine info, and the matching `GET_GOLD_INFO` reply runs `RefreshWnd` again. The window hides
 * itself when the resource disappears, when the gold speed is not positive, or when the store
 * reaches 0. Hiding removes all three subscriptions.
 */
using System.Collections.Generic;
using com.talkingdata.sdk;
using GC2GS;
using GarvaFen;
using spGame;
using spProtoPacket;
using SubGameAsset;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;

namespace SLGGame
{
    public partial class GUIWndResourceGoldViewInfo : SLGBasicUIWnd<GUIWndResourceGoldViewInfo, GUIMonoResourceGoldViewInfo>
    {
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoResourceGoldViewInfo.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoResourceGoldViewInfo.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        public GUIWndResourceGoldViewInfo() : base(EALUIWndLayer.ADDITION) { }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            if (null != wnd.imgGuild)
            {
                _m_vGuild = new WCGGuiWndSprite(wnd.imgGuild);
            }

            // One sub-row wrapper is made per prefab slot, so the number of slots caps how many
            // players can be shown.
            resPlayerInfoList = new List<GUIWndSubResPlayerInfo>();
            if (wnd.resPlayerInfoList != null)
            {
                for (int i = 0; i < wnd.resPlayerInfoList.Count; i++)
                {
                    resPlayerInfoList.Add(new GUIWndSubResPlayerInfo(wnd.resPlayerInfoList[i]));
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, UpdateResState);
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_GOLD_INFO, UpdateGoldInfo);
        }

        protected override void _onHideWnd()
        {
            // The per-second tick is registered in `RefreshWnd` rather than on show, but it is
            // removed here together with the other handlers.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, UpdateResState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_GOLD_INFO, UpdateGoldInfo);
        }

        protected override void _onReset()
        {
            if (_m_vGuild != null)
            {
                _m_vGuild.discardTexture();
            }

            if (resPlayerInfoList != null)
            {
                for (int i = 0; i < resPlayerInfoList.Count; i++)
                {
                    resPlayerInfoList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vGuild != null)
            {
                _m_vGuild.discard();
                _m_vGuild = null;
            }
            if (resPlayerInfoList != null)
            {
                for (int i = 0; i < resPlayerInfoList.Count; i++)
                {
                    resPlayerInfoList[i].discard();
                }
                resPlayerInfoList.Clear();
                resPlayerInfoList = null;
            }
        }

        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Each tick subtracts one second's worth of speed from the store and one second from the
        /// time, clamping both at 0. For example, a store of 100 at speed 2 starts at 50 s and
        /// becomes 98 and 49 s after one tick. When the store hits 0, the tick unregisters itself
        /// and the window closes.
        /// </summary>
        void UpdateResStore(object _obj)
        {
            _m_vResRemain -= _m_vSpeed;
            _m_vResRemainTime--;
            if (_m_vResRemain < 0)
            {
                _m_vResRemain = 0;
            }
            if (_m_vResRemainTime < 0)
            {
                _m_vResRemainTime = 0;
            }

            ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToFormatStringHMS((int)_m_vResRemainTime));
            ALUGUICommon.setLabelTxt(wnd.txtRemainNum, (int)_m_vResRemain);

            if (_m_vResRemain == 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);

                hideWnd();
            }
        }

        /// <summary>
        /// The payload is treated as a `SlgMsgFlag`, and only changes at this window's coordinate
        /// are handled. If the resource is gone from the dictionary, the popup closes. Otherwise
        /// new mine info is requested by resource ID, and its reply arrives through
        /// `UpdateGoldInfo`.
        /// </summary>
        void UpdateResState(object _objs)
        {
            SlgMsgFlag tmpResult = (SlgMsgFlag)_objs;

            if (_m_vCoordinate == new Vector2(tmpResult.posX, tmpResult.posY))
            {
                if (!Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(_m_vCoordinate))
                {
                    hideWnd();
                    return;
                }

                Singleton<WorldMapResource>.instance.ReqGoldMineInfo(Singleton<WorldMapResource>.instance.ResourceDic[_m_vCoordinate].ID);
            }
        }

        /// <summary>
        /// The reply is matched by resource ID. `ResourceInfo` is then re-read from the dictionary
        /// so that `Store` is current. `RefreshWnd` receives a pass time of 0, so collected amounts
        /// are not advanced again.
        /// </summary>
        void UpdateGoldInfo(object _objs)
        {
            SlgMsgResInfo resInfo = (SlgMsgResInfo)_objs;
            if (_m_vResInfo != null && _m_vResInfo.ID == resInfo.rid)
            {
                if (!Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(_m_vCoordinate))
                {
                    return;
                }

                _m_vResInfo = Singleton<WorldMapResource>.instance.ResourceDic[_m_vCoordinate];

                if (Singleton<WorldMapResource>.instance.goldSpeed <= 0)
                {
                    hideWnd();
                    return;
                }
                RefreshWnd(_m_vResInfo, _m_vResInfo.guildFlag, 0);
            }
        }

        public void RefreshWnd(ResourceInfo _info, string _flag, int _passTime)
        {
            if (_info == null)
            {
                return;
            }

            _m_vResInfo = _info;
            _m_vCoordinate = _info.Pos;
            // The team label is the number of marches collecting at the tile over the configured
            // team limit, for example "2/5".
            List<MarchInfo> tmpLst = Singleton<WorldMapResource>.instance.GetAllResCollection((int)_m_vCoordinate.x, (int)_m_vCoordinate.y);
            ALUGUICommon.setLabelTxt(wnd.txtNum, StringUtil.StringBuild(tmpLst.Count, "/", SLGGame.RefData.GeneralTable.Instance.GoldMineTeamsLimit));
            ALUGUICommon.setLabelTxt(wnd.txtGuildName, _info.guildCode);

            // The guild flag sprite is shown only when a flag string is given, and hidden
            // otherwise.
            if ((_m_vGuild != null) && !string.IsNullOrEmpty(_flag))
            {
                TransitionUtil.SetGuildFlagIcon(_flag, _m_vGuild);
                _m_vGuild.showWnd();
            }
            else if (_m_vGuild != null)
            {
                _m_vGuild.hideWnd();
            }

            List<ResPlayerInfo> playeInfoList = Singleton<WorldMapResource>.instance.playerInfoList;
            float speed = Singleton<WorldMapResource>.instance.goldSpeed;
            if (resPlayerInfoList != null && playeInfoList != null)
            {
                for (int i = 0; i < playeInfoList.Count; i++)
                {
                    // `_passTime` advances each player's collected amount by speed × seconds
                    // directly on the shared list entries. This includes players beyond the
                    // available slots, who are not displayed.
                    playeInfoList[i].collectRes = playeInfoList[i].collectRes + playeInfoList[i].collectSpeed * _passTime;
                    if (resPlayerInfoList.Count > i)
                    {
                        resPlayerInfoList[i].RefreshInfo(playeInfoList[i], _info.Pos);
                        resPlayerInfoList[i].showWnd();
                    }
                }
                // Slots left over after the players are filled are hidden, so a shorter list
                // leaves no stale rows.
                for (int i = playeInfoList.Count; i < resPlayerInfoList.Count; i++)
                {
                    resPlayerInfoList[i].hideWnd();
                }
            }

            _m_vSpeed = speed;
            _m_vResRemain = _m_vResInfo.Store;
            // A speed of 0 stores -1 as the remaining time. The label then shows "--" and no tick
            // is registered.
            _m_vResRemainTime = speed != 0 ? _m_vResRemain / speed : -1;
            ALUGUICommon.setLabelTxt(wnd.txtRemainNum, _m_vResRemain);
            ALUGUICommon.setLabelTxt(wnd.txtRemainTime, _m_vResRemainTime != -1 ? TimeUtil.ConvertSecondsToFormatStringHMS((int)_m_vResRemainTime) : "--");
            if (_m_vResRemainTime != -1)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateResStore);
            }
        }
    }
}
