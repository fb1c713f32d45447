// Stands in for the legacy AppsFlyer Unity plugin (class AppsFlyer, global namespace): the
// members src/ calls. Plain: nothing is tracked or sent; the device has no AppsFlyer id.
using System.Collections.Generic;

public static class AppsFlyer
{
    public static void setAppID(string appId)
    {
    }

    public static void init(string devKey, string callbackObject)
    {
    }

    public static string getAppsFlyerId()
    {
        return string.Empty;
    }

    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
    }
}
