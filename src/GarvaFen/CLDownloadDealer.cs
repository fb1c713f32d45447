/*
 * Downloads one file over HTTP into a ".tmp" file next to the destination, then moves it into
 * place once its length matches the expected total. StartDownload deletes any old temp file and
 * calls _doDownload. _doDownload picks the next base URL from the configured list, sends a GET
 * whose Range header starts at the temp file's current length, and hooks DownloadComplete.
 * CheckState is meant to be polled every frame: it watches for stalled byte counts and aborts the
 * request. DownloadComplete then either schedules RetryDownload through a coroutine or, once
 * retries run out, reports the result. Results go to the delegate if one was given, otherwise to
 * DelegateDone, which classifies the error for the manager and disposes the dealer.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace GarvaFen
{
    public class CLDownloadDealer : IDownloadDealer, IDisposable
    {
        /// <summary>
        /// Retries already scheduled; checked against _m_totalRetryCount before each retry and
        /// never reset by StartDownload.
        /// </summary>
        private int _m_retryCount = 0;
        /// <summary>
        /// Buffer taken from CLDownloadBufferPool for each request and pushed back in
        /// DownloadComplete.
        /// </summary>
        private byte[] _m_preallocatedBuffer = null;
        private bool _m_isDone = false;
        /// <summary>
        /// DownedLength seen on the previous CheckState call; an unchanged value means no bytes
        /// arrived that frame.
        /// </summary>
        private int _m_lastDownloadLength = 0;
        /// <summary>
        /// Seconds without progress, summed in CheckState and compared with _m_timeout.
        /// </summary>
        private float _m_duration = 0f;
        private bool _m_disposed = false;
        private UnityWebRequestAsyncOperation _m_asyncOp = null;
        private UnityWebRequest _m_Request = null;
        private IDownloadMgr _m_dmDownloadMgr;
        private _UnityDownloadFileDelegate _m_dDelegate;
        private DownloadErrorType _m_downloadErrorType = DownloadErrorType.none;

        private long _m_lFileSize;
        /// <summary>
        /// Set when CheckState aborts a stalled request and cleared by DownloadComplete and
        /// _doDownload; while set, CheckState times how long the aborted request takes to end.
        /// </summary>
        private bool _m_timeoutFlag = false;
        private float _m_startDownloadTime = 0f;

        private int _m_webRequestTimeout = 0;

        /// <summary>
        /// Rotating index into the configured resource URL list, advanced on every request.
        /// </summary>
        private int _m_url_index = 0;
        private string _m_url = string.Empty;
        private string _m_destFile = string.Empty;
        private string _m_tempFile = string.Empty;
        private string _m_shortPath = string.Empty;

        private int _m_timeout = 3;
        private int _m_totalRetryCount = 10;

        private string _m_error = string.Empty;
        private long _m_respondCode = 0;
        /// <summary>
        /// Time spent waiting, after a stall abort, for the request to actually end; bounded by
        /// _m_webRequestTimeout.
        /// </summary>
        private float _m_TimeoutDuration = 0f;

        public CLDownloadDealer(IDownloadMgr _mgr, string _url, string _destPath, long _fileSize,
            _UnityDownloadFileDelegate _delegate, string _shortPath, int _timeout = 0, int _webRequestTimeout = 0)
        {
            this._m_dmDownloadMgr = _mgr;
            this._m_dDelegate = _delegate;
            this._m_lFileSize = _fileSize;
            this._m_shortPath = _shortPath;
            this._m_url = _url;
            this._m_destFile = _destPath;
            // All bytes go to this temp file; only a complete file is moved to _m_destFile.
            this._m_tempFile = this._m_destFile + ".tmp";

            // Zero means default: _timeout 0 gives a 5 second stall limit, _webRequestTimeout 0
            // gives a 30 second request timeout.
            if (_timeout == 0)
            {
                this._m_timeout = 5;
            }
            else
            {
                this._m_timeout = _timeout;
            }

            if (_webRequestTimeout == 0)
            {
                _m_webRequestTimeout = 30;
            }
            else
            {
                _m_webRequestTimeout = _webRequestTimeout;
            }

            // Replaced again by the argument to StartDownload.
            this._m_totalRetryCount = 99;
            _m_disposed = false;


            if (this._m_dDelegate != null)
            {
                // With a delegate set, completion is reported through _onWWWLoaded instead of
                // DelegateDone.
                this._m_dDelegate._setDownloadDealer(this);
            }
        }

        public UnityWebRequest WebRequest
        {
            get { return _m_Request; }
        }

        public bool IsHttpError { get; private set; }
        public bool IsNetworkError { get; private set; }

        public long RespondCode
        {
            get { return _m_respondCode; }
        }

        /// <summary>
        /// Only aborts; the request object stays allocated until Dispose or the next _doDownload.
        /// </summary>
        public void StopDownload()
        {
            if (_m_Request != null)
            {
                _m_Request.Abort();
            }
        }

        /// <summary>
        /// Uses Time.unscaledDeltaTime, so it expects one call per frame; it does nothing until a
        /// request has been sent.
        /// </summary>
        public void CheckState()
        {
            try
            {
                if (_m_asyncOp == null)
                {
                    return;
                }

                // After a stall abort the request should end quickly; if it is still not done
                // after _m_webRequestTimeout seconds, it is aborted again.
                if (_m_timeoutFlag)
                {
                    _m_TimeoutDuration += Time.unscaledDeltaTime;
                    if (!_m_asyncOp.isDone && _m_TimeoutDuration > _m_webRequestTimeout)
                    {
                        Debug.LogErrorFormat("{0} 系统回调异常,判断下载超时 但是一直没有重启下载!", _m_url);
                        _m_Request.Abort();
                    }
                }
                else
                {
                    if (!_m_asyncOp.isDone)
                    {
                        _m_TimeoutDuration = 0f; //下载没有完成时重置次变量

                        int nDownedLength = (_m_Request.downloadHandler as CLDownloadHandlerFile).DownedLength;
                        int nContentLength = (_m_Request.downloadHandler as CLDownloadHandlerFile).ContentLength;

                        // A stall is a frame with no new bytes while still short of ContentLength.
                        // Example: with a 5 second limit, 1000 of 4000 bytes held for more than 5
                        // s of frames aborts with _m_timeoutFlag set. Before the length header
                        // arrives ContentLength is 0, so nothing counts as a stall.
                        if (_m_lastDownloadLength == nDownedLength && nDownedLength < nContentLength)
                        {
                            _m_duration += Time.unscaledDeltaTime;

                            // A negative _m_timeout turns off stall aborts.
                            if (_m_timeout > 0.001f)
                            {
                                if (_m_duration > (_m_timeout))
                                {
                                    Debug.LogFormat("{0} 下载超时 已下载size:{1}", _m_url, _m_lastDownloadLength);
                                    _m_duration = 0;
                                    _m_timeoutFlag = true;

                                    _m_Request.Abort();
                                }
                            }
                        }
                        else
                        {
                            _m_duration = 0;
                        }

                        _m_lastDownloadLength = nDownedLength;
                    }
                }
            }
            catch (Exception ex)
            {
                //dummy exception handling...
            }
        }

        public float Progress
        {
            // Ratio of DownedLength to ContentLength from the handler, or 0 before any request
            // exists.
            get { return _m_Request == null ? 0f : (_m_Request.downloadHandler as CLDownloadHandlerFile).Progress; }
        }

        public bool IsDone
        {
            get { return _m_isDone; }
        }

        public long FileSize
        {
            get { return _m_lFileSize; }
        }

        public string Error
        {
            get { return _m_error; }
        }

        /// <summary>
        /// Once finished, this reports the expected total rather than the live byte count.
        /// </summary>
        public long DownloadedBytes
        {
            get
            {
                long nDownedByte = 0;

                if (_m_Request != null)
                {
                    if (IsDone)
                    {
                        nDownedByte = (_m_Request.downloadHandler as CLDownloadHandlerFile).ContentLength;
                    }
                    else
                    {
                        nDownedByte = (_m_Request.downloadHandler as CLDownloadHandlerFile).DownedLength;
                    }
                }

                return nDownedByte;
            }
        }

        public void InternetReachChange()
        {
        }

        /// <summary>
        /// Deleting the leftover temp file means the first request's Range starts at byte 0.
        /// </summary>
        public void StartDownload(int _retryCount)
        {
            this._m_totalRetryCount = _retryCount;
            _m_isDone = false;
            string strPath = Path.GetDirectoryName(this._m_tempFile);

            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            if (File.Exists(this._m_tempFile))
            {
                File.Delete(this._m_tempFile);
            }

            this._doDownload();
        }

        /// <summary>
        /// Drops the temp file and schedules a fresh download without counting a retry.
        /// </summary>
        public void DecompressError()
        {
            Debug.LogErrorFormat("解压时发生错误 {0} 重新下载", this._m_destFile);

            if (File.Exists(_m_tempFile))
            {
                File.Delete(_m_tempFile);
            }

            // The coroutine is hosted on _AALMonoMain.instance because this class is not a
            // MonoBehaviour.
            _AALMonoMain.instance.StartCoroutine(this.RetryDownload(0.2f));
        }

        /// <summary>
        /// Notifies the manager, then maps the request flags to a DownloadErrorType. The finally
        /// block disposes this dealer, so this must be the last call made on it.
        /// </summary>
        public void DelegateDone()
        {
            try
            {
                this._m_dmDownloadMgr.DealerDone(this);
                if (_m_Request.isNetworkError)
                {
                    _m_downloadErrorType = DownloadErrorType.disconnect;
                }
                else if (_m_Request.isHttpError)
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
                    this._m_dmDownloadMgr.DownloadErrorProcess(this._m_url, _m_downloadErrorType);
                }
            }
            finally
            {
                Dispose();
            }
        }

        /// <summary>
        /// Each call replaces the previous request; URL, timers and error are reset per attempt.
        /// </summary>
        private void _doDownload()
        {
            string url = this._m_url;

            // Example: with 3 URLs and _m_url_index 4, index 1 is used, "/" plus the short path is
            // appended, and the index moves to 2, so each retry tries the next host.
            if (WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount > 0)
            {
                int nresourceUrlCount = WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount;
                int iReqUrlIndex = _m_url_index % nresourceUrlCount;
                _m_url_index = iReqUrlIndex;
                url = WCGSingleton<WCGPHPConfigMgr>.instance.GetGameResUrl(iReqUrlIndex);
                url = url + "/" + _m_shortPath;
                _m_url = url;

                _m_url_index++;
            }

            _m_startDownloadTime = Time.realtimeSinceStartup;

            _m_timeoutFlag = false;
            _m_error = string.Empty;
            _m_duration = 0f;
            _m_TimeoutDuration = 0f;

            // Unhooks the old completion handler so the previous request cannot run
            // DownloadComplete for the new one.
            if (_m_asyncOp != null)
            {
                _m_asyncOp.completed -= DownloadComplete;
            }

            if (_m_Request != null)
            {
                try
                {
                    (_m_Request.downloadHandler as CLDownloadHandlerFile).Dispose();
                    _m_Request.Dispose();
                }
                catch (Exception)
                {
                }

                _m_Request = null;
            }

            try
            {
                _m_preallocatedBuffer = CLDownloadBufferPool.Get();
                // The handler opens the temp file for append, so its DownedLength equals the bytes
                // already on disk.
                CLDownloadHandlerFile downloadHandler = new CLDownloadHandlerFile(_m_tempFile, _m_preallocatedBuffer);

                _m_Request = UnityWebRequest.Get(url);
                _m_Request.redirectLimit = 3;
                _m_Request.chunkedTransfer = true;
                _m_Request.disposeDownloadHandlerOnDispose = true;
                _m_Request.timeout = _m_webRequestTimeout;

                // Asks for the rest of the file from the current temp length, e.g. "bytes=0-" for
                // an empty file; DownloadComplete treats only a 206 reply as success.
                _m_Request.SetRequestHeader("Range", "bytes=" + downloadHandler.DownedLength + "-");
                _m_Request.downloadHandler = downloadHandler;
                _m_asyncOp = _m_Request.SendWebRequest();
                // Fires when the request ends, whether it succeeded, failed or was aborted.
                _m_asyncOp.completed += DownloadComplete;
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("开启下载{0}时出错 err:{0}", e.Message);

                // A failure to start uses up the same retry budget as a failed download.
                if (this._m_retryCount < this._m_totalRetryCount)
                {
                    this._m_retryCount++;
                    _AALMonoMain.instance.StartCoroutine(this.RetryDownload(0.2f));
                }
                else
                {
                    Debug.LogErrorFormat("开启下载{0}时出错 err:{0} 并且重试了{1}次都失败", e.Message, this._m_retryCount);
                }
            }
        }

        /// <summary>
        /// Returns the pooled buffer and records error, response code and flags. It then either
        /// cleans up after an HTTP error or verifies and moves the temp file, and finally chooses
        /// between a retry and reporting the result.
        /// </summary>
        private void DownloadComplete(AsyncOperation _asyncOp)
        {
            _m_timeoutFlag = false;
            CLDownloadBufferPool.Push(_m_preallocatedBuffer);
            bool needReloadFile = false;

            _m_error = _m_Request.error;
            _m_respondCode = _m_Request.responseCode;
            IsHttpError = _m_Request.isHttpError;
            IsNetworkError = _m_Request.isNetworkError;

            // Any code other than 206, including 200, takes this branch, which only cleans up on
            // HTTP errors; a 200 reply therefore never moves the temp file into place.
            if (_m_Request.isHttpError || _m_Request.isNetworkError || _m_respondCode != 206)
            {
                if (_m_Request.isHttpError)
                {
                    (_m_Request.downloadHandler as CLDownloadHandlerFile).Dispose();
                    Debug.LogErrorFormat("{0}下载的过程中发生http错误 respondCode:{1}", _m_url, _m_respondCode);

                    // 416 means the requested start lies beyond the remote file, so the temp file
                    // is removed and the next attempt starts from zero.
                    if (_m_respondCode == 416)
                        //请求的内容结束范围大于资源已经存在的部分，把临时文件删除,尝试下次下载重新下载资源 https://zh.wikipedia.org/wiki/HTTP_416
                    {
                        try
                        {
                            File.Delete(_m_tempFile);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        string requestContentType =
                            _m_Request.GetResponseHeader("Content-Type"); //服务器返回的资源类型这里限定了流类型
                        // For other HTTP errors the partial file is kept only if the reply was an
                        // application/octet-stream.
                        if (!string.Equals(requestContentType, "application/octet-stream",
                            StringComparison.OrdinalIgnoreCase))
                        {
                            Debug.Log("下载过程中产生http错误, 并且下载内容不是流化数据,为了防止数据错误,放弃本地temp文件");
                            try
                            {
                                File.Delete(_m_tempFile);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    // Done needs both the length header and the end of the body, so a request cut
                    // off early skips the move.
                    bool bDownloadDone = (_m_Request.downloadHandler as CLDownloadHandlerFile).Done;
                    if (bDownloadDone)
                    {
                        (_m_Request.downloadHandler as CLDownloadHandlerFile).Dispose();

                        FileInfo fiTempFile = new FileInfo(_m_tempFile);
                        int iURByteCount = (_m_Request.downloadHandler as CLDownloadHandlerFile).ContentLength;
                        // ContentLength already includes bytes present before this request, so the
                        // whole file length is compared. Example: 1000 bytes on disk plus 3000
                        // announced gives 4000.
                        if (fiTempFile.Length != iURByteCount)
                        {
                            try
                            {
                                fiTempFile.Delete();
                            }
                            catch
                            {
                            }

                            string _strError = string.Format("{0} 下载的文件和远程文件容量不同,本地文件容量:{1} 远程文件容量:{2}", _m_url, fiTempFile.Length, iURByteCount);
                            // Thrown into the catch below, which deletes both files so the retry
                            // check finds no destination.
                            throw new Exception(_strError);
                        }
                        else
                        {
                            if (File.Exists(_m_destFile))
                            {
                                File.Delete(_m_destFile);
                            }


                            fiTempFile.MoveTo(_m_destFile);
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.LogErrorFormat("DownloadComplete error! err:{0}", e.Message);

                    if (File.Exists(_m_tempFile))
                    {
                        File.Delete(_m_tempFile);
                    }

                    if (File.Exists(_m_destFile))
                    {
                        File.Delete(_m_destFile);
                    }
                }
            }

            // A retry is needed after a request failure, or when the destination is missing or
            // empty after the steps above.
            if (_m_Request.isHttpError || _m_Request.isNetworkError)
            {
                needReloadFile = true;
            }
            else
            {
                FileInfo fiFinalTemFile = new FileInfo(_m_destFile);
                if (!fiFinalTemFile.Exists || fiFinalTemFile.Length == 0)
                {
                    needReloadFile = true;
                }
            }

            // Dispose sets _m_disposed, so a dealer disposed mid-request never schedules a retry.
            if (_m_disposed == false && needReloadFile && _m_retryCount < _m_totalRetryCount)
            {
                int nDownedLength = (_m_Request.downloadHandler as CLDownloadHandlerFile).DownedLength;
                (_m_Request.downloadHandler as CLDownloadHandlerFile).Dispose();
                _m_Request.Dispose();
                _m_retryCount++;
                Debug.LogFormat(" {0} 开始第{1}次断点续传 已下载容量: {2}", _m_url, _m_retryCount,
                    nDownedLength);
                _AALMonoMain.instance.StartCoroutine(this.RetryDownload(0.2f));
            }
            else
            {
                // When retries are used up, the last error is still passed on through _onLoadDone.
                if (_m_retryCount >= _m_totalRetryCount)
                {
                    string strErr = _m_url + " 重试的次数已达 " + _m_retryCount.ToString();
                    Debug.LogError(strErr);
                }

                this._onLoadDone(_m_error);
            }
        }

        /// <summary>
        /// Waits _waitTime seconds of unscaled time, one frame per step, then deletes the temp file
        /// so the new request's Range starts at byte 0.
        /// </summary>
        private IEnumerator RetryDownload(float _waitTime)
        {
            while (_waitTime > 0)
            {
                _waitTime -= Time.unscaledDeltaTime;
                yield return null;
            }

            try
            {
                if (File.Exists(_m_tempFile))
                {
                    File.Delete(_m_tempFile);
                }
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat(" 删除临时文件 {0} 出错 {1}", _m_tempFile, e.Message);
                // If deletion fails, a new temp name built from the frame count keeps the next
                // handler from appending to the old file.
                _m_tempFile = this._m_destFile + Time.frameCount.ToString() + ".tmp";
            }

            yield return null;

            this._doDownload();
        }

        /// <summary>
        /// The _error argument is not read; _m_error already holds the request error.
        /// </summary>
        protected void _onLoadDone(string _error)
        {
            _m_isDone = true;
            // With reachability_change recorded, the delegate is skipped and DelegateDone runs
            // with a fixed message.
            if (_m_downloadErrorType == DownloadErrorType.reachability_change) //网络变化导致的报错必需要立即触发处理
            {
                _m_error = "internet charged from local area to carrier";
                DelegateDone();
                return;
            }

            if (this._m_dDelegate != null)
            {
                this._m_dDelegate._onWWWLoaded(_m_destFile, _m_error);
            }
            else
            {
                DelegateDone();
            }
        }

        /// <summary>
        /// Marks the dealer disposed before aborting, so a completion arriving afterwards will not
        /// schedule a retry.
        /// </summary>
        public void Dispose()
        {
            _m_disposed = true;
            StopDownload();

            if (_m_Request != null)
            {
                (_m_Request.downloadHandler as CLDownloadHandlerFile).Dispose();
                _m_Request.Dispose();
            }
        }
    }
}
