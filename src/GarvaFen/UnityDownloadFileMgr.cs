/*
 * Queues file downloads, runs up to ten at a time and tracks byte totals for progress. download
 * registers a dealer, adds its size to the total and queues it. _popAndDownload moves queued
 * dealers into the loading list and starts them, and DownloadDealerCheckState polls the loading
 * ones. DealerDone takes a finished dealer out of the loading list and either requeues it or
 * records it as done. DownloadErrorProcess sets an error flag that pauses both pumping methods
 * until Retry clears it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GarvaFen {
  public class UnityDownloadFileMgr : IDownloadMgr {

    public event DownloadErrorHandler OnDownloadError;

    /// <summary>
    /// _retryCount is passed to each dealer's StartDownload when _popAndDownload starts it.
    /// </summary>
    public UnityDownloadFileMgr(int _retryCount) {
      _m_iRetryCount = _retryCount;

      _m_lAllDealer = new List<IDownloadDealer>();
      _m_lNeedDealDealer = new LinkedList<IDownloadDealer>();
      _m_lLoadingDealDealer = new List<IDownloadDealer>();
      _m_DoneDealer = new List<IDownloadDealer>();

      _m_lTotalLoadSize = 0;
      _m_lCurLoadingSize = 0;
      _m_lUnzipSize = 0;

      _m_networkReachability = _AALMonoMain.internetReachability;
      _m_inError = false;
      _m_disconnectStartTime = 0;
      _m_disconnectDuration = 0;
    }

    /// <summary>
    /// Clears the error flag and the disconnect timer so pumping and polling resume, and records
    /// _value as the current reachability.
    /// </summary>
    public void Retry(NetworkReachability _value) {
      _m_networkReachability = _value;
      _m_inError = false;
      _m_disconnectStartTime = 0;
      _m_disconnectDuration = 0;
    }

    #region Implementation of IDownloadMgr

    public long totalSize {
      get { return _m_lTotalLoadSize; }
      }

    public long loadingSize {
      get { return _m_lCurLoadingSize; }
      }

    public long unzipSize {
      get { return _m_lUnzipSize; }
      }

    /// <summary>
    /// True only when nothing is queued or loading and the unzipped bytes reported through
    /// chgUnzipSize equal the total of all registered sizes.
    /// </summary>
    public bool isDone {
      get {
        if (_m_lNeedDealDealer.Count > 0) {
          return false;
        }

        if (_m_lLoadingDealDealer.Count > 0) {
          return false;
        }

        return _m_lUnzipSize == _m_lTotalLoadSize;
      }
    }

    /// <summary>
    /// Sums DownloadedBytes over every registered dealer, finished or not, skipping null entries.
    /// </summary>
    public long loadedSize {
      get {
        long _ret = 0;
        for (int i = 0; i < _m_lAllDealer.Count; i++) {
          var _dealer = _m_lAllDealer[i];
          if (null == _dealer) {
            continue;
          }

          _ret += _dealer.DownloadedBytes;
        }

        return _ret;
      }
    }

    public long loadingLoadedSize
    {
      get {
        long _ret = 0;
        for (int i = 0; i < _m_lLoadingDealDealer.Count; i++) {
          var _dealer = _m_lLoadingDealDealer[i];
          if (null == _dealer) {
            continue;
          }

          _ret += _dealer.DownloadedBytes;
        }

        return _ret;
      }
    }

    /// <summary>
    /// _chgSize is added as given, so a negative value lowers the count.
    /// </summary>
    public void chgUnzipSize(long _chgSize) {
      _m_lUnzipSize += _chgSize;
    }

    #endregion

    /// <summary>
    /// Only registers and queues the dealer; it starts on a later _popAndDownload call.
    /// </summary>
    public IDownloadDealer download(string _resUrl, string _localFilePath,long _fileSize, _UnityDownloadFileDelegate _delegate,string _shortPath) {
      var _newDealer = new CLDownloadDealer(this, _resUrl, _localFilePath, _fileSize, _delegate, _shortPath, 5, 30);

      _m_lTotalLoadSize += _fileSize;
      _m_lAllDealer.Add(_newDealer);
      _m_lNeedDealDealer.AddLast(_newDealer);
      
      return _newDealer;
    }

    private bool CheckInternetReachChange()
    {
      return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork &&
             !(_m_networkReachability == NetworkReachability.ReachableViaLocalAreaNetwork);
    }

    /// <summary>
    /// Returns false once isDone holds, after emptying every list, and true while work remains,
    /// including while paused by an error.
    /// </summary>
    protected internal bool _popAndDownload() {
      if (isDone) {
        _m_lAllDealer.Clear();
        _m_lNeedDealDealer.Clear();
        _m_lLoadingDealDealer.Clear();
        _m_DoneDealer.Clear();

        return false;
      }

      if (_m_inError) {
        return true;
      }

      while (_m_lNeedDealDealer.Count > 0) {
        var _dealer = _m_lNeedDealDealer.First.Value;
        if (null == _dealer) {
          _m_lNeedDealDealer.RemoveFirst();
          Debug.LogError("null == dealer");
          continue;
        }

        // With ten dealers loading, the rest stay at the head of the queue for a later call.
        if (_m_lLoadingDealDealer.Count >= 10) {
          return true;
        }

        _m_lCurLoadingSize += _dealer.FileSize;

        _m_lNeedDealDealer.RemoveFirst();
        _m_lLoadingDealDealer.Add(_dealer);

        _dealer.StartDownload(_m_iRetryCount);
      }

      return true;
    }

    protected internal void DownloadDealerCheckState() {
      if (_m_inError) {
        return;
      }

      for (int i = 0; i < _m_lLoadingDealDealer.Count; i++) {
        var _dealer = _m_lLoadingDealDealer[i];
        if (null == _dealer) {
          continue;
        }

        _dealer.CheckState();
      }
    }

    /// <summary>
    /// A dealer with a non-empty Error goes back to the tail of the queue once and restarts on the
    /// next _popAndDownload. When the done count reaches the registered count,
    /// CLDownloadBufferPool.Clear is called.
    /// </summary>
    public void DealerDone(IDownloadDealer _dealer) {
      _m_lLoadingDealDealer.Remove(_dealer);
      _m_lCurLoadingSize -= _dealer.FileSize;

      if (!string.IsNullOrEmpty(_dealer.Error)) {
        if (!_m_lNeedDealDealer.Contains(_dealer)) {
          _m_lNeedDealDealer.AddLast(_dealer);
        }
      } else {
        _m_DoneDealer.Add(_dealer);
      }
      
      if (_m_lAllDealer.Count == _m_DoneDealer.Count) {
        CLDownloadBufferPool.Clear();
      }
    }

    /// <summary>
    /// Counts only dealers that finished without error and, unlike isDone, ignores unzip progress.
    /// </summary>
    public bool DownloadCompleted {
      get {
        if (null == _m_lAllDealer || null == _m_DoneDealer) {
          return false;
        }

        return _m_lAllDealer.Count == _m_DoneDealer.Count;
      }
    }

    /// <summary>
    /// Disconnect errors are held back until they persist: with the first report at 100 s, a report
    /// at 103 s gives 3 s and returns, while one at 105.5 s gives 5.5 s and raises the error.
    /// </summary>
    public void DownloadErrorProcess(string _url, DownloadErrorType _errorType) {
      if (_m_inError) {
        return;
      }
      
      if (_errorType == DownloadErrorType.disconnect) {
        // A start time near zero means no disconnect is being timed; Retry sets it back to zero.
        if (_m_disconnectStartTime < 0.01f) {
          _m_disconnectStartTime = Time.unscaledTime;
        }

        _m_disconnectDuration = Time.unscaledTime - _m_disconnectStartTime;
        if (_m_disconnectDuration < _m_waitDuration) {
          return;
        }
      }

      // Stays set until Retry, so later errors are ignored and the handler fires once per error.
      _m_inError = true;

      if (null != OnDownloadError) {
        OnDownloadError(_url, _errorType);
      }
    }

    #region private fields

    private       int                        _m_iRetryCount;
    private List<IDownloadDealer>     _m_lAllDealer;
    private LinkedList<IDownloadDealer> _m_lNeedDealDealer;
    private List<IDownloadDealer>     _m_lLoadingDealDealer;
    private List<IDownloadDealer>     _m_DoneDealer;

    private long _m_lTotalLoadSize;
    private long _m_lCurLoadingSize;
    private long _m_lUnzipSize;

    private NetworkReachability _m_networkReachability;
    private bool _m_inError;
    
    /// <summary>
    /// Seconds a disconnect must last before it is reported.
    /// </summary>
    private static float _m_waitDuration = 5;

    private float _m_disconnectStartTime;
    private float _m_disconnectDuration;

    #endregion
  }

}
