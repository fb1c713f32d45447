/*
 * Captures Unity log messages into a capped list and draws them in an on-screen debug panel. The
 * constructor subscribes AddLog to Application.logMessageReceived. AddLog keeps only errors,
 * exceptions and asserts (red, with stack) and warnings (yellow, no stack). OnGUI draws the list
 * newest first in a half-screen-wide scroll view and adds a Clear button that empties it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
public class LogRenderer : IDebug
{
    struct LogInfo
    {
        public string content;
        public string stackString;
        public LogType type;
        public float removeTime;

        public LogInfo(string      _log,
          string      _callStack,
          LogType     _type,
          float       _removeTime )
        {
            content = _log;
            stackString = _callStack;
            type = _type;
            removeTime = _removeTime;
        }
    }

    /// <summary>
    /// Cap on stored entries: when the list already holds 120, index 0 (the oldest) is removed
    /// before each add, so the count never goes above 120.
    /// </summary>
    int maxCount = 120;
    List<LogInfo> logList = new List<LogInfo>();
    float elapseTime = 10f;       // log的存活时间

    public LogRenderer()
    {
        Application.logMessageReceived += AddLog;
    }

    public string debugName
    {
        get { return "debug信息"; }
    }
    Vector2 scrollValue;

    public void OnGUI()
    {
        scrollValue = GUILayout.BeginScrollView(scrollValue, false, true, GUILayout.Width(Screen.width / 2), GUILayout.Height(Screen.height - 100));

        // Walks backwards so the most recent entry is drawn at the top of the scroll view.
        for (int i = logList.Count - 1; i >= 0; i--)
        {
            LogInfo _info = logList[i];
            GUILayout.Label(_info.content);
            GUILayout.Label(_info.stackString);
        }
        GUILayout.EndScrollView();
        if (GUILayout.Button("Clear", GUILayout.Width(40),GUILayout.Height(40)))
        {
            logList.Clear();
        }
    }

    void AddLog(string _log, string _callStack, LogType _type)
    {

        // LogType.Log and any other type match no case, so they are not stored.
        switch (_type)
        {
            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
                {
                    if (logList.Count >= maxCount)
                        logList.RemoveAt(0);

                    logList.Add(new LogInfo(string.Format("<color=red>{0}</color>", _log),
                      string.Format("<color=red>{0}</color>", _callStack),
                      _type , 
                      Time.time + elapseTime ));
                    break;
                }
            case LogType.Warning:
                {
                    if (logList.Count >= maxCount)
                        logList.RemoveAt(0);

                    // Warnings keep an empty stack string, so only their message line shows text
                    // in OnGUI.
                    logList.Add(new LogInfo(string.Format("<color=yellow>{0}</color>", _log), 
                        string.Empty,
                        _type ,
                        Time.time + elapseTime ));
                    break;
                }
        }
    }
}
}
