/// <summary>
/// Forced-bind reply; loginType is cast to EWCGAppLoginPlatformType by its handler.
/// </summary>
public class WCGSDKReturn_ForcedBindGuest {
    public int loginType;
    public int bindstate;


}
