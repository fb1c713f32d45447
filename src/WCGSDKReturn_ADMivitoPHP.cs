/// <summary>
/// Push payload whose eventId becomes an EWCGMivitoPHPEventIndex for processAD.
/// </summary>
public class WCGSDKReturn_ADMivitoPHP {
    public int eventId { get; set; }

    public string Info { get; set; }

}
