/*
 * Per-frame task that drives and watches the download manager until the resource update is
 * finished. Each deal call either starts more downloads and checks dealer state, or, once the
 * manager is done, notifies the game progress and fires the done callback. Otherwise it reports
 * progress and re-queues itself for the next frame. The constructor raises the target frame rate
 * to 300, and the saved rate is restored only when the done callback fires.
 */
using UnityEngine;
using GarvaFen;
using System;

namespace GarvaFen
{
public class SlgResourceUpdateMonitor : _IALBaseMonoTask
{
    private UnityDownloadFileMgr _m_dmDownloadMgr;
    private Action<long, long, long, bool> _m_dProcessDelegate;
    private Action _m_dDoneDelegate;
    private float mTimeout;

    private int _m_targetFrameRate_backup = 30;
    public SlgResourceUpdateMonitor(UnityDownloadFileMgr _downloadMgr,
        Action<long, long, long, bool> _processDelegate, Action _doneDelegate)
    {
        _m_dmDownloadMgr = _downloadMgr;
        _m_dProcessDelegate = _processDelegate;
        _m_dDoneDelegate = _doneDelegate;

        _m_targetFrameRate_backup = Application.targetFrameRate;
        Application.targetFrameRate = 300;
    }

    public void deal()
    {
        // Returning here skips re-queueing, so the monitor stops running.
        if (_m_dProcessDelegate == null || _m_dDoneDelegate == null)
        {
            Debug.LogError("资源更新监控类型没有正确初始化");
            return;
        }
        if (_m_dmDownloadMgr == null)
        {
            Debug.LogError("资源更新监控类型没有正确初始化,  下载管理类为空");
            return;
        }

        // Once the manager is done, the game progress is notified every frame until
        // ProgressComplete is true; until then the method falls through to reporting and
        // re-queueing.
        if (_m_dmDownloadMgr.isDone)
        {
            bool bIsComplite = true;
            SLGGame.GameRemoveResUpdateProgress.GameRemoveResUpdateDone();
            bIsComplite = SLGGame.GameRemoveResUpdateProgress.ProgressComplete;
            if (_m_dDoneDelegate != null && bIsComplite)
            {
                _m_dDoneDelegate();
                Application.targetFrameRate = _m_targetFrameRate_backup;
                return;
            }
        }
        else
        {
            // 发起下载
            _m_dmDownloadMgr._popAndDownload();
            _m_dmDownloadMgr.DownloadDealerCheckState();
            if (_m_dmDownloadMgr.DownloadCompleted)
            {
                // Averages download and unzip progress, e.g. total 1000, loaded 1000, unzip 950
                // gives 1950/1000/2 = 0.975, above 0.97, so this frame's unscaled time adds to
                // mTimeout.
                float fLoadedProgress = (_m_dmDownloadMgr.loadedSize + _m_dmDownloadMgr.unzipSize) / (float)_m_dmDownloadMgr.totalSize / 2.0f;
                if (fLoadedProgress > 0.97f)
                {
                    mTimeout += Time.unscaledDeltaTime;
                }
            }
            else
            {
                // The timer resets only while downloads are incomplete; once they are complete but
                // progress is at or below 0.97, it keeps its value.
                mTimeout = 0.0f;
            }
        }

        if (_m_dProcessDelegate != null)
        {
            // 参数说明：已经下载的字节数，已经保存下载文件的字节数，总共下载的字节数，是否正在下载中
            if (mTimeout > 5.0f)
            {
                Debug.LogErrorFormat("下载过程超时:{0} loadedSize:{1} unzipSize:{2} 先让用户进入游戏!", mTimeout, _m_dmDownloadMgr.loadedSize, _m_dmDownloadMgr.unzipSize);
                _m_dProcessDelegate(_m_dmDownloadMgr.loadedSize, _m_dmDownloadMgr.loadedSize, _m_dmDownloadMgr.totalSize, _m_dmDownloadMgr.loadingSize != _m_dmDownloadMgr.loadingLoadedSize);
            }
            else
            {
                _m_dProcessDelegate(_m_dmDownloadMgr.loadedSize, _m_dmDownloadMgr.unzipSize, _m_dmDownloadMgr.totalSize, _m_dmDownloadMgr.loadingSize != _m_dmDownloadMgr.loadingLoadedSize);
            }
        }

        ALMonoTaskMgr.instance.addNextFrameTask(this);
    }
}
}
