/*
 * Builds a client-side guild gift from either server message form, copying its id and status and
 * wrapping the first item, if any, as an ItemInfo.
 */
using GC2GS.p010_GuildOp;
using SLGGame.RefData;

namespace SLGGame
{
    public class GuildGift
    {
        public long sid;
        public GuildGiftState state;
        public ItemInfo item;

        /// <summary>
        /// 设置公会购买礼包信息
        /// </summary>
        public void SetData(GuildBuyItemGiftInfo _info)
        {
            sid = _info.getId();
            state = (GuildGiftState)_info.getStatus();

            // Only the first item is kept; with an empty list, item stays null or keeps whatever
            // an earlier call set.
            if (_info.getItemInfos().Count > 0)
            {
                item = new ItemInfo();
                item.SetData(_info.getItemInfos()[0]);
            }
        }

        /// <summary>
        /// 设置公会普通礼包信息
        /// </summary>
        public void SetData(GuildNormalGiftInfo _info)
        {
            sid = _info.getId();
            state = (GuildGiftState)_info.getStatus();

            if (_info.getItemInfos().Count > 0)
            {
                item = new ItemInfo();
                item.SetData(_info.getItemInfos()[0]);
            }
        }
    }
}
