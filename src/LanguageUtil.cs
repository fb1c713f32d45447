/// <summary>
/// Callback contract and matching delegate for language type changes. Neither passes the new
/// language.
/// </summary>
public interface TextAmendInterface
{
    void OnLanguageTypeChange();
}

public delegate void LanguageTypeChangeHandler();
