/*
 * Shows one out-of-combat tutorial window at a time inside an additional scene. showTutorial flags
 * the game as being in a tutorial, enters the scene if needed and then, through an init delegate,
 * replaces any current entry with a new WCGGAddTutorialInfo that loads its window and shows it
 * when loading ends. Quitting discards the current entry and quits the movement mask scene if it
 * is entered.
 */
using System;

using UnityEngine;
using SLGGame;

/// <summary>
/// 作战外教程容器.
/// </summary>
public partial class WCGGGUIAddSceneOutCombatTutorial : _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>
{
    /// <summary>
    /// 当前显示的教程.
    /// </summary>
    private WCGGAddTutorialInfo _m_tCurTutorialInfo;
    
    /// <summary>
    /// 作战外教程添加容器.
    /// </summary>
    public WCGGGUIAddSceneOutCombatTutorial()
    {
    }

    /// <summary>
    /// 当前的教程
    /// </summary>
    public WCGGAddTutorialInfo currentTutorial
    {
        get { return _m_tCurTutorialInfo; }
    }

    /// <summary>
    /// 当前教程对应的界面.
    /// </summary>
    public SLGGame.WCGGGUIWndOutCombatTutorial currentTutorialWnd
    {
        get { return _m_tCurTutorialInfo != null ? _m_tCurTutorialInfo.Wnd : null; }
    }

    protected override void _onEnterScene()
    {
        setSceneInited();
    }

    protected override void _onQuitScene()
    {
        if (_m_tCurTutorialInfo != null)
        {
            _m_tCurTutorialInfo.discard();
        }
        _m_tCurTutorialInfo = null;
		if (WCGGGUIAddSceneMovementMask.instance.isEntered)
		{
			WCGGGUIAddSceneMovementMask.instance.quitScene();
		}
    }

    protected override void _onSceneInited()
    {
    }

    /// <summary>
    /// 加载教程界面.
    /// </summary>
    public void showTutorial(WCGBattleTutorialLevelInfo _info)
    {
        if (_info == null)
        {
            return;
        }

        Singleton<WCGGame>.instance.openIsInTutorial();

        if (isEntered)
        {
            _showTutorial(_info);
        }
        else
        {
            enterScene();
            regInitDelegate(() => _showTutorial(_info));
        }
    }

    private void _showTutorial(WCGBattleTutorialLevelInfo _info)
    {
        // No cache is kept: each call discards the current entry, running its queued callbacks,
        // and showing the same info twice loads a fresh window.
        if (_m_tCurTutorialInfo != null)
        {
            _m_tCurTutorialInfo.discard();
        }
        _m_tCurTutorialInfo = new WCGGAddTutorialInfo(_info);
        _m_tCurTutorialInfo.load(_m_tCurTutorialInfo.show);
        if (_m_tCurTutorialInfo == null || _m_tCurTutorialInfo.Wnd == null)
        {
            quitScene();
        }
    }

	/// <summary>
	/// 教程结构体
	/// </summary>
	public partial class WCGGAddTutorialInfo
	{
		/// <summary>
		/// 界面资源路径
		/// </summary>
		private WCGBattleTutorialLevelInfo _m_tTutorialResInfo;
		/// <summary>
		/// 当前是否已经调用加载.
		/// </summary>
		private bool _m_bIsStartLoad;
		private bool _m_bIsDone;
		private System.Action _m_dDoneDelegate;
		private SLGGame.WCGGGUIWndOutCombatTutorial _m_wnd;
		/// <summary>
		/// 教程添加信息.
		/// </summary>
		public WCGGAddTutorialInfo(WCGBattleTutorialLevelInfo _info)
		{
			_m_tTutorialResInfo = _info;

			_m_wnd = null;
			_m_bIsStartLoad = false;
			_m_bIsDone = false;
			_m_dDoneDelegate = null;
		}

		/// <summary>
		/// 是否显示.
		/// </summary>
		public bool IsShow
		{
			get
			{
				return _m_wnd != null ? _m_wnd.isShow : false;
			}
		}
		/// <summary>
		/// 教程界面
		/// </summary>
		public SLGGame.WCGGGUIWndOutCombatTutorial Wnd
		{
			get { return _m_wnd; }
		}
		/// <summary>
		/// 教程资源路径
		/// </summary>
		public WCGBattleTutorialLevelInfo tutorialResInfo
		{
			get { return _m_tTutorialResInfo; }
		}

		/// <summary>
		/// 加载.
		/// </summary>
		/// <param name="_doneDelegate">加载完成回调.</param>
		public void load(System.Action _doneDelegate)
		{
			// Done runs the callback now, started only queues it, and otherwise a window is built
			// and loading begins.
			if (_m_bIsDone)
			{
				if (_doneDelegate != null)
				{
					_doneDelegate();
				}
				return;
			}
			if (_m_bIsStartLoad)
			{
				_m_dDoneDelegate += _doneDelegate;
				return;
			}
			_m_bIsStartLoad = true;
			_m_wnd = new SLGGame.WCGGGUIWndOutCombatTutorial(_m_tTutorialResInfo.assetPath, _m_tTutorialResInfo.wndObjName, _m_tTutorialResInfo.detailPath, _m_tTutorialResInfo.clickEvent);
			_m_dDoneDelegate += _doneDelegate;
			_m_wnd.load(_onWndLoaded);
		}

		/// <summary>
		/// 教程界面加载完成. 
		/// </summary>
		protected void _onWndLoaded()
		{
			// Set before the callbacks run, so a load from inside one of them runs its callback
			// immediately.
			_m_bIsDone = true;
			if (_m_wnd != null)
			{
				// Hidden on arrival, so the window appears only when the queued show runs.
				_m_wnd.hideWnd();
			}
			if (_m_dDoneDelegate != null)
			{
				_m_dDoneDelegate();
			}
			_m_dDoneDelegate = null;
		}

		/// <summary>
		/// 隐藏教程.
		/// </summary>
		public void hide()
		{
			// This hide leaves a queued show in place, so hiding during loading is followed by a
			// show when loading ends.
			if (_m_wnd == null || null == _m_wnd.wnd)
			{
				return;
			}
			_m_wnd.hideWnd();
		}

		/// <summary>
		/// 显示教程.
		/// </summary>
		public void show()
		{
			if (_m_wnd == null || null == _m_wnd.wnd)
			{
				return;
			}
			_m_wnd.showWnd();
		}

		/// <summary>
		/// 释放
		/// </summary>
		public void discard()
		{
			// The load flags are not reset, so loading a discarded entry again builds no new
			// window.
			if (_m_dDoneDelegate != null)
			{
				_m_dDoneDelegate();
			}
			_m_dDoneDelegate = null;
			if (_m_wnd != null)
			{
				_m_wnd.discard();
			}
			_m_wnd = null;
		}
	}
}
