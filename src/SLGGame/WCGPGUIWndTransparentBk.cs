/*
 * Shows an otherwise empty window on the NOTICE_NOOP layer whose prefab is loaded through
 * WCGPlatResCore. Every lifecycle callback returns at once, so opening it only puts its prefab on
 * screen.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
public class WCGPGUIWndTransparentBk : SLGBasicUIWnd<WCGPGUIWndTransparentBk, WCGPGUIMonoTransparentBk>
{

	#region raw override
	//=========================================
	/// <summary>
	/// 构造函数
	/// </summary>
	public WCGPGUIWndTransparentBk()
		: base(EALUIWndLayer.NOTICE_NOOP)
	{

	}

	/// <summary>
	/// The path and object name come from the mono class's static members, which keeps this window
	/// tied to its own prefab.
	/// </summary>
	protected override string _monoAssetPath
	{
		get { return WCGPGUIMonoTransparentBk.assetPath; }
	}

	protected override string _monoObjName
	{
		get { return WCGPGUIMonoTransparentBk.objName; }
	}

	protected override ALResourceCore _resourceCore
	{
		get { return WCGPlatResCore.instance; }
	}

	/// <summary>
	/// 窗口显示回调事件
	/// </summary>
	protected override void _onShowWnd()
	{
		return;
	}
	/// <summary>
	/// 窗口隐藏回调事件
	/// </summary>
	protected override void _onHideWnd()
	{
		return;
	}
	/// <summary>
	/// 窗口回复回调事件
	/// </summary>
	protected override void _onReset()
	{
		return;
	}

	protected override void _onDiscard()
	{
		return;
	}

	protected override void _onWndInitDone()
	{
		return;
	}
	//=========================================
	#endregion

}
}
