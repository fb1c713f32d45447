/*
 * Shows the guild's member list in a grid, sorted by the selected column tab, with two toggles
 * switching between a basic and an extended panel. On show, it selects tab 0, subscribes
 * SetItemList to the manager's member-info callback, requests the member list and registers two
 * list-update messages; hide removes the callback and the messages. Every refresh path (callback,
 * message or tab click) ends in SetItemList. It copies the member dictionary's values into a local
 * list, sorts them by the current tab and direction, pushes them to the grid with the basic-toggle
 * state and updates the count label. SortList reads curSelectTab, so a tab must be selected before
 * any list is set.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndSubGuildMember : _ATALBasicUISubWnd<GUIMonoSubGuildMember>
    {
        public GUIWndSubGuildMember(GUIMonoSubGuildMember _wnd) : base(_wnd)
        {
            // Matches the basic toggle, which _onShowWnd forces on.
            isCurTogBasic = true;
            guildMemberInfoList = new List<GuildMemberInfo>();
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            if (null != wnd.monoMemberGrid)
            {
                wndMemberGrid = new GUIWndGuildInternalMemberGrid(wnd.monoMemberGrid);
            }

            if (wnd.monoTabList != null)
            {
                _m_lTabDic = new Dictionary<int, GUIWndSubMemberSortTab>();
                for (int i = 0, iMax = wnd.monoTabList.Count; i < iMax; ++i)
                {
                    GUIWndSubMemberSortTab tab = new GUIWndSubMemberSortTab(wnd.monoTabList[i]);
                    tab.clickSelectDelegate = OnClickTab;
                    // Tabs are keyed by their sort type as an int. A later tab with a duplicate
                    // type still gets the click delegate but is left out of the dictionary, so
                    // code that looks tabs up by id never reaches it.
                    if (!_m_lTabDic.ContainsKey((int)tab.tabType))
                    {
                        _m_lTabDic.Add((int)tab.tabType, tab);
                    }
                }
            }
        }



        protected override void _onShowWnd()
        {
            if (wndMemberGrid != null)
            {
                wndMemberGrid.showWnd();
            }

            // The toggle is set before the listeners are attached, so this assignment does not
            // reach OnTogBasicInfo.
            wnd.togBasicInfo.isOn = true;
            wnd.togBasicInfo.onValueChanged.AddListener(OnTogBasicInfo);
            wnd.togMoreInfo.onValueChanged.AddListener(OnTogMoreInfo);

            // Dropping the old selection makes the next OnClickTab take the fresh-selection branch
            // instead of calling SetUpDownArrow on a tab that was already selected.
            if (curSelectTab != null)
            {
                curSelectTab.SetSelected(false);
                curSelectTab = null;
            }

            int tabId = 0;

            if (_m_lTabDic.ContainsKey(tabId))
            {
                // OnClickTab ends by calling SetItemList with the manager's cached memberList, so
                // the grid is filled before the request below is answered.
                OnClickTab(_m_lTabDic[tabId]);
            }
            // The callback is subscribed before the request is sent, so the reply is routed into
            // SetItemList.
            Singleton<GuildMgr>.instance.GetGuildMemberInfoCB += SetItemList;
            Singleton<GuildMgr>.instance.Send_GCWriter_010_010_GuildMemberInfoList();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_MEMBER_LIST, _onUpdateListInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_JOB_CHANGE, _onUpdateListInfo);
        }

        protected override void _onHideWnd()
        {
            Singleton<GuildMgr>.instance.GetGuildMemberInfoCB -= SetItemList;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_MEMBER_LIST, _onUpdateListInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_JOB_CHANGE, _onUpdateListInfo);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        public void SetItemList(Dictionary<long , GuildMemberInfo> _itemInfoList)
        {
            // The local list is rebuilt from the dictionary values on every call. Sorting
            // therefore always starts from the incoming data, not from the previous order.
            guildMemberInfoList.Clear();
            guildMemberInfoList.AddRange(_itemInfoList.Values);
            SortList();

            if (wndMemberGrid != null)
            {
                wndMemberGrid.SetItemList(guildMemberInfoList, wnd.togBasicInfo.isOn);
            }

            SetMemberNum();
        }

        private void OnTogBasicInfo(bool _vlaue)
        {
            // While basic is already current, a true value is ignored, so re-checking the active
            // toggle leaves the sort alone. False values fall through both checks and do nothing.
            // For example, when switching to the extended view, this receives false and does
            // nothing, and OnTogMoreInfo receives true.
            if (isCurTogBasic)
            {
                if (_vlaue)
                {
                    return;
                }
            }
            if (_vlaue)
            {
                isCurTogBasic = true;
                // Panel visibility is taken from both toggles' isOn values, not from the argument.
                ALUGUICommon.setGameObjEnable(wnd.goBasicInfo, wnd.togBasicInfo.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goMoreInfo, wnd.togMoreInfo.isOn);

                // Returning to the basic view selects tab 0, and the extended view selects tab 5.
                // If the id is missing from the dictionary, the selection and list stay as they
                // were.
                int tabId = 0;

                if (_m_lTabDic.ContainsKey(tabId))
                {
                    OnClickTab(_m_lTabDic[tabId]);
                }
            }
        }

        private void OnTogMoreInfo(bool _vlaue)
        {
            if ( !isCurTogBasic )
            {
                if ( _vlaue )
                {
                    return;
                }
            }
            // Mirrors OnTogBasicInfo: only a true value while the basic view is current switches
            // the view.
            if ( _vlaue )
            {
                isCurTogBasic = false;
                ALUGUICommon.setGameObjEnable( wnd.goBasicInfo, wnd.togBasicInfo.isOn );
                ALUGUICommon.setGameObjEnable( wnd.goMoreInfo, wnd.togMoreInfo.isOn );

                int tabId = 5;

                if ( _m_lTabDic.ContainsKey( tabId ) )
                {
                    OnClickTab( _m_lTabDic[tabId] );
                }
            }
        }

        private void _onUpdateListInfo(object _objs)
        {
            // Both registered messages refresh from the manager's memberList, whatever payload
            // they carry.
            SetItemList(Singleton<GuildMgr>.instance.memberList);
        }
        
        void SetMemberNum()
        {
            // Capacity comes from the level-table row for the guild's level. The label reads
            // count, " / ", capacity, for example "18 / 30". The count comes from the manager's
            // memberList.
            GuildLevel levelData = GuildLevelTable.GuildLevelsByKey(Singleton<GuildMgr>.instance.guildInfo.guildLevel);
            ALUGUICommon.setLabelTxt(wnd.txtMemberNum, StringUtil.StringBuild(Singleton<GuildMgr>.instance.memberList.Count, " / ", levelData.Member));
        }

        private void OnClickTab(GUIWndSubMemberSortTab _tab)
        {
            if (_tab == null)
            {
                return;
            }

            // Clicking the tab that is already selected calls SetUpDownArrow on it instead of
            // changing the selection. Clicking a different tab moves the highlight to it. Either
            // way, the list is re-sorted.
            if (curSelectTab != null)
            {
                if (curSelectTab.tabType == _tab.tabType)
                {
                    curSelectTab.SetUpDownArrow();
                }
                else
                {
                    curSelectTab.SetSelected(false);
                    curSelectTab = _tab;
                    curSelectTab.SetSelected(true);
                }
            }
            else
            {
                curSelectTab = _tab;
                curSelectTab.SetSelected(true);
            }

            SetItemList(Singleton<GuildMgr>.instance.memberList);
        }

        /// <summary>
        /// GuildJob sorts ascending, and every other column compares y against x, so it sorts
        /// descending. An unknown tab type yields 0 and leaves only the tie-break.
        /// </summary>
        private void SortList()
        {
            guildMemberInfoList.Sort(delegate(GuildMemberInfo x, GuildMemberInfo y)
            {
                var result = 0;
                switch (curSelectTab.tabType)
                {
                    case GuildMemberSortType.GuildJob:
                        result = x.guildJob.CompareTo(y.guildJob);
                        break;
                    case GuildMemberSortType.CastleLevel:
                        result = y.castleLevel.CompareTo(x.castleLevel);
                        break;
                    case GuildMemberSortType.HistroyContribution:
                        result = y.donate.CompareTo(x.donate);
                        break;
                    case GuildMemberSortType.TodayContribution:
                        result = y.todayDonate.CompareTo(x.todayDonate);
                        break;
                    case GuildMemberSortType.RecentlyLogin:
                        // Members with lastOnlineTime 0 map to -1 and sort before everyone else.
                        // The rest sort newest first. For example, times 900, 0 and 500 give the
                        // order 0, 900, 500 before any arrow reversal.
                        var lastOnlineX = x.lastOnlineTime != 0 ? 1 : -1;
                        var lastOnlineY = y.lastOnlineTime != 0 ? 1 : -1;
                        result = lastOnlineX.CompareTo(lastOnlineY);
                        if (result == 0)
                        {
                            result = y.lastOnlineTime.CompareTo(x.lastOnlineTime);
                        }
                        break;
                    case GuildMemberSortType.PlayerLevel:
                        result = y.level.CompareTo(x.level);
                        break;
                    case GuildMemberSortType.MilitaryRank:
                        result = y.militaryRank.CompareTo(x.militaryRank);
                        break;
                    case GuildMemberSortType.Merit:
                        result = y.merit.CompareTo(x.merit);
                        break;
                    case GuildMemberSortType.Strength:
                        result = y.force.CompareTo(x.force);
                        break;
                    case GuildMemberSortType.PeakForce:
                        result = y.peakForce.CompareTo(x.peakForce);
                        break;
                    default:
                        break;
                }
                
                if (result == 0)
                {
                    // Ties fall back to force, descending. For the Strength column, this adds
                    // nothing new.
                    result = y.force.CompareTo(x.force);
                }
                // Negating the result when isUpArrow is set reverses the whole order, including
                // the force tie-break.
                return curSelectTab.isUpArrow ? -result : result;
            });
        }
    }
}
