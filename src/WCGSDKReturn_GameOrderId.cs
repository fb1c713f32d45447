/// <summary>
/// Order reply; both strings go unchanged to retGameOrderId.
/// </summary>
public class WCGSDKReturn_GameOrderId {
    public string orderId;
    public string sdkValue;
}
