/// <summary>
/// Reply flag; its dealer counts only the value 1 as true.
/// </summary>
public class WCGSDKReturn_IsGetGameOrderId {
    public int IsGetGameOrderId;
}
