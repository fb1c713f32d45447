namespace GarvaFen
{
    /// <summary>
    /// Why a resource download or unpack failed (DownloadErrorHandler).
    /// </summary>
    public enum DownloadErrorType
    {
        none,
        unknow,
        disconnect,
        reachability_change,
        decompress_error,
        download_file_invalid,
        http_error,
        pathInfo_init_error,
        autoExpand_error,
        init_version_error_inside_asset,
    }

    public delegate void DownloadErrorHandler(string _url, DownloadErrorType _errorType);
}
