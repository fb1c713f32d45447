/*
 * Carries out a BackgroundDownload inside the editor with an ordinary UnityWebRequest that streams
 * to a file under persistentDataPath. The constructor clears the target, then starts the request.
 * On completion the status and error are set and the result goes to BackgroundDownloadMgr.
 * keepWaiting holds a coroutine while the status is Downloading.
 */
using System.Collections.Generic;
using System.IO;
using SLGGame;
using UnityEngine;
using UnityEngine.Networking;

namespace Unity.Networking
{
    internal class BackgroundDownloadEditor : BackgroundDownload
    {
        private UnityWebRequest mWebRequest = null;
        private UnityWebRequestAsyncOperation mAsyncOp = null;

        private string mDestPath;
        public BackgroundDownloadEditor(BackgroundDownloadConfig config) : base(config)
        {
            // An existing file is deleted so that the download starts from empty. Otherwise the
            // parent directory is created, because the file handler needs it to exist.
            var path = Path.Combine(Application.persistentDataPath, config.destPath);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            else
            {
                var dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }
            mWebRequest = UnityWebRequest.Get(config.url.AbsoluteUri);
            // Disposing the request also disposes the file handler, which releases the destination
            // file.
            mWebRequest.disposeDownloadHandlerOnDispose = true;
            mWebRequest.chunkedTransfer = true;
            mDestPath = Path.Combine(Application.persistentDataPath, config.destPath);
            mWebRequest.downloadHandler = new DownloadHandlerFile(path);

            mAsyncOp = mWebRequest.SendWebRequest();
            mAsyncOp.completed += DownloadComplete;
         
        }

        private void DownloadComplete(AsyncOperation _asyncOp)
        {
            var op = _asyncOp as UnityWebRequestAsyncOperation;
            if (mWebRequest.isHttpError || mWebRequest.isNetworkError)
            {
                this._error = mWebRequest.error;
                this._status = BackgroundDownloadStatus.Failed;
            }
            else
            {
                Debug.Log(Time.frameCount.ToString() + "  " + mDestPath);
                this._status = BackgroundDownloadStatus.Done;

            }

           
            // Both the original and the destination path are reported, with success meaning that
            // the status reached Done.
            BackgroundDownloadMgr.Instance.DownloadCallback(_status == BackgroundDownloadStatus.Done, this.config.oriPath, this.config.destPath);
        }
        

        public override bool keepWaiting
        {
            get
            {
                return this._status == BackgroundDownloadStatus.Downloading;
            }
        }

        protected override float GetProgress()
        {
            return mWebRequest.downloadProgress;
        }




        /// <summary>
        /// Nothing is saved or restored between sessions: loading always returns an empty set, and
        /// saving does nothing.
        /// </summary>
        internal static Dictionary<string, BackgroundDownload> LoadDownloads()
        {
            return new Dictionary<string, BackgroundDownload>();
        }
        internal static void SaveDownloads(Dictionary<string, BackgroundDownload> downloads)
        {

        }

    }



} //Unity.Networking
