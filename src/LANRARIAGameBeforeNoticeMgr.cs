/*
 * Fetches the pre-game notice text from the PHP backend and stores it for later reads through
 * gameBeforeNoticeMsg. reqGameBeforeNotice keeps the caller's callback, then either calls it at
 * once (no PHP config, failed config download, null config or non-numeric gameId) or posts a form
 * and waits for ReqBeforeNoticeCallback. That handler routes both success and failure through
 * setGameBeforeNoticeMsg, which decodes the body, saves it and then runs the stored callback, so a
 * request that completes reports back once.
 */
using UnityEngine;
using UnityEngine.Networking;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// 游戏前 公告
/// </summary>
public class LANRARIAGameBeforeNoticeMgr : LANRARIASingleton<LANRARIAGameBeforeNoticeMgr>
{
    private Action _m_dGameBeforeNoticeSuc;

    private string _m_sGameBeforeNoticeMsg = string.Empty;

    /// <summary>
    /// 游戏前公告 通知
    /// </summary>
    public LANRARIAGameBeforeNoticeMgr()
    {
        _m_sGameBeforeNoticeMsg = string.Empty;
    }

    public string gameBeforeNoticeMsg
    {
        get { return _m_sGameBeforeNoticeMsg; }
    }

    /// <summary>
    /// 请求
    /// </summary>
    /// <param name="_onGameBeforeNoticeSuc"></param>
    public void reqGameBeforeNotice(Action _onGameBeforeNoticeSuc)
    {
        // Overwritten on every call, even with null, so a request still in flight reports to the
        // latest callback.
        _m_dGameBeforeNoticeSuc = _onGameBeforeNoticeSuc;

        // These early exits leave the previously stored notice text unchanged.
        if (!LANRARIASingleton<WCGPHPConfigMgr>.instance.hasPhpConfig)
        {
            Debug.Log("PHP URL 没有配置");

            if (_m_dGameBeforeNoticeSuc != null)
            {
                _m_dGameBeforeNoticeSuc();
            }
            return;
        }


        if (!LANRARIASingleton<WCGPHPConfigMgr>.instance.isDownloadSuc)
        {
            Debug.LogError("PHP  配置没有下载成功, 无法请求公告");

            if (_m_dGameBeforeNoticeSuc != null)
            {
                _m_dGameBeforeNoticeSuc();
            }

            return;
        }


        // The notice type is sent twice: as the "type" form field here and in the URL path built
        // below.
        int dataType = 501;

        // A null config or a non-numeric gameId skips the request; the callback still runs below.
        int gameId = 0;
        int language = (int)SLGGame.Singleton<SLGGame.SettingMgr>.instance.Language;

        // The config is checked for null before any of its fields are read.
        if (LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig != null
            && int.TryParse(LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out gameId))
        {
            int platformId = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
            // The path is appended directly, so a userSignUrl ending in '/' yields a double slash.
            string reqUrl = string.Format("{0}{1}", LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl, "/Source/index/type/501");

            List<IMultipartFormSection> m_dicForm = new List<IMultipartFormSection>();
            m_dicForm.Add(new MultipartFormDataSection("type", dataType.ToString()));
            m_dicForm.Add(new MultipartFormDataSection("gameid", gameId.ToString()));
            m_dicForm.Add(new MultipartFormDataSection("platform", platformId.ToString()));
            // lang is the numeric value of the SettingMgr language enum.
            m_dicForm.Add(new MultipartFormDataSection("lang", language.ToString()));

            UnityWebRequest req = UnityWebRequest.Post(reqUrl, m_dicForm);
            UnityWebRequestAsyncOperation _op = req.SendWebRequest();
            // Runs when the request finishes, whether it succeeded or failed.
            _op.completed += ReqBeforeNoticeCallback;
        }
        else
        {
            if (_m_dGameBeforeNoticeSuc != null)
            {
                _m_dGameBeforeNoticeSuc();
            }
        }

       
    }

    /// <summary>
    /// 请求公告的回调
    /// </summary>
    /// <param name="_op"></param>
    private void ReqBeforeNoticeCallback(AsyncOperation _op)
    {
        UnityWebRequest req = (_op as UnityWebRequestAsyncOperation).webRequest;
        // On a null request or an HTTP or network error the notice is cleared to empty, which
        // still fires the callback through setGameBeforeNoticeMsg.
        if (req == null || req.isHttpError == true || req.isNetworkError == true)
        {
            setGameBeforeNoticeMsg(string.Empty);

            if (req != null)
            {
                Debug.LogErrorFormat("请求公告失败 isHttpError:{0} isNetworkError:{1} RespondeCode:{2} Error:{3}",
                    req.isHttpError, req.isNetworkError, req.responseCode, req.error);
            }

            return;
        }

        string data = req.downloadHandler.text;
        setGameBeforeNoticeMsg(data);
    }



    /// <summary>
    /// 解析数据 转换成公告 并存储
    /// </summary>
    /// <param name="_msg"></param>
    public void setGameBeforeNoticeMsg(string _msg)
    {
        // A null message returns before the callback, so the caller is not notified on this path.
        if (_msg == null)
        {
            Debug.LogError("游戏前公告 为 null");
            return;
        }

        _m_sGameBeforeNoticeMsg = jsonDecode(_msg);

        if (_m_dGameBeforeNoticeSuc != null)
        {
            _m_dGameBeforeNoticeSuc();
        }
    }

    /// <summary>
    /// 反解码
    /// </summary>
    /// <param name="jsondata"></param>
    /// <returns></returns>
    public string jsonDecode(string jsondata)
    {
        // Null and empty input come back unchanged, so an empty body stores an empty notice.
        if (string.IsNullOrEmpty(jsondata))
        {
            return jsondata;
        }
        // Only &lt; and &gt; are unescaped; other HTML entities such as &amp; pass through
        // unchanged.
        return jsondata.Replace("&lt;", "<").Replace("&gt;", ">");
    }


   



}
