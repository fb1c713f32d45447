namespace SLGGame
{
    /// <summary>
    /// GUI stages: None 0, Main 1, Battle 2, numbered implicitly.
    /// </summary>
    public enum SLGGUIStageType
    {
        None,
        Main,
        Battle,
    }
}
