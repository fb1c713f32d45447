// Unity PC 端 使用
public class WCGPCSDKAccess : WCGSDKAccessInterface {

 

    public WCGPCSDKAccess() {

    }

    /// <summary>
    /// PC build bridge. Requests are silently dropped here.
    /// </summary>
    public void connectUnityToSDK(string _jsonStr) {
    }
}
