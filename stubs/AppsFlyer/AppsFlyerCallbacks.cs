// Stands in for the AppsFlyer Unity plugin's callback receiver (AppsFlyerCallbacks, global
// namespace): the object the plugin hands the install's conversion data to. Plain: no SDK runs
// here, so no conversion data arrives and it stays empty.
using UnityEngine;

public class AppsFlyerCallbacks : MonoBehaviour
{
    // The raw JSON of the last conversion data the plugin delivered.
    public static string AFCoversionData = string.Empty;

    public void didReceiveConversionData(string conversionData)
    {
        AFCoversionData = conversionData;
    }
}
