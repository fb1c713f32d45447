// Stand-in for Unity's BackgroundDownload package (namespace Unity.Networking): the base types that
// src/Unity/Networking/BackgroundDownloadEditor.cs builds on. Start hands each download to that
// class, which fetches the file with UnityWebRequest.
using System;
using System.Reflection;
using UnityEngine;

namespace Unity.Networking
{
    public enum BackgroundDownloadPolicy { UnrestrictedOnly, AllowMetered, AlwaysAllow, Default }

    public enum BackgroundDownloadStatus { Downloading = 0, Done = 1, Failed = 2 }

    public struct BackgroundDownloadConfig
    {
        public Uri url;
        /// <summary>Path of the file, relative to Application.persistentDataPath.</summary>
        public string destPath;
        /// <summary>The game's own fields: the resource's path and its temporary file.</summary>
        public string oriPath;
        public string filePath;
        public BackgroundDownloadPolicy policy;
    }

    public abstract class BackgroundDownload : CustomYieldInstruction, IDisposable
    {
        protected BackgroundDownloadStatus _status = BackgroundDownloadStatus.Downloading;
        protected string _error;
        protected BackgroundDownloadConfig _config;

        protected BackgroundDownload(BackgroundDownloadConfig config)
        {
            _config = config;
        }

        public BackgroundDownloadConfig config { get { return _config; } }
        public BackgroundDownloadStatus status { get { return _status; } }
        public string error { get { return _error; } }
        public float progress { get { return GetProgress(); } }

        protected abstract float GetProgress();

        /// <summary>
        /// Starts downloading config.url to config.destPath with the downloader of this platform,
        /// the game's BackgroundDownloadEditor (found by name, since it lives in src/).
        /// </summary>
        public static BackgroundDownload Start(BackgroundDownloadConfig config)
        {
            Type impl = typeof(BackgroundDownload).Assembly.GetType("Unity.Networking.BackgroundDownloadEditor");
            if (impl == null) throw new NotSupportedException("No background downloader is built in");
            try
            {
                return (BackgroundDownload)Activator.CreateInstance(impl, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { config }, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
        }

        public virtual void Dispose() { }
    }
}
