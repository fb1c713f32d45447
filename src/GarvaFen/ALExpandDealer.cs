/*
 * Downloads one asset bundle from a URL straight into a file under the app's persistent data
 * folder, then reports the outcome to the owning ALAutoExpandPack. DoLoad prepares the target path
 * and starts the request. Completed runs once the request finishes and routes to _onLoadDone or
 * _onLoadFail before disposing the request. Success hands the pack an item pointing at the written
 * file, and any failure reports the URL as an autoExpand_error.
 */
using System;
using GarvaFen;
using System.IO;
using UnityEngine.Networking;
using UnityEngine;

namespace GarvaFen
{
    public class ALExpandDealer
    {
        string _m_sURL;

        private UnityWebRequest _m_wwwObj;
        private ALAssetBundleVersionInfo _m_abVersionInfo;
        private ALAutoExpandPack _m_AutoExpandPack;
        /// <summary>
        /// Shared by every instance and set only once, by the first constructor call, to
        /// persistentDataPath plus "_streamingAssets".
        /// </summary>
        static string g_tempbaseUrl;
        private string _m_targetFilePath;

        public ALExpandDealer(ALAutoExpandPack _autoExpandPack, ALAssetBundleVersionInfo _abVersionInfo, string _url)
        {
            _m_AutoExpandPack = _autoExpandPack;
            _m_abVersionInfo  = _abVersionInfo;
            _m_sURL = _url;
            if (string.IsNullOrEmpty(g_tempbaseUrl))
            {
                g_tempbaseUrl = Path.Combine(Application.persistentDataPath, "_streamingAssets");
            }
        }

        public void DoLoad()
        {
            _m_wwwObj = null;
            try
            {
                _m_wwwObj = UnityWebRequest.Get(_m_sURL);
                _m_wwwObj.useHttpContinue           = false;
                _m_wwwObj.chunkedTransfer           = false;
                _m_wwwObj.redirectLimit             = 3;

                _m_wwwObj.disposeDownloadHandlerOnDispose = true;
                // The asset's relative path is kept under the base folder, e.g. assetPath
                // "ui/main.ab" becomes <persistentDataPath>/_streamingAssets/ui/main.ab; this
                // stored path is what _onLoadDone later hands to the pack.
                _m_targetFilePath = Path.Combine(g_tempbaseUrl, _m_abVersionInfo.assetPath);
                string tempDirectry = Path.GetDirectoryName(_m_targetFilePath);
                if (!Directory.Exists(tempDirectry))
                {
                    Directory.CreateDirectory(tempDirectry);
                }
                // An existing file at the target is removed first so the file handler writes the
                // download from scratch.
                if (File.Exists(_m_targetFilePath))
                {
                    File.Delete(_m_targetFilePath);
                }

                DownloadHandlerFile downloadHandle = new DownloadHandlerFile(_m_targetFilePath);
                _m_wwwObj.downloadHandler = downloadHandle;

                UnityWebRequestAsyncOperation operation = _m_wwwObj.SendWebRequest();
                // If the request already finished inside SendWebRequest, Completed is invoked here
                // directly; otherwise it is attached to the operation's completed event.
                if (operation.isDone)
                {
                    Completed(operation);
                }
                else
                {
                    operation.completed += Completed;
                }
            }
            catch (System.Exception _exception)
            {
                Debug.LogErrorFormat("下载错误: {0}", _exception.Message);
                // Disposing the request also disposes the file handler, because
                // disposeDownloadHandlerOnDispose was set above.
                if (_m_wwwObj != null)
                {
                    _m_wwwObj.Dispose();
                    _m_wwwObj = null;
                }

                _onLoadFail();
            }
        }

        private void Completed(AsyncOperation _asyncOp)
        {
            // A callback that arrives with no request, or with one that is not finished, is
            // treated as a failure.
            if (_m_wwwObj != null && _m_wwwObj.isDone)
            {
                if (!string.IsNullOrEmpty(_m_wwwObj.error))
                {
                    Debug.LogError(_m_wwwObj.error);
                    _onLoadFail();
                }
                else
                {
                    _onLoadDone();
                }
            }
            else
            {
                string sError = "资源展开出现异常情况：下载回调执行，但是webRequest 等于null 或者 webRequest.isDone = false";
                Debug.LogError(sError);
                _onLoadFail();
            }

            // Disposal comes after the outcome callbacks, which use only the stored target path
            // and version info, not the request.
            if (_m_wwwObj != null)
            {
                _m_wwwObj.Dispose();
                _m_wwwObj = null;
            }
        }

        protected void _onLoadFail()
        {
            _m_AutoExpandPack.ErrorProcess(_m_sURL, DownloadErrorType.autoExpand_error);
        }

        protected void _onLoadDone()
        {
            ALAutoExpandPack.AutoExpandItemInfo itemInfo = new ALAutoExpandPack.AutoExpandItemInfo(true);
            itemInfo.versionInfo = _m_abVersionInfo;
            itemInfo.srcFilePath = _m_targetFilePath;
            _m_AutoExpandPack.addExpandItem(itemInfo);
        }

    }
}
