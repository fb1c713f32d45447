/// <summary>
/// The path-based size also arrives as a string for long.Parse.
/// </summary>
public class WCGSDKReturn_StorageSizeByPath {
    public string size;
}
