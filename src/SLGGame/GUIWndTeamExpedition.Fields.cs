// The window's own fields that its methods use (the other half of GUIWndTeamExpedition).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using FixedPointMath;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using GC2GS;
    public partial class GUIWndTeamExpedition
    {
        private WCGGuiWndSprite _m_ImgMarchCostIcon;
        private bool _m_IsEnterFight;
        private BattleTeamInfo _m_Teaminfo;
        private BattleFightType _m_BattleFightType;
        private int _m_LocalStageID;
        private int selectTeam;
        private RefData.CityMap _m_CityMap;
        /// <summary>
        /// _m_WorldEndPos is a Vector2 value type and defaults to (0, 0).
        /// </summary>
        private Vector2 _m_WorldEndPos;
        private string _m_Skill1LockTip;
        private string _m_Skill2LockTip;
        /// <summary>
        /// _curMatchingToMapObjectElement and groundMapObjectData are references that are null
        /// until assigned.
        /// </summary>
        private MapObjectElement _curMatchingToMapObjectElement;
        private GroundMapObjectRef groundMapObjectData;
        private int _m_ExpendItemNum;
        private GC2GS.GC2GS_WorldCityUserInfo _m_CurCityInfo;
        private WCGGuiWndSprite _m_ImgResource;
        private WCGGuiWndSprite _m_IconFirstSkill;
        private WCGGuiWndSprite _m_IconSecondSkill;
        /// <summary>
        /// The skill lock levels here are ints starting at 0, paired with the string tips declared
        /// earlier, which start as null.
        /// </summary>
        private int _m_Skill1LockLevel;
        private int _m_Skill2LockLevel;
        private GUIWndTeamDetailSiegeItem gUIWndTeamDetailSiegeItem;
        private List<GUIWndTeamDetailItem> teamDetailItemList;
        private List<GUIWndTeamListItem> teamListItemList;
        private List<GUIWndHaloItem> haloItemList;
        private ViewMarchingType _m_ViewMarchingType;
        private List<int> _m_ShowHalo;
        /// <summary>
        /// tempListID holds MarchInfo objects, not ids.
        /// </summary>
        private List<MarchInfo> tempListID;
        private int _m_AttackMonsterTime;
        /// <summary>
        /// This TeamSelectShow is private, unlike the public field of the same name on
        /// GUIWndTeamEdit, so no outside class can set it here.
        /// </summary>
        private System.Action TeamSelectShow;
        /// <summary>
        /// gatherSpeed is a float and gatherTime an int. Storing a float result in gatherTime needs
        /// an explicit cast, which truncates toward zero, so 59.7f becomes 59.
        /// </summary>
        private float gatherSpeed;
        private int gatherTime;
    }
}
