/*
 * Shows a hero's cumulative star-level attribute bonuses at a chosen star level and, when
 * HeroStarTable has a row for the next level, the totals that level would give. SetData stores the
 * hero id and level and runs RefreshHeroStarInfo; the left and right buttons also call it after
 * changing curStarLevel. The refresh lights the star objects up to the current level, plays the
 * upgrade animation on the star at that index, sets the buttons, and writes current and next
 * values computed by GetAdditionValue. The ani field holds the star animation being played, so
 * refresh and hide can rewind it to its first frame.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	/// <summary>  
	/// GUIWndSubHeroPerStarGrows.  
	/// </summary>  
	public class GUIWndSubHeroPerStarGrows : _ATALBasicUISubWnd<GUIMonoSubHeroPerStarGrows>
	{
        #region parameters

        /// <summary>
        /// 当前英雄ID; 
        /// </summary>
        private int heroID;

        /// <summary>
        /// 当前星级;
        /// </summary>
        private int curStarLevel;
        
        /// <summary>
        /// The upgrade-star animation now playing, or null; SetStarLevel and _onHideWnd rewind and
        /// clear it.
        /// </summary>
        Animation ani = null;

        #endregion


        #region interface





        #endregion


        #region implementation




        #region override funcs

        /// <summary>
        /// construction function;
        /// </summary>
        /// <param name="_wnd"></param>
        public GUIWndSubHeroPerStarGrows(GUIMonoSubHeroPerStarGrows _wnd) : base(_wnd)
        {
            
        }

		/// <summary>
		/// init of derived class;
		/// </summary>
		protected override void _onWndInitDone() 
		{
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, OnClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, OnClickRight);
		}

        /// <summary>
        /// callback when show
        /// </summary>
        protected override void _onShowWnd()
        {
            // Only below the hero star cap is there a star to animate. Every star animation is
            // first rewound and stopped, then the one on the star at index curStarLevel is played,
            // so the list needs an entry at that index.
            if (curStarLevel < GeneralTable.Instance.CurrentMaxHeroStar)
            {
                for (int i = 0; i < wnd.goNextStars.Count; i++)
                {
                    Animation _ani = wnd.goNextStars[i].GetComponent<Animation>();
                    if (_ani != null)
                    {
                        // Setting time to 0 and calling Sample applies the first frame before
                        // Stop, so a star is not left frozen mid-animation.
                        _ani["HeroUpgradeStar2"].time = 0;
                        _ani.Sample();
                        _ani.Stop();
                    }
                }
                ani = wnd.goNextStars[curStarLevel].GetComponent<Animation>();
                if (null != ani)
                {
                    ani.Play("HeroUpgradeStar2");
                }
            }
        }

        /// <summary>
        /// callback when hide;
        /// </summary>
        protected override void _onHideWnd()
        {
            // Turns the hero preview back on, then rewinds the playing star animation to its first
            // frame and drops the reference.
            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(), true);

            if(null != ani)
            {
                ani["HeroUpgradeStar2"].time = 0;
                ani.Sample();
                ani.Stop();
                ani = null;
            }
        }

        /// <summary>
        /// callback when reset;
        /// </summary>
        protected override void _onReset()
        {

        }

        /// <summary>
        /// destruction function;
        /// </summary>
        protected override void _onDiscard()
        {

        }

        #endregion


        #region GUIEvent

        /// <summary>
        /// click close button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

        /// <summary>
        /// click left button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickLeft(GameObject _go)
        {
            // SetButtonState hides the left button at level 0, which keeps this from going
            // negative.
            curStarLevel--;
            RefreshHeroStarInfo();
        }

        /// <summary>
        /// click right button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickRight(GameObject _go)
        {
            // The right button shows only while HeroStarTable has a row for the next level, so the
            // lookups in the refresh find a row.
            curStarLevel++;
            RefreshHeroStarInfo();
        }

        #endregion


        /// <summary>
        /// 设置数据;
        /// </summary>
        /// <param name="_heroID"></param>
        /// <param name="_starLevel"></param>
        public void SetData(int _heroID, int _starLevel)
        {
            heroID = _heroID;
            curStarLevel = _starLevel;

            RefreshHeroStarInfo();
        }
        
        /// <summary>
        /// 刷新英雄星级界面;
        /// </summary>
        void RefreshHeroStarInfo()
        {
            SetStarLevel();
            SetButtonState();

            // Rate-type totals are divided by 100 and shown with at most two decimals and a %
            // sign; a summed 450 crit shows as "+4.5%". Anger and troops are shown as plain sums.
            var refCurDatas = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroID, curStarLevel));
            ALUGUICommon.setLabelTxt(wnd.txtCurCrit, StringUtil.StringBuild("+", (GetAdditionValue(refCurDatas, EnumAttribute.critValue) / 100f).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurPercision, StringUtil.StringBuild("+", (GetAdditionValue(refCurDatas, EnumAttribute.percisionValue) / 100f).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurCritResist, StringUtil.StringBuild("+", (GetAdditionValue(refCurDatas, EnumAttribute.critResistValue) / 100f).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurDodge, StringUtil.StringBuild("+", (GetAdditionValue(refCurDatas, EnumAttribute.dodgeValue) / 100f).ToString("0.##"), "%"));
            ALUGUICommon.setLabelTxt(wnd.txtCurAnger, StringUtil.StringBuild("+", GetAdditionValue(refCurDatas, EnumAttribute.anger)));
            ALUGUICommon.setLabelTxt(wnd.txtCurTroops, StringUtil.StringBuild("+", GetAdditionValue(refCurDatas, EnumAttribute.troops)));

            // Max is decided by whether HeroStarTable has a row for the next level, not by
            // DmConstant.MaxStars.
            var isStarLevelMax = !HeroStarTable.ContainsKey(TransitionUtil.GetHeroStarID(heroID, curStarLevel + 1));
            // RefreshPanel must run before the SetLabelTxt calls below: it shows every next-level
            // label, and SetLabelTxt then hides those whose next-level value is zero.
            RefreshPanel(isStarLevelMax);
            if (isStarLevelMax)
            {
                return;
            }

            var refNextDatas = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroID, curStarLevel + 1));
            SetLabelTxt(wnd.txtNextCrit, refNextDatas.CritValue, refNextDatas, EnumAttribute.critValue);
            SetLabelTxt(wnd.txtNextPercision, refNextDatas.PercisionValue, refNextDatas, EnumAttribute.percisionValue);
            SetLabelTxt(wnd.txtNextCritResist, refNextDatas.CritResistValue, refNextDatas, EnumAttribute.critResistValue);
            SetLabelTxt(wnd.txtNextDodge, refNextDatas.DodgeValue, refNextDatas, EnumAttribute.dodgeValue);
            SetLabelTxt(wnd.txtNextAnger, refNextDatas.Anger, refNextDatas, EnumAttribute.anger, false);
            SetLabelTxt(wnd.txtNextTroops, refNextDatas.Troops, refNextDatas, EnumAttribute.troops, false);
        }

        /// <summary>
        /// 设置文本显示;判断值是否为0，为0则隐藏文本，不为0则显示，并附带%;
        /// </summary>
        /// <param name="_text">文本;</param>
        /// <param name="_value">数值;</param>
        /// <param name="_refData">静态数据;</param>
        /// <param name="_attrType">属性类型;</param>
        /// <param name="_percent">是否是百分比;</param>
        void SetLabelTxt(Text _text, float _value, HeroStar _refData, EnumAttribute _attrType, bool _percent = true)
        {
            string percent = _percent ? "%" : string.Empty;

		    // The zero check uses the next level's own row value, while the text shows the
		    // cumulative total through that level. With crit rows of 100, 0 and 50 for levels 0 to
		    // 2, the label is hidden for level 1 and reads 1.5% for level 2.
		    if (_value == 0)
		    {
		        ALUGUICommon.setGameObjEnable(_text, false);
		    }
		    else
		    {
                // This branch never re-enables the text itself; RefreshPanel does that beforehand.
                ALUGUICommon.setLabelTxt(_text, _percent ? StringUtil.StringBuild((GetAdditionValue(_refData, _attrType) / 100f).ToString("0.##"), percent) : GetAdditionValue(_refData, _attrType).ToString());
		    }

		}

        /// <summary>
        /// 获取加成值;
        /// </summary>
        /// <param name="_refData"></param>
        /// <param name="_attrType"></param>
        /// <returns></returns>
        float GetAdditionValue(HeroStar _refData, EnumAttribute _attrType)
        {
            var BonusValue = 0f;
            // Sums the chosen attribute over every star row from level 0 through the row's StarLv,
            // inclusive; crit rows of 100, 150 and 200 at StarLv 2 give 450. Each of those rows
            // must exist in HeroStarTable.
            for (int i = 0; i <= _refData.StarLv; i++)
            {
                var bonus = HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(heroID, i));
                // An attribute without a case adds nothing, so the result stays 0.
                switch (_attrType)
                {
                    case EnumAttribute.critValue:
                        BonusValue += bonus.CritValue;
                        break;
                    case EnumAttribute.percisionValue:
                        BonusValue += bonus.PercisionValue;
                        break;
                    case EnumAttribute.critResistValue:
                        BonusValue += bonus.CritResistValue;
                        break;
                    case EnumAttribute.dodgeValue:
                        BonusValue += bonus.DodgeValue;
                        break;
                    case EnumAttribute.anger:
                        BonusValue += bonus.Anger;
                        break;
                    case EnumAttribute.troops:
                        BonusValue += bonus.Troops;
                        break;
                }
            }
            return BonusValue;
        }

        /// <summary>
        /// 设置当前星级;
        /// </summary>
        void SetStarLevel()
        {
            for (int i = 0; i < wnd.goNextStars.Count; i++)
            {
                // Lights stars 0 through curStarLevel; level 2 enables three star objects.
                ALUGUICommon.setGameObjEnable(wnd.goNextStars[i], i < curStarLevel + 1);
            }

            // The previous level's animation is rewound and cleared before a new one starts, so
            // only one star animates at a time.
            if (null != ani)
            {
                ani["HeroUpgradeStar2"].time = 0;
                ani.Sample();
                ani.Stop();
                ani = null;
            }
            
            if (curStarLevel < GeneralTable.Instance.CurrentMaxHeroStar)
            {
                // With no star objects, ani stays null and no animation plays.
                if(wnd.goNextStars == null || wnd.goNextStars.Count == 0)
                {
                    return;
                }
                ani = wnd.goNextStars[curStarLevel].GetComponent<Animation>();
                if(null != ani)
                {
                    ani.Play("HeroUpgradeStar2");
                }
            }
        }

        /// <summary>
        /// 设置按钮状态;
        /// </summary>
        void SetButtonState()
        {
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, curStarLevel != 0);
            // The right button needs both a level under MaxStars and a HeroStarTable row for the
            // next level.
            ALUGUICommon.setGameObjEnable(wnd.btnRight, curStarLevel < DmConstant.MaxStars && HeroStarTable.ContainsKey(TransitionUtil.GetHeroStarID(heroID, curStarLevel + 1)));
            // Unlike the skill panel, these labels show the raw level and MaxStars rather than
            // 1-based values.
            ALUGUICommon.setLabelTxt(wnd.txtCurIndex, curStarLevel);
            ALUGUICommon.setLabelTxt(wnd.txtTotalIndex, DmConstant.MaxStars);
        }

        /// <summary>
        /// 刷新界面;
        /// </summary>
        /// <param name="_isStarLevelMax"></param>
        void RefreshPanel(bool _isStarLevelMax)
        {
            // All six next-level labels are shown or hidden together.
            ALUGUICommon.setGameObjEnable(wnd.txtNextCrit, !_isStarLevelMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextPercision, !_isStarLevelMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextCritResist, !_isStarLevelMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextDodge, !_isStarLevelMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextAnger, !_isStarLevelMax);
            ALUGUICommon.setGameObjEnable(wnd.txtNextTroops, !_isStarLevelMax);
        }

        #endregion
    }
}
