/*
 * Pairs an item config record with a count. Constructors and SetData overloads look the record up
 * by config id and take the count from an argument, from the player's stock held by ItemMgr, from
 * a server message or from a reward, or fix it at 1 for equipment.
 */
using GC2GS;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
	/// <summary>
    /// 物品信息
    /// </summary>
	public class ItemInfo
	{
        public Item itemRef;    //引用数据
        public int count;   //数量

        public ItemInfo() { }

        /// <summary>
        /// 如果配置了 传配置ID就可以获得配置Ref 获得玩家道具数据
        /// </summary>
        /// <param name="_refItemId"></param>
        public ItemInfo(int _refItemId)
        {
            itemRef = ItemTable.ItemsByKey(_refItemId);
            // Count is the player's current stock of this item, read from the ItemMgr singleton.
            count = Singleton<ItemMgr>.instance.GetItemCount(_refItemId);
        }

        public ItemInfo(int _refItemId, int _count)
        {
            itemRef = ItemTable.ItemsByKey(_refItemId);
            count = _count;
        }
        public ItemInfo(Item _itemRef, int _count)
        {
            itemRef = _itemRef;
            count = _count;
        }


        public void SetData(int _refItemId, int _count)
        {
            itemRef = ItemTable.ItemsByKey(_refItemId);
            count = _count;
        }

        public void SetData(int _refItemId)
        {
            itemRef = ItemTable.ItemsByKey(_refItemId);
            count = Singleton<ItemMgr>.instance.GetItemCount(_refItemId);
        }

        public void SetData(GC2GS_ItemInfo _data)
        {
            itemRef = ItemTable.ItemsByKey(_data.getItemId());
            count = _data.getQuanity();
        }

        public void SetData(EquipmentInfo _data)
        {
            itemRef = ItemTable.ItemsByKey(_data.refID);
            // Each EquipmentInfo stands for one piece, so the count is set to 1 regardless of its
            // own count field.
            count = 1;
        }

        public void SetData(ItemReward _data)
        {
            // Copies the reward's already-resolved config record instead of looking it up again.
            itemRef = _data.itemRef;
            count = _data.count;
        }
	}
}
