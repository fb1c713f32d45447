/*
 * Downloads the feature on/off switches from the PHP backend and answers isEnable queries from the
 * parsed list. reqDownloadPHPGameFunctionConfig sends a blocking form POST through WCGHttpPost and
 * reads the whole body. It passes the body to onDownloadPHPGameFunctionConfigSuc, which parses it
 * and then calls the stored callback whether or not parsing worked. WCGPHPConfigMgr must have
 * loaded first, because it supplies the base URL and request parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using LitJson;
using GarvaFen;
using FixedPointMath;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// 负责接收 php 后台游戏功能开关的数据
/// </summary>
public class WCGPHPGameFunctionConfigMgr : WCGSingleton<WCGPHPGameFunctionConfigMgr>
{
    private System.Action     _m_dDownloadSuc;
    public bool isDownloadSuc
    {
        get { return _m_bIsDownloadSuc; }
    }

    private bool _m_bIsDownloadSuc;
    private List<GameFunctionObj> _m_lGameFunctionList;
    // 暂时写的php参数 解析时 使用的参数
    private const string REQADDRESS = "/Source/index/type/103";
    
    public WCGPHPGameFunctionConfigMgr()
    {
        _m_bIsDownloadSuc = false;
        _m_lGameFunctionList = new List<GameFunctionObj>();
    }
    
    /// <summary>
    /// Returns null when the base PHP config has not loaded; the request method checks that same
    /// flag before calling this.
    /// </summary>
    private string _getDownloadUrl()
    {
        if (WCGSingleton<WCGPHPConfigMgr>.instance.isDownloadSuc)
        {
            return string.Format("{0}{1}",
                WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl, REQADDRESS);
        }

        return null;
    }

    /// <summary>
    /// Expects a JSON array such as [{"id":5,"st":0},{"id":6}]. Entries without an id are skipped.
    /// An st of 1 enables the feature, any other number disables it, and a missing st enables it,
    /// so here 5 is off and 6 is on. A non-numeric value makes int.Parse throw, and the method
    /// returns false. By then the list has already been cleared, and entries added before the
    /// failure stay in it.
    /// </summary>
    private bool analysisgData(string _phpRetStr)
    {
        if (string.IsNullOrEmpty(_phpRetStr))
        {
            return false;
        }

        JsonData jd;
        try
        {
            jd = JsonMapper.ToObject(_phpRetStr);
            if (jd == null)
            {
                return false;
            }

            JsonData jdFunction = null;
            GameFunctionObj gameFunctionObj = null;
            EWCGPHPGameFunctionId gameFunctionId = EWCGPHPGameFunctionId.NONE;
            bool st =true;
            _m_lGameFunctionList.Clear();
            for (int i = 0; i < jd.Count; i++)
            {
                jdFunction = jd[i];
                if(jdFunction == null)
                    continue;
                
                if (jdFunction.Keys.Contains("id") && jdFunction["id"] != null)
                {
                    gameFunctionId = (EWCGPHPGameFunctionId)int.Parse(jdFunction["id"].ToString());
                    
                }
                else
                    continue;

                if (jdFunction.Keys.Contains("st") && jdFunction["st"] != null)
                {
                    st =  (int.Parse(jdFunction["st"].ToString()) == 1) ? true : false;
                    
                }
                else
                    st = true;
                
                gameFunctionObj = new GameFunctionObj(gameFunctionId, st);
                _m_lGameFunctionList.Add(gameFunctionObj);
            }

            return true;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError("解析PHP游戏功能开关配置数据异常，php return str:" + _phpRetStr + " - " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// 1、请求php服务器 下载游戏功能开关的数据
    /// 2、返回成功下载 、解析成功 时调用回调
    /// </summary>
    /// <param name="_onDownSucCallBack">请求下载服务器配置信息成功回调</param>
    public void reqDownloadPHPGameFunctionConfig(Action        _onDownSucCallBack)
    {
        Debug.Log("Cloud-----php-请求下载PHP游戏功能配置");
        // Cleared at the start of each request, so isDownloadSuc reads false while loading and
        // after a failed parse.
        _m_bIsDownloadSuc = false;
        _m_dDownloadSuc = _onDownSucCallBack;

        if (!WCGSingleton<WCGPHPConfigMgr>.instance.isDownloadSuc)
        {
            UnityEngine.Debug.LogError("wcgPHPConfigMgr 没有下载成功，无法下载该配置");
            // This early return never calls the callback.
            return;
        }

        string _sysStr = "android";
        if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.Android)
        {
            _sysStr = "android";
        }
        else if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.IOS)
        {
            _sysStr = "ios";
        }
        else if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.StandAlone)
        {
            _sysStr = "standalone";
        }

        IDictionary<string, string> _paramDic = new Dictionary<string, string>();
        _paramDic.Add("gameid", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId);
        _paramDic.Add("platform", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId.ToString());
        _paramDic.Add("channel", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.channel);
        _paramDic.Add("systemType", _sysStr);

        // Blocking call; the calling thread waits for the backend's reply.
        HttpWebResponse resp = WCGSingleton<WCGHttpPost>.instance.CreatePostHttpResponse(_getDownloadUrl(), _paramDic, null, null, Encoding.UTF8, null);
        
        try
        {
            Stream backStream = resp.GetResponseStream();
            StreamReader sr = new StreamReader(backStream, System.Text.Encoding.UTF8);
            string _retStr = sr.ReadToEnd();
            // Parsing and the callback both run here, before the streams are closed.
            onDownloadPHPGameFunctionConfigSuc(_retStr);
            sr.Close();
            backStream.Close();
        }finally{
        
            if (resp != null)
                ((IDisposable)resp).Dispose();
        }
    }

    /// <summary>
    /// 下载服务器配置信息 成功回调
    /// </summary>
    public void onDownloadPHPGameFunctionConfigSuc(string _phpRetStr)
    {
        Debug.Log("Cloud-----php-下载PHP游戏功能配置成功回调 _phpRetStr=" + _phpRetStr);
        if (analysisgData(_phpRetStr))
        {
            Debug.Log("Cloud-----php-解析PHP游戏功能配置成功");
            _m_bIsDownloadSuc = true;
        }
        else
        {
            UnityEngine.Debug.LogError("Cloud-----php-下载PHP游戏功能开关配置失败,解析失败 ");
        }

        // Called after both success and failure; callers must check isDownloadSuc to tell them
        // apart.
        if (_m_dDownloadSuc != null)
            _m_dDownloadSuc();
    }
    
    /// <summary>
    /// 查询某游戏功能 是否可用
    /// </summary>
    /// <param name="_gfId"></param>
    /// <returns></returns>
    public bool isEnable(EWCGPHPGameFunctionId _gfId)
    {
        // 如果下载失败 ， 那么默认认为 任何游戏功能都可用
        if (_m_lGameFunctionList == null)
            return true;
        // Ids missing from the downloaded list count as enabled. If the backend lists an id twice,
        // the first entry decides.
        var gameFunctionObj = _m_lGameFunctionList.Find((item) =>  item.gameFunctionId == _gfId);
        if (gameFunctionObj == null)
            return true;
        return gameFunctionObj.isEnable;
    }
}
