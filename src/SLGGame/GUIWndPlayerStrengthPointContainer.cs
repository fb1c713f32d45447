/*
 * Builds the rows of the strength breakdown, one per StrengthClientType value except NONE and
 * Artifact, in the order Enum.GetValues returns them, sorted by underlying value. Four types
 * listed at construction are drawn as section titles, and the rest as name-and-points rows. Row
 * widgets are kept in _m_lItemList and reused by index, so a refresh only adds widgets for rows
 * not built yet.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
using ALMessage;

namespace SLGGame
{
    public partial class GUIWndPlayerStrengthPointContainer
        : _ATALUGUISubWndBasicContainer<GUIMonoPlayerStrengthPointItem, GUIMonoPlayerStrengthPointContainer, GUIWndPlayerStrengthPointItem>
    {
        public GUIWndPlayerStrengthPointContainer(GUIMonoPlayerStrengthPointContainer _containerMono) 
            : base(_containerMono)
        {
            // Types in this list are drawn as headings without a point value.
            _m_lTitleList = new List<StrengthClientType>()
            {
                StrengthClientType.Develop,
                StrengthClientType.Battle,
                StrengthClientType.Lord,
                StrengthClientType.Hero,
            };
        }

        protected override GUIWndPlayerStrengthPointItem _createItemWnd(GUIMonoPlayerStrengthPointItem _itemMono)
        {
            return new GUIWndPlayerStrengthPointItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemList = new List<GUIWndPlayerStrengthPointItem>();
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
           
        }

        protected override void _onReset()
        {
            if (null != _m_lItemList)
            {
                // Reset only empties the list, so the next RefreshContainer calls addItemWnd again
                // for every row.
                _m_lItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_lItemList)
            {
                _m_lItemList.Clear();
                _m_lItemList = null;
            }
        }

        public void RefreshContainer()
        {
            int _idx = 0;
            foreach(StrengthClientType _type in Enum.GetValues(typeof(StrengthClientType)))
            {
                if(_type == StrengthClientType.NONE
                || _type == StrengthClientType.Artifact)
                {
                    continue;
                }

                var _title = _m_lTitleList.Contains(_type);

                // A widget is created and shown only the first time an index is reached; after
                // that it is only refreshed.
                if (_m_lItemList.Count <= _idx)
                {
                    _m_lItemList.Add(addItemWnd());
                    _m_lItemList[_idx].showWnd();
                }

                // The language key joins the prefix and the enum name; for example, Battle gives
                // "StrengthType_Battle".
                var _key = StringUtil.StringBuild("StrengthType_", _type.ToString());
                _m_lItemList[_idx].RefrshItem(_title, SLGLanguageSqlite.instance.getLanguage(_key), Singleton<StrengthMgr>.instance.GetPoint(_type));
                ++_idx;
            }
        }
    }
}
