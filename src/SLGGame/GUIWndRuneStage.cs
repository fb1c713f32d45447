/*
 * Shows a rune-stage upgrade window for one hero: current and next stage titles, the stage's icon,
 * up to two attribute bonuses, the gold cost and a tip naming the first unmet requirement.
 * OpenShowInfoWnd stores the stage record and hero in the item and hero fields before showing.
 * _onShowWnd, the gold-change messages and the upgrade, gold and close buttons all read those
 * fields. Item wrappers are created in _onWndInitDone and released in _onDiscard, and the gold
 * listeners are registered only between show and hide.
 */
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndRuneStage : SLGBasicUIWnd<GUIWndRuneStage, GUIMonoRuneStage>
    {
        /// <summary>
        /// Places the window on the ADDITION layer; widget setup waits for _onWndInitDone.
        /// </summary>
        public GUIWndRuneStage()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {

        }

        protected override string _monoAssetPath { get { return GUIMonoRuneStage.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoRuneStage.objName; } }

        /// <summary>
        /// Loading of the window's mono asset goes through the game's shared resource module
        /// instance.
        /// </summary>
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            // Each item wrapper is created only if its slot exists on the mono, so later code
            // null-checks runeActiveItem and costGold, and _onDiscard repeats the same wnd checks
            // before discarding.
            if (null != wnd.runeActiveItemMono)
            {
                runeActiveItem = new GUIWndBackpackItem(wnd.runeActiveItemMono);
            }

            if (null != wnd.condGold)
            {
                costGold = new GUIWndBackpackItem(wnd.condGold);
                // Clicking the gold cost icon opens an item tooltip through OnClickItem.
                costGold._m_dClickItemDelegate += OnClickItem;
            }

            ALUGUICommon.combineBtnClick(wnd.btnUpgrade, _onClickUpgrade);
            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnGold, _onClickGold);
        }

        protected override void _onShowWnd()
        {
            // Fills the panel from the fields set by OpenShowInfoWnd, so that method must run
            // before the window is shown.
            OnShowInfoWnd(item, hero);

            // Both gold messages rebuild the whole panel so the cost label, tip and button tint
            // follow the player's gold; _onHideWnd removes the same two handlers so the hidden
            // panel is not redrawn.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, UpdateGold);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, UpdateGold);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, UpdateGold);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, UpdateGold);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            if (null != wnd.runeActiveItemMono)
            {
                this.runeActiveItem.discard();
            }

            if (null != wnd.condGold)
            {
                this.costGold.discard();
            }

            // Drops the references so OnShowInfoWnd's null checks skip the discarded wrappers.
            runeActiveItem = null;
            costGold = null;
        }

        #region UI Event
        /// <summary>
        /// Checks run in the order all five runes active, enough gold, hero level; the first
        /// failure shows its language tip and returns, otherwise the stage upgrade is requested by
        /// hero_id and the window closes. Example: four runes and plenty of gold show only
        /// RuneNeedAllActived.
        /// </summary>
        private void _onClickUpgrade(UnityEngine.GameObject _go)
        {
            if (hero.RuneInfoList.Count != 5)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RuneNeedAllActived"));
                return;
            }

            if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, item.CostGold))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoldNotEnough"));
                return;
            }

            if (hero.Level < item.HeroLevelLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("InsufficientLevel"));
                return;
            }

            HeroModule.BizHero.OnActorUpgradeStage(hero.hero_id);
            hideWnd();
        }

        private void _onClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Closes this window first, then opens the resource-bundle window for gold with this
        /// stage's cost as the amount.
        /// </summary>
        private void _onClickGold(UnityEngine.GameObject _go)
        {
            hideWnd();
            GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, item.CostGold);
        }
        #endregion

        #region API
        /// <summary>
        /// The hero is fetched again by hero_id and the returned object is kept; both fields are
        /// set before showWnd because _onShowWnd reads them.
        /// </summary>
        public void OpenShowInfoWnd(HeroRuneStage _runeStageObj, HeroModule.DataHero _hero)
        {
            item = _runeStageObj;
            hero = HeroModule.BizHero.GetDataHero(_hero.hero_id);
            showWnd();
        }
        #endregion

        #region logic
        /// <summary>
        /// Titles use the passed _hero's name while the rest reads the item and hero fields, which
        /// are the same objects when called from _onShowWnd or UpdateGold. The current title adds
        /// +RundStage only when it is nonzero, so stage 2 gives name+2 and stage 0 just the name;
        /// the next title uses the stage Id modulo 100, so Id 1203 gives +3.
        /// </summary>
        public void OnShowInfoWnd(HeroRuneStage _runeStageObj, HeroModule.DataHero _hero)
        {
            string strAdd = (_hero.RundStage != 0 ? ("+" + _hero.RundStage) : string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtCurStage, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_hero.name), strAdd));
            ALUGUICommon.setLabelTxt(wnd.txtNextStage, StringUtil.StringBuild(
                SLGLanguageSqlite.instance.GetLanguage(_hero.name),
                "+" + _runeStageObj.Id % 100
            ));

            // runeActiveItem
            if (runeActiveItem != null)
            {
                runeActiveItem.SetItemData(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId, item.Name);
            }

            // Each attribute row is filled only when the record has that many entries and hidden
            // otherwise, so a record with one attribute shows row one and hides row two.
            if (item.AttributeTypeLength > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtAttrNameOne, SLGLanguageSqlite.instance.GetLanguage(item.AttributeType(0).Value.Type.ToString()));
                ALUGUICommon.setLabelTxt(wnd.txtAttrValueOne, StringUtil.StringBuild("+",
                    HeroModule.BizHero.GetStringAttrValue(item.AttributeType(0).Value.Type, item.AttributeType(0).Value.Value)));
            }

            ALUGUICommon.setGameObjEnable(wnd.txtAttrNameOne.gameObject, item.AttributeTypeLength > 0);
            ALUGUICommon.setGameObjEnable(wnd.txtAttrValueOne.gameObject, item.AttributeTypeLength > 0);

            if (item.AttributeTypeLength > 1)
            {
                ALUGUICommon.setLabelTxt(wnd.txtAttrNameTwo, SLGLanguageSqlite.instance.GetLanguage(item.AttributeType(1).Value.Type.ToString()));
                ALUGUICommon.setLabelTxt(wnd.txtAttrValueTwo, StringUtil.StringBuild("+",
                    HeroModule.BizHero.GetStringAttrValue(item.AttributeType(1).Value.Type, item.AttributeType(1).Value.Value)));
            }

            ALUGUICommon.setGameObjEnable(wnd.txtAttrNameTwo.gameObject, item.AttributeTypeLength > 1);
            ALUGUICommon.setGameObjEnable(wnd.txtAttrValueTwo.gameObject, item.AttributeTypeLength > 1);

            // Looks up gold's item record with the Gold enum value as key and builds an ItemInfo
            // from its Id for the cost icon.
            var _item = ItemTable.ItemsByKey((int)EnumItemType.Gold);

            ItemInfo itemInfo = new ItemInfo();
            itemInfo.SetData(_item.Id);
            if (this.costGold != null)
            {
                this.costGold.SetResItemData(itemInfo);
            }

            this.isEnoughGold = Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(_item.ItemType, this.item.CostGold);
            ALUGUICommon.setLabelTxt(wnd.txtGoldCount, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(_item.ItemType, this.item.CostGold));

            // The tip is enabled, then shows the first unmet condition in the order runes, hero
            // level (formatted with HeroLevelLimit), gold, and is disabled again when all pass.
            ALUGUICommon.setGameObjEnable(wnd.txtTips);

            if (hero.RuneInfoList.Count != 5)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage("RuneNeedAllActived"));
            }
            else if (hero.Level < this.item.HeroLevelLimit)
            {
                ALUGUICommon.setLabelTxt(
                    wnd.txtTips,
                    string.Format(SLGLanguageSqlite.instance.GetLanguage("RuneNeedHeroLevel"), this.item.HeroLevelLimit)
                );
            }
            else if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, this.item.CostGold))
            {
                ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage("GoldNotEnough"));
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.txtTips);
            }

            // The button image is greyed unless gold suffices and the hero level reaches
            // HeroLevelLimit; only the tint changes here, and _onClickUpgrade runs its own checks.
            bool isEnoughAll = Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(_item.ItemType, this.item.CostGold) && hero.Level >= this.item.HeroLevelLimit;
            if (isEnoughAll)
            {
                SLGGameCommonInfo.disgrayImage(wnd.btnUpgrade.GetComponent<UnityEngine.UI.Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.btnUpgrade.GetComponent<UnityEngine.UI.Image>());
            }
        }

        /// <summary>
        /// Shows the tooltip above the clicked widget using that widget's ItemData.
        /// </summary>
        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
        }

        /// <summary>
        /// The message payload is ignored; the panel is rebuilt from the stored fields.
        /// </summary>
        private void UpdateGold(object _objs)
        {
            OnShowInfoWnd(item, hero);
        }
        #endregion
    }
}
