// The window's own fields that its methods use (the other half of GUIWndSubHeroEquip).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GUIWndSubHeroEquip
    {
        private GUIWndSubHeroEquipSlot wndWeaponSlot;
        private GUIWndSubHeroEquipDetail wndEquipDetail;
        /// <summary>
        /// beforeDic and afterDic both map EnumAttribute to float with at most one entry per key.
        /// Having both lets their values be compared key by key.
        /// </summary>
        private Dictionary<RefData.EnumAttribute, float> beforeDic;
        private Dictionary<RefData.EnumAttribute, float> afterDic;
        /// <summary>
        /// sids holds long values, while selectCardId, putOnOrTakeOffCount and beforePower are ints
        /// that start at 0.
        /// </summary>
        private List<long> sids;
        private int selectCardId;
        private bool isEquipedReplace;
        private int putOnOrTakeOffCount;
        private int beforePower;
        /// <summary>
        /// wndWeaponSlot and these three are four fields of the same GUIWndSubHeroEquipSlot type.
        /// </summary>
        private GUIWndSubHeroEquipSlot wndHeadSlot;
        private GUIWndSubHeroEquipSlot wndBodySlot;
        private GUIWndSubHeroEquipSlot wndLegSlot;
    }
}
