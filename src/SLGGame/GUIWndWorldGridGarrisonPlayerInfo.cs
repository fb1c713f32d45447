/*
 * Shows one garrison slot, with a player name and power, for the grid-info window. Its owner calls
 * SetGarrisonPlayer with an empty name to show an empty slot.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 世界城市格子内驻守玩家.
    /// </summary>
    public class GUIWndWorldGridGarrisonPlayerInfo : _ATALBasicUISubWnd<GUIMonoWorldGridGarrisonPlayerInfo>
    {
        //--------------------------------构造方法-----------------------------
        public GUIWndWorldGridGarrisonPlayerInfo(GUIMonoWorldGridGarrisonPlayerInfo _wnd)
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

        public void SetGarrisonPlayer(string _name, int _power = 0)
        {
            // A null or empty name hides the name object, the name label and the power object, so
            // an empty slot shows no leftover text.
            ALUGUICommon.setGameObjEnable(wnd.goName, !string.IsNullOrEmpty(_name));
            ALUGUICommon.setGameObjEnable(wnd.txtGarrisonName, !string.IsNullOrEmpty(_name));
            ALUGUICommon.setGameObjEnable(wnd.goPower, !string.IsNullOrEmpty(_name));

            ALUGUICommon.setLabelTxt(wnd.txtGarrisonName, _name);
            // Power is written even when hidden, so it defaults to "0" for empty slots.
            ALUGUICommon.setLabelTxt(wnd.txtGarrisonPower, _power.ToString());
        }
    }
}
