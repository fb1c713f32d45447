using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndItemToolTip
    {
        /// <summary> what the tip describes: an item, a troop skill or a city science </summary>
        private enum EnterType
        {
            Item,
            HeroSkill,
            CitySkill,
        }

        private EnterType enterType;
        private ItemInfo info;
        private SkillLevel skillLevel;
        private int citySkillID;
        private int citySkillLevel;
        private GUIWndBackpackItem itemWnd;
        /// <summary> the objects a touch may land on without closing the tip </summary>
        private List<GameObject> noCloseGameObjectList;
        /// <summary> the one object the opener passed, used when no list was given </summary>
        private GameObject noCloseGo;
    }
}
