/*
 * Shows the player's VIP panel: current level, icon, progress toward the next level, login-streak
 * text, and two side-by-side privilege columns for a pair of adjacent levels that the arrow
 * buttons page through. _onWndInitDone creates the icon sprite, the two colors and the row lists,
 * and binds the buttons. _onShowWnd builds one row object per privilege label the first time, then
 * calls InitInfo, which reads CharacterMgr and VipTable and passes a level pair to VipDescription.
 * The arrow handlers move showLevel and call VipDescription again; curData, showLevel and
 * maxVipLevel are shared by all of these. Each method first checks its static XLua DelegateBridge
 * field, and when that field is set the call goes to it and the C# body below is skipped.
 */
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    public partial class GUIWndVip : SLGBasicUIWnd<GUIWndVip, GUIMonoVip>
    {
        /// <summary>
        /// Registers the window on the ADDITION layer. A set constructor bridge runs after the base
        /// constructor rather than in place of it.
        /// </summary>
        public GUIWndVip() : base(EALUIWndLayer.ADDITION)
        {
            DelegateBridge _c__Hotfix0_ctor = GUIWndVip._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onShowWnd()
        {
            DelegateBridge __Hotfix0__onShowWnd = GUIWndVip.__Hotfix0__onShowWnd;
            if (__Hotfix0__onShowWnd != null)
            {
                __Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
                return;
            }
            int index = 0;
            // Rows are built only while the list is empty, so later shows reuse them, and
            // _onDiscard clears both lists so the next show rebuilds them. Each row wraps the
            // label at the same index, and VipDescription relies on this when it indexes the row
            // lists by label position.
            if (this._m_LeftVipItem.Count == 0)
            {
                while (index < base.wnd.txtVipLeftList.Count)
                {
                    this._m_LeftVipItem.Add(new GUIWndVipItem(base.wnd.txtVipLeftList[index]));
                    index++;
                }
            }
            int rightIndex = 0;
            if (this._m_RightVipItem.Count == 0)
            {
                while (rightIndex < base.wnd.txtVipRightList.Count)
                {
                    this._m_RightVipItem.Add(new GUIWndVipItem(base.wnd.txtVipRightList[rightIndex]));
                    rightIndex++;
                }
            }
            // InitInfo has to run after the row lists are filled, because VipDescription indexes
            // into them.
            this.InitInfo();
        }

        protected override void _onHideWnd()
        {
            DelegateBridge __Hotfix0__onHideWnd = GUIWndVip.__Hotfix0__onHideWnd;
            if (__Hotfix0__onHideWnd != null)
            {
                __Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
                return;
            }
        }

        protected override void _onReset()
        {
            DelegateBridge __Hotfix0__onReset = GUIWndVip.__Hotfix0__onReset;
            if (__Hotfix0__onReset != null)
            {
                __Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
            else if (this._m_VipIcon != null)
            {
                // Reset only releases the icon's texture and keeps the sprite wrapper for reuse,
                // while _onDiscard discards the wrapper and drops it.
                this._m_VipIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            DelegateBridge __Hotfix0__onDiscard = GUIWndVip.__Hotfix0__onDiscard;
            if (__Hotfix0__onDiscard != null)
            {
                __Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
            else
            {
                if (this._m_VipIcon != null)
                {
                    this._m_VipIcon.discard();
                    this._m_VipIcon = null;
                }
                // Clearing the lists makes the next _onShowWnd build new rows against the current
                // labels.
                this._m_LeftVipItem.Clear();
                this._m_RightVipItem.Clear();
            }
        }

        protected override void _onWndInitDone()
        {
            DelegateBridge __Hotfix0__onWndInitDone = GUIWndVip.__Hotfix0__onWndInitDone;
            if (__Hotfix0__onWndInitDone != null)
            {
                __Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
            else
            {
                this._m_VipIcon = new WCGGuiWndSprite(base.wnd.imgVipIcon);
                // Both colors are looked up by fixed keys, and their RgbValue strings are passed
                // to every row as the active and inactive tags.
                this._m_ActivateColor = WordColorDocTable.WordColorDocsByKey(20);
                this._m_NoActivateColor = WordColorDocTable.WordColorDocsByKey(23);
                // The lists are created only when absent, so rows that already exist survive a
                // second init.
                if (this._m_LeftVipItem == null)
                {
                    this._m_LeftVipItem = new List<GUIWndVipItem>();
                }
                if (this._m_RightVipItem == null)
                {
                    this._m_RightVipItem = new List<GUIWndVipItem>();
                }
                ALUGUICommon.combineBtnClick(base.wnd.BtnClosed, new Action<GameObject>(this.BtnClosedOnClick));
                ALUGUICommon.combineBtnClick(base.wnd.BtnArrowLeft, new Action<GameObject>(this.BtnArrowLeftOnClick));
                ALUGUICommon.combineBtnClick(base.wnd.BtnArrowRight, new Action<GameObject>(this.BtnArrowRightOnClick));
                ALUGUICommon.combineBtnClick(base.wnd.btnUpgradeVip, new Action<GameObject>(this.BtnUpgradeVipOnClick));
                // Levels are keyed from 0, so the top level is one less than the table count. With
                // 11 rows, maxVipLevel is 10.
                this.maxVipLevel = VipTable.Count - 1;
            }
        }

        private void BtnArrowLeftOnClick(GameObject _go)
        {
            DelegateBridge __Hotfix0_BtnArrowLeftOnClick = GUIWndVip.__Hotfix0_BtnArrowLeftOnClick;
            if (__Hotfix0_BtnArrowLeftOnClick != null)
            {
                __Hotfix0_BtnArrowLeftOnClick.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                // showLevel is the right column's level and is clamped to 1..maxVipLevel, so the
                // left column (showLevel - 1) never goes below 0. From showLevel 1, a press leaves
                // it at 1 and just redraws levels 0 and 1.
                this.showLevel = Mathf.Clamp(this.showLevel - 1, 1, this.maxVipLevel);
                this.VipDescription(this.showLevel - 1, this.showLevel);
            }
        }

        private void BtnArrowRightOnClick(GameObject _go)
        {
            DelegateBridge __Hotfix0_BtnArrowRightOnClick = GUIWndVip.__Hotfix0_BtnArrowRightOnClick;
            if (__Hotfix0_BtnArrowRightOnClick != null)
            {
                __Hotfix0_BtnArrowRightOnClick.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                // At the top the clamp holds showLevel at maxVipLevel, so the pair stays at max-1
                // and max. VipDescription also hides each arrow once its end is reached.
                this.showLevel = Mathf.Clamp(this.showLevel + 1, 1, this.maxVipLevel);
                this.VipDescription(this.showLevel - 1, this.showLevel);
            }
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            DelegateBridge __Hotfix0_BtnClosedOnClick = GUIWndVip.__Hotfix0_BtnClosedOnClick;
            if (__Hotfix0_BtnClosedOnClick != null)
            {
                __Hotfix0_BtnClosedOnClick.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                base.hideWnd(null);
            }
        }

        private void BtnUpgradeVipOnClick(GameObject _go)
        {
            DelegateBridge __Hotfix0_BtnUpgradeVipOnClick = GUIWndVip.__Hotfix0_BtnUpgradeVipOnClick;
            if (__Hotfix0_BtnUpgradeVipOnClick != null)
            {
                __Hotfix0_BtnUpgradeVipOnClick.__Gen_Delegate_Imp325(this, _go);
            }
            else
            {
                // The upgrade button opens the recharge shop on the Other goods type and leaves
                // this window as it is.
                SLGBasicUIWnd<GUIWndRechargeShop, GUIMonoRechargeShop>.instance.OpenWindow(EnumGoodsType.Other);
            }
        }

        private void InitInfo()
        {
            DelegateBridge __Hotfix0_InitInfo = GUIWndVip.__Hotfix0_InitInfo;
            if (__Hotfix0_InitInfo != null)
            {
                __Hotfix0_InitInfo.__Gen_Delegate_Imp6(this);
            }
            else
            {
                int vipLevel = Singleton<CharacterMgr>.instance.VipLevel;
                int vipExp = Singleton<CharacterMgr>.instance.VipExp;
                ALUGUICommon.setLabelTxt(base.wnd.txtLevel, vipLevel);
                // curData is the row for the player's own level. VipDescription compares every
                // displayed level and privilege value against it.
                this.curData = VipTable.VipsByKey(vipLevel);
                // Icon(0) is read through .Value, so the level's row is expected to have a first
                // icon entry.
                int mainId = this.curData.Icon(0).Value.MainId;
                this._m_VipIcon.setTexture(mainId, this.curData.Icon(0).Value.SubId);
                // The pair starts at the player's level and the next one. With vipLevel 3 the
                // columns show 3 and 4; at vipLevel 10 with a max of 10, the clamp gives showLevel
                // 10 and the columns show 9 and 10.
                this.showLevel = Mathf.Clamp(vipLevel + 1, 1, this.maxVipLevel);
                this.VipDescription(this.showLevel - 1, this.showLevel);
                // Below the top level, the bar shows progress toward curData.VipExp. For example,
                // 150 of 600 sets the slider to 0.25.
                if (vipLevel < this.maxVipLevel)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.goExpInfo, true);
                    ALUGUICommon.setGameObjEnable(base.wnd.goMaxLvl, false);
                    ALUGUICommon.setLabelTxt(base.wnd.txtExpNow, vipExp);
                    ALUGUICommon.setLabelTxt(base.wnd.txtExpMax, this.curData.VipExp);
                    base.wnd.sldExp.value = vipExp / ((float) this.curData.VipExp);
                }
                else
                {
                    // At the top level the exp numbers are hidden, the max-level marker is shown
                    // and the bar is full.
                    ALUGUICommon.setGameObjEnable(base.wnd.goExpInfo, false);
                    ALUGUICommon.setGameObjEnable(base.wnd.goMaxLvl, true);
                    base.wnd.sldExp.value = 1f;
                }
                ALUGUICommon.setLabelTxt(base.wnd.txtContinuousLandingNum, SLGLanguageSqlite.instance.getLanguage("DailyLogin2", Singleton<CharacterMgr>.instance.ContinuousLandingNum));
                // The streak is clamped to 0..6 before it indexes SignVipExp. The label is set
                // only when that index is in range, and otherwise it keeps its earlier text.
                int index = Mathf.Clamp(Singleton<CharacterMgr>.instance.ContinuousLandingNum, 0, 6);
                if (index < GeneralTable.Instance.SignVipExpLength)
                {
                    ALUGUICommon.setLabelTxt(base.wnd.txtTomorrowExp, SLGLanguageSqlite.instance.getLanguage("DailyLogin3", GeneralTable.Instance.SignVipExp(index)));
                }
            }
        }

        /// <summary>
        /// Returns the state text for a displayed level compared with the player's level:
        /// vipState_1 when equal, vipState_2 when higher, and an empty string when lower. With
        /// curLevel 3, levels 3, 4 and 2 give state 1, state 2 and empty.
        /// </summary>
        private string GetTip(int _curLevel, int _showLevel)
        {
            DelegateBridge __Hotfix0_GetTip = GUIWndVip.__Hotfix0_GetTip;
            if (__Hotfix0_GetTip != null)
            {
                return __Hotfix0_GetTip.__Gen_Delegate_Imp960(this, _curLevel, _showLevel);
            }
            string vipState = string.Empty;
            if (_curLevel == _showLevel)
            {
                vipState = SLGLanguageSqlite.instance.GetLanguage("vipState_1");
            }
            else if (_showLevel > _curLevel)
            {
                vipState = SLGLanguageSqlite.instance.GetLanguage("vipState_2");
            }
            return vipState;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoVip.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoVip.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Fills both columns for one level pair: tips, active or inactive flags, arrow visibility,
        /// level names, then one row per privilege label. A level counts as active when it is at or
        /// below curData.VipLv. Each column's label list caps how many privileges can be shown.
        /// </summary>
        private void VipDescription(int _leftLevel, int _rightLevel)
        {
            DelegateBridge __Hotfix0_VipDescription = GUIWndVip.__Hotfix0_VipDescription;
            if (__Hotfix0_VipDescription != null)
            {
                __Hotfix0_VipDescription.__Gen_Delegate_Imp528(this, _leftLevel, _rightLevel);
            }
            else
            {
                ALUGUICommon.setLabelTxt(base.wnd.txtCurrentTip, this.GetTip(this.curData.VipLv, _leftLevel));
                ALUGUICommon.setLabelTxt(base.wnd.txtNotEnjoyTip, this.GetTip(this.curData.VipLv, _rightLevel));
                ALUGUICommon.setGameObjEnable(base.wnd.goRightActiveFlag, _rightLevel <= this.curData.VipLv);
                ALUGUICommon.setGameObjEnable(base.wnd.goRightNoActiveFlag, _rightLevel > this.curData.VipLv);
                ALUGUICommon.setGameObjEnable(base.wnd.goLeftActiveFlag, _leftLevel <= this.curData.VipLv);
                ALUGUICommon.setGameObjEnable(base.wnd.goLeftNoActiveFlag, _leftLevel > this.curData.VipLv);
                // The left arrow shows only while the left level is above 0, and the right arrow
                // only while the right level is below the top.
                ALUGUICommon.setGameObjEnable(base.wnd.BtnArrowLeft, _leftLevel > 0);
                ALUGUICommon.setGameObjEnable(base.wnd.BtnArrowRight, _rightLevel < this.maxVipLevel);
                Vip vip = VipTable.VipsByKey(_leftLevel);
                Vip vip2 = VipTable.VipsByKey(_rightLevel);
                ALUGUICommon.setLabelTxt(base.wnd.txtLeftVipLevel, SLGLanguageSqlite.instance.GetLanguage(vip.VipName));
                ALUGUICommon.setLabelTxt(base.wnd.txtRightVipLevel, SLGLanguageSqlite.instance.GetLanguage(vip2.VipName));
                string privilegeValueText = string.Empty;
                int index = 0;
                // Assumes _m_RightVipItem holds at least as many rows as txtVipRightList, which
                // _onShowWnd ensures by building one row per label.
                while (index < base.wnd.txtVipRightList.Count)
                {
                    if (index < vip2.VipPrivilegeTypeLength)
                    {
                        // Values of the vipFreeSpeedUpTime type are displayed divided by 60, so
                        // 600 shows as 10. The comparison below still uses the raw values.
                        float rightValue = (vip2.VipPrivilegeType(index) != "vipFreeSpeedUpTime") ? vip2.VipPrivilegeValue(index) : (vip2.VipPrivilegeValue(index) / 60f);
                        // A value above the player's current value in the same slot is wrapped in
                        // the blue color tags, and so is a slot the current level lacks. An equal
                        // or lower value is shown plain: current 2 against shown 3 gives a blue
                        // "3", while 3 against 3 gives a plain "3".
                        if (index < this.curData.VipPrivilegeValueLength)
                        {
                            if (this.curData.VipPrivilegeValue(index) < vip2.VipPrivilegeValue(index))
                            {
                                privilegeValueText = StringUtil.StringBuild(DmConstant.DmColorStringBlue, rightValue, DmConstant.DmColorEnd);
                            }
                            else
                            {
                                privilegeValueText = rightValue.ToString();
                            }
                        }
                        else if (index >= this.curData.VipPrivilegeValueLength)
                        {
                            privilegeValueText = StringUtil.StringBuild(DmConstant.DmColorStringBlue, rightValue, DmConstant.DmColorEnd);
                        }
                        // The localized privilege-type text is a format string whose {0} receives
                        // the value text. The row is tinted active when the right level is at or
                        // below the player's level.
                        this._m_RightVipItem[index].InitializeInfo(string.Format(SLGLanguageSqlite.instance.GetLanguage(vip2.VipPrivilegeType(index)), privilegeValueText), _rightLevel <= this.curData.VipLv, this._m_ActivateColor.RgbValue, this._m_NoActivateColor.RgbValue);
                        ALUGUICommon.setGameObjEnable(base.wnd.txtVipRightList[index], true);
                    }
                    else
                    {
                        // Labels beyond this level's privilege count are hidden rather than
                        // cleared.
                        ALUGUICommon.setGameObjEnable(base.wnd.txtVipRightList[index], false);
                    }
                    index++;
                }
                // The left column follows the same rules against vip, and uses the left level for
                // its active tint.
                int leftIndex = 0;
                while (leftIndex < base.wnd.txtVipLeftList.Count)
                {
                    if (leftIndex < vip.VipPrivilegeTypeLength)
                    {
                        float leftValue = (vip.VipPrivilegeType(leftIndex) != "vipFreeSpeedUpTime") ? vip.VipPrivilegeValue(leftIndex) : (vip.VipPrivilegeValue(leftIndex) / 60f);
                        if (leftIndex < this.curData.VipPrivilegeValueLength)
                        {
                            if (this.curData.VipPrivilegeValue(leftIndex) < vip.VipPrivilegeValue(leftIndex))
                            {
                                privilegeValueText = StringUtil.StringBuild(DmConstant.DmColorStringBlue, leftValue, DmConstant.DmColorEnd);
                            }
                            else
                            {
                                privilegeValueText = leftValue.ToString();
                            }
                        }
                        else if (leftIndex >= this.curData.VipPrivilegeValueLength)
                        {
                            privilegeValueText = StringUtil.StringBuild(DmConstant.DmColorStringBlue, leftValue, DmConstant.DmColorEnd);
                        }
                        this._m_LeftVipItem[leftIndex].InitializeInfo(string.Format(SLGLanguageSqlite.instance.GetLanguage(vip.VipPrivilegeType(leftIndex)), privilegeValueText), _leftLevel <= this.curData.VipLv, this._m_ActivateColor.RgbValue, this._m_NoActivateColor.RgbValue);
                        ALUGUICommon.setGameObjEnable(base.wnd.txtVipLeftList[leftIndex], true);
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(base.wnd.txtVipLeftList[leftIndex], false);
                    }
                    leftIndex++;
                }
            }
        }
    }
}
