/// <summary>
/// Carries no data: only a public parameterless constructor is defined.
/// </summary>
public class WCGGC2SDK_003_001_ReqIsUsePlatformPayWnd
{
    public WCGGC2SDK_003_001_ReqIsUsePlatformPayWnd() { }
}
