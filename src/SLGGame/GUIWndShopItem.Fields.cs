// The window's own fields that its methods use (the other half of GUIWndShopItem).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using UnityEngine.EventSystems;
    using DG.Tweening;
    using SLGGame.RefData;
    public partial class GUIWndShopItem
    {
        private WCGGuiWndSprite _m_wCurrency;
        private GUIWndBackpackItem _m_wItem;
        /// <summary>
        /// _m_vGoodsInfo is a GoodsInfo reference and stays null until assigned.
        /// </summary>
        private GoodsInfo _m_vGoodsInfo;

        // The item calls the UI helpers by their short names; these hand on to ALUGUICommon.
        private static void setLabelTxt(UnityEngine.Component _label, object _value) { GarvaFen.ALUGUICommon.setLabelTxt(_label, _value); }
        /// <summary>
        /// Each pair of overloads takes either a Component or a GameObject. Overload resolution
        /// picks the matching ALUGUICommon method at compile time, and the object-typed value lets
        /// any type be passed as label text.
        /// </summary>
        private static void setLabelTxt(UnityEngine.GameObject _go, object _value) { GarvaFen.ALUGUICommon.setLabelTxt(_go, _value); }
        /// <summary>
        /// These helpers are static and forward their arguments unchanged, so they read or write no
        /// field of the item.
        /// </summary>
        private static void setGameObjEnable(UnityEngine.Component _com, bool _enable) { GarvaFen.ALUGUICommon.setGameObjEnable(_com, _enable); }
        private static void setGameObjEnable(UnityEngine.GameObject _go, bool _enable) { GarvaFen.ALUGUICommon.setGameObjEnable(_go, _enable); }
        /// <summary>
        /// setUIObjColor has only a Component overload, so a call that passes a GameObject will not
        /// compile.
        /// </summary>
        private static void setUIObjColor(UnityEngine.Component _com, UnityEngine.Color _color) { GarvaFen.ALUGUICommon.setUIObjColor(_com, _color); }
        /// <summary>
        /// The delegate handed on takes the clicked GameObject as its single argument.
        /// </summary>
        private static void combineBtnClick(UnityEngine.Component _com, System.Action<UnityEngine.GameObject> _delegate) { GarvaFen.ALUGUICommon.combineBtnClick(_com, _delegate); }
        private static void combineBtnClick(UnityEngine.GameObject _go, System.Action<UnityEngine.GameObject> _delegate) { GarvaFen.ALUGUICommon.combineBtnClick(_go, _delegate); }
    }
}
