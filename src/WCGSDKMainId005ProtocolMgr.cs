/*
 * Handles general SDK functions: opening a URL, restart, permissions, message bubbles and storage
 * size queries. Most requests go through WCGSDKAccessMgr.connectUnityToSDK with the FUNCTION main
 * index, a sub-index, a response object and an optional payload. URL and storage requests keep one
 * callback slot each, which the matching ret method invokes once and clears. Permission requests
 * instead register their callbacks with WCGSDKMainIdCallbackMgr under an id, so several can be
 * pending at once. The path-based storage query answers locally, without the SDK.
 */
using SLGGame;
using System;
using UnityEngine;

public class WCGSDKMainId005ProtocolMgr : LANRARIASingleton<WCGSDKMainId005ProtocolMgr>, IReqOpenURLCallback {
    #region SDK请求接口
    private System.Action<bool, long> _onReqStorageSizeByPath;
    private System.Action<bool, long> _onReqStorageSize;

    private System.Action<bool> mOpenURLCallback;
    #region 功能
    #region public void reqOpenURL(string _url, System.Action<bool> callback) {

    /// <summary>
    /// 调用SDK打开url
    /// </summary>
    /// <param name="_url">Url.</param>
    /// <param name="callback"></param>
    public void reqOpenURL(string _url, System.Action<bool> callback) {
        // A second call before retOpenUrl replaces the stored callback, and the first caller's
        // callback is then never invoked.
        this.mOpenURLCallback = callback;
        SDKUtils.OpenURL(_url, this);
    }

    public void retOpenUrl(bool isSuc) {
        if (null != mOpenURLCallback) {
            mOpenURLCallback(isSuc);
            mOpenURLCallback = null;
        }
    }
    #endregion
    #region 通知返回APP重启游戏
    public void reqReStartGame() {
        // The restart request sends no payload, only the indexes and an empty response object.
        LANRARIASingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((byte)EWCGProtocolMainIndex.FUNCTION, (byte)EWCGFunctionProtocolInfoIndex.REQ_RE_START_GAME, new WCGSDK2GC_005_002_RetReStartGame(), null);
    }

    public void retReStartGame(bool isSuc) {
    }
    #endregion
    #region 申请权限
    public void reqPermessions(string _permession, System.Action<bool> _callback) {
        // The id from regCallback travels in the payload and comes back in retPermessions, which
        // is how the reply finds this callback.
        int callbackId = Singleton<WCGSDKMainIdCallbackMgr>.instance.regCallback(_callback);
        LANRARIASingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((byte)EWCGProtocolMainIndex.FUNCTION, (byte)EWCGFunctionProtocolInfoIndex.REQ_PERMESSIONS, new WCGSDK2GC_005_003_RetPermessions(), WCGGC2SDK_005_003_ReqPermessions.makeData(_permession, callbackId));
    }

    public void retPermessions(bool _isSuc, int _callbackId) {
        // Ids of zero or below skip the lookup entirely, and a null result from the callback
        // manager is also ignored.
        if (_callbackId > 0) {
            System.Action<bool> callback = Singleton<WCGSDKMainIdCallbackMgr>.instance.popCallbackDealer(_callbackId);
            if (null != callback) {
                callback(_isSuc);
            }
        }
    }
    #endregion
    #region 显示一个android的小气泡
    public void reqShowMsgCallBack(int _eventId) {
        // An event id of -1 sends nothing; any other value, other negatives included, is forwarded
        // to the SDK.
        if (_eventId == -1) {
            return;
        }
        LANRARIASingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((byte)EWCGProtocolMainIndex.FUNCTION, (byte)EWCGFunctionProtocolInfoIndex.REQ_SHOW_MSG_CALL_BACK, new WCGSDK2GC_005_005_RetShowMsgCallBack(), WCGGC2SDK_005_005_ReqShowMsgCallBack.makeData(_eventId));
    }

    public void retShowMsgCallBack(bool _isSuc) {
    }
    #endregion
    #region 获取指定路径可用空间大小
    public void reqStorageSizeByPath(string _path, System.Action<bool, long> _callback) {
        // An empty path returns before the callback is stored or called, so the caller gets no
        // answer at all.
        if (string.IsNullOrEmpty(_path))
            return;
        _onReqStorageSizeByPath = _callback;
        // The size is read locally from SDKUtils.GetAvailableExternalMemorySize and delivered at
        // once with true, with no round trip to the SDK.
        long freeSpace = SDKUtils.GetAvailableExternalMemorySize();
        if (null != _onReqStorageSizeByPath) {
            _onReqStorageSizeByPath(true, freeSpace);
        }
    }

    public void retStorageSizeByPath(bool _isSuc, long _size) {
        if (null != _onReqStorageSizeByPath) {
            _onReqStorageSizeByPath(_isSuc, _size);
            _onReqStorageSizeByPath = null;
        }
    }
    #endregion
    /// <summary>
    /// 请求存储空间大小
    /// </summary>
    /// <param name="_type"> 0:手机内部存储空间 </param>
    public void reqStorageSize(EWCGStorageSizeType _type, System.Action<bool, long> _callback) {
        // Stored before the request is sent, so a reply that arrives during the send still finds
        // it.
        _onReqStorageSize = _callback;
        LANRARIASingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((byte)EWCGProtocolMainIndex.FUNCTION, (byte)EWCGFunctionProtocolInfoIndex.REQ_STORAGE_SIZE, new WCGSDK2GC_005_007_RetStorageSize(), WCGGC2SDK_005_007_ReqStorageSize.makeData(_type));
    }

    public void retStorageSize(bool _isSuc, long _size) {
        if (null != _onReqStorageSize) {
            _onReqStorageSize(_isSuc, _size);
            _onReqStorageSize = null;
        }
    }
    #endregion
    #region 清空所有通知
    public void retClearAllLocalPush(bool _isSuc) {

    }
    #endregion
    #endregion
}
