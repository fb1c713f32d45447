/*
 * Shows one city skill: its name, a description with the current level's value appended when the
 * skill has a passive effect, and its icon. A tap opens a skill tooltip above the window.
 * RefreshIcon stores the skill id and level that the click handler later passes to the tooltip, so
 * it must run before a tap is meaningful. When press handling is requested, an ImageAction is
 * attached to the icon image with SetTipShow and SetTipHide as its callbacks. Showing the window
 * always starts with the inline tip hidden.
 */
using University;
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class GUIWndSubSkillIcon : _ATALBasicUISubWnd<GUIMonoSubSkillIcon>
    {
        //------------------------------ ctor & dtor ------------------------------
        public GUIWndSubSkillIcon(GUIMonoSubSkillIcon _wnd)
            : base(_wnd)
        {
        }

        //------------------------------ callback ------------------------------
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            if (null != wnd.imgIcon)
            {
                _m_vIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            _m_vNoCloseList = new List<GameObject>();
            ALUGUICommon.combineBtnClick(wnd.btnIcon,OnClickIcon);

        }

        protected override void _onShowWnd()
        {
             // Starting with the tip hidden keeps a tip left open by an earlier press from
             // persisting when the window is shown again.
             SetTipHide();
        }

        protected override void _onHideWnd()
        {
           
        }

        protected override void _onReset()
        {
            if (_m_vIcon != null)
            {
                _m_vIcon.discardTexture();
            }

            if(_m_vNoCloseList != null)
            {
                _m_vNoCloseList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vIcon != null)
            {
                _m_vIcon.discard();
                _m_vIcon = null;
            }

            if(_m_vNoCloseList != null)
            {
                _m_vNoCloseList.Clear();
                _m_vNoCloseList = null;
            }
        }

        void OnClickIcon(GameObject _go)
        {
            // Uses the skill id and level stored by RefreshIcon and anchors the tooltip to this
            // window's root object on the top side.
            Singleton<ItemToolTips>.instance.ShowCitySkillTips(wnd.gameObject, UGUISide.Top, citySkillID, citySkillLevel);
        }

        void SetTipShow()
        {
            ALUGUICommon.setGameObjEnable(wnd.goTip, true);

        }

        void SetTipHide()
        {
            ALUGUICommon.setGameObjEnable(wnd.goTip, false);
        }
        void RefresPressEvent(bool _isPress)
        {
            //添加长按显示item的界面
            if (_isPress && null == _m_vImgAction && null != wnd.imgIcon)
            {
                _m_vImgAction = WCGCommon.AddMissingComponent<ImageAction>(wnd.imgIcon);
                _m_vImgAction.SetPressEvent(0.2f,SetTipShow,SetTipHide);
               
            }
        }


        public void RefreshIcon(int _scienceID,int _level,bool _isPress = false)
        {
            citySkillID = _scienceID;
            citySkillLevel = _level;
            var cityScience = RefData.CityScienceTypeDocTable.CityScienceTypeDocsByKey(_scienceID);
            string desText = SLGLanguageSqlite.instance.GetLanguage(cityScience.ScienceIntroduce);

            // Skills whose passive effect type is the literal "None" show only the introduction.
            // Other skills get "+" and the value from the entry for this skill and level.
            if(!cityScience.PassiveEffectTypeName.Equals("None"))
            {
                // The per-level entry is found by combining the skill type id and the level
                // through TransitionUtil.
                var curCityScience = RefData.CityScienceDocTable.CityScienceDocsByKey(TransitionUtil.GetScienceSkillID(cityScience.Id, _level));
                desText = StringUtil.StringBuild(desText, "+", TransitionUtil.GetScienceDescValue(curCityScience.ScienceValue, curCityScience.SciencePlusType));
            }
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(cityScience.ScienceName));
            ALUGUICommon.setLabelTxt(wnd.txtDes, desText);

            if (_m_vIcon != null)
            {
                // Only the first icon entry is used, read by its main and sub ids.
                _m_vIcon.setTexture(cityScience.ScienceIcon(0).Value.MainId, cityScience.ScienceIcon(0).Value.SubId);
            }
            // Press handling is evaluated on every refresh. Passing false leaves any handler
            // attached earlier in place.
            RefresPressEvent(_isPress);
        }
       
    }
}
