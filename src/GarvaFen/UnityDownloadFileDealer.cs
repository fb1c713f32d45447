/*
 * An older downloader that streams a URL straight to its local path with DownloadHandlerFile, with
 * no temp file and no Range header. StartDownload sets how many retries remain and calls
 * DoDownload. DownloadCompleted passes the request error to _onLoadDone, which restarts at once
 * while retries remain and then reports to the delegate or through DelegateDone. DelegateDone
 * notifies the manager, classifies the error and releases the request. StopDownload and
 * InternetReachChange record reachability_change so that the next _onLoadDone reports immediately.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using UnityEngine.Networking;

namespace GarvaFen
{
    [Obsolete("用CLDownloadDealer代替")]
    public class UnityDownloadFileDealer : _IALCoroutineDealer, IDownloadDealer
    {
        private UnityDownloadFileMgr _m_dmDownloadMgr;
        private string _m_sURL;
        /// <summary>
        /// Retries still allowed; _onLoadDone decrements it before each restart.
        /// </summary>
        private int _m_iCanRetryCount;
        private long _m_lFileSize;

        private UnityWebRequest _m_wwwObj;
        private _UnityDownloadFileDelegate _m_dDelegate;
        private float _m_fDownloadProcess;
        
        /// <summary>
        /// Captured at completion, so DownloadedBytes stays valid after the request is disposed.
        /// </summary>
        private bool isDone = false;
        private ulong realityDownloadSize = 0;
        private string _m_LocalFilePath;
        private string _m_error;

        private DownloadErrorType _m_downloadErrorType;

        protected internal UnityDownloadFileDealer(UnityDownloadFileMgr _mgr, string _url, string _localFilePath,
            long _fileSize, _UnityDownloadFileDelegate _delegate)
        {
            this._m_dmDownloadMgr = _mgr;
            this._m_LocalFilePath = _localFilePath;

            this._m_sURL = _url;
            this._m_lFileSize = _fileSize;
            this._m_iCanRetryCount = 0;

            this._m_wwwObj = null;
            this._m_dDelegate = _delegate;
            this._m_fDownloadProcess = 0.0f;
            if (this._m_dDelegate != null)
            {
                this._m_dDelegate._setDownloadDealer(this);
            }
        }

        public string Error
        {
            get { return this._m_error; }
        }

        public DownloadErrorType ErrorType
        {
            get { return _m_downloadErrorType; }
        }

        public UnityDownloadFileMgr downloadMgr
        {
            get { return this._m_dmDownloadMgr; }
        }

        public float downloadProcess
        {
            get { return this._m_fDownloadProcess; }
        }

        public long FileSize
        {
            get { return this._m_lFileSize; }
        }

        /// <summary>
        /// After completion this returns the size captured then; during a download, the live count
        /// from the request.
        /// </summary>
        public long DownloadedBytes
        {
            get
            {
                if (isDone)
                {
                    return (long)realityDownloadSize;
                }
                else if (this._m_wwwObj != null)
                {
                    return (long)this._m_wwwObj.downloadedBytes;
                }
                else
                {
                    return 0;
                }
            }
        }

        public void StartDownload(int _retryCount)
        {
            this._m_iCanRetryCount = _retryCount;
            this.DoDownload();
        }

        /// <summary>
        /// Every attempt clears the error state and deletes any existing local file, so retries
        /// start over from the beginning.
        /// </summary>
        private void DoDownload()
        {
            isDone = false;
            _m_error = string.Empty;
            _m_downloadErrorType = DownloadErrorType.none;
            UnityWebRequestAsyncOperation asynOP = null;
            _m_wwwObj = null;
            try
            {
                _m_wwwObj = UnityWebRequest.Get(this._m_sURL);
                _m_wwwObj.chunkedTransfer = true;
                _m_wwwObj.disposeDownloadHandlerOnDispose = true;
                _m_wwwObj.redirectLimit = 1;
                _m_wwwObj.timeout = 10;

                string strPath = Path.GetDirectoryName(_m_LocalFilePath);
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                    while (!Directory.Exists(strPath)); //等待创建目录
                }

                if (File.Exists(_m_LocalFilePath))
                {
                    File.Delete(_m_LocalFilePath);
                    while (File.Exists(_m_LocalFilePath)); //等待文件删除
                }

                DownloadHandlerFile downFileHandler = new DownloadHandlerFile(_m_LocalFilePath);
                _m_wwwObj.downloadHandler = downFileHandler;

                asynOP = _m_wwwObj.SendWebRequest();
                asynOP.completed += DownloadCompleted;
            }
            catch (System.Exception webEx)
            {
                Debug.LogErrorFormat("下载错误: {0}", webEx.Message);
                if (_m_wwwObj != null)
                {
                    _m_wwwObj.Dispose();
                    _m_wwwObj = null;
                }
                // A failure to start goes through _onLoadDone, so it uses the same retry count.
                _onLoadDone(webEx.Message);
            }
        }


        private void DownloadCompleted(AsyncOperation _asyncOp)
        {
            // A callback without a finished request is reported as an error with a fixed message.
            if (_m_wwwObj == null || !_m_wwwObj.isDone)
            {
                string strErr = "下载出现异常情况：下载回调执行，但是webRequest 等于null 或者 webRequest.isDone = false";
                Debug.LogError(strErr);
                this._onLoadDone(strErr);
            }
            else
            {
                isDone = _m_wwwObj.isDone;
                realityDownloadSize = _m_wwwObj.downloadedBytes;

                string strError = _m_wwwObj.error;
                this._onLoadDone(strError);
            }
        }


        /// <summary>
        /// This dealer does nothing per frame.
        /// </summary>
        public IEnumerator dealCoroutine()
        {
            yield break;
        }

        /// <summary>
        /// Without a manager, no retry happens.
        /// </summary>
        public void Retry()
        {
            if (this._m_dmDownloadMgr == null)
            {
                return;
            }

            this.DoDownload();
        }

        protected void _onLoadDone(string _error)
        {
            _m_error = _error;
            if (_m_downloadErrorType == DownloadErrorType.reachability_change) //网络变化导致的报错必需要立即触发下载器报Error
            {
                _m_error = "internet charged from local area to carrier";
                DelegateDone();
                return;
            }

            // Example: with a retry count of 2, a URL that keeps failing is tried three times and
            // then reported.
            if (!string.IsNullOrEmpty(_m_error))
            {
                if (_m_iCanRetryCount > 0)
                {
                    Debug.LogErrorFormat(" {0} 下载出现错误！错误信息:{1} 开始重试下载 {2}", _m_sURL, _m_error, _m_iCanRetryCount);
                    _m_iCanRetryCount--;
                    // Restarts in the same call with no delay.
                    this.Retry();
                    return;
                }
                else
                {
                    Debug.LogErrorFormat(" {0} 下载出现错误！错误信息:{1} ", _m_sURL, _m_error);
                }
            }

            if (this._m_dDelegate != null)
            {
                this._m_dDelegate._onWWWLoaded(_m_LocalFilePath, _m_error);
            }
            else
            {
                DelegateDone();
            }
        }

        /// <summary>
        /// 回调下载结果
        /// </summary>
        public void DelegateDone()
        {
            try
            {
                bool isNetworkError = false;
                bool isHttpError = false;
                if (_m_wwwObj != null)
                {
                    isNetworkError = _m_wwwObj.isNetworkError;
                    isHttpError = _m_wwwObj.isHttpError;
                    if (!_m_wwwObj.isDone)
                    {
                        Debug.LogError("_onDelegateDone 被调用，但是下载对象没有完成！");
                    }
                }

                this._m_dmDownloadMgr.DealerDone(this);
                // Being offline counts as disconnect even if the request itself reported no
                // network error.
                if (isNetworkError || _AALMonoMain.internetReachability == NetworkReachability.NotReachable)
                {
                    _m_downloadErrorType = DownloadErrorType.disconnect;
                }
                else if (isHttpError)
                {
                    _m_downloadErrorType = DownloadErrorType.http_error;
                }
                else if (!string.IsNullOrEmpty(_m_error) &&
                            _m_downloadErrorType == DownloadErrorType.none)
                {
                    _m_downloadErrorType = DownloadErrorType.unknow;
                }

                if (_m_downloadErrorType != DownloadErrorType.none)
                {
                    Debug.LogErrorFormat("下载资源时发生错误:{0} {1}", _m_downloadErrorType, _m_error);
                    this._m_dmDownloadMgr.DownloadErrorProcess(this._m_sURL, _m_downloadErrorType);
                }
            }
            finally
            {
                //释放强引用
                if (_m_wwwObj != null)
                {
                    _m_wwwObj.Dispose();
                    _m_wwwObj = null;
                }
            }
        }

        /// <summary>
        /// 终止下载
        /// </summary>
        public void StopDownload()
        {
            //用户取消下载
            if (_m_wwwObj != null && !_m_wwwObj.isDone)
            {
                _m_wwwObj.Abort();
                _m_wwwObj.Dispose();
                _m_wwwObj = null;
            }

            // Set even when no request was running, so the next _onLoadDone reports at once with
            // the fixed message.
            _m_downloadErrorType = DownloadErrorType.reachability_change;
        }

        public void DecompressError()
        {
            // Only records the type; it starts no new download.
            _m_downloadErrorType = DownloadErrorType.decompress_error;
        }

        public void InternetReachChange()
        {
            StopDownload();
            _m_downloadErrorType = DownloadErrorType.reachability_change;
        }

        /// <summary>
        /// This dealer has no stall detection.
        /// </summary>
        public void CheckState()
        {
        }
    }
}
