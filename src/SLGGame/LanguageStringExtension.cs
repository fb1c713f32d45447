namespace SLGGame
{
    /// <summary>
    /// 语言键转成当前语言的文字
    /// </summary>
    public static class LanguageStringExtension
    {
        /// <summary>
        /// The text of language key _key in the current language, formatted with _args when given.
        /// </summary>
        public static string ConvertToLanguage(this string _key, params object[] _args)
        {
            if (_args == null || _args.Length == 0)
            {
                return SLGLanguageSqlite.instance.getLanguage(_key);
            }
            return SLGLanguageSqlite.instance.getLanguage(_key, _args);
        }
    }
}
