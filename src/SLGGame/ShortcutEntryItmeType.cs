namespace SLGGame
{
    /// <summary>
    /// Shortcut entries with no None member; Science 0 is the default, Hospital 8.
    /// </summary>
    public enum ShortcutEntryItmeType
    {   
        Science,
        Apparatus,
        Astrology,
        Team,
        Solider,
        Guild,
        Altar,
        Visit,
        Hospital,
    }
}
