/*
 * Holds the battle's shared tuning numbers and fixed map coordinates as static fields, using
 * TrueSync's fixed-point FP and TSVector2 types for the speeds and positions. Nothing here
 * computes anything. These are plain static fields rather than constants, so any code can read
 * them or overwrite them at runtime. Besides the team layouts there are three enemy stages of six
 * slots each, four apparatus points, two tower points and three wall points. The walls are spaced
 * 50 apart in y, the same spacing as the enemy stages.
 */
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// Our six slots are indexed 0-2 for the front row at y 27 and 3-5 for the back row at y 15,
    /// with x 15, 25 and 35 by column, so slot 4 is (25,15). Enemy stages repeat this layout with y
    /// shifted by 50 per stage: front rows at 57, 107 and 157, back rows at 69, 119 and 169. For
    /// example, EnemyBattlePos[1][3] is (15,119).
    /// </summary>
    public static class DMBattleConstant
    {
        //基础移动速度与加速度
        public static FP DefaultSpeed = 1.2f;
        /// <summary>
        /// Speeds are stored as FP so arithmetic on them stays in TrueSync fixed point; the float
        /// literals are converted once, when the class is initialized.
        /// </summary>
        public static FP AdditionSpeed = 1.8f;

        //地图编号
        public static int BattleMapID = 9999;

        /// <summary>
        /// 第一行为前排，第二行为后排，按位置下标
        /// </summary>
        public static TSVector2[] MyTeamToBattlePos = new TSVector2[]
        {
            new TSVector2(15,27),
            new TSVector2(25,27),
            new TSVector2(35,27),

            new TSVector2(15,15),
            new TSVector2(25,15),
            new TSVector2(35,15),
        };

        /// <summary>
        /// 第一行为前排，第二行为后排，按位置下标
        /// </summary>
        public static TSVector2[][] EnemyBattlePos = new TSVector2[][]
        {
            new TSVector2[]
            {
                new TSVector2(15,57),
                new TSVector2(25,57),
                new TSVector2(35,57),
                new TSVector2(15,69),
                new TSVector2(25,69),
                new TSVector2(35,69),
            },
            new TSVector2[]
            {
                new TSVector2(15,107),
                new TSVector2(25,107),
                new TSVector2(35,107),
                new TSVector2(15,119),
                new TSVector2(25,119),
                new TSVector2(35,119),
            },
            new TSVector2[]
            {
                new TSVector2(15,157),
                new TSVector2(25,157),
                new TSVector2(35,157),
                new TSVector2(15,169),
                new TSVector2(25,169),
                new TSVector2(35,169),
            }
        };

        public static int BackOfThePosOffSet = 14;

        /// <summary>
        /// 装置在每一个阶段的坐标
        /// </summary>
        public static TSVector2[] ApparatusPos = new TSVector2[]
        {
            new TSVector2(25,3),
            new TSVector2(25,81),
            new TSVector2(25,131),
            new TSVector2(25,181)
        };


        /// <summary>
        /// 防御塔在两个地方的坐标
        /// </summary>
        public static TSVector2[] DefendTowerPos = new TSVector2[]
        {
            new TSVector2(41,42),
            new TSVector2(6,42),
        };

        /// <summary>
        /// 城墙的坐标
        /// </summary>
        public static TSVector2[] DefendWallPos = new TSVector2[]
        {
            new TSVector2(23,43),
            new TSVector2(23,93),
            new TSVector2(23,143)
        };



        public static int GeneralMoveSpeed = 1200;
    }
}
