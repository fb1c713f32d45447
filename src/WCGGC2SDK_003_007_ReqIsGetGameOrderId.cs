/// <summary>
/// Carries no data: only a public parameterless constructor is defined.
/// </summary>
public class WCGGC2SDK_003_007_ReqIsGetGameOrderId
{
    public WCGGC2SDK_003_007_ReqIsGetGameOrderId() { }
}
