/// <summary>
/// Carries no data: only a public parameterless constructor is defined.
/// </summary>
public class WCGGC2SDK_003_004_ReqIsHaveSDKShowPrice
{
    public WCGGC2SDK_003_004_ReqIsHaveSDKShowPrice() { }
}
