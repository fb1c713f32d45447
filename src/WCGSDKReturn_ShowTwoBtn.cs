/// <summary>
/// Two-button push; each button has its own text and event id, which is sent back when that
/// button's lambda runs.
/// </summary>
public class WCGSDKReturn_ShowTwoBtn {
    public string title { get; set; }

    public string content { get; set; }

    public string btnOneText { get; set; }

    public int btnOneEventId { get; set; }

    public string btnTwoText { get; set; }

    public int btnTwoEventId { get; set; }
}
