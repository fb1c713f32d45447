/// <summary>
/// 语言
/// </summary>
public interface _IWCGLanguageSqliteInterface
{
    /// <summary>
    /// What is returned for an unknown key depends on the implementer.
    /// </summary>
    string GetLanguage(string _key);
}
