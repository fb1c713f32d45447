/*
 * One row in the guild gift grid. It shows the gift's item, a receive button, a clear button and
 * the experience value, all chosen by the gift's state. Receive and clear send a server request
 * whose message type depends on the gift category, normal or rare. While the row is shown it
 * listens for GUILD_GIFT_GET. When the reply is for its own gift, it plays flying-item effects
 * from its icon and asks the guild gift window to fly the experience to its target.
 */
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using XLua;
using AnimationState = Spine.AnimationState;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildGiftItem:_ATALUGUIBasicGridItemWnd<GUIMonoGuildGiftItem>
    {
        public GUIWndGuildGiftItem(GUIMonoGuildGiftItem _wnd):base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItem)
            {
                // The item sub-window is optional; its click opens a tooltip through OnClickItem.
                item = new GUIWndBackpackItem(wnd.monoItem);
                item._m_dClickItemDelegate = OnClickItem;
            }

            ALUGUICommon.combineBtnClick(wnd.btnClear, OnClickClear);
            ALUGUICommon.combineBtnClick(wnd.btnReceive,OnClickReceive);
        }

        protected override void _onShowWnd()
        {
            // Each shown row registers its own handler, so every visible row sees each
            // GUILD_GIFT_GET message and must filter by gift id.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_GIFT_GET, OnGiftGet);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_GIFT_GET, OnGiftGet);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickClear(GameObject _go)
        {
            // The category picks the remove request for normal or rare gifts; any other value is
            // only logged, and nothing is sent.
            switch (category)
            {
                case GuildGiftEnum.Normal:
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_010_079_RemoveGuildNormalGift.make_010_079_RemoveGuildNormalGift(info.sid));
                    break;
                case GuildGiftEnum.Rare:
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_010_072_RemoveGuildBuyItemGift.make_010_072_RemoveGuildBuyItemGift(info.sid));
                    break;
                default:
                    Debug.LogError("category error: " + category);
                    break;
            }
        }

        private void OnClickReceive(GameObject _go)
        {
            // Same category dispatch as clear, but it sends the receive request.
            switch (category)
            {
                case GuildGiftEnum.Normal:
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_010_078_GetGuildNormalGift.make_010_078_GetGuildNormalGift(info.sid));
                    break;
                case GuildGiftEnum.Rare:
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_010_071_GetGuildBuyItemGift.make_010_071_GetGuildBuyItemGift(info.sid));
                    break;
                default:
                    Debug.LogError("category error: " + category);
                    break;
            }
        }

        public void SetData(GuildGift _info,GuildGiftEnum _category)
        {
            // A null gift returns at once and keeps the earlier data, including the info and
            // category that the buttons use.
            if(_info == null)
                return;
            info = _info;
            category = _category;
            if (item != null)
            {
                item.SetItemData(_info.item, true,true);
            }
            // Receive shows only in the Reach state. Clear and the received marker show only in
            // the Recieved state, so in any other state neither button shows.
            ALUGUICommon.setGameObjEnable(wnd.btnReceive,_info.state == GuildGiftState.Reach);
            ALUGUICommon.setGameObjEnable(wnd.btnClear, _info.state == GuildGiftState.Recieved);
            ALUGUICommon.setGameObjEnable(wnd.goReceive, _info.state == GuildGiftState.Recieved);
            int id = _info.item.itemRef.Id;
            // Experience text is set and shown only when the gift table has an entry for the
            // item's id; otherwise it is hidden.
            if (RefData.GuildGiftTable.ContainsKey(id))
            {
                var gift = RefData.GuildGiftTable.GuildGiftsByKey(id);
                ALUGUICommon.setLabelTxt(wnd.txtExp,gift.Exp);
            }
            ALUGUICommon.setGameObjEnable(wnd.txtExp,RefData.GuildGiftTable.ContainsKey(id));
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            // Hero, hero card and hero card shard items open the tooltip by ref id; all other
            // items pass the full item data.
            if (_item.ItemData.itemRef.ItemType == RefData.EnumItemType.Hero || _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCard ||
                _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCardShard)
            {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else
            {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }

        private void OnGiftGet(object _obj)
        {
            // The payload must be a boxed long gift id; any other type throws on the cast.
            long _sid = (long) _obj;
            if (_sid != info.sid)
            {
                return;
            }

            // Copies ids and quantities into two parallel lists, one entry per received item, in
            // the same order, as CreatFlyItems takes them.
            List<int> receiveItems = new List<int>();
            List<int> receiveQuantity = new List<int>();
            for (int j = 0; j < Singleton<GuildMgr>.instance.receivedItems.Count; ++j)
            {
                receiveItems.Add(Singleton<GuildMgr>.instance.receivedItems[j].getItemId());
                receiveQuantity.Add(Singleton<GuildMgr>.instance.receivedItems[j].getQuanity());
            }

            // The shared received list is cleared after copying, so it must be filled again before
            // the next matching reply is handled.
            Singleton<GuildMgr>.instance.receivedItems = null;
            Singleton<UiFlyItemMgr>.instance.CreatFlyItems(receiveItems, receiveQuantity, wnd.monoItem.imgIcon.transform.position);

            //飞经验
            SLGBasicUIWnd<GUIWndGuildGift,GUIMonoGuildGift>.instance.StartFlyExp(wnd.flyExpTargetGo.transform.position);
        }




    }






}
