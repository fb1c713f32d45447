/// <summary>
/// One-method contract that hands a JSON string from Unity toward the SDK side.
/// </summary>
public interface WCGSDKAccessInterface
{
    void connectUnityToSDK(string _jsonStr);
}
