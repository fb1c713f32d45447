using System.Collections.Generic;

/// <summary>
/// Translates the keys shown by TextAmend texts. The language tables register themselves here;
/// a key is asked of each in turn and the first answer other than the key itself is taken. On a
/// language change every live TextAmend redraws its text.
/// </summary>
public class TextTranslate
{
    private static TextTranslate _g_instance;
    public static TextTranslate instance
    {
        get
        {
            if (null == _g_instance)
                _g_instance = new TextTranslate();
            return _g_instance;
        }
    }

    private readonly List<_IWCGLanguageSqliteInterface> _m_lTranslateObjs = new List<_IWCGLanguageSqliteInterface>();
    private readonly List<TextAmendInterface> _m_lTextAmends = new List<TextAmendInterface>();

    public void regTranslateObj(_IWCGLanguageSqliteInterface _obj)
    {
        if (_obj != null && !_m_lTranslateObjs.Contains(_obj))
            _m_lTranslateObjs.Add(_obj);
    }

    /// <summary>The translation of _key, or null when no table knows it.</summary>
    public string GetLanguage(string _key)
    {
        if (string.IsNullOrEmpty(_key))
            return null;
        for (int i = 0; i < _m_lTranslateObjs.Count; i++)
        {
            string translation = _m_lTranslateObjs[i].GetLanguage(_key);
            if (!string.IsNullOrEmpty(translation) && !string.Equals(translation, _key, System.StringComparison.OrdinalIgnoreCase))
                return translation;
        }
        return null;
    }

    public void AddTextAmend(TextAmendInterface _text)
    {
        if (_text != null && !_m_lTextAmends.Contains(_text))
            _m_lTextAmends.Add(_text);
    }

    public void RemoveTextAmend(TextAmendInterface _text)
    {
        _m_lTextAmends.Remove(_text);
    }

    /// <summary>Every registered text redraws itself in the current language.</summary>
    public void LanguageChange()
    {
        TextAmendInterface[] texts = _m_lTextAmends.ToArray();
        for (int i = 0; i < texts.Length; i++)
            texts[i].OnLanguageTypeChange();
    }
}
