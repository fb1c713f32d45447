/*
 * Holds one piece of equipment: an ItemInfo extended with server id, config id, level, owning card
 * and computed attributes. The config-id overload of SetData fills only the config references and
 * count. The server-message overload also sets owner and level, then rebuilds attrDic through
 * GetAttr, which needs equipInfoRef and level set first. The meaning of level depends on equipment
 * type.
 */
using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    public class EquipmentInfo : ItemInfo
	{
        public long sid;
        public int refID;
        public int level;
        public int ownerCardId;   //持有该装备的武将
        public Dictionary<EnumAttribute, float> attrDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
        public EquipInfo equipInfoRef;

        public EquipmentInfo() { }

        public void SetData(int _refId, int _count)
        {
            refID = _refId;
            itemRef = ItemTable.ItemsByKey(_refId);
            equipInfoRef = EquipInfoTable.EquipInfosByKey(_refId);
            count = _count;
        }

        public void SetData(GC2GS_EquipInfo _data)
        {
            sid = _data.getEquipSid();
            refID = _data.getRefId();
            itemRef = ItemTable.ItemsByKey(refID);
            count = 1;
            equipInfoRef = EquipInfoTable.EquipInfosByKey(refID);
            ownerCardId = _data.getOwnerActorId();
            // Equip takes its strengthen level and Artifact its star level; any other type leaves
            // level as it was.
            if (equipInfoRef.EquipType == RefData.EnumItemType.Equip)
            {
                level = _data.getStrengthenLv();
            }else if (equipInfoRef.EquipType == RefData.EnumItemType.Artifact)
            {
                level = _data.getStarLv();
            }
            attrDic = GetAttr();
        }

        public Dictionary<EnumAttribute, float> GetAttr()
        {
            // Cleared first so that recomputing does not hit Dictionary.Add, which throws on an
            // attribute type already present.
            attrDic.Clear();

            int count = equipInfoRef.BaseValueLength;
            for (int i = 0; i < count; i++)
            {
                StructAttributeType? a1 = equipInfoRef.BaseValue(i);
                float v1 = a1.Value.Value;
                StructAttributeType? a2 = equipInfoRef.UpValue(i);
                // Each attribute is base plus per-level growth times level, e.g. base 10, growth
                // 2, level 3 gives 16.
                var v2 = v1 + a2.Value.Value * level;
                attrDic.Add(equipInfoRef.BaseValue(i).Value.Type, v2);
            }

            return attrDic;
        }
        
        /// <summary>
        /// 是否有依附
        /// </summary>
        /// <param name="_info"></param>
        /// <returns></returns>
        public static bool PredicateConsume(EquipmentInfo _info)
        {
            // True when a card holds the piece or it has been raised above level 0.
            return _info.ownerCardId > 0 || _info.level > 0;
        }

        /// <summary>
        /// Lets equipment be passed wherever an ItemReward is expected by wrapping it in a new one.
        /// </summary>
        public static implicit operator ItemReward(EquipmentInfo _info)
        {
            return new ItemReward(_info);
        }
    }
}
