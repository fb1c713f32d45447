/*
 * Sends every message both to Unity's console and to each registered ISDKLoggerHandler. Handlers
 * sit in one shared static list, RegistHandler ignores duplicates, and UnRegistHandler ignores
 * handlers that are not in the list. For handlers only, warning and error text is wrapped in
 * yellow or red rich-text color tags. The Unity console always receives the untagged message.
 */
using System.Collections.Generic;
using UnityEngine;

public class SDKLogger {

    private enum LogType {
        Log = 0,
        Warning = 1,
        Error = 2
    }

    /// <summary>
    /// Shared by all callers, and handlers get each log in the order they registered.
    /// </summary>
    private static List<ISDKLoggerHandler> _mHandlerList = new List<ISDKLoggerHandler>();

    public static void RegistHandler(ISDKLoggerHandler _handler) {
        
        if ( _mHandlerList == null ) {
            return;
        }

        if (_mHandlerList.Contains(_handler)) {
            return;
        }

        _mHandlerList.Add(_handler);
    }

    public static void UnRegistHandler(ISDKLoggerHandler _handler) {
        if ( _mHandlerList == null ) {
            return;
        }

        if (!_mHandlerList.Contains(_handler)) {
            return;
        }
        
        _mHandlerList.Remove(_handler);
    }

    
    /// <summary>
    /// Example: LogError("x") hands each handler "&lt;color=red&gt;x&lt;/color&gt;", while a plain
    /// Log("x") passes "x" unchanged. Null entries in the list are skipped.
    /// </summary>
    private static void AddLog(string _log, LogType _logType) {

        if ( _mHandlerList == null ) {
            return;
        }
        
        switch (_logType) {
            case LogType.Warning:
                _log = "<color=yellow>" + _log + "</color>";
                break;
            
            case LogType.Error:
                _log = "<color=red>" + _log + "</color>";
                break;
        }

        for (int i = 0; i < _mHandlerList.Count; i++) {

            ISDKLoggerHandler _handler = _mHandlerList[i];

            if (_handler == null) {
                continue;
            }
           
            _handler.AddLog( _log );

        }
    }


    public static void LogError(string message)
    {
        AddLog(message, LogType.Error);
        Debug.LogError(message);
    }

    public static void LogErrorFormat(string format, params object[] args)
    {
        // string.Format throws FormatException when the format names more placeholders than args
        // supplies, and then nothing is logged anywhere.
        string _log = string.Format(format, args);
        AddLog(_log, LogType.Error);
        Debug.LogError(_log);
    }

    public static void LogWarning(string message)
    {
        AddLog(message, LogType.Warning);
        Debug.LogWarning(message);
    }

    public static void LogWarningFormat(string format, params object[] args)
    {
        string _log = string.Format(format, args);
        AddLog(_log, LogType.Warning);
        Debug.LogWarning(_log);
    }

    public static void Log(string message)
    {
        AddLog(message, LogType.Log);
        Debug.Log(message);
    }

    public static void LogFormat(string format, params object[] args)
    {
        string _log = string.Format(format, args);
        AddLog(_log, LogType.Log);
        Debug.Log(_log);
    }

    
}
