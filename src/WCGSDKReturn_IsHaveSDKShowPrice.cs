/// <summary>
/// Price-display flag; its dealer counts only the value 1 as true.
/// </summary>
public class WCGSDKReturn_IsHaveSDKShowPrice {
    public int isHaveSDKShowPrice;
}
