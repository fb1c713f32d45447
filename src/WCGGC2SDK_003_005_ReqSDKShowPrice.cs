/// <summary>
/// Holds one SDK goods id for a price-display request. makeData returns null for a null or empty
/// id; otherwise it returns a request carrying that id unchanged.
/// </summary>
public class WCGGC2SDK_003_005_ReqSDKShowPrice
{
    private string _m_sSDKGoodsId;

    public WCGGC2SDK_003_005_ReqSDKShowPrice() { }

    public string sdkGoodsId { get { return this._m_sSDKGoodsId; } }

    public static WCGGC2SDK_003_005_ReqSDKShowPrice makeData(string _sdkGoodsId)
    {
        if (string.IsNullOrEmpty(_sdkGoodsId))
        {
            return null;
        }

        WCGGC2SDK_003_005_ReqSDKShowPrice ret = new WCGGC2SDK_003_005_ReqSDKShowPrice();
        ret._m_sSDKGoodsId = _sdkGoodsId;
        return ret;
    }
}
