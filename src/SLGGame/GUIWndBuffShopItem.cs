/*
 * Drives one entry in a buff shop list, showing an item's name, icon, owned count or diamond
 * price, and how long the buff it grants has left. InitInfo loads the item and its buff from
 * tables. The owned count then picks buy mode or use mode. Buying checks diamonds and asks for
 * confirmation through the general confirm dialog before requesting a buy-to-use. Using sends an
 * item-use message at once. While the buff time is positive, ShowRemainTime listens to the
 * per-second timer and counts down the shared remainTime field, and UpdateBuffAddTime re-reads
 * time and count whenever a message names this item.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndBuffShopItem : _ATALBasicUISubWnd<GUIMonoBuffShopItem>
    {
        public GUIWndBuffShopItem(GUIMonoBuffShopItem _wnd)
            : base(_wnd)
        {
        }

        protected override
        void _onWndInitDone()
        {
            // Each sprite wrapper is created only when the mono has that image assigned; later
            // code checks the wrapper for null, so a missing image only skips that part.
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.imgFrame)
            {
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgFrame);
            }

            ALUGUICommon.combineBtnClick(wnd.btnBuy, BtnBuyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnUse, BtnUseOnClick);
        }

        void BtnBuyOnClick(GameObject _go)
        {
            // When total diamonds are below the item price, the dialog's callback opens the
            // recharge gift bag list instead of buying, and the method returns without sending any
            // request.
            if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) < this.itemInfo.DiamondPrice)
            {
                string _str = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_str, () =>
                {
                    SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                });
                return;
            }

            // The prompt is built from the "OntOfRank" language entry with the price and the
            // localized item name as arguments; the buy-to-use request for one unit is sent only
            // if the player confirms.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("OntOfRank",
                this.itemInfo.DiamondPrice, SLGLanguageSqlite.instance.GetLanguage(this.itemInfo.NameKey)), () =>
                {
                    Singleton<CharacterMgr>.instance.RequestItemBuyToUse(itemInfo.Id, 1);
                });
        }

        void BtnUseOnClick(GameObject _go)
        {
            // Using needs no confirmation: the item-use message for one unit is sent straight
            // away.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(this.itemInfo.Id, 1));
            SLGLanguageSqlite.instance.getLanguage("UseItemOk", SLGLanguageSqlite.instance.GetLanguage(this.itemInfo.NameKey));
        }


        protected override
        void _onShowWnd()
        {
            // Only the buff-time update is subscribed here; the per-second countdown is subscribed
            // in InitInfo or UpdateBuffAddTime when there is time left.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BUFF_ADDTIME, UpdateBuffAddTime);
        }

        protected override
        void _onHideWnd()
        {
            // Both handlers are removed, so a hidden entry stops counting down until InitInfo or a
            // buff-time update arms the countdown again.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BUFF_ADDTIME, UpdateBuffAddTime);
        }

        protected override
        void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }
            if (_m_wIconBg != null)
            {
                _m_wIconBg.discard();
            }
            _m_wIcon = null;
            _m_wIconBg = null;
        }

        protected override
        void _onReset()
        {
        }

        public void InitInfo(int _itemID)
        {
            // itemInfo and buffInfo are read by every click and message handler, so InitInfo must
            // run before any of them fires. The buff comes from the item's buff-effect row, using
            // its first player buff entry.
            this.itemInfo = ItemTable.ItemsByKey(_itemID);

            this.buffInfo = PlayerBuffTable.PlayerBuffsByKey(BuffEffectTable.BuffEffectsByKey(_itemID).PlayerBuff(0));

            ALUGUICommon.setLabelTxt(this.wnd.txtItemName, SLGLanguageSqlite.instance.GetLanguage(itemInfo.NameKey));

            // With a count of 0 the cost block and buy button show the diamond price; with a count
            // of 3 the have block and use button show "3" instead.
            int count = Singleton<ItemMgr>.instance.GetItemCount(_itemID);
            ALUGUICommon.setGameObjEnable(this.wnd.goCost, count <= 0);
            ALUGUICommon.setGameObjEnable(this.wnd.goHave, count > 0);
            ALUGUICommon.setGameObjEnable(this.wnd.btnBuy, count <= 0);
            ALUGUICommon.setGameObjEnable(this.wnd.btnUse, count > 0);
            if (count > 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtHaveNum, count);
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtCostNum, this.itemInfo.DiamondPrice);
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                // The texture comes from the first icon entry's main and sub ids.
                _m_wIcon.setTexture(itemInfo.Icon(0).Value.MainId, itemInfo.Icon(0).Value.SubId);
            }

            // remainTime is in seconds and is shown as H:M:S. Unregistering before registering
            // stops a second InitInfo call from subscribing the countdown twice, which would
            // subtract two seconds per tick.
            remainTime = Singleton<CharacterMgr>.instance.GetBuffTime((int)buffInfo.BuffType);
            ALUGUICommon.setGameObjEnable(this.wnd.goTime, remainTime > 0);
            if (remainTime > 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }

        void ShowRemainTime(object _objs)
        {
            // Each timer message subtracts one second; starting from 120, three ticks show 119,
            // 118 and 117. When the value reaches 0, the time block hides and the handler
            // unsubscribes itself.
            remainTime -= 1;
            ALUGUICommon.setLabelTxt(this.wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            if (remainTime <= 0)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.goTime, false);
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }

        void UpdateBuffAddTime(object _objs)
        {
            // The message carries an item id, and entries for other items ignore it.
            int index = ((SlgMsgInt)_objs).value;
            if (index == this.itemInfo.Id)
            {
                int oldTime = remainTime;
                remainTime = Singleton<CharacterMgr>.instance.GetBuffTime((int)this.buffInfo.BuffType);
                // If no countdown was running (old value 0 or less), the time block is shown and
                // the handler registered. If one was running, only remainTime changes and the
                // countdown continues from the new value.
                if (oldTime <= 0)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.goTime, true);
                    ALUGUICommon.setLabelTxt(this.wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                }

                // The mode switch from InitInfo is repeated here, because buying or using changes
                // the owned count.
                int count = Singleton<ItemMgr>.instance.GetItemCount(index);
                ALUGUICommon.setGameObjEnable(this.wnd.goCost, count <= 0);
                ALUGUICommon.setGameObjEnable(this.wnd.goHave, count > 0);
                ALUGUICommon.setGameObjEnable(this.wnd.btnBuy, count <= 0);
                ALUGUICommon.setGameObjEnable(this.wnd.btnUse, count > 0);
                if (count > 0)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtHaveNum, count);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtCostNum, this.itemInfo.DiamondPrice);
                }
            }
        }
    }
}
