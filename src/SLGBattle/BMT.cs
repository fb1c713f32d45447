namespace SLGBattle
{
    /// <summary>
    /// Switches of the battle test menu. All are off unless a test tool turns them on; with Black2
    /// on, defenders keep their targets and only attackers choose new ones.
    /// </summary>
    public static class BMT
    {
        public static class Menu
        {
            public static bool Black2;
        }
    }
}
