namespace SLGGame
{
    /// <summary>
    /// Comments name each phase; values count up from None at 0 in this order.
    /// </summary>
    public enum MarchingStatus
    {
        None, 
        Marching, //远征前往
        Collection, //采集
        Visiting,   //拜访
        BackCity, //返回城堡
        DefendCity,//防守城堡
        DefendFriend, //增援友方
        Garrison, //驻守
        ArrivedHome,//返回后行军到达
        Fighting,//战斗中
        FightWin, //战斗胜利
        FightLose,//战斗失败
        Colonization,//殖民占领
        Arrest,//通缉
    }
}
