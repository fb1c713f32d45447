/*
 * A player summary panel showing level, id, VIP level, power, an experience bar, and currency
 * amounts with their caps. Its buttons are bound once at init. On show, it subscribes to player
 * and currency messages and redraws every field through InitPlayerInfo; on hide, it unsubscribes
 * the same handlers, so updates only reach it while it is visible. vipData is looked up for the
 * current VIP level and supplies the energy, war token and hunt token caps, so every handler that
 * redraws those labels depends on InitPlayerInfo or UpdatePlayerVIPLevelUp having set it. Gold and
 * diamond refreshes also play a pulse animation. An optional title icon sub-window follows the
 * panel through show, hide, reset and discard.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GUIWndPlayerInfo : _ATALBasicUISubWnd<GUIMonoPlayerInfo>
    {
        public GUIWndPlayerInfo(GUIMonoPlayerInfo _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// The title icon is released only here. Hide and reset just hide or reset it.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.titleIcon != null)
            {
                this.titleIcon.discard();
                this.titleIcon = null;
            }
        }

        protected override void _onHideWnd()
        {
            if (this.titleIcon != null)
            {
                this.titleIcon.hideWnd();
            }
            // This list mirrors the registrations in _onShowWnd. Any message type added there
            // needs a matching unregister here, or its handler stays subscribed while the panel is
            // hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, new MsgCallBack(this.UpdateBind));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, new MsgCallBack(this.RefreshWarToken));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, new MsgCallBack(this.RefreshEnergy));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, new MsgCallBack(this.RefreshHuntToken));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshDiamond));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
            // Both gold message types share RefreshGold, so both registrations have to be removed.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, new MsgCallBack(this.UpdatePlayerVIPLevelUp));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_RECOVERSTATE_CALLBACK, new MsgCallBack(this.UpdateRecoverStateUp));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_LEVELUP, new MsgCallBack(this.UpdatePlayerLevelUp));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_POWER, new MsgCallBack(this.UpdatePlayerPower));
        }

        protected override void _onReset()
        {
            if (this.titleIcon != null)
            {
                this.titleIcon.resetWnd();
            }
        }

        /// <summary>
        /// The panel subscribes and redraws on every show, so values that changed while it was
        /// hidden are picked up.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (this.titleIcon != null)
            {
                this.titleIcon.showWnd();
                this.titleIcon.SetPointInfo(Singleton<CharacterMgr>.instance.PlayerId, true);
            }
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, new MsgCallBack(this.UpdateBind));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, new MsgCallBack(this.RefreshWarToken));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, new MsgCallBack(this.RefreshEnergy));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, new MsgCallBack(this.RefreshHuntToken));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshDiamond));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
            // UPDATE_CURRENCY_GOLD and UPDATE_CURRENCY_GOLD_S both go to the same handler.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, new MsgCallBack(this.UpdatePlayerVIPLevelUp));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_RECOVERSTATE_CALLBACK, new MsgCallBack(this.UpdateRecoverStateUp));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_LEVELUP, new MsgCallBack(this.UpdatePlayerLevelUp));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_POWER, new MsgCallBack(this.UpdatePlayerPower));
            this.InitPlayerInfo();
        }

        protected override void _onWndInitDone()
        {
            // Button clicks are bound once here, not on each show.
            ALUGUICommon.combineBtnClick(base.wnd.btnBind, new Action<GameObject>(this.OnClickBind));
            ALUGUICommon.combineBtnClick(base.wnd.btnVip, new Action<GameObject>(this.BtnVipOnClick));
            ALUGUICommon.combineBtnClick(base.wnd.btnEnergy, new Action<GameObject>(this.BtnEnergyOnClick));
            ALUGUICommon.combineBtnClick(base.wnd.btnAP, new Action<GameObject>(this.BtnAPOnClick));
            ALUGUICommon.combineBtnClick(base.wnd.btnHuntToken, new Action<GameObject>(this.BtnHuntTokenOnClick));
            ALUGUICommon.combineBtnClick(base.wnd.addDiamondBtn, new Action<GameObject>(this.addDiamondBtnOnClick));
            // The pulse components are taken from the gold and diamond labels and are used by
            // RefreshGold and RefreshDiamond.
            this.diamondHeart = base.wnd.txtDiamond.GetComponent<HeartBeatScale>();
            this.goldHeart = base.wnd.txtGold.GetComponent<HeartBeatScale>();
            // The title icon is built only when its view exists, which is why every later use
            // checks titleIcon for null.
            if (null != base.wnd.monoTitleIcon)
            {
                this.titleIcon = new GUIWndSubTitleIcon(base.wnd.monoTitleIcon);
            }
        }

        private void addDiamondBtnOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
        }

        /// <summary>
        /// The AP button opens the item-use window for WarToken, the same currency that txtAP
        /// displays.
        /// </summary>
        private void BtnAPOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.WarToken);
        }

        private void BtnEnergyOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.Energy);
        }

        private void BtnHuntTokenOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.HuntToken);
        }

        private void BtnVipOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
        }

        /// <summary>
        /// Fills every label and the experience bar from the character, currency and main-city
        /// managers.
        /// </summary>
        private void InitPlayerInfo()
        {
            // The bind button is hidden once FirstBlind is true.
            ALUGUICommon.setGameObjEnable(base.wnd.btnBind, !Singleton<CharacterMgr>.instance.FirstBlind);
            // vipData must be loaded before the three cap labels below are built from it.
            this.vipData = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            ALUGUICommon.setLabelTxt(base.wnd.txtPlayerLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
            ALUGUICommon.setLabelTxt(base.wnd.txtPlayerUID, Singleton<CharacterMgr>.instance.PlayerId);
            ALUGUICommon.setLabelTxt(base.wnd.txtVip, StringUtil.StringBuild(new object[] { "Vip ", Singleton<CharacterMgr>.instance.VipLevel }));
            ALUGUICommon.setLabelTxt(base.wnd.txtPower, Singleton<CharacterMgr>.instance.Power);
            // Each cap runs the VIP base limit through the passive-effect formula, and the int
            // cast truncates the result. For example, 35 energy with a formula result of 120.7
            // shows as "35 / 120".
            ALUGUICommon.setLabelTxt(base.wnd.txtEnergy, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, this.vipData.VipEnergyLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtAP, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, this.vipData.VipWarTokenLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtHuntToken, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, this.vipData.VipHuntTokenLimit) }));
            // Gold and diamond are formatted through StringUtil.UintConversion instead of being
            // shown as raw numbers.
            ALUGUICommon.setLabelTxt(base.wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
            ALUGUICommon.setLabelTxt(base.wnd.txtDiamond, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
            // Looks up the experience record for the current level, which supplies the bar's
            // denominator.
            this.playerData = PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.PlayerLevel);
            if (null != base.wnd.sldPlayerExp)
            {
                // A required Exp of 0 fills the bar completely and avoids a division by zero.
                if (this.playerData.Exp == 0)
                {
                    ALUGUICommon.setSliderScale(base.wnd.sldPlayerExp, 1f);
                }
                else
                {
                    // Dividing by a float gives a fractional ratio. For example, 250 of 1000
                    // experience sets the bar to 0.25.
                    float ratio = Singleton<CharacterMgr>.instance.PlayerExp / ((float) this.playerData.Exp);
                    ALUGUICommon.setSliderScale(base.wnd.sldPlayerExp, ratio);
                }
            }
        }

        private void OnClickBind(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndLandAndBinding, GUIMonoLandAndBinding>.instance.showWnd(null);
        }

        /// <summary>
        /// Redraws the diamond amount, then pulses the label with the same arguments as the gold
        /// pulse.
        /// </summary>
        private void RefreshDiamond(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtDiamond, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
            this.diamondHeart.Trigger(1.3f, 0.2f);
        }

        /// <summary>
        /// Uses the cap from the cached vipData. A VIP change goes through UpdatePlayerVIPLevelUp,
        /// which refreshes vipData first.
        /// </summary>
        private void RefreshEnergy(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtEnergy, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, this.vipData.VipEnergyLimit) }));
        }

        private void RefreshGold(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtGold, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
            this.goldHeart.Trigger(1.3f, 0.2f);
        }

        private void RefreshHuntToken(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtHuntToken, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, this.vipData.VipHuntTokenLimit) }));
        }

        /// <summary>
        /// The war token amount and its cap are shown in the txtAP label.
        /// </summary>
        private void RefreshWarToken(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtAP, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, this.vipData.VipWarTokenLimit) }));
        }

        /// <summary>
        /// Runs on UPDATE_PLAYER_BIND and applies the same FirstBlind rule as InitPlayerInfo.
        /// </summary>
        private void UpdateBind(object _obj)
        {
            ALUGUICommon.setGameObjEnable(base.wnd.btnBind, !Singleton<CharacterMgr>.instance.FirstBlind);
        }

        /// <summary>
        /// Redraws the level, then recomputes the bar against the new level's experience record.
        /// Here the slider value is set directly, while InitPlayerInfo calls setSliderScale.
        /// </summary>
        private void UpdatePlayerLevelUp(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtPlayerLevel, Singleton<CharacterMgr>.instance.PlayerLevel);
            this.playerData = PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.PlayerLevel);
            if (null != base.wnd.sldPlayerExp)
            {
                // Uses the same zero-Exp rule as InitPlayerInfo.
                if (this.playerData.Exp == 0)
                {
                    base.wnd.sldPlayerExp.value = 1f;
                }
                else
                {
                    base.wnd.sldPlayerExp.value = Singleton<CharacterMgr>.instance.PlayerExp / ((float) this.playerData.Exp);
                }
            }
        }

        /// <summary>
        /// Runs on UPDATE_PLAYER_POWER and redraws only the power label.
        /// </summary>
        private void UpdatePlayerPower(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtPower, Singleton<CharacterMgr>.instance.Power);
        }

        /// <summary>
        /// A VIP level change can alter all three caps. vipData is therefore reloaded first, and
        /// then the energy, war token and hunt token labels are rebuilt from it.
        /// </summary>
        private void UpdatePlayerVIPLevelUp(object _objs)
        {
            this.vipData = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            ALUGUICommon.setLabelTxt(base.wnd.txtVip, StringUtil.StringBuild(new object[] { "Vip ", Singleton<CharacterMgr>.instance.VipLevel }));
            ALUGUICommon.setLabelTxt(base.wnd.txtEnergy, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, this.vipData.VipEnergyLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtAP, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, this.vipData.VipWarTokenLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtHuntToken, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, this.vipData.VipHuntTokenLimit) }));
        }

        /// <summary>
        /// Redraws all three amounts and their caps with the existing vipData. The VIP text and the
        /// experience bar are left unchanged.
        /// </summary>
        private void UpdateRecoverStateUp(object _objs)
        {
            ALUGUICommon.setLabelTxt(base.wnd.txtEnergy, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, this.vipData.VipEnergyLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtAP, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, this.vipData.VipWarTokenLimit) }));
            ALUGUICommon.setLabelTxt(base.wnd.txtHuntToken, StringUtil.StringBuild(new object[] { Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken), " / ", (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, this.vipData.VipHuntTokenLimit) }));
        }
    }
}
