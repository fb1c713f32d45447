/*
 * Lets the player choose how many levels a hero should rise and shows what that costs in the
 * hero-experience currency. needUpgradeLevel holds the chosen count. The reduce, add and max
 * buttons change it and call OnLevelChange, which clamps it to 1..GetUpgradeMaxLevel(), grays the
 * buttons at the bounds and recomputes the cost and the labels. The upgrade button checks the
 * table level cap, then the player level, then the owned currency, and shows a tip for the first
 * check that fails.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
using static SLGGame.HeroModule;
namespace SLGGame
{
    public partial class GUIWndHeroUpgradeLevel : SLGBasicUIWnd<GUIWndHeroUpgradeLevel, GUIMonoHeroUpgradeLevel>
    {
        #region Constructors

        public GUIWndHeroUpgradeLevel() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            needUpgradeLevel = 1;
        }

        #endregion

        #region Overrides

        protected override string _monoAssetPath { get { return GUIMonoHeroUpgradeLevel.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoHeroUpgradeLevel.objName; } }

        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoHeroIcon)
            {
                wndHeroIcon = new GUIWndHeroIconItem(wnd.monoHeroIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, this.OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnReduce, this.OnClickReduce);
            ALUGUICommon.combineBtnClick(wnd.btnAdd, this.OnClickAdd);
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeMax, this.OnClickUpgradeMax);
            ALUGUICommon.combineBtnClick(wnd.btnUpgrade, this.OnClickUpgrade);
        }

        protected override void _onShowWnd()
        {
            // Static details are drawn first. OnLevelChange then re-clamps the count left from an
            // earlier opening against the current hero and currency.
            SetBaseDetail();
            OnLevelChange();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion

        #region 事件处理
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickReduce(GameObject _go)
        {
            if (needUpgradeLevel == 1)
            {
                return;
            }
            needUpgradeLevel--;
            OnLevelChange();
        }

        private void OnClickAdd(GameObject _go)
        {
            // Equality with the maximum is enough here because OnLevelChange keeps the count
            // within 1..max after every change.
            if (needUpgradeLevel == GetUpgradeMaxLevel())
            {
                return;
            }
            needUpgradeLevel++;
            OnLevelChange();
        }

        private void OnClickUpgradeMax(GameObject _go)
        {
            int _upgradeMax = GetUpgradeMaxLevel();
            if (needUpgradeLevel == _upgradeMax)
            {
                return;
            }
            needUpgradeLevel = _upgradeMax;
            OnLevelChange();
        }

        private void OnClickUpgrade(GameObject _go)
        {
            // Order matters: a hero at the table's level cap gets the max-level tip even when
            // currency is also short.
            if (heroData.Level == GeneralTable.Instance.CurrentMaxHeroLevel)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelMax"));
            }
            else if (heroData.Level >= Singleton<CharacterMgr>.instance.PlayerLevel)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelUpTips2"));
            }
            else if (costExpStive > Singleton<CurrencyMgr>.instance.HeroStive)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroLevelUpTips1"));
                GUIWndSource.instance.OpenWnd(DmConstant.ExpStive);
            }
            else
            {
                hideWnd();
            }
        }

        #endregion

        #region 内部方法

        private void OnLevelChange()
        {
            int _upgradeMax = GetUpgradeMaxLevel();
            // Clamping also corrects a count saved while the maximum was higher, for example
            // before currency was spent.
            needUpgradeLevel = Mathf.Clamp(needUpgradeLevel, 1, _upgradeMax);
            // The buttons are only grayed, not disabled, so the click handlers stop at the same
            // bounds themselves.
            ShowButtonEnable(wnd.btnReduce, needUpgradeLevel != 1);
            ShowButtonEnable(wnd.btnAdd, needUpgradeLevel != _upgradeMax);
            ShowButtonEnable(wnd.btnUpgradeMax, needUpgradeLevel != _upgradeMax);
            ALUGUICommon.setLabelTxt(wnd.txtNeedUpgradeLevel, needUpgradeLevel);

            // The cost is the table Exp of each level crossed, counting up from the current level,
            // minus the experience the hero already holds. Rising 2 levels from L at 50 per level
            // with 20 already held costs 50 + 50 - 20 = 80.
            costExpStive = 0;
            for (int i = 0; i < needUpgradeLevel; i++)
            {
                costExpStive += HeroExpTable.HeroExpsByKey(heroData.Level + i).Exp;
            }
            costExpStive -= heroData.Exp;
            ALUGUICommon.setLabelTxt(wnd.txtCostExpStive, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.HeroStive, costExpStive, true));
            ALUGUICommon.setLabelTxt(wnd.txtAfterLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), (heroData.Level + needUpgradeLevel).ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtUpgradeLevel, SLGLanguageSqlite.instance.getLanguage("HeroLvUpNum", needUpgradeLevel));
        }

        private int GetUpgradeMaxLevel()
        {
            int _value = 0;
            // The budget is owned currency plus the hero's current experience, the same experience
            // that OnLevelChange subtracts from the cost.
            int _needCount = Singleton<CurrencyMgr>.instance.HeroStive + heroData.Exp;
            for (int i = 0; i < HeroExpTable.Count; i++)
            {
                // Counts the levels the budget fully pays for. Each pass adds one level and spends
                // its Exp, and the pass that finds the budget negative takes that last level back.
                // With a budget of 120 at 50 per level, the passes leave 70, 20 and -30, so the
                // count ends at 2.
                if (_needCount < 0)
                {
                    _value--;
                    break;
                }
                _value++;
                // A level missing from the table ends the count without being counted.
                if (HeroExpTable.ContainsKey(heroData.Level + i))
                {
                    _needCount -= HeroExpTable.HeroExpsByKey(heroData.Level + i).Exp;
                }
                else
                {
                    _value--;
                    break;
                }
            }
            // The result is kept between 1 and the gap to the player's level, and that upper bound
            // is at least 1, so a hero already at the player's level still shows 1.
            return Mathf.Clamp(_value, 1, Mathf.Max(1, Singleton<CharacterMgr>.instance.PlayerLevel - heroData.Level));
        }

        private void ShowButtonEnable(GameObject _btn, bool _isShow)
        {
            if (_isShow)
            {
                SLGGameCommonInfo.disgrayImage(_btn.GetComponent<Button>().targetGraphic.gameObject.GetComponent<Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(_btn.GetComponent<Button>().targetGraphic.gameObject.GetComponent<Image>());
            }
        }
        #endregion

        #region 外部接口

        public void OpenWnd(DataHero _hero)
        {
            heroData = _hero;
            showWnd();
        }

        private void SetBaseDetail()
        {
            if (wndHeroIcon != null) wndHeroIcon.SetItemInfo(heroData);
            ALUGUICommon.setLabelTxt(wnd.txtCurLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), heroData.Level.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtOwnerExpStive, Singleton<CurrencyMgr>.instance.HeroStive);
        }

        #endregion

    }

}
