/*
 * Describes one item reward for display: each constructor or SetData resolves an Item table row,
 * then copies its id, type, quality and localized name. They differ only in where count, sid and
 * level come from: the caller, a message, the player's current holdings, or a fixed count of one
 * for equipment.
 */
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    public class ItemReward
    {
        public long sid;
        public int refId;
        public int count;
        public EnumItemType itemType;
        public EnumQuality itemQuality;
        public string name;
        public int level;
        public Item itemRef;

        /// <summary>
        /// Leaves all fields at defaults; fill it later through SetData.
        /// </summary>
        public ItemReward() { }

        /// <summary>
        /// Count is the player's current holding: currency types are totalled through CurrencyMgr,
        /// other items are counted through ItemMgr by id.
        /// </summary>
        public ItemReward(int _refItemId)
        {
            itemRef = ItemTable.ItemsByKey(_refItemId);
            if (Singleton<CurrencyMgr>.instance.IsCurrencyType(itemRef.ItemType))
            {
                count = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemRef.ItemType);
            }
            else
            {
                count = Singleton<ItemMgr>.instance.GetItemCount(_refItemId);
            }
            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        public ItemReward(int _refId, int _count)
        {
            count = _count;

            itemRef = ItemTable.ItemsByKey(_refId);
            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        public ItemReward(Item _itemRef, int _count)
        {
            count = _count;

            itemRef = _itemRef;
            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        /// <summary>
        /// Takes the item row directly from the ItemInfo, with no table lookup.
        /// </summary>
        public ItemReward(ItemInfo _info)
        {
            count = _info.count;

            itemRef = _info.itemRef;
            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        public ItemReward(GC2GS_ItemInfo _data)
        {
            itemRef = ItemTable.ItemsByKey(_data.getItemId());
            count = _data.getQuanity();

            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        /// <summary>
        /// Count is fixed at 1, and the equipment's sid and level are carried over.
        /// </summary>
        public ItemReward(EquipmentInfo _info)
        {
            sid = _info.sid;
            count = 1;

            itemRef = _info.itemRef;
            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
            level = _info.level;
        }

        /// <summary>
        /// Same mapping as the GC2GS_ItemInfo constructor, for refilling an existing instance; sid
        /// and level keep their previous values.
        /// </summary>
        public void SetData(GC2GS_ItemInfo _data)
        {
            itemRef = ItemTable.ItemsByKey(_data.getItemId());
            count = _data.getQuanity();

            refId = itemRef.Id;
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);
        }

        /// <summary>
        /// Strengthen level is used for Equip, star level for Artifact, and level is left untouched
        /// for any other item type.
        /// </summary>
        public void SetData(GC2GS_EquipInfo _data)
        {
            sid = _data.getEquipSid();
            count = 1;

            itemRef = ItemTable.ItemsByKey(_data.getRefId());
            refId = _data.getRefId();
            itemType = itemRef.ItemType;
            itemQuality = itemRef.Quality;
            name = SLGLanguageSqlite.instance.GetLanguage(itemRef.NameKey);

            if (itemType == EnumItemType.Equip)
            {
                level = _data.getStrengthenLv();
            }
            else if (itemType == EnumItemType.Artifact)
            {
                level = _data.getStarLv();
            }
        }

        /// <summary>
        /// A chip is whatever item the table marks as Frameable.
        /// </summary>
        public bool IsChip()
        {
            return itemRef.Frameable;
        }
    }
}
