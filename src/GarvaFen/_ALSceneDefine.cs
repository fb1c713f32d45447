namespace GarvaFen
{
    /// <summary>
    /// Scene types: one scene of each type is current at a time (ALSceneCore).
    /// </summary>
    public class _ALSceneDefine
    {
        public static class EALSceneType
        {
            /// <summary> the UI scene over the game (menus, main city UI) </summary>
            public const int OUTGAME = 1;
            /// <summary> the loaded world (3D) scene </summary>
            public const int TD = 2;
        }
    }
}
