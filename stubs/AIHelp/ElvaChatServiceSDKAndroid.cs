// Stands in for the AIHelp customer-service SDK (class ElvaChatServiceSDKAndroid, global
// namespace): the members src/ calls. Plain: it keeps what it is told, and no help screen opens.
using System.Collections.Generic;

public class ElvaChatServiceSDKAndroid
{
    private string userName;
    private string userId;
    private string language;

    public ElvaChatServiceSDKAndroid(string appKey, string domain, string appId)
    {
    }

    public void setName(string name)
    {
        userName = name;
    }

    public void setUserId(string id)
    {
        userId = id;
    }

    public void setSDKLanguage(string sdkLanguage)
    {
        language = sdkLanguage;
    }

    public void showElva(string playerName, string playerUid, string serverId, string showConversationFlag)
    {
    }

    public void showElva(string playerName, string playerUid, string serverId, string showConversationFlag, Dictionary<string, object> config)
    {
    }

    public void showFAQs(Dictionary<string, object> config)
    {
    }
}
