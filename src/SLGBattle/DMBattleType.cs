using SLGGame.RefData;

namespace SLGBattle
{
    /// <summary>
    /// Battle kinds as the battle component stores them (an int). A level battle is the player's
    /// team against monsters (PvM); BattleController creates its level, city and guild battles with
    /// this type.
    /// </summary>
    public static class DMBattleType
    {
        public const int DmPvm = (int)EnumBattleType.LevelStageFight;
    }
}
