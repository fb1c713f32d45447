// The window's own fields that its methods use (the other half of GUIWndEquipInfo).
namespace SLGGame
{
    using System.Collections.Generic;
    using SLGGame.RefData;

    public partial class GUIWndEquipInfo
    {
        private List<GUIWndAttribute> _m_lItemAttrList;
        private List<GUIWndAttribute> _m_lItemPerAttrList;

        /// <summary> whether the window swaps a hero's equipment or its artifact </summary>
        private enum OpenWndType
        {
            Equip,
            Artifact,
        }

        private OpenWndType openType;
        /// <summary> the hero the equipment is for, and the slot opened </summary>
        private int selectCardId;
        private EnumEquipSlot curSlotType;
        /// <summary> what the hero wears in the slot (an empty one when nothing), and what is picked </summary>
        private EquipmentInfo curEquipInfo;
        private EquipmentInfo selectEquipInfo;
        // the equipment slots of the hero
        private GUIWndSubHeroEquipSlot wndHeadSlot;
        private GUIWndSubHeroEquipSlot wndBodySlot;
        private GUIWndSubHeroEquipSlot wndLegSlot;
        private GUIWndSubHeroEquipSlot wndWeaponSlot;
        private GUIWndEquipInfoItem wndCostItem;
        private GUIWndBackpackItem wndCostGold;
        private GUIWndEquipInfoItem wndSelectEquip;
        private GUIWndEquipInfoGrid wndEquipGrid;
        /// <summary> the gold a strengthening and an automatic strengthening cost, and whether it is held </summary>
        private int costStrengGold;
        private int costAutoStrengGold;
        private bool isGoldEnough;
        // the steps of a swap waiting for the server: take off from the other hero, take off
        // the worn one, put on the new one
        private bool isOneStepEquiped;
        private bool isTwoStepEquiped;
        private bool isThirdStepEquiped;
        /// <summary> counts the put-on and take-off answers; a pair ends a swap </summary>
        private int putOnOrTakeOffCount;
        /// <summary> the hero's power and attributes before the change, to show the difference </summary>
        private int beforePower;
        private Dictionary<EnumAttribute, float> beforeDic;
        private Dictionary<EnumAttribute, float> afterDic;
        /// <summary> scratch attributes, refilled on each use </summary>
        private Dictionary<EnumAttribute, float> tempDic;
    }
}
