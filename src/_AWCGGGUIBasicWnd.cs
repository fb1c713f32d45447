/*
 * Window base adding no behaviour of its own; its constructor only passes the layer through to
 * _ATALBasicUIWnd.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;

public abstract class _AWCGGGUIBasicWnd<T> : _ATALBasicUIWnd<T> where T : _AALBasicUIWndMono
{
    #region INHERIT (继承)
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="_layer"></param>
    protected _AWCGGGUIBasicWnd(EALUIWndLayer _layer) : base(_layer) { }

    #endregion

}
