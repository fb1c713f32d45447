/// <summary>
/// The size arrives as a string and is parsed with long.Parse.
/// </summary>
public class WCGSDKReturn_StorageSize {
    public string size;
}
