/*
 * Holds game-wide settings in one static class: unit conversion factors, building tags, display
 * colors and their rich-text color tags, asset bundle paths, and ids and sizes for battle, map,
 * effects, rankings and tutorials, plus report separators. Nothing here has behavior, and other
 * code reads these members directly. The const members are fixed at compile time. The static
 * fields are set once by their initializers in declaration order, and any caller can still
 * reassign them at runtime.
 */
using System.Collections.Generic;
using UnityEngine;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
    public static class DmConstant
    {
        public const float FLOAT_DEVIATION = 0.00001f;
        public const int SECONDS_PERWEEK = 604800;//一周60*60*24*7=604 800秒
        public const int SECONDS_PERDAY = 86400;//一天60*60*24=86,400秒
        public const int SECONDS_PERHOUR = 3600;//60*60
        public const int SECONDS_PERMINUTE = 60;//60
        /// <summary>
        /// Each Rate is paired with its reciprocal as a float, so a ratio stored as an integer out
        /// of 10000 converts by multiplying: 2500 × 0.0001 = 0.25.
        /// </summary>
        public const int TenThousandRate = 10000;
        public const float TenThousandRateFloat = 0.0001f;
        public const int ThousandRate = 1000;
        public const float ThousandRateFloat = 0.001f;
        public const int MillionRate = 1000000;
        /// <summary>
        /// Being a float, seconds × SecToMills keeps fractions, e.g. 1.5 seconds gives 1500.
        /// </summary>
        public const float SecToMills = 1000;

        /// <summary>
        /// CanWalkDeltaHeight and RankSystemCount below are both set from this value, so changing
        /// it changes both.
        /// </summary>
        public const int DecimalToPer = 100;

        public const string CityBuildingTagNone = "None";
        public const string CityBuildingTagNoFix = "NoFix";
        public const string CityBuildingTagTree1 = "Tree1";
        public const string CityBuildingTagTree2 = "Tree2";
        public const string CityBuildingTagTree3 = "Tree3";
        public const string CityBuildingTagStone = "Stone";

        #region 显示字符串常量

        /// <summary>
        /// Components use Unity's 0–1 range, not 0–255; e.g. 0.53 × 255 ≈ 135.
        /// </summary>
        public static Color DmColorGray = new Color(0.53f, 0.53f, 0.53f);
        public static Color DmColorWhite = new Color(1, 1, 1);
        public static Color DmColorGreen = new Color(0.06f, 0.62f, 0.02f);
        public static Color DmColorBlue = new Color(0.09f, 0.47f, 0.95f);
        public static Color DmColorPurple = new Color(0.72f, 0.11f, 0.7f);
        public static Color DmColorRed = new Color(0.88f, 0.28f, 0.28f);
        public static Color DmColorOrange = new Color(0.96f, 0.45f, 0.04f);
        public static Color DmColorYellow = new Color(1f, 0.21f, 0.42f);
        public static Color DmColorPower = new Color(1f, 0.93f, 0.45f);
        public static Color DmColorResItemBase = new Color(0.388f, 0.353f, 0.282f);

        /// <summary>
        /// These are opening Unity rich-text tags with RGBA hex; wrap text as DmColorStringRed +
        /// text + DmColorEnd so each tag is closed.
        /// </summary>
        public static string DmColorStringGray = "<color=#878787FF>";
        public static string DmColorStringWhite = "<color=#FFFFFFFF>";
        public static string DmColorStringGreen = "<color=#109D06FF>";
        public static string DmColorStringBlue = "<color=#1678F2FF>";
        public static string DmColorStringPurple = "<color=#b81db3FF>";
        public static string DmColorStringRed = "<color=#E14848FF>";
        public static string DmColorStringYellow = "<color=#f6d001ff>";
        public static string DmColorStringOrange = "<color=#f4730bFF>";
        /// <summary>
        /// Unlike most tags here, this one gives RGB without an alpha pair, which Unity reads as
        /// fully opaque.
        /// </summary>
        public static string DmColorStringCoordinate = "<color=#66CD00>";
        public static string DmColorStringChat = "<color=#1678F2FF>";
        public static string DmColorStringGuildeCity = "<color=#7fd4ffff>";
        public static string DmColorEnd = "</color>";

        /// <summary>
        /// Built from the color fields above when the class initializes. Static initializers run in
        /// textual order, so moving this list above those fields would fill it with default
        /// transparent black. The list holds copies of the Color struct values, so reassigning a
        /// DmColor field later leaves the list unchanged. The list itself is shared and mutable.
        /// </summary>
        public static List<Color> DmMapPieceColorList = new System.Collections.Generic.List<Color>
    {
      DmConstant.DmColorRed,//2_4
      DmConstant.DmColorPurple,//4_5
      DmConstant.DmColorBlue,//3_5
      DmConstant.DmColorPower,//1_3
      DmConstant.DmColorOrange//4
    };

        /// <summary>
        /// Copies DmColorGreen's value at initialization and does not follow later reassignments of
        /// DmColorGreen.
        /// </summary>
        public static Color DmMapPieceSelfColor = DmColorGreen;

        #endregion 显示字符串常量

        //客户端路径
        public static string RefdataPath = "internal/refdata/game_refdata";
        public static string WorldMapGroundAssetBundlePath = "external/worldmap/map_1000.unity3d";
        public static string CommonPrefabPath = "external/ui/prefab_1.unity3d";
        public static string ExternalUIAssetBundle = "external/ui/ui_game.unity3d";
        /// <summary>
        /// This path is a const, unlike the others, so its value is compiled into every caller.
        /// </summary>
        public const string GUIGrayScaleMat = "Materials/GUIGrayScale";

        public static string MainCityMapAssetBundlePath = "external/scenes/asset_2_6";
        public static string MainCityMapPrefabName = "MainCityExternal";
        /// <summary>
        /// This array has eight entries and itemShardFrameKeySet below has six, so indexing both
        /// with the same index throws for 6 and 7.
        /// </summary>
        public static string[] itemFrameKeySet = new string[]
        {
            "20000||90000",
            "20000||90010",
            "20000||90020",
            "20000||90030",
            "20000||90040",
            "20000||90050",
            "20000||90060",
            "20000||90070",
        };
        public static string[] itemShardFrameKeySet = new string[]
        {
            "20000||90001",
            "20000||90011",
            "20000||90021",
            "20000||90031",
            "20000||90041",
            "20000||90051",
        };

        public static string ActorMatString = "actor/actor_";
        public static string ShaderString = "internal/common/shader";

        //战斗相关
        public static int MaxTeamNum = 4;//最大阵容数
        public static int MaxPlaceNum = 6;//最大站位数
        public static int MaxStars = 7;//参加泰坦，虚空裂地之战，开服大活动， 世界事件最大星级

        /// <summary>
        /// These lists are shared and mutable: any caller that adds to or clears them changes them
        /// for every reader.
        /// </summary>
        public static List<long> InterludeBuff = new List<long>() { 1 };//转场戏
        public static List<long> RemoveInterludeBuff = new List<long>() { 2 };//移除转场戏

        /// <summary>
        /// Camera heights rise in the order prepare 25, combat 35, show 40.
        /// </summary>
        public static int PrepareView = 25;//预备时镜头高度
        public static int ShowView = 40;//展示时镜头高度
        public static int CombatView = 35;//战斗时镜头高度

        //地图相关
        public static int CanWalkDeltaHeight = DecimalToPer;//允许步行的坡度
        /// <summary>
        /// Integer division gives 1000000 / 1000 = 1000 for both width and height.
        /// </summary>
        public static int MapWidth = MillionRate / 1000;//地图宽
        public static int MapHeight = MillionRate / 1000;//地图高
        public static int MapShowWidth = 20;//展示宽度
        public static int MapShowHeight = 20;//展示高度
        public static int MapRefreshRadius = 15;//刷新半径
        public static int MapDataNum = 10;//地图数据刷新批处理数量

        public static int MapPrefabSptMainId = 1000;//地貌MainId
        public static int MapPrefabSptSubId = 5555;//地貌SubId

        public static int MapPrefabSptDecMainId = 1000;//地貌装饰MainId
        public static int MapPrefabSptDecSubId = 55555;//地貌装饰SubId

        public static int CloudSfxMainId = 6000;//云特效MainId
        public static int CloudSfxSubId = 1015;//云特效SubId
        public static float SfxPixelUnitCount = 100f;//特效像素单位（每单位像素数）
        public static int MoveCitySfxTutorialMainId = 6000;//迁城落地特效MainId
        public static int MoveCitySfxTutorialSubId = 1016;//迁城落地特效SubId

        public static int MapDangerRange = 8;//地图站点与动态buff半径

        /// <summary>
        /// The long and middle distance scales, 0.9 and 1.5, lie inside this 0.6–1.8 range.
        /// </summary>
        public static float MiniMapMaxScale = 1.8f;//小地图最大缩放
        public static float MiniMapMinScale = 0.6f;//小地图最小缩放
        public static float MiniMapLongScale = 0.9f;//小地图超远距离缩放
        public static float MiniMapMiddleScale = 1.5f;//小地图中距离缩放

        public static List<int> WorldCityMainList = new List<int> { 26, 25, 27, 17, 34 };

        //地图表现相关
        public static int SpiedEyeMainId = 6000;//洞察眼MainId
        public static int SpiedEyeSubId = 1027;//洞察眼SubId

        public static int CityFireMainId = 6000;//城市火焰MainId
        public static int CityFireSubId = 1042;//城市火焰SubId

        public static int WorldCityShieldMainId = 6000;//领地保护罩MainId
        public static int WorldCityShieldSubId = 98;//领地保护罩SubId

        public static int WorldCityFireworksMainId = 6000;//世界领地初始化烟花
        public static int WorldCityFireworksSubId = 1058;//世界领地初始化烟花

        public static int PointInfoMainId = 10;//信息窗口特效Mainid
        public static int PointInfoSubId = 10;//信息窗口特效Subid

        public static int ExpStive = 25;//流通货币之一

        public static int BasicReelId = 58;//基础转盘类型
        public static int SeniorReelId = 59;//高级转盘一
        public static int BasicAltarReelId = 65;//祭坛基础转盘
        public static int SeniorAltarReelId = 66;//祭坛高级转盘

        //排行榜
        public static int RankSystemCount = DecimalToPer;//排行榜长度
        /// <summary>
        /// The general ranking length comes from DecimalToPer, which is 100; the arena length is
        /// set separately to 50.
        /// </summary>
        public static int ArenaRankSystemCount = 50;//斗技场排行榜长度

        public static int TutorialMapWidth = 20;//新手期地图宽
        public static int TutorialMapHeight = 20;//新手期地图高

        //新手引导
        public static int OptionTutorialMainId = 6000;//选择箭头metainfo
        public static int OptionTutorialSubId = 1023;//选择箭头subinfo
        public static int GuideTaskMainId = 6000;//新手期攻城点特效
        public static int GuideTaskSubId = 1039;//新手期攻城点特效

        public static long Head_Tutorial_Id = 10;//要显示的新手引导ID    任务ID=10
        public static long First_Tutorial_Id = 30;//要显示的第一场战斗引导ID
        public static float Camera_Move_Speed = 15;//摄像机移动速度
        public static int ForceTutorialEndId = 180; //强制新手引导结束ID
        public static int CityDefendingTroopsId = -999;//新手增援部队ID

        public static int MaxSpiedOnMailNum = 10;//个人信件最大数

        //侦查是否对方第一视角
        public static int SpyHideImageMainID = 40000;
        public static int SpyHideImageSubID = 101;

        //战报分隔符
        public static string StrSeparator = "@@@@@";
        /// <summary>
        /// Both strings serve as delimiters, so neither may occur inside the pieces they separate,
        /// or a split would cut a piece apart.
        /// </summary>
        public static string StrReportSign = "*&^%$#@!~";
    }
}
