/*
 * Shows the player's currency banner on the ADDITION layer: gold, diamond, energy, war tokens and
 * hunting tokens. Each show reads the VIP row for the current VIP level into vipRefdata, fills all
 * five labels and subscribes to the currency update messages; hiding unsubscribes the same
 * handlers. Energy and both token labels show "current / cap", where the cap is the city's
 * passive-effect formula applied to the VIP row's limit. The button handlers are bound but have
 * empty bodies.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
    using GarvaFen;
    public partial class GUIWndPlayerInfolBanner : SLGBasicUIWnd<GUIWndPlayerInfolBanner, GUIMonoPlayerInfolBanner>
    {

        public GUIWndPlayerInfolBanner() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPlayerInfolBanner.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPlayerInfolBanner.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }


        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.goldBtn, _onClickGoldBtn);
            ALUGUICommon.combineBtnClick(wnd.diamondBtn, _onClickDiamonBtn);
            ALUGUICommon.combineBtnClick(wnd.energyBtn, _onClickEnergBtn);
            ALUGUICommon.combineBtnClick(wnd.warTokenBtn, _onClickWarTokenBtn);
            ALUGUICommon.combineBtnClick(wnd.HuntingTokenBtn, _onClickHuntingTokenBtn);
        }

        /// <summary>
        /// vipRefdata must be set before InitResource because three refresh methods read their caps
        /// from it. It is read only here, so the caps follow the VIP level as it was at show time.
        /// </summary>
        protected override void _onShowWnd()
        {
            vipRefdata = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            InitResource();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
            // Both GOLD and GOLD_S messages redraw the gold label through the same handler.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshDiamond);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, RefreshWarToken);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, RefreshEnergy);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, RefreshHuntingToken);
        }

        /// <summary>
        /// Removes every pair registered in _onShowWnd, with the same type and handler.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshDiamond);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, RefreshWarToken);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, RefreshEnergy);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, RefreshHuntingToken);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// Passes null because the refresh methods ignore their argument; they all read current
        /// values from the managers.
        /// </summary>
        private void InitResource()
        {
            RefreshGold(null);
            RefreshDiamond(null);
            RefreshEnergy(null);
            RefreshWarToken(null);
            RefreshHuntingToken(null);
        }

        /// <summary>
        /// Gold and diamond are formatted through StringUtil.UintConversion and show no cap, unlike
        /// the other three labels.
        /// </summary>
        private void RefreshGold(object _objs)
        {
            ALUGUICommon.setLabelTxt(wnd.goldTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
        }

        private void RefreshDiamond(object _objs)
        {
            ALUGUICommon.setLabelTxt(wnd.diamondTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
        }

        private void RefreshEnergy(object _objs)
        {
            // The (int) cast drops any fractional part of the computed cap, so 120.7 is shown as
            // 120. The displayed text has the form "85 / 120".
            ALUGUICommon.setLabelTxt(wnd.energyTxt, StringUtil.StringBuild(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), " / ", (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, vipRefdata.VipEnergyLimit)));
        }

        private void RefreshWarToken(object _objs)
        {
            // Follows the energy pattern, with the WarTokenLimit effect applied to
            // VipWarTokenLimit.
            ALUGUICommon.setLabelTxt(wnd.warTokenTxt, StringUtil.StringBuild(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken), " / ", (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, vipRefdata.VipWarTokenLimit)));
        }

        private void RefreshHuntingToken(object _objs)
        {
            // Follows the same pattern, with the HuntTokenLimit effect applied to
            // VipHuntTokenLimit.
            ALUGUICommon.setLabelTxt(wnd.HuntingTokenTxt, StringUtil.StringBuild(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken), " / ", (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, vipRefdata.VipHuntTokenLimit)));
        }

        /// <summary>
        /// This and the four handlers below are bound in _onWndInitDone, but clicking them does
        /// nothing.
        /// </summary>
        private void _onClickGoldBtn(GameObject obj)
        {
        }

        private void _onClickDiamonBtn(GameObject obj)
        {
        }

        private void _onClickEnergBtn(GameObject obj)
        {
        }

        private void _onClickWarTokenBtn(GameObject obj)
        {
        }

        private void _onClickHuntingTokenBtn(GameObject obj)
        {
        }
    }
}
