/// <summary>
/// Price reply whose string is forwarded unchanged to retSDKShowPrice.
/// </summary>
public class WCGSDKReturn_SDKShowPrice {
    public string sdkShowPrice;
}
