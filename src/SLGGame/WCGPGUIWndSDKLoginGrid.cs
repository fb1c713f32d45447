/*
 * Lays out one login item per SDK login platform and reuses item windows across refreshes.
 * _m_lItemList holds every item created so far. It is built on init, cleared on reset and dropped
 * on discard, so refreshSDKLoginGrid needs init to have run first.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class WCGPGUIWndSDKLoginGrid :
        _AWCGPGUIBasicSubWndContainer<WCGPGUIMonoSDKLoginGridItem, WCGPGUIMonoSDKLoginGrid, WCGPGUIWndSDKLoginGridItem>
    {
        public WCGPGUIWndSDKLoginGrid(WCGPGUIMonoSDKLoginGrid _containerMono)
            :
                base(_containerMono)
        {
        }

        //==============================
        // override
        protected override WCGPGUIWndSDKLoginGridItem _createItemWnd(WCGPGUIMonoSDKLoginGridItem _itemMono)
        {
            return new WCGPGUIWndSDKLoginGridItem(_itemMono);
        }

        protected override void _onDiscard()
        {
            _m_lItemList =null;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Clearing only forgets the item windows; it does not hide or discard them.
            if (null != _m_lItemList)
            {
                _m_lItemList.Clear();
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
            _m_lItemList = new List<WCGPGUIWndSDKLoginGridItem>();
        }

        //==============================
        //_others
        public void refreshSDKLoginGrid()
        {
            // Each pass reuses items by index: with three items from before and two platforms now,
            // items 0 and 1 are refreshed and item 2 is hidden.
            var _loginPlatformInfoList = LANRARIASingleton<WCGSDKDataMgr>.instance.sdkLoginPlatformList;
            
            Debug.Log("Kite-----sdk-打开SDK登录界面 loginPlatformInfoList.count = " + _loginPlatformInfoList.Count);

            int _len = 0;
            WCGPGUIWndSDKLoginGridItem _gridItemWnd = null;
            WCGSDKLoginPlatformInfo _loginInfo = null;
            
            
            for (_len = 0; _len < _loginPlatformInfoList.Count; _len++)
            {
                _loginInfo = _loginPlatformInfoList[_len];
                
                // Past the end of the cached list a new item is created; if creation returns null,
                // that platform is skipped.
                if (_len>=_m_lItemList.Count)
                {
                    _gridItemWnd = addItemWnd();
                    if (null==_gridItemWnd)
                    {
                        continue;
                    }

                    _m_lItemList.Add(_gridItemWnd);
                    
                }
                else
                {
                    _gridItemWnd = _m_lItemList[_len];
                }
                
                _gridItemWnd.showWnd();
                _gridItemWnd.refreshItem(_loginInfo);
            }

            // Hides any leftover items beyond the current platform count, so they stay cached for
            // a later, longer list.
            _len = _loginPlatformInfoList.Count;
            for (; _len < _m_lItemList.Count; _len++)
            {
                _m_lItemList[_len].hideWnd();
            }

        }
    }
}
