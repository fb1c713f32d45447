/// <summary>
/// Permission reply; callbackId is passed back from both onSuc and onFail.
/// </summary>
public class WCGSDKReturn_Permessions {
    public int callbackId;
}
