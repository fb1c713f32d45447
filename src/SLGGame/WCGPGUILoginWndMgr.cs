/*
 * A singleton window manager that registers the three login windows for loading as one group; the
 * type is marked obsolete.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;

namespace SLGGame
{
    [Obsolete("此类型废弃")]
    public class WCGPGUILoginWndMgr : _AALUIWndMgr
    {
        protected WCGPGUILoginWndMgr() : base(true)
        {

        }
        /// <summary>
        /// Lazily recreates the instance if it is null, although the static field is also created
        /// eagerly.
        /// </summary>
        public static WCGPGUILoginWndMgr instance {
            get {
                if (_g_instance == null) {
                    _g_instance = new WCGPGUILoginWndMgr();
                }
                return _g_instance;
            }
        }
        private static WCGPGUILoginWndMgr _g_instance = new WCGPGUILoginWndMgr();

        protected override void _getLoadObjList(List<_AALBasicLoadObj> _recList)
        {
            // A null list gets nothing added and raises no error.
            if (_recList == null) {
                return;
            }
            _recList.Add(WCGPGUIWndLogin       .instance);
            _recList.Add(WCGPGUIWndLoginedSelect.instance);
            _recList.Add(WCGPGUIWndLoginWay    .instance);
        }
    }// lanraria package
} // namespace SLGGame
