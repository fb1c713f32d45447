/*
 * Lazily created singleton window manager that passes true to its base constructor and adds no
 * load objects: its load-list hook returns without touching the list, whether or not the list is
 * null.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class WCGGGUITestBattleWndMgr : _AALUIWndMgr
    {
        private static WCGGGUITestBattleWndMgr _g_instance = null;

        public WCGGGUITestBattleWndMgr() : base(true)
        {

        }

        public static WCGGGUITestBattleWndMgr instance
        {
            get
            {
                // Created on first access and returned unchanged after that.
                if (_g_instance == null)
                {
                    _g_instance = new WCGGGUITestBattleWndMgr();
                }
                return _g_instance;
            }
        }

        protected override void _getLoadObjList(List<_AALBasicLoadObj> _recList)
        {
            if (_recList == null)
            {
                return;
            }
        }
    }
}
