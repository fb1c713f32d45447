namespace SLGGame
{
    /// <summary>
    /// Scene kinds with explicit values: NONE 0, UI_SCENE 1, TD_SCENE 2.
    /// </summary>
    public enum SLGSceneType
    {
        NONE = 0,
        UI_SCENE = 1,
        TD_SCENE = 2,
    }
}
