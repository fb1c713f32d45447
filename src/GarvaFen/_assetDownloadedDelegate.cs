namespace GarvaFen
{
    /// <summary>
    /// Called when an asset bundle load ends: _isSuc false and a null object on failure.
    /// </summary>
    public delegate void _assetDownloadedDelegate(bool _isSuc, ALAssetBundleObj _assetObj);
}
