/// <summary>
/// Result callback where success carries a string and failure adds an int error code.
/// </summary>
public interface _IWCGSDKCallbackDealer
{
    void onSuc(string _res);
    void onFail(int _errCode, string _res);
}
