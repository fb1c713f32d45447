namespace SLGGame
{
    /// <summary>
    /// Names are lowercase with some spelled as they stand; none is 0 and the rest count up in
    /// order, so reordering changes reported codes.
    /// </summary>
    public enum LoginStageError
    {
        none = 0,
        unknow,
        network_disconnect,

        plat_res_init_error,

        download_php_config_error,  // download php config error
        analysis_php_config_error,


        download_disconnect,
        download_internet_reachability_change,

        //疑是文件被其他应用或进程使用（锁）。
        donwload_file_invalid,
        http_error,

        //检查文件引起的
        assets_file_error,  // base data if config file not found

        asset_file_decompress_error,

        //首包出错，无法继续
        init_version_error_inside_asset,

        network_error,
        ret_deviceInfo_error,
    }
}
