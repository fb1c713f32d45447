/// <summary>
/// Receives a JSON string passed from the SDK back into Unity.
/// </summary>
public interface _IWCGSDKToUnityCallbackDealer
{
    void sdkToUnity(string _jsonStr);
}
