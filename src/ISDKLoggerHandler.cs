/// <summary>
/// Receiver for SDK log text, taking each entry as one string.
/// </summary>
public interface ISDKLoggerHandler
{
    void AddLog(string _log);
}
