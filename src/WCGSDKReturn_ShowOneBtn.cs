/// <summary>
/// One-button push; content and btnText go through getLanguage, and btnEventId is sent back.
/// </summary>
public class WCGSDKReturn_ShowOneBtn {
    public string title { get; set; }

    public string content { get; set; }

    public string btnText { get; set; }

    public int btnEventId { get; set; }
}
