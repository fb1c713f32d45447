/*
 * Queues asset bundle paths that are not yet under the persistent data folder, then downloads them
 * in the background from a resource base URL, at most two at a time. Init must run first so that
 * mBaseURL and priorityList are set. AddPath builds the queue, moving priority-listed paths
 * forward, and fills the version info map. StartDownload runs the DownloadFile coroutine, which
 * starts the tasks and waits until DownloadCallback has reported every queued path. Each report
 * either records the path's version in the local patch info or adds the path to failList. Failed
 * paths are retried in a new pass, switching to the next mirror URL when SDK login is on; when
 * nothing fails, completion is announced to the city map and the UI.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using Unity.Networking;
using UnityEngine;

namespace SLGGame
{
    // 后端资源下载管理器
    public partial class BackgroundDownloadMgr : SingletonMonoBehaviour<BackgroundDownloadMgr>
    {
        /// <summary>
        /// All collections are created here so they can be used before Init, which only clears
        /// them.
        /// </summary>
        public BackgroundDownloadMgr()
        {
            mBaseURL = string.Empty;
            abList = new List<string>();
            failList = new List<string>();
            DownCompleteList = new List<string>();
            DownloadingList = new List<string>();
            mVersionInfoDic = new Dictionary<string, GarvaFen.ALAssetBundleVersionInfo>();
            priorityList = new List<string>();
            downloadList = new List<BackgroundDownload>();
        }

        // 获取下载进度 0-1f
        public float Progress
        {
            get
            {
                // Ratio of successful reports to the total queued, updated in DownloadCallback, or
                // forced to 1 when StartDownload finds nothing to download.
                return mProgress;
            }
        }

        // 获取下载的个数
        public int BackgroundDownloadCount
        {
            get
            {
                // Equals the queue length at the last AddPath call; retry passes do not change it.
                return mTotlaDownloadCount;
            }
        }

        // 下载已耗时
        public float Elapsed
        {
            // Set only in BackgroundDownloadCompleted, as real seconds since the last
            // StartDownload.
            get { return mElapsed; }
        }

        // 获取下载是否完成
        public bool Done
        {
            get
            {
                // With background download switched off in global settings, callers see the
                // download as finished without any work being done.
                if (GarvaFen.ALSOGlobalSetting.Instance.isBackgroundDownload == false)
                {
                    return true;
                }

                // Only logs; the mismatch does not change the returned value.
                if (mDone && mTotlaDownloadCount != mSucDoneCount)
                {
                    // 下载完成 但成功个数与合计个数不符 记录日志
                    Debug.LogErrorFormat("下载完成，但是合计下载个数{0} 和成功下载个数{1}不符", mTotlaDownloadCount, mSucDoneCount);
                }

                return mDone;
            }
        }

        // 初始化
        public void Init()
        {
            // Init runs once; later calls keep the first base URL and priority list.
            if (mInit)
            {
                return;
            }

            // With SDK login the URL comes from the configured mirror list starting at index 0,
            // which DownloadFile rotates on failure; otherwise a single update URL is used and
            // never switched.
            if (GarvaFen.ALSOGlobalSetting.Instance.isUseSDKLogin)
            {
                GameResUrlIndex = 0;
                mBaseURL = WCGSingleton<WCGPHPConfigMgr>.instance.GetGameResUrl(GameResUrlIndex);
            }
            else
            {
                mBaseURL = WCGSettingFunc.getGameResUpdateURL();
            }

            // A path's position in this list decides how far forward AddPath inserts it; paths not
            // listed are appended.
            priorityList.Add("external/actorui/actorui_2011.unity3d");
            priorityList.Add("external/actorui/actorui_2041.unity3d");
            priorityList.Add("external/audio/audio_40000.unity3d");
            priorityList.Add("external/scenes/asset_2_1.unity3d");
            priorityList.Add("external/scenes/asset_2_2.unity3d");
            priorityList.Add("external/scenes/asset_2_3.unity3d");
            priorityList.Add("external/scenes/asset_2_4.unity3d");
            priorityList.Add("external/scenes/asset_2_5.unity3d");
            priorityList.Add("external/scenes/asset_2_6.unity3d");
            priorityList.Add("external/actorui/actorui_11084.unity3d");
            priorityList.Add("external/sprites/spt_21000.unity3d");
            priorityList.Add("external/audio/audio_10000.unity3d");
            // Disposes tasks left from an earlier run before dropping them.
            for (int i = 0; i < downloadList.Count; ++i)
            {
                downloadList[i].Dispose();
            }
            downloadList.Clear();
            failList.Clear();
            DownCompleteList.Clear();
            DownloadingList.Clear();
            abList.Clear();
            mainThreadId = Thread.CurrentThread.ManagedThreadId;
            mInit = true;
        }

        // 添加下载资源
        public void AddPath(GarvaFen.ALAssetBundleVersionInfo _versionInfo)
        {
                string path = _versionInfo.assetPath;

                // A file already at its destination is never queued or counted, so it does not
                // affect progress.
                string destPath = Path.Combine(Application.persistentDataPath, "wcg_game/" + path);
                if (File.Exists(destPath))
                {
                    return;
                }
                // 没在下载列表中才下载
                if (!abList.Contains(path))
                {
                    // Example: with abList = [a, b, c] and a path at priority index 1, it goes to
                    // position 1, giving [a, path, b, c]; the final order therefore depends on the
                    // order in which paths are added.
                    int index = priorityList.IndexOf(path);
                    if (index != -1)
                    {
                        // A priority index larger than the current list length is clamped to the
                        // end of the list.
                        abList.Insert(Math.Min(index, abList.Count), path);
                    }
                    else
                    {
                        abList.Add(path);
                    }
                }

                // Duplicate calls keep the first version info; DownloadCallback looks it up by the
                // same relative path.
                if (!mVersionInfoDic.ContainsKey(path))
                {
                    mVersionInfoDic.Add(path, _versionInfo);
                }



                // The total is recomputed and the success count reset on every call, so all
                // AddPath calls should come before StartDownload; adding later restarts progress
                // from zero.
                mTotlaDownloadCount = abList.Count;

                mSucDoneCount = 0;
        }

        // 启动下载
        public void StartDownload()
        {
            // The timer starts even when the URL check below fails.
            mBeginTime = Time.realtimeSinceStartup;
            if (string.IsNullOrEmpty(mBaseURL))
            {
                Debug.LogErrorFormat("后台第 {0} 个下载配置地址错误: 没有配置下载地址!", GameResUrlIndex);
                return;
            }

            mDone = false;
            if (abList.Count > 0)
            {
                // Stops any earlier DownloadFile pass so only one loop drives the queue.
                StopAllCoroutines();
                StartCoroutine(DownloadFile());
            }
            else
            {
                // An empty queue finishes at once, with progress forced to 1 and the completion
                // notices sent.
                mDone = true;
                mProgress = 1f;
                BackgroundDownloadCompleted();
            }
        }

        /// <summary>
        /// One download pass over abList; it ends either in completion or by starting a fresh pass
        /// for the failed paths.
        /// </summary>
        private IEnumerator DownloadFile()
        {
            Debug.LogFormat("后台下载开始 文件个数:{0}", abList.Count);

            // 重置取消
            mCancelBackgroundDownload = false;

            // Per-pass bookkeeping is reset so that DownCompleteList can be compared with this
            // pass's abList length.
            downloadList.Clear();
            failList.Clear();
            DownCompleteList.Clear();
            DownloadingList.Clear();
            int index = 0;
            while (index < abList.Count)
            {
                // Caps concurrency at two tasks, polling each frame until a DownloadCallback frees
                // a slot.
                while (DownloadingList.Count >= 2)
                {
                    yield return null;
                }

                string oriPath = abList[index];
                string srcPath = Path.Combine(mBaseURL, oriPath);
                // The relative path under persistent data is the destination, and the temporary
                // file uses the same relative path under "_temp/".
                string path = "wcg_game/" + oriPath;
                string destPath = Path.Combine(Application.persistentDataPath, path);

                // A file that appeared since AddPath is reported as a success at once, which also
                // records its patch info.
                if (File.Exists(destPath))
                {
                    DownloadCallback(true, oriPath, destPath);
                    index++;
                }
                else
                {
                    var config = new BackgroundDownloadConfig
                    {
                        url = new Uri(srcPath),
                        oriPath = oriPath,
                        filePath = "_temp/" + oriPath,
                        destPath = path
                    };
                    // The task is kept in downloadList so that Init and CancelDownload can dispose
                    // it.
                    var task = BackgroundDownload.Start(config);

                    downloadList.Add(task);

                    lock (DownloadingList)
                    {
                        DownloadingList.Add(oriPath);
                    }

                    index++;
                    // A short real-time gap between starts that does not depend on Time.timeScale.
                    yield return new WaitForSecondsRealtime(0.1f);
                }
            }

            // Waits until every path in this pass has been reported, whether it succeeded or
            // failed.
            if (mTotlaDownloadCount > 0)
            {
                while (DownCompleteList.Count != abList.Count)
                {
                    yield return null;
                }
            }

            // 计算本次失败的下载数
            if (failList.Count > 0)
            {
                // The next pass retries only the failed paths, and empty entries are dropped.
                abList.Clear();
                for (int i = 0; i < failList.Count; i++)
                {
                    if (string.IsNullOrEmpty(failList[i]))
                    {
                        continue;
                    }
                    abList.Add(failList[i]);
                }

                // 失败了的话 切换CDN 重新执行下载操作
                // 有且只有1个Url的时候，不切换Index
                if (GarvaFen.ALSOGlobalSetting.Instance.isUseSDKLogin
                    && WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount > 0)
                {
                    // 切换下一个源
                    GameResUrlIndex = (GameResUrlIndex + 1) % WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount;

                    mBaseURL = WCGSingleton<WCGPHPConfigMgr>.instance.GetGameResUrl(GameResUrlIndex);
                    if (string.IsNullOrEmpty(mBaseURL))
                    {
                        Debug.LogErrorFormat("后台第 {0} 个下载配置地址错误: 没有配置下载地址!", GameResUrlIndex);
                        // An empty mirror URL is skipped by moving on to the following mirrors.
                        for (int i = 1; i < WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount && string.IsNullOrEmpty(mBaseURL); ++i)
                        {
                            // The loop limit of count - 1 visits each remaining mirror once.
                            GameResUrlIndex = (GameResUrlIndex + 1) % WCGSingleton<WCGPHPConfigMgr>.instance.GameResUrlCount;
                            mBaseURL = WCGSingleton<WCGPHPConfigMgr>.instance.GetGameResUrl(GameResUrlIndex);
                        }
                        if (string.IsNullOrEmpty(mBaseURL))
                        {
                            // With no usable mirror the pass ends here, the failed paths stay in
                            // abList and Done stays false.
                            yield break;
                        }
                    }
                }

                // Without SDK login the same base URL is retried. The new pass runs as a separate
                // coroutine while this one ends.
                StartCoroutine(DownloadFile());

            }
            else
            {
                // 下载全部完成
                BackgroundDownloadCompleted();
            }
        }

        private void BackgroundDownloadCompleted()
        {
            mDone = true;
            mElapsed = Time.realtimeSinceStartup - mBeginTime;
            Debug.LogFormat("后台下载完成, 耗时:{0} 下载个数:{1} 失败个数:{2}", mElapsed.ToString("F2"), mTotlaDownloadCount, failList.Count);
            // The queues are emptied so that a later StartDownload with no new paths completes at
            // once.
            abList.Clear();
            failList.Clear();

            // After the lists are cleared, notifies the city map, broadcasts the completion
            // message and hides the external download window.
            Singleton<CityMapModel>.instance.ShowMainCityExternal();
            SlgMsgSend.SendMsg(SlgMsgType.UpdateBackgroundDownloadComplete, null);
            SLGBasicUIWnd<GUIWndExternalDownload, GUIMonoExternalDownload>.instance.hideWnd();
        }

        // 取消下载
        public void CancelDownload()
        {
            // Disposes every started task and empties the queue; DownloadingList and
            // DownCompleteList are left unchanged.
            mCancelBackgroundDownload = true;
            for (int i = 0; i < downloadList.Count; ++i)
            {
                downloadList[i].Dispose();
            }

            downloadList.Clear();

            abList.Clear();
        
        }


        /// <summary>
        /// 下载回调
        /// </summary>
        public void DownloadCallback(bool suc, string _filePath, string _destPath)
        {
            // Frees one of the two download slots DownloadFile waits on, under the same lock used
            // when the path was added.
            lock (DownloadingList)
            {
                DownloadingList.Remove(_filePath);
            }
            // Every report, success or failure, counts toward the pass's completion check.
            DownCompleteList.Add(_filePath);
            if (suc)
            {
                ++mSucDoneCount;
                // On success, the version info stored by AddPath for this path is registered in
                // the local patch info.
                GarvaFen.ALLocalPatchInfo localPatchInfo = SLGGameResModule.instance._patchInfo;
                if (localPatchInfo != null)
                {
                    if (mVersionInfoDic.ContainsKey(_filePath))
                    {
                        GarvaFen.ALAssetBundleVersionInfo _versionInfo = mVersionInfoDic[_filePath];
                        localPatchInfo.addPatchFileInfo(_versionInfo);
                    }
                    else
                    {
                        Debug.LogErrorFormat("{0} 没有对应的版本信息！", _filePath);
                    }
                }
                else
                {
                    Debug.LogError("资源补丁对象ALLocalPatchInfo = null");
                }
            }
            else
            {
                // Failed paths are retried in DownloadFile's next pass.
                failList.Add(_filePath);
            }

            if (mTotlaDownloadCount != 0)
            {
                // Example: 12 queued and 9 successes give 0.75; retry passes keep adding to the
                // same count, so 3 more successes give 1.
                mProgress = (mSucDoneCount / ((float)mTotlaDownloadCount));
            }
        }
    }
}
