/*
 * Shows a world city's bestowal rewards and lets the president of the guild that owns the city
 * assign them to guild members. OpenWindow rejects cities that are in battle or have no owner,
 * then stores the city and requests its award data. A callback shows the window only if that data
 * is present. Each reward row comes from WorldMapCityMgr.awardList for the city's sid and from the
 * reward tables. Picking a row records the chosen award and index, requests the guild member list
 * into the player panel, and the final button sends the give request with that index.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace SLGGame
{
    public partial class GUIWndBestow : SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>
    {
        /// <summary>
        /// Icon sprites in the order of rows that have an imgIcon. RefreshBestow reads them by row
        /// index, so an entry matches its row only while every earlier row also has an icon.
        /// </summary>
        private List<WCGGuiWndSprite> _m_vIconList;

        public GUIWndBestow() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// These overrides give the base class the asset path and object name of the view to load,
        /// and the resource core that loads it.
        /// </summary>
        protected override string _monoAssetPath
        {
            get { return GUIMonoBestow.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBestow.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Each row's three buttons go to shared handlers, which find the clicked row by comparing
        /// GameObjects. The window-level close and arrange buttons are bound once.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoBestowGrid)
            {
                bestowGrid = new GUIWndBestowGrid(wnd.monoBestowGrid);
                bestowGrid.showWnd();
            }

            // Created even when itemList is null, so later loops see an empty list rather than
            // null.
            _m_vIconList = new List<WCGGuiWndSprite>();
            if (null != wnd.itemList)
            {
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    ALUGUICommon.combineBtnClick(wnd.itemList[i].btnArrange, OnClickArrange);
                    ALUGUICommon.combineBtnClick(wnd.itemList[i].btnDetail, OnClickDetail);
                    ALUGUICommon.combineBtnClick(wnd.itemList[i].btnView, OnClickView);
                    if (wnd.itemList[i].imgIcon != null)
                    {
                        _m_vIconList.Add(new WCGGuiWndSprite(wnd.itemList[i].imgIcon));
                    }
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnClosePlayer, OnClickClosePlayer);
            ALUGUICommon.combineBtnClick(wnd.btnCloseView, OnClickCloseView);
            ALUGUICommon.combineBtnClick(wnd.btnArrange, OnClickFinalArrange);
        }

        /// <summary>
        /// The handler registered here is unregistered in _onHideWnd, so award updates only refresh
        /// the rows while the window is shown.
        /// </summary>
        protected override void _onShowWnd()
        {
            RefreshBestow();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_AWARD, UpdateWorldCityAward);
        }

        protected override  void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_AWARD, UpdateWorldCityAward);
        }

        /// <summary>
        /// Only the textures are released here. The sprite wrappers stay so RefreshBestow can set
        /// them again; _onDiscard disposes them and nulls the list.
        /// </summary>
        protected override void _onReset()
        {
            if (bestowGrid != null)
            {
                bestowGrid.resetWnd();
            }

            if (_m_vIconList != null)
            {
                for (int i = 0; i < _m_vIconList.Count; i++)
                {
                    _m_vIconList[i].discardTexture();
                }
            }
        }

        protected override  void _onDiscard()
        {
            if (bestowGrid != null)
            {
                bestowGrid.discard();
                bestowGrid = null;
            }

            if (_m_vIconList != null)
            {
                for (int i = 0; i < _m_vIconList.Count; i++)
                {
                    _m_vIconList[i].discard();
                }

                _m_vIconList.Clear();
                _m_vIconList = null;
            }
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Removes SetItemList from the member-info callback, because SetItemList re-enables
        /// goPlayer. The number of selected uids is then added to the singleton's
        /// SelectInfo.remainTimes: with remainTimes 1 and two uids selected, it becomes 3. The
        /// selection is cleared and the panel hidden. OnClickFinalArrange also runs this path with
        /// a null argument.
        /// </summary>
        private void OnClickClosePlayer(GameObject _go)
        {
            GuildMgr.instance.GetGuildMemberInfoCB -= SetItemList;
            SLGBasicUIWnd<GUIWndBestow,GUIMonoBestow>.instance.SelectInfo.remainTimes += WorldMapCityMgr.instance.selectUidLIst.Count;
            WorldMapCityMgr.instance.selectUidLIst.Clear(); 
            ALUGUICommon.setGameObjEnable(wnd.goPlayer, false);
        }

        private void OnClickCloseView(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.goView, false);
        }

        /// <summary>
        /// The first row whose arrange button is the clicked object wins. Its name label becomes
        /// the panel title.
        /// </summary>
        private void OnClickArrange(GameObject _go)
        {
            if (null != wnd.itemList)
            {
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    if (wnd.itemList[i].btnArrange == _go)
                    {
                        RefreshPlayer(i);
                        ALUGUICommon.setLabelTxt(wnd.txtArrangeTitle, wnd.itemList[i].txtName.text);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The player list is written into txtArrangeTip before goView is enabled.
        /// </summary>
        private void OnClickView(GameObject _go)
        {
            if (null != wnd.itemList)
            {
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    if (wnd.itemList[i].btnView == _go)
                    {
                        RefreshView(i);
                        ALUGUICommon.setGameObjEnable(wnd.goView, true);
                        ALUGUICommon.setLabelTxt(wnd.txtViewTitle, wnd.itemList[i].txtName.text);
                        break;
                    }
                }
            }
        }

        private void OnClickDetail(GameObject _go)
        {
            if (null != wnd.itemList)
            {
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    if (wnd.itemList[i].btnDetail == _go)
                    {
                        RefreshReward(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The request uses selectIndex, which RefreshPlayer set when the row was chosen. The same
        /// cleanup as closing the player panel then runs. With nothing selected, only a tip message
        /// is shown.
        /// </summary>
        private void OnClickFinalArrange(GameObject _go)
        {
            if (WorldMapCityMgr.instance.selectUidLIst.Count > 0)
            {
                WorldMapCityMgr.instance.ReqWorldCityGiveAward(CharacterMgr.instance.ServerId, _m_vCityInfo.sid,
                    selectIndex);
                OnClickClosePlayer(null);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("PresidentRewardTips3"));
            }
        }

        /// <summary>
        /// RefreshBestow indexes awardList by the city's sid without a check, so it runs only when
        /// that key exists.
        /// </summary>
        private void UpdateWorldCityAward(object _obj)
        {
            if (WorldMapCityMgr.instance.awardList.ContainsKey(_m_vCityInfo.sid))
            {
                RefreshBestow();
            }
        }

        /// <summary>
        /// Target of GuildMgr.GetGuildMemberInfoCB, subscribed in RefreshPlayer. goPlayer is
        /// enabled even when there is no grid.
        /// </summary>
        public void SetItemList(Dictionary<long, GuildMemberInfo> _itemInfoList)
        {
            if (bestowGrid != null)
            {
                bestowGrid.SetItemList(_itemInfoList);
            }

            ALUGUICommon.setGameObjEnable(wnd.goPlayer,true);
        }

        /// <summary>
        /// A row with no award at its index shows 0 remaining. For example, with 3 rows and 2
        /// awards, row 2 shows 0 and gets the view button.
        /// </summary>
        private void RefreshBestow()
        {
            if (null != wnd.itemList)
            {
                int remainTime = 0;
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    remainTime = 0;
                    // Needs an awardList entry for the city's sid. OpenWindow's callback and
                    // UpdateWorldCityAward both check for it before reaching here.
                    if (WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid].Count > i)
                    {
                        WorldCityAwardInfo info = WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid][i];
                        remainTime = info.remainTimes;
                    }

                    ALUGUICommon.setLabelTxt(wnd.itemList[i].txtRemainNum,
                        SLGLanguageSqlite.instance.getLanguage("PresidentRewardSurplus", remainTime));
                    // Arrange appears only when uses remain, the player's guild owns the city and
                    // the player is president. View appears exactly when arrange does not.
                    bool showbtn = (remainTime != 0 && _m_vCityInfo.ownGuildId == CharacterMgr.instance.GuildId &&
                                    GuildMgr.instance.IsPresident());
                    ALUGUICommon.setGameObjEnable(wnd.itemList[i].btnArrange, showbtn);
                    ALUGUICommon.setGameObjEnable(wnd.itemList[i].btnView, !showbtn);
                    // Capital cities use the DreamCity reward table and other cities the KingCity
                    // table. Rows beyond the table's length keep their current texture.
                    if (_m_vIconList != null && _m_vIconList.Count > i && _m_vIconList[i] != null)
                    {
                        if (_m_vCityInfo.refData.CityType == EnumCityType.Capital)
                        {
                            if (GeneralTable.Instance.DreamCityPresidentBestowRewardLength > i)
                            {
                                _m_vIconList[i].setTexture(
                                    GeneralTable.Instance.DreamCityPresidentBestowReward(i).Value.MainId,
                                    GeneralTable.Instance.DreamCityPresidentBestowReward(i).Value.SubId);
                            }
                        }
                        else
                        {
                            if (GeneralTable.Instance.KingCityPresidentBestowRewardLength > i)
                            {
                               _m_vIconList[i].setTexture(
                                    GeneralTable.Instance.KingCityPresidentBestowReward(i).Value.MainId,
                                    GeneralTable.Instance.KingCityPresidentBestowReward(i).Value.SubId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An index past the end of the city's awards does nothing. SelectInfo and selectIndex feed
        /// UpdateArrange and the final give request. The callback is subscribed before the member
        /// request is sent, so the reply reaches SetItemList.
        /// </summary>
        private void RefreshPlayer(int _index)
        {
            if (WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid].Count > _index)
            {
                WorldCityAwardInfo info = WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid][_index];
                SelectInfo = info;
                selectIndex = _index;
                WorldMapCityMgr.instance.selectUidLIst.Clear();
                UpdateArrange();
                GuildMgr.instance.GetGuildMemberInfoCB += SetItemList;
                GuildMgr.instance.Send_GCWriter_010_010_GuildMemberInfoList();
            }
        }

        /// <summary>
        /// Opens the gift detail window for the rewardId of the award at this row's index.
        /// </summary>
        private void RefreshReward(int _index)
        {
            if (WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid].Count > _index)
            {
                WorldCityAwardInfo info = WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid][_index];
             SLGBasicUIWnd<GUIWndGiftDetailInfo,GUIMonoGiftDetailInfo>.instance.OpenWindow(info.rewardId);
            }
        }

        /// <summary>
        /// Builds one line per recipient, formatted as guild code plus name and ended by a newline.
        /// A null or empty player list gives the "UndistributedPresident" text instead.
        /// </summary>
        private void RefreshView(int _index)
        {
            if (WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid].Count > _index)
            {
                WorldCityAwardInfo info = WorldMapCityMgr.instance.awardList[_m_vCityInfo.sid][_index];
                string msg = string.Empty;
                if (info.playerList == null || info.playerList.Count == 0)
                {
                    msg = SLGLanguageSqlite.instance.GetLanguage("UndistributedPresident");
                }
                else
                {
                    for (int i = 0; i < info.playerList.Count; i++)
                    {
                        msg = StringUtil.StringBuild(msg,
                            TransitionUtil.GetNameWithGuildCode(info.playerList[i].guildcode, info.playerList[i].name),
                            "\n");
                    }
                }

                ALUGUICommon.setLabelTxt(wnd.txtArrangeTip, msg);
            }
        }

        /// <summary>
        /// Null is ignored, a city in battle gives tip 1 and an unowned city (ownGuildId 0) gives
        /// tip 2. Otherwise reqAction is set before the award request is sent. reqAction shows the
        /// window only if awardList then holds the city's sid, and logs an error if not.
        /// </summary>
        public void OpenWindow(WorldCityInfo _info)
        {
            if (_info == null)
            {
                return;
            }

            if (_info.state == WorldCityState.Battle)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BestowRewardTips1"));
            }
            else if (_info.ownGuildId == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BestowRewardTips2"));
            }
            else
            {
                _m_vCityInfo = _info;
                WorldMapCityMgr.instance.reqAction = () =>
                {
                    if (WorldMapCityMgr.instance.awardList.ContainsKey(_m_vCityInfo.sid))
                    {
                        showWnd();
                    }
                    else
                    {
                        Debug.LogError("找不到赏赐数据！");
                    }
                };
                WorldMapCityMgr.instance.ReqWorldCityAwardInfo(CharacterMgr.instance.CurServerId, _info.sid);
            }
        }

        /// <summary>
        /// Uses the same language key as the row counts. It needs SelectInfo to be set, which
        /// RefreshPlayer does before calling it.
        /// </summary>
        public void UpdateArrange()
        {
            ALUGUICommon.setLabelTxt(wnd.txtArrangeNum, SLGLanguageSqlite.instance.getLanguage("PresidentRewardSurplus", SelectInfo.remainTimes));
        }

        /// <summary>
        /// Rebuilds the recipient text for the last row chosen through RefreshPlayer.
        /// </summary>
        public void RefreshGuildMember()
        {
            RefreshView(selectIndex);
        }
    }
}
