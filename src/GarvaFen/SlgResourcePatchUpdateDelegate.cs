/*
 * Handles one downloaded patch file: after the download manager reports the local file, it applies
 * the patch through ALResourceCore on a thread-pool worker and then posts the done or error
 * outcome through ALMonoTaskMgr. The worker reads _m_filePath, which is set before queueing.
 * Passing itself to _addPatchFile lets the core report progress through the SevenZip.ICodeProgress
 * SetProgress method. Completion records the unzipped size as the version's fileSize and adds it
 * to the download manager's unzip total.
 */
using UnityEngine;
using System.IO;
using UnityEngine.Networking;
using System.Threading;
using GarvaFen;
using System;
using System.IO.Compression;

namespace GarvaFen
{
    public class SlgResourcePatchUpdateDelegate : _UnityDownloadFileDelegate, SevenZip.ICodeProgress
    {
        ALResourceCore _m_rcResourceCore;
        ALAssetBundleVersionInfo _m_viVersionInfo;
        UnityDownloadFileMgr m_downloadMgr;
        string _m_filePath;
        long _m_lUnzipSize;

        public long unzipSize { get { return _m_lUnzipSize; } }
        public long totalUnzipSize { get { return _m_viVersionInfo.fileSize; } } // 7z 解压没有压缩文件真正大小

        /// <summary>
        ///  初始化补丁下载处理对象。
        /// </summary>
        /// <param name="_resourceCore">核心资源实例</param>
        /// <param name="_downLoadMgr">下载管理器</param>
        /// <param name="_versionInfo">资源版本信息</param>
        public SlgResourcePatchUpdateDelegate(ALResourceCore _resourceCore, UnityDownloadFileMgr _downLoadMgr, ALAssetBundleVersionInfo _versionInfo)
        {
            _m_rcResourceCore = _resourceCore;
            m_downloadMgr = _downLoadMgr;
            _m_viVersionInfo = _versionInfo;
            _m_lUnzipSize = 0;
        }

        protected internal override void _onWWWLoaded(string _localFilePath, string _error)
        {
            // A reported error, an empty path, or a missing file each fail the item without
            // starting the patch step.
            if (!string.IsNullOrEmpty(_error) || string.IsNullOrEmpty(_localFilePath) || !File.Exists(_localFilePath))
            {
                Debug.LogErrorFormat("{0} 下载异常 _error:{1}", _localFilePath, _error);
                setDealFail();
                return;
            }

            _m_filePath = _localFilePath;

            try
            {
                // When the pool refuses the work item or queueing throws, the patch step runs
                // synchronously on the calling thread instead.
                if (!ThreadPool.QueueUserWorkItem(_writeFileThread))
                {
                    Debug.LogErrorFormat("插入解压线程队列失败 {0} 在主线程解压", _localFilePath);
                    _writeFileThread(null);
                }
            }
            catch (Exception _e)
            {
                Debug.LogErrorFormat("启动解压线程失败 {0} {1} 在主线程解压", _localFilePath, _e.Message);
                _writeFileThread(null);
            }
        }

        protected void _writeFileThread(System.Object _object)
        {
            try
            {
                _m_rcResourceCore._addPatchFile(_m_viVersionInfo, _m_filePath, this);

                // Outcome callbacks are queued as mono tasks rather than called directly from the
                // worker thread.
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(setDealDone));
            }
            catch (Exception _exception)
            {
                Debug.LogErrorFormat("_writeFileThread {0} 错误:{1}", _m_filePath, _exception.Message);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(DecompressError));
            }
        }


        public override void setDealDone()
        {
            base.setDealDone();

            // The version's fileSize counts as fully unzipped, e.g. fileSize 2048 adds 2048 to the
            // manager through chgUnzipSize.
            _m_lUnzipSize = _m_viVersionInfo.fileSize;
            if (m_downloadMgr != null)
            {
                m_downloadMgr.chgUnzipSize(_m_lUnzipSize);
            }
            SetProgress(_m_viVersionInfo.fileSize, _m_viVersionInfo.fileSize);
        }

        public void SetProgress(long _inSize, long _outSize)
        {
        }
    }
}
