/*
 * Shows a hero's star upgrade screen: the bonuses at the current and next star, the card and gold
 * needed, and two preview panels, and it sends the upgrade request. _onWndInitDone builds the
 * child windows and binds the buttons. _onShowWnd refreshes the screen and then registers four
 * message handlers, and _onHideWnd unregisters them. heroData is the shared state; OpenSubWnd,
 * SelectHeroChange and RefreshStarLevelUp set it, and RefreshHeroStarInfo reads it. The refresh
 * also caches isEnoughItem, isEnoughGold and costGold, which the condition buttons and
 * RefreshCurrency read later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndSubHeroUpgradeStar : _ATALBasicUISubWnd<GUIMonoSubHeroUpgradeStar>
    {
        /// <summary>
        /// Only hands the mono to the base class; the child windows and button bindings are created
        /// in _onWndInitDone.
        /// </summary>
        public GUIWndSubHeroUpgradeStar(GUIMonoSubHeroUpgradeStar _wnd)
            : base(_wnd)
        {
        }

        /// <summary>
        /// Each child window is built only when its mono reference is set, so a missing reference
        /// leaves that child field null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            // Without a mono nothing is created or bound, and every later method that reads wnd or
            // a child field depends on this having run.
            if (wnd == null)                                                        return;


            // The implicit bool conversion of a Unity object is false both for null and for a
            // destroyed object.
            if (wnd.monoPackItem0)
                wndChipCondition = new GUIWndBackpackItem(wnd.monoPackItem0);   //注:创建背包item
            if (wnd.monoPackItem1)                                              
                wndGoldCondition = new GUIWndBackpackItem(wnd.monoPackItem1);   

            if (null != wnd.monoStarGrows)
                wndStarGrows = new GUIWndSubHeroPerStarGrows(wnd.monoStarGrows);  //注:创建星级升级预览
            if (null != wnd.monoSkillGrows)
                wndSkillGrows = new GUIWndSubHeroPerSkillGrows(wnd.monoSkillGrows);  //注:创建技能升级预览

            // The "Show" panels are separate from the previews above; SetUpgradeStarDetailShow
            // fills them with the previous star level after an upgrade lands.
            if (null != wnd.monoSkillGrowsShow)
                wndSkillGrowsShow = new GUIWndSubHeroPerSkillGrows(wnd.monoSkillGrowsShow);     //注:创建值动态
            if (null != wnd.monoStarGrowsShow)
                wndStarGrowsShow = new GUIWndSubHeroPerStarGrows(wnd.monoStarGrowsShow);

            // combine操作
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeStar,       BtnUpgradeStarOnClick);      //注:升级星级
            ALUGUICommon.combineBtnClick(wnd.btnCondition0,        BtnCondition0OnClick);       //注:条件0回调
            ALUGUICommon.combineBtnClick(wnd.btnCondition1,        BtnCondition1OnClick);       //注:条件1回调
            ALUGUICommon.combineBtnClick(wnd.btnStarGrows,         BtnStarGrowsClick);          //注:星级预览
            ALUGUICommon.combineBtnClick(wnd.btnSkillGrows,        BtnSkillGrowsClick);         //注:技能预览

            // The next and close buttons only drive tweens on GUIWndHeroInfoNEW; they do not hide
            // this window themselves.
            ALUGUICommon.combineBtnClick(wnd.btnUpgradeStarNext,   BtnUpgradeStarNextOnClick);  //注:下一步按键回调
            ALUGUICommon.combineBtnClick(wnd.btnCloseUpgradeStar,  BtnCloseUpgradeStarOnClick); //销毁此界面
        }

        protected override void _onShowWnd()
        {
            // The refresh runs before the handlers are registered, and it reads heroData, so
            // heroData must be set before the window is shown.
            RefreshHeroStarInfo();
            // 注册消息
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshCurrency);    //金币更新
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshCurrency);
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, SelectHeroChange);    //注:英雄ID变更
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshStarLevelUp);
        }

        /// <summary>
        /// Removes exactly the four handlers that _onShowWnd adds; a handler added there and not
        /// removed here would keep firing while the window is hidden.
        /// </summary>
        protected override void _onHideWnd()
        {
            // 注销消息
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshCurrency);    //金币更新
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshCurrency);  //金币更新
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, SelectHeroChange);      //注:英雄ID变更
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshStarLevelUp);

            // Only the two previews are hidden; the "Show" panels are left as they are.
            if (wndStarGrows != null)
                wndStarGrows.hideWnd();
            if (wndSkillGrows != null)
                wndSkillGrows.hideWnd();
        }

        /// <summary>
        /// Discards the condition items but keeps the fields, whereas _onDiscard also sets them to
        /// null.
        /// </summary>
        protected override void _onReset()
        {
            if (wndChipCondition != null)
                wndChipCondition.discard();
            if (wndGoldCondition != null)
                wndGoldCondition.discard();
        }

        protected override void _onDiscard()
        {
            if (wndChipCondition != null)
                wndChipCondition.discard();
            wndChipCondition = null;

            if (wndGoldCondition != null)
                wndGoldCondition.discard();
            wndGoldCondition = null;
        }
        #region 对外接口
        private void RefreshCurrency(object _objs)
        {
            // At max star RefreshHeroStarInfo returns before it sets costGold, so this keeps the
            // cost from the last refresh below max.
            ALUGUICommon.setLabelTxt(wnd.txtNeedNum1, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, costGold));
        }

        private void SelectHeroChange(object _objs)
        {
            // The payload must be an SlgMsgInt, otherwise the cast throws.
            int _heroId = ((SlgMsgInt)_objs).value;
            heroData = BizHero.GetDataHero(_heroId);
            RefreshHeroStarInfo();
        }

        private void RefreshStarLevelUp(object _objs)
        {
            // Handles a finished upgrade: it reloads the hero, refreshes the screen, fills the
            // "Show" panels with the star just left, and lights the stars.
            SlgMsgStarLevel starData = (SlgMsgStarLevel)_objs;
            heroData = BizHero.GetDataHero(starData.heroId);
            RefreshHeroStarInfo();
            SetUpgradeStarDetailShow();
            // Turns the one-based star level into a zero-based index into goStarList; starLevel 3
            // lights indices 0 to 2 and plays the animation on index 2.
            SetStarLevel(starData.starLevel - 1);
        }
        #endregion
        #region 按钮区
        /// <summary>
        /// CanUpgradeStar checks cards and gold for the next star against freshly loaded hero data.
        /// The screen itself is not updated here; that happens in RefreshStarLevelUp when
        /// UPDATE_HERO_STARLEVEL arrives.
        /// </summary>
        private void BtnUpgradeStarOnClick(GameObject _obj)
        {
            // 判断
            if (CanUpgradeStar(heroData.hero_id))
            {
                BizHero.RequestActorStarUp(heroData.hero_id);
                if (wndStarGrows.isShow)
                    wndStarGrows.hideWnd();                     //点击介绍界面若是在显示的时候则进行隐藏处理
                if (wndSkillGrows.isShow)
                    wndSkillGrows.hideWnd();
                GUIWndBlankMask.instance.OpenWindow();
            }
            else
            {
                // When the check fails nothing is sent, and only a tip is shown.
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("InsufficientCondition"));
            }
        }

        private void BtnCondition0OnClick(GameObject _obj)
        {
            // isEnoughItem comes from the last refresh. The hero id is used as the item id, the
            // same way it is for the card condition in RefreshHeroStarInfo.
            if (isEnoughItem)
                Singleton<ItemToolTips>.instance.ShowItemTips(wnd.btnCondition0, UGUISide.Top, heroData.hero_id);
            else
                GUIWndSource.instance.OpenWnd(heroData.hero_id);
        }

        private void BtnCondition1OnClick(GameObject _obj)
        {
            if (isEnoughGold)
            {
                // Uses the same item id 2 as the second condition slot in RefreshHeroStarInfo.
                ItemInfo itemInfo = new ItemInfo();
                itemInfo.SetData(2);
                Singleton<ItemToolTips>.instance.ShowItemTips(wnd.btnCondition1, UGUISide.Top, itemInfo);
            }
            else
            {
                // Passes the full cost of the next star, not the shortfall.
                HeroStar _heroStarData = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroData.hero_id, heroData.StarLevel + 1));
                GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, _heroStarData.CostGold);
            }
        }

        /// <summary>
        /// Toggles the star preview. An open skill preview is hidden first, so at most one preview
        /// is visible; the hero preview on GUIWndHeroInfoNEW is disabled while a preview is open
        /// and enabled again when it closes.
        /// </summary>
        private void BtnStarGrowsClick(GameObject _obj)
        {
            if (wndStarGrows != null)
            {
                if (wndSkillGrows.isShow)
                {
                    wndSkillGrows.hideWnd();           //如果技能窗体是显示的，那么窗体被隐藏，战力和预览窗体会显示出来
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), true);

                }
                if (wndStarGrows.isShow)
                {
                    wndStarGrows.hideWnd();
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), true);
                }
                else
                {
                    // Data is set just before showing, so the panel reflects the current star even
                    // if it was filled at an earlier level.
                    wndStarGrows.SetData(heroData.hero_id, heroData.StarLevel);
                    wndStarGrows.showWnd();
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), false);
                }
            }
        }

        /// <summary>
        /// Mirrors BtnStarGrowsClick with the roles of the two previews swapped. The skill preview
        /// is not given new data here; it keeps what RefreshHeroStarInfo last set.
        /// </summary>
        private void BtnSkillGrowsClick(GameObject _obj)
        {
            if (wndSkillGrows != null)
            {
                if (wndStarGrows.isShow)
                {             //如果星级窗口是显示的那么点击技能的时候星级窗口就需要关闭
                    wndStarGrows.hideWnd();
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), true);

                }
                if (wndSkillGrows.isShow)
                {
                    wndSkillGrows.hideWnd();
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), true);
                }          //如果技能窗体是显示那么隐藏数值窗口然后并且把战斗力的窗体激活
                else
                {
                    wndSkillGrows.showWnd();
                    ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(), false);
                }
            }
        }

        private void BtnUpgradeStarNextOnClick(GameObject _go)
        {
            // The stop comes before the play, so the first tween is ended before the second one
            // starts.
            GUIWndHeroInfoNEW.instance.StopUpgradeStarTween("HeroUpStar_01");                    //销毁窗口便隐藏掉的界面
            GUIWndHeroInfoNEW.instance.PlayUpgradeStarTween("HeroUpStar_02");                    //显示具体的升级星级的界面
        }

        private void BtnCloseUpgradeStarOnClick(GameObject _go)
        {
            // Plays a third tween and also runs the resource window's tween.
            GUIWndHeroInfoNEW.instance.PlayUpgradeStarTween("HeroUpStar_03");
            GGUIWndResources.instance.PlayTween(true);
        }
        #endregion
        /// <summary>
        /// 刷新英雄星级信息
        /// </summary>
        private void RefreshHeroStarInfo()
        {
            // The current labels show totals summed from star 0 up to this row. Percent stats are
            // divided by 100; for example, crit values 0, 50 and 75 give 125, shown as "+1.25%".
            HeroStar _heroStarData = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroData.hero_id, heroData.StarLevel));
            //当前值
            ALUGUICommon.setLabelTxt(wnd.txtAtkCurLv, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _heroStarData.SkillLv));
            ALUGUICommon.setLabelTxt(wnd.txtFarmCurLv, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _heroStarData.SkillLv));
            ALUGUICommon.setLabelTxt(wnd.txtCurCrit, StringUtil.StringBuild("+", ((float)GetAdditionValue(_heroStarData, EnumAttribute.critValue) / 100).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurPercision, StringUtil.StringBuild("+", ((float)GetAdditionValue(_heroStarData, EnumAttribute.percisionValue) / 100).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurCritResist, StringUtil.StringBuild("+", ((float)GetAdditionValue(_heroStarData, EnumAttribute.critResistValue) / 100).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurDodge, StringUtil.StringBuild("+", ((float)GetAdditionValue(_heroStarData, EnumAttribute.dodgeValue) / 100).ToString("0.##"), "%"));
            // Anger and troops are shown as raw sums, with no scaling.
            ALUGUICommon.setLabelTxt(wnd.txtCurAnger, StringUtil.StringBuild("+", GetAdditionValue(_heroStarData, EnumAttribute.anger)));
            ALUGUICommon.setLabelTxt(wnd.txtCurTroops, StringUtil.StringBuild("+", GetAdditionValue(_heroStarData, EnumAttribute.troops)));

            //预览
            if (wndStarGrows != null)
            {
                wndStarGrows.SetData(heroData.hero_id, heroData.StarLevel);
            }
            if (wndSkillGrows != null)
            {
                wndSkillGrows.SetData(heroData);
            }

            // Max star is detected when the table has no row for the next star.
            bool _isTop = !HeroStarTable.ContainsKey(TransitionUtil.GetHeroStarID(heroData.hero_id, heroData.StarLevel + 1));//判断是否满级
            // RefreshPanel runs first and re-enables every "next" label, so the SetLabelTxt calls
            // below can hide a label again without the label staying hidden on later refreshes.
            RefreshPanel(_isTop);

            // At max star the next values and the conditions are skipped, so isEnoughItem,
            // isEnoughGold and costGold keep their previous values.
            if (_isTop)
                return;


            HeroStar _newHeroStarData = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroData.hero_id, heroData.StarLevel + 1));
            //下一值
            ALUGUICommon.setLabelTxt(wnd.txtAtkNextLv, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _newHeroStarData.SkillLv));
            ALUGUICommon.setLabelTxt(wnd.txtFarmNextLv, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _newHeroStarData.SkillLv));
            // A label is hidden when the next star adds nothing to that stat; otherwise it shows
            // the total up to and including the next star. For example, a next star with 0 dodge
            // hides the dodge label even if earlier stars gave dodge.
            SetLabelTxt(wnd.txtNextCrit, _newHeroStarData.CritValue, _newHeroStarData, EnumAttribute.critValue);
            SetLabelTxt(wnd.txtNextPercision, _newHeroStarData.PercisionValue, _newHeroStarData, EnumAttribute.percisionValue);
            SetLabelTxt(wnd.txtNextCritResist, _newHeroStarData.CritResistValue, _newHeroStarData, EnumAttribute.critResistValue);
            SetLabelTxt(wnd.txtNextDodge, _newHeroStarData.DodgeValue, _newHeroStarData, EnumAttribute.dodgeValue);
            SetLabelTxt(wnd.txtNextAnger, _newHeroStarData.Anger, _newHeroStarData, EnumAttribute.anger, false);
            SetLabelTxt(wnd.txtNextTroops, _newHeroStarData.Troops, _newHeroStarData, EnumAttribute.troops, false);

            //条件
            List<GameObject> _goList = new List<GameObject>();


            ItemInfo heroItem = new ItemInfo();
            heroItem.SetData(heroData.hero_id);
            if (wndChipCondition != null)
            {
                wndChipCondition.SetItemData(heroItem, true);
                _goList.Add(wndChipCondition.wnd.imgBg.gameObject);
            }
            // Cached for BtnCondition0OnClick, so that button acts on the state at the last
            // refresh.
            isEnoughItem = Singleton<ItemMgr>.instance.IsEnough(heroData.hero_id, _newHeroStarData.CostCard);
            ALUGUICommon.setLabelTxt(wnd.txtNeedNum0, Singleton<ItemMgr>.instance.GetStringItemCount(heroData.hero_id, _newHeroStarData.CostCard));

            ItemInfo goldItem = new ItemInfo();
            goldItem.SetData(2);
            if (wndGoldCondition != null)
            {
                wndGoldCondition.SetItemData(goldItem, true);
                _goList.Add(wndGoldCondition.wnd.imgBg.gameObject);
            }

            // Cached for BtnCondition1OnClick in the same way.
            isEnoughGold = Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _newHeroStarData.CostGold);
            ALUGUICommon.setLabelTxt(wnd.txtNeedNum1, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(EnumItemType.Gold, _newHeroStarData.CostGold));

            // Kept so that RefreshCurrency can rebuild the gold label without the star row.
            costGold = _newHeroStarData.CostGold;

            SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.SetNoCloseGameObjectList(_goList);
        }
        //设置显示与否的文本值
        private void SetLabelTxt(Text _text, float _value, HeroStar _refData, EnumAttribute _attrType, bool _percent = true)
        {
            string percent = _percent ? "%" : string.Empty;
            if (_value == 0)
            {
                ALUGUICommon.setGameObjEnable(_text, false);
            }
            else
            {
                // Without the percent flag the total is shown unscaled through float.ToString.
                ALUGUICommon.setLabelTxt(_text, _percent ? StringUtil.StringBuild(((float)GetAdditionValue(_refData, _attrType) / 100).ToString("0.##"), percent) : ((float)GetAdditionValue(_refData, _attrType)).ToString());
            }
        }

        /// <summary>
        /// Adds the chosen attribute over the table rows for stars 0 to _refData.StarLv. The rows
        /// are looked up with heroData.hero_id, not the hero in _refData. An attribute outside the
        /// six cases returns 0.
        /// </summary>
        private float GetAdditionValue(HeroStar _refData, EnumAttribute _attrType)
        {
            float _value = 0;

            // The bound is inclusive: StarLv 2 adds rows 0, 1 and 2.
            for (int i = 0; i <= _refData.StarLv; i++)
            {
                HeroStar _newHeroStarData = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroData.hero_id, i));
                switch (_attrType)
                {
                    case EnumAttribute.critValue:
                        _value += _newHeroStarData.CritValue;
                        break;
                    case EnumAttribute.percisionValue:
                        _value += _newHeroStarData.PercisionValue;
                        break;
                    case EnumAttribute.critResistValue:
                        _value += _newHeroStarData.CritResistValue;
                        break;
                    case EnumAttribute.dodgeValue:
                        _value += _newHeroStarData.DodgeValue;
                        break;
                    case EnumAttribute.anger:
                        _value += _newHeroStarData.Anger;
                        break;
                    case EnumAttribute.troops:
                        _value += _newHeroStarData.Troops;
                        break;
                }
            }

            return _value;
        }

        /// <summary>
		/// 刷新按钮和上面箭头
		/// </summary>
		/// <param name="_isTop">是否满级.</param>
		private void RefreshPanel(bool _isTop)
        {
            // The "next" widgets and the upgrade controls show only below max, and the max markers
            // show only at max.
            ALUGUICommon.setGameObjEnable(wnd.goAtkArrow, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.goFarmArrow, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtAtkNextLv, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtFarmNextLv, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextCrit, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextPercision, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextCritResist, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextDodge, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextAnger, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.txtNextTroops, !_isTop);

            ALUGUICommon.setGameObjEnable(wnd.goUpgrade, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.goAtkMax, _isTop);
            ALUGUICommon.setGameObjEnable(wnd.goFarmMax, _isTop);
            ALUGUICommon.setGameObjEnable(wnd.goUpgradeMax, _isTop);

            ALUGUICommon.setGameObjEnable(wnd.btnStarGrows, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.btnSkillGrows, !_isTop);
            ALUGUICommon.setGameObjEnable(wnd.btnUpgradeStar, !_isTop);

        }

        /// <summary>
        /// With the default -1, the target is the hero's next star, read freshly from BizHero
        /// rather than from heroData. The method returns false if the hero is missing or the target
        /// star has no row. Otherwise it requires both enough cards and enough gold.
        /// </summary>
        public bool CanUpgradeStar(int _heroID, int _starLevel = -1)
        {
            if (_starLevel == -1)
            {
                DataHero dataHero = BizHero.GetDataHero(_heroID);

                if (dataHero == null)
                {
                    Debug.LogError(_heroID + "找不到该英雄");
                    return false;
                }

                _starLevel = dataHero.StarLevel + 1;
            }

            int _starID = TransitionUtil.GetHeroStarID(_heroID, _starLevel);

            if (!HeroStarTable.ContainsKey(_starID))
                return false;

            HeroStar _heroStarData = HeroStarTable.HeroStarsByKey(_starID);

            return Singleton<ItemMgr>.instance.IsEnough(_heroID, _heroStarData.CostCard) && Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _heroStarData.CostGold);

        }

        #region topwnd重载方法
        public void OpenSubWnd(DataHero _hero)
        {
            // The hero is reloaded by id, not kept from the passed object, and heroData is set
            // before showWnd because the show refresh reads it.
            heroData = BizHero.GetDataHero(_hero.hero_id);
            showWnd();
        }

        #endregion

        /// <summary>
        /// Called after an upgrade, so StarLevel - 1 is the star just left.
        /// </summary>
        public void SetUpgradeStarDetailShow()
        {
            if (wndSkillGrowsShow != null)
            {
                wndSkillGrowsShow.SetData(heroData, heroData.StarLevel - 1);
            }

            // This checks the mono instead of the field; the two match because wndStarGrowsShow is
            // created exactly when the mono was set at init.
            if (null != wnd.monoStarGrowsShow)
            {
                wndStarGrowsShow.SetData(heroData.hero_id, heroData.StarLevel - 1);
            }
        }

        /// <summary>
        /// _level must be a valid index into goStarList. Stars up to and including it are enabled
        /// and the rest disabled, and only the star at _level plays its animation.
        /// </summary>
        private void SetStarLevel(int _level)
        {
            for (int i = 0; i < wnd.goStarList.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStarList[i], i <= _level);
            }

            Animation _anima = wnd.goStarList[_level].GetComponent<Animation>();
            if (null != _anima)
            {
                _anima.Play();
            }
        }
    }
}
