using System.Collections.Generic;

// The field half of the partial class: the billing check address of the SDK test screen (this
// machine), the product ids it queries and the last answers it shows.
public partial class SDKLibTest
{
    private string mPHPVerifyURL = "http://127.0.0.1/verify";
    private List<string> google_goods = new List<string>();
    private string goodsInfoJson = string.Empty;
    private string purchaseInfoJson = string.Empty;
}
