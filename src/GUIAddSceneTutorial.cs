/*
 * Parses tutorial window descriptors and manages their in-battle windows. Strings of the form
 * "path:object", several joined by '|', become WCGBattleTutorialLevelInfo values. The container
 * turns each value into a key "path/object" and keeps one WCGGBattleAddTutorialLevelInfo per key,
 * so repeated load or show calls reuse the same window. Each entry moves from unloaded to loading
 * to done, queuing completion callbacks while loading and running them once the window has loaded
 * and been hidden. Quitting the scene discards every entry, which also runs any callbacks still
 * queued, then quits the movement mask scene if it is entered.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using SLGGame;

/// <summary>
///battle教程
/// </summary>
[System.Serializable]
public class WCGBattleTutorialLevelInfo
{
    /// <summary>
    /// 教程预设路径.
    /// </summary>
    public string assetPath;

    /// <summary>
    /// 界面对象名称
    /// </summary>
    public string wndObjName;

    /// <summary>
    /// 需要显示详细路径
    /// </summary>
    public string detailPath;

    /// <summary>
    /// 点击事件名称
    /// </summary>
    public string clickEvent;

    public WCGBattleTutorialLevelInfo()
    {
    }

    public static WCGBattleTutorialLevelInfo readInfo(string _str, string _columnName = "", string _detailPath = "", string _clickEvent = "")
    {
        WCGBattleTutorialLevelInfo info = new WCGBattleTutorialLevelInfo();
        info.readIndex(_str, _columnName, _detailPath, _clickEvent);
        return info;
    }

    /// <summary>
    /// Splits on ':' with empty pieces dropped, so "ui/tut.unity3d:WndA" gives assetPath "ui/tut"
    /// and wndObjName "WndA", and any third piece is ignored. With fewer than two pieces it only
    /// logs a warning and leaves every field as it was, detailPath and clickEvent included.
    /// </summary>
    public void readIndex(string _str, string _columnName = "", string _detailPath = "", string _clickEvent = "")
    {
        string[] strArr = _str.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
        if (strArr.Length < 2)
        {
            Debug.LogWarning("没有配置 教程窗口对象名! columnName: " + _columnName);
            return;
        }
        assetPath = strArr[0];
        // Every ".unity3d" occurrence is removed, not only a trailing one.
        assetPath = assetPath.Replace(".unity3d", string.Empty);
        wndObjName = strArr[1];
        detailPath = _detailPath;
        clickEvent = _clickEvent;
    }

    public void setValue(string _strAssetPath, string _objName)
    {
        assetPath = _strAssetPath;
        wndObjName = _objName;
    }

    /// <summary>
    /// A null or empty string gives an empty list. Pieces are split on '|' without dropping
    /// empties, so "a:B||c:D" yields three entries, and the middle one logs a warning and keeps
    /// null fields.
    /// </summary>
    public static List<WCGBattleTutorialLevelInfo> readSpecialNoticeInfoList(string _str)
    {
        List<WCGBattleTutorialLevelInfo> list = new List<WCGBattleTutorialLevelInfo>();
        if (_str == null || _str.Length <= 0)
        {
            return list;
        }
        string[] tempArr = _str.Split('|');
        for (int i = 0, imax = tempArr.Length; i < imax; ++i)
        {
            WCGBattleTutorialLevelInfo info = new WCGBattleTutorialLevelInfo();
            info.readIndex(tempArr[i]);

            list.Add(info);
        }

        return list;
    }

    /// <summary>
    /// Used as the container's dictionary key, so two infos with the same asset path and object
    /// name share one cached window even when they are different objects.
    /// </summary>
    public string makeIndexName()
    {
        return assetPath + "/" + wndObjName;
    }

    public override string ToString()
    {
        return string.Format("{0}:{1}", assetPath, wndObjName);
    }
}

/// <summary>
/// 作战内教程容器.
/// </summary>
public partial class WCGGGUIAddSceneTutorial : _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneTutorial>
{
    /// <summary>
    /// 教程字典.
    /// </summary>
    private Dictionary<string, WCGGBattleAddTutorialLevelInfo> _m_dTutorialLevelDic;
    /// <summary>
    /// 当前正在显示的教程.
    /// </summary>
    private WCGGBattleAddTutorialLevelInfo _m_tCurTutorialLevelInfo;

    /// <summary>
    /// 作战内教程添加容器.
    /// </summary>
    public WCGGGUIAddSceneTutorial()
    {
        _m_dTutorialLevelDic = new Dictionary<string, WCGGBattleAddTutorialLevelInfo>();
    }

    /// <summary>
    /// 当前的教程.
    /// </summary>
    public WCGGBattleAddTutorialLevelInfo CurTutorialLevelInfo
    {
        get { return _m_tCurTutorialLevelInfo; }
    }

    /// <summary>
    /// 当前教程对应的界面.
    /// </summary>
    public SLGGame.WCGGGUIWndTutorial CurtutorialWnd
    {
        get { return _m_tCurTutorialLevelInfo != null ? _m_tCurTutorialLevelInfo.Wnd : null; }
    }

    protected override void _onEnterScene()
    {
        setSceneInited();
    }

    protected override void _onQuitScene()
    {
        // Discarding runs any completion callbacks still waiting on a load before the window is
        // released.
        foreach (WCGGBattleAddTutorialLevelInfo info in _m_dTutorialLevelDic.Values)
        {
            if (info != null)
            {
                info.discard();
            }
        }
        _m_dTutorialLevelDic.Clear();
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
    public void load(WCGBattleTutorialLevelInfo _info, System.Action _doneDelegate)
    {
        if (_info == null)
        {
            return;
        }
        // An existing entry runs _doneDelegate at once when loaded, or queues it while loading. A
        // new entry is stored before its load starts, so a second call during that load finds and
        // reuses it.
        string indexName = _info.makeIndexName();
        if (_m_dTutorialLevelDic.ContainsKey(indexName))
        {
            _m_dTutorialLevelDic[indexName].load(_doneDelegate);
        }
        else
        {
            WCGGBattleAddTutorialLevelInfo info = new WCGGBattleAddTutorialLevelInfo(_info);
            _m_dTutorialLevelDic.Add(indexName, info);
            info.load(_doneDelegate);
        }
    }

    /// <summary>
    /// 显示教程界面.
    /// </summary>
    public void showTutorial(WCGBattleTutorialLevelInfo _info)
    {
        if (_info == null)
        {
            return;
        }
        // 隐藏之前的提示.
        if (_m_tCurTutorialLevelInfo != null && _m_tCurTutorialLevelInfo.tutorialInfo != _info)
        {
            // The check above compares object references, so a different info instance with the
            // same key still hides the current entry before it is shown again.
            _m_tCurTutorialLevelInfo.hide();
        }
        string indexName = _info.makeIndexName();
        if (_m_dTutorialLevelDic.ContainsKey(indexName))
        {
            WCGGBattleAddTutorialLevelInfo info = _m_dTutorialLevelDic[indexName];
            // A null entry stops here without changing the current tutorial, and the previous one
            // may already have been hidden.
            if (info == null)
            {
                return;
            }
            if (info.IsShow)
            {
                // 已经显示则先隐藏.
                info.hide();
            }
            // For a loaded entry, show runs immediately. While loading, show is queued and runs
            // after _onWndLoaded hides the window.
            _m_dTutorialLevelDic[indexName].load(info.show);
            _m_tCurTutorialLevelInfo = _m_dTutorialLevelDic[indexName];
        }
        else
        {
            WCGGBattleAddTutorialLevelInfo info = new WCGGBattleAddTutorialLevelInfo(_info);
            _m_dTutorialLevelDic.Add(indexName, info);
            info.load(info.show);
            _m_tCurTutorialLevelInfo = info;
        }
    }

    /// <summary>
    /// 教程结构体.
    /// </summary>
    public partial class WCGGBattleAddTutorialLevelInfo
    {
        /// <summary>
        /// 界面资源路径.
        /// </summary>
        private WCGBattleTutorialLevelInfo _m_tTutorialInfo;

        /// <summary>
        /// 当前是否已经调用加载.
        /// </summary>
        private bool _m_bIsStartLoad;
        /// <summary>
        /// 是否已经加载完成.
        /// </summary>
        private bool _m_bIsDone;
        /// <summary>
        /// 加载完成后调用.
        /// </summary>
        private System.Action _m_dDoneDelegate;
        /// <summary>
        /// Created by the first load call and kept until discard; it is null before that and after
        /// discard.
        /// </summary>
        private SLGGame.WCGGGUIWndTutorial _m_wnd;

        /// <summary>
        /// 教程添加信息.
        /// </summary>
        public WCGGBattleAddTutorialLevelInfo(WCGBattleTutorialLevelInfo _info)
        {
            _m_tTutorialInfo = _info;

            _m_wnd = null;
            _m_bIsStartLoad = false;
            _m_bIsDone = false;
            _m_dDoneDelegate = null;
        }

        /// <summary>
        /// 教程是否显示.
        /// </summary>
        public bool IsShow
        {
            get
            {
                return _m_wnd != null ? _m_wnd.isShow : false;
            }
        }

        /// <summary>
        /// 教程界面.
        /// </summary>
        public SLGGame.WCGGGUIWndTutorial Wnd
        {
            get { return _m_wnd; }
        }

        /// <summary>
        /// 教程资源路径
        /// </summary>
        public WCGBattleTutorialLevelInfo tutorialInfo
        {
            get { return _m_tTutorialInfo; }
        }

        /// <summary>
        /// 加载.
        /// </summary>
        /// <param name="_doneDelegate">加载完成回调.</param>
        public void load(System.Action _doneDelegate)
        {
            // Done runs the callback now, started only queues it, and otherwise the window is
            // built and loading begins with the callback queued.
            if (_m_bIsDone)
            {
                // 已经加载调用回调并返回.
                if (_doneDelegate != null)
                {
                    _doneDelegate();
                }
                return;
            }
            if (_m_bIsStartLoad)
            {
                // 已经加载但没有完成.
                _m_dDoneDelegate += _doneDelegate;
                return;
            }
            _m_bIsStartLoad = true;
            // The window object exists before its load completes, so Wnd and IsShow can be read
            // during loading, while show and hide return early until its wnd is set.
            _m_wnd = new SLGGame.WCGGGUIWndTutorial(_m_tTutorialInfo.assetPath, _m_tTutorialInfo.wndObjName, _m_tTutorialInfo.detailPath, _m_tTutorialInfo.clickEvent);
            _m_dDoneDelegate += _doneDelegate;
            _m_wnd.load(_onWndLoaded);
        }

        /// <summary>
        /// 教程界面加载完成.
        /// </summary>
        protected void _onWndLoaded()
        {
            // Marked done before the callbacks run, so a load call made from inside a callback
            // runs its own callback at once instead of queuing it.
            _m_bIsDone = true;
            if (_m_wnd != null)
            {
                // The window is hidden on arrival and becomes visible only through a queued show
                // callback.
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
            // A queued show is dropped; otherwise this does nothing until the window object exists.
            _m_dDoneDelegate = (System.Action)Delegate.RemoveAll(_m_dDoneDelegate, new System.Action(show));
            // Delegate removal matches both target and method, so only the show queued for this
            // same entry is dropped and other queued callbacks stay.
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
        /// 释放.
        /// </summary>
        public void discard()
        {
            // Pending callbacks run before release so callers waiting on load still get called.
            // The load flags are not reset, so a later load on this entry builds no new window.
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
