// sdk 回调数据格式
public class WCGSDKCallBackData {
    public int errorcode;
    /// <summary>
    /// Values from 1 to 99999 are request serials; any other value is a push key.
    /// </summary>
    public int callback;
    public string data;
}
