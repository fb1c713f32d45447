/// <summary>
/// Purchase push; its handler reads sdkProductId and checks whether money is empty.
/// </summary>
public class WCGSDKReturn_CompletedPurchased {
    public string sdkProductId { get; set; }

    public string money { get; set; }

    public string sdkExtInfo { get; set; }
}
