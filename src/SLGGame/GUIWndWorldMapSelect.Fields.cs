// The window's own fields that its methods use (the other half of GUIWndWorldMapSelect).
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndWorldMapSelect
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
        private ResourceInfo resInfo;
        private WorldMapResState resState;
        /// <summary>
        /// otherPlayerId, resGuildBelongGuildID and resGuildID are longs that start at 0.
        /// </summary>
        private long otherPlayerId;
        private WorldMapMenuResType menuType;
        private int mobRecommondPower;
        private long resGuildBelongGuildID;
        private long resGuildID;
        /// <summary>
        /// resRemain, resSpeed, resOwn, resRate and resWeight are floats. Float division by zero
        /// gives infinity or NaN rather than an exception; for example 100f / 0f is positive
        /// infinity.
        /// </summary>
        private float resRemain;
        private float resSpeed;
        private float resOwn;
        private float resRate;
        private float resWeight;
        private WCGGuiWndSprite resGoldGuildIcon;
        /// <summary>
        /// resGuildFlag is a string and stays null until set.
        /// </summary>
        private string resGuildFlag;
        private GroundMapObjectRef groundMapObjectdata;
        private WorldCityInfo worldCityInfo;
        private Vector2 coordinate;
        private WCGGuiWndSprite resIcon;
        private WCGGuiWndSprite resHeadIcon;
        /// <summary>
        /// cityInfo is a GC2GS_WorldCityUserInfo, a different type from worldCityInfo.
        /// </summary>
        private GC2GS.GC2GS_WorldCityUserInfo cityInfo;
        private PlayerCityRelation cityRelation;
        private int worldCityStateTime;
        /// <summary>
        /// mobGo is a UnityEngine GameObject. Unity's overloaded == makes a destroyed object
        /// compare equal to null while the field still holds the reference.
        /// </summary>
        private GameObject mobGo;
        private WCGGuiWndSprite playerIcon;
        private WCGGuiWndSprite imgMobIcon;
        /// <summary>
        /// itemIdList and scienceList hold ints, while citySkillList holds skill icon widgets.
        /// </summary>
        private List<int> itemIdList;
        private PrefabIndex oldPrefabIndex;
        private List<GUIWndSubSkillIcon> citySkillList;
        private List<int> scienceList;
        /// <summary>
        /// serverTime holds default(DateTime) until set.
        /// </summary>
        private System.DateTime serverTime;
    }
}
