namespace SLGGame
{
    /// <summary>
    /// None is 0; values run 1 to 10 in declaration order, so insert new settings only at the end
    /// to keep existing numbers.
    /// </summary>
    public enum PlayerSettingType
    {   
        None, 
        CombatAcceleration,  //战斗加速
        MarchingAnimation,   //行军动画
        PrioritySelection,   //优先选择
        GameScreen,          //游戏画面
        GameMusic,           //游戏音乐
        GameSound,           //游戏音效
        GameMusicVolume,     //音乐音量
        GameSoundVolume,     //音效音量
        AutoBattle,          //自动挑战
        VisitShow,           //拜访演出
    }
}
