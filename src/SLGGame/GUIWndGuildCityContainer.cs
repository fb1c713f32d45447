/*
 * Keeps a reusable list of guild city rows, fills them from a dictionary of GuildCityInfo and
 * hides any rows beyond the number of cities. While it is shown, it listens for the city-upgrade
 * message, then re-sorts the guild manager's city dictionary and refills the rows from it.
 * _onWndInitDone creates the row list, and SetItemList indexes that list without a null check, so
 * initialisation has to happen before any SetItemList call.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public class GUIWndGuildCityContainer : GarvaFen._ATALUGUISubWndBasicContainer<GUIMonoGuildCityItem, GUIMonoGuildCityContainer, GUIWndGuildCityItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndGuildCityItem> _m_lItemWndList;
        public GUIWndGuildCityContainer(GUIMonoGuildCityContainer _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndGuildCityItem _createItemWnd(GUIMonoGuildCityItem _itemMono)
        {
            return new GUIWndGuildCityItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndGuildCityItem>();
        }

        protected override void _onShowWnd()
        {
            if (null != _m_lItemWndList)
            {
                for (int _i = 0; _i < _m_lItemWndList.Count; ++_i)
                {
                    // Rows are shown and hidden together with the container.
                    _m_lItemWndList[_i].showWnd();
                }
            }

            // Listening only while shown keeps a hidden container from rebuilding its rows; the
            // matching unregister is in _onHideWnd.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_CITY_UPGRADE, UpdateWnd);
        }

        protected override void _onHideWnd()
        {
            if (null != _m_lItemWndList)
            {
                for (int _i = 0; _i < _m_lItemWndList.Count; ++_i)
                {
                    _m_lItemWndList[_i].hideWnd();
                }
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_CITY_UPGRADE, UpdateWnd);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }


        public void SetItemList(Dictionary<long, GuildCityInfo> _itemInfoList)
        {
            if (null == _itemInfoList)
                return;

            GUIWndGuildCityItem _itemWnd = null;

            int _index = 0;
            foreach (GuildCityInfo _info in _itemInfoList.Values)
            {
                // Rows are created only when there are more cities than existing rows; existing
                // rows are reused.
                if (_index >= _m_lItemWndList.Count)
                {
                    _itemWnd = addItemWnd();
                    if (null == _itemWnd)
                    {
                        // If no row could be added, this city is skipped without advancing _index,
                        // so the next city tries again to add a row at the same index.
                        continue;
                    }
                    else
                    {
                        _m_lItemWndList.Add(_itemWnd);
                    }
                }

                _itemWnd = _m_lItemWndList[_index];
                // The guild manager's new-city id list decides whether each row shows its new
                // marker.
                _itemWnd.SetData(_info, Singleton<GuildMgr>.instance.occupyNewCityList);
                _itemWnd.showWnd();
                ++_index;
            }

            // Hiding starts at the dictionary's Count, not at _index; with 5 rows and 3 cities,
            // rows 3 and 4 are hidden.
            for (int _i = _itemInfoList.Count; _i < _m_lItemWndList.Count; ++_i)
            {
                _m_lItemWndList[_i].hideWnd();
            }
        }

        private void UpdateWnd(object _obj)
        {
            // The sort receives the dictionary by ref and may replace it, so the refill reads the
            // field again afterwards.
            Singleton<GuildMgr>.instance.SortedGuildCity(ref Singleton<GuildMgr>.instance.guildWorldCityInfoDic);
            SetItemList(Singleton<GuildMgr>.instance.guildWorldCityInfoDic);
        }
    }
}
