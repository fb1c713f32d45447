// The window's own fields that its methods use (the other half of GUIWndMain).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using FixedPointMath;
    using SLGGame.RefData;
    public partial class GUIWndMain
    {
        /// <summary>
        /// An instance of the nested DelayTimeTask class declared at the end of this class.
        /// </summary>
        private DelayTimeTask _m_DelayTimeTask;
        public float passTime;
        public WorldMapMenuType worldMapMenuType;
        private int queueItemIndex;
        private GUIWndSubPushGuild wndPushGuild;
        private bool isLockMainState;
        /// <summary>
        /// funcPosDic and uiLayoutVec both map int keys to Vector3 positions, while rightDownList
        /// keeps Vector3 values in order.
        /// </summary>
        private Dictionary<int, Vector3> funcPosDic;
        private string seniorMoveRollName;
        private bool showMainUI;
        private WorldMapMenuResType _m_vMenuType;
        private Vector2 menuPos;
        private GUIWndMainChat mainChatWnd;
        private GUIWndPlayerInfo gUIWndPlayerInfo;
        private WCGGuiWndSprite headIcon;
        public bool isClickShortcutEntry;
        /// <summary>
        /// Four HeartBeatScale fields, one for each resource name: iron, grain, stone and wood.
        /// </summary>
        private HeartBeatScale ironHeart;
        private HeartBeatScale grainHeart;
        private HeartBeatScale stoneHeart;
        private HeartBeatScale woodHeart;
        private int WarFeverTime;
        private int ProtectionTime;
        private int _m_vLastTaskSfxID;
        private List<Task> taskList;
        private bool onlineRewardUpdate;
        private int oldQueueItemCount;
        private List<GameObject> upObjList;
        private GarvaFen.ALResObjListContainer _m_alResObjList;
        private List<ActivityGroup> tempActivityList;
        private bool _m_vPlayChapter;
        private ManekiObj _m_vMainTaskSfx;
        private bool _m_vIsLoadMainTaskSfx;
        private ActivityGroup activityGroup;
        private int seconds;
        /// <summary>
        /// The five queue*Model fields and wallBuildingModel sit with queueItemIndex,
        /// queueItemCount, oldQueueItemCount and lastQueueIsActive under the shared queue prefix.
        /// </summary>
        private ArmyBuildingModel queueArmyBuildingModel;
        private ScienceItemModel queueScienceItemModel;
        private BaseBuildingModel queueBuildingModel;
        private ApparatusItemModel queueApparatusItemModel;
        private AstrologyItemModel queueAstrologyItemModel;
        private WallBuidlingModel wallBuildingModel;
        private int queueItemCount;
        private bool lastQueueIsActive;
        /// <summary>
        /// Two flag and distance pairs: isPlayRightDown with rightDownDistance, and isPlayUp with
        /// UpDistance.
        /// </summary>
        private bool isPlayRightDown;
        private float rightDownDistance;
        private bool isPlayUp;
        private float UpDistance;
        private Dictionary<int, Vector3> uiLayoutVec;
        private List<Vector3> rightDownList;
        private GameObject _m_OwlActorUI;
        /// <summary>
        /// sfxObj, activitySfx and _m_vMainTaskSfx are ManekiObj references; _m_vIsLoadMainTaskSfx
        /// is a separate bool kept beside the last one.
        /// </summary>
        private ManekiObj sfxObj;
        private ManekiObj activitySfx;

        private partial class DelayTimeTask
        {
            /// <summary>
            /// Holds a parameterless callback and a float time; as private members they can be
            /// reached only inside DelayTimeTask, not from GUIWndMain.
            /// </summary>
            private System.Action _m_CallBack;
            private float _m_NewMailTime;
        }
    }
}
