namespace GarvaFen
{
    /// <summary>
    /// One file download run by a download manager (IDownloadMgr).
    /// </summary>
    public interface IDownloadDealer
    {
        long FileSize { get; }
        long DownloadedBytes { get; }
        /// <summary> empty while no error </summary>
        string Error { get; }

        void StartDownload(int _retryCount);
        void StopDownload();
        /// <summary> checks a running download for a timeout or a lost network </summary>
        void CheckState();
        void InternetReachChange();
        /// <summary> the downloaded file was handled: reports the dealer done to its manager </summary>
        void DelegateDone();
        /// <summary> the downloaded file could not be unpacked </summary>
        void DecompressError();
    }

    /// <summary>
    /// Runs a queue of file downloads and sums their sizes.
    /// </summary>
    public interface IDownloadMgr
    {
        long totalSize { get; }
        long loadingSize { get; }
        long unzipSize { get; }
        long loadedSize { get; }
        long loadingLoadedSize { get; }
        bool isDone { get; }

        void chgUnzipSize(long _chgSize);
        void DealerDone(IDownloadDealer _dealer);
        void DownloadErrorProcess(string _url, DownloadErrorType _errorType);
    }
}
