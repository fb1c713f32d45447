/// <summary>
/// Holds the int loginType of a logout payload.
/// </summary>
public class WCGSDKReturn_Logout {
    public int loginType { get; set; }
}
