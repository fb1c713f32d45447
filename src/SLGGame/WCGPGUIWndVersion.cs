/*
 * Shows client, resource and server version labels in a top-layer window, and opens the help view
 * from AIHelpMgr when its button is clicked. The client and resource strings are cached in fields
 * and shown joined in the ClientVersion label, so whichever of their setters runs last refreshes
 * the combined text. The server version goes straight to its own label.
 */
using System;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
public partial class WCGPGUIWndVersion : SLGBasicUIWnd<WCGPGUIWndVersion, WCGPGUIMonoVersion>
{

  #region raw override
  //=========================================
  /// <summary>
  /// 构造函数
  /// </summary>
  public WCGPGUIWndVersion()
      : base(EALUIWndLayer.TOP)
  {
    // Starting empty lets the joined label show just one part if the other setter has not run yet.
    clientVersion = string.Empty;
    resourceVersion = string.Empty;
  }

  protected override string _monoAssetPath
  {
    get { return WCGPGUIMonoVersion.assetPath; }
  }

  protected override string _monoObjName
  {
    get { return WCGPGUIMonoVersion.objName; }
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
    ALUGUICommon.combineBtnClick(wnd.helpBtn, new Action<GameObject>(OnClickHelpBtn));
    return;
  }
  //=========================================
  #endregion

  public void setClientVersion(string _clientVersion)
  {
    // A call made before the window exists is dropped without caching the value, so it has to be
    // repeated later.
    if (null == wnd)
    {
      return;
    }
    clientVersion = "Client: " + _clientVersion;
    ALUGUICommon.setLabelTxt(wnd.ClientVersion, clientVersion + resourceVersion);
  }

  public void setServerVersion(string _serverVersion)
  {
    if (null == wnd)
    {
      return;
    }
    ALUGUICommon.setLabelTxt(wnd.ServerVersion, _serverVersion);
  }

  public void setAssetsVersion(string _assetsVersion)
  {
    if (null == wnd)
    {
      return;
    }
    // An empty asset version keeps the resource text from the last call. For example, client "1.2"
    // then assets "34" shows "Client: 1.2 Res: 34".
    if (!string.IsNullOrEmpty(_assetsVersion))
    {
      resourceVersion = " Res: " + _assetsVersion;
    }
    // The separate assets label is always cleared, because the resource version is shown inside
    // the client label.
    ALUGUICommon.setLabelTxt(wnd.AssetsVersion, string.Empty);
    ALUGUICommon.setLabelTxt(wnd.ClientVersion, clientVersion + resourceVersion);
  }

  void OnClickHelpBtn(GameObject _go)
  {
    Singleton<AIHelpMgr>.instance.ShowElva();
  }
}
}
