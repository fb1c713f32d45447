/*
 * Drives one visit team row. After the window initializes, it wraps the box image and hero icon.
 * setItemInfo fills the row from a visit team record, and while the row is shown a timer message
 * advances the visit time each tick. The hero shown is the team member with the highest summed
 * attributes, and two slider rows split the current and expected percentages into segments of 100%
 * per slider.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndVisitTeamGridItem : GarvaFen._ATALBasicUISubWnd<GuiMonoVisitTeamGridItem>
    {
        public GuiWndVisitTeamGridItem(GuiMonoVisitTeamGridItem _wnd)
            : base(_wnd)
        {

        }
        /// <summary>
        /// Releases the box sprite holder and clears the reference, so a second discard does
        /// nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (boxIcon != null)
            {
                boxIcon.discard();
                boxIcon = null;
            }
        }

        /// <summary>
        /// Drops only the box texture and keeps the holder, so it can be reused after a reset.
        /// </summary>
        protected override void _onReset()
        {
            if (boxIcon != null)
            {
                boxIcon.discardTexture();
            }
        }

        /// <summary>
        /// Unregisters the timer handler so a hidden row stops counting; this pairs with the
        /// registration in _onShowWnd.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, this.Update);
        }
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, this.Update);
        }
        /// <summary>
        /// The holders are built only when the window exists, and setItemInfo uses them without
        /// creating them itself.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            boxIcon = new WCGGuiWndSprite(wnd.boxImg);
            wndHeroIcon = new GUIWndHeroIconItem(wnd.heroIcon);
        }
        /// <summary>
        /// Adds one to the visit time on each TimerInSecond message and redraws it, continuing from
        /// the value that setItemInfo last stored.
        /// </summary>
        void Update(object _objs)
        {
            time++;
            //显示访问时间
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.visitTimeTxt, TimeUtil.ConvertSecondsToStringByActivity(time, false));
        }
        public void setItemInfo(GC2GS.GC2GS_WorldCityVisitTeamInfo _info)
        {
            if (null == wnd)
            {
                return;
            }
            BattleTeamInfo BmTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_info.getTeamId());
            if(BmTeamInfo!=null)
            {
                HeroModule.DataHero dataHero = null;
                float maxAttribute = 0f;
                // Picks the hero with the largest Charm + Strength + Intellect + Physique. The
                // strict comparison keeps the first hero on ties, and if no total exceeds 0 the
                // icon receives null.
                for (var heroIndex = 0; heroIndex < BmTeamInfo.HeroList.Count; heroIndex++)
                {
                    var attribute = HeroModule.BizHero.GetBoHeroAttribute(BmTeamInfo.HeroList[heroIndex].HeroID);
                    float totalAttribute = attribute.Charm + attribute.Strength + attribute.Intellect + attribute.Physique;
                    if (totalAttribute > maxAttribute)
                    {
                        maxAttribute = totalAttribute;
                        dataHero = HeroModule.BizHero.GetDataHero(BmTeamInfo.HeroList[heroIndex].HeroID);
                    }
                }
                wndHeroIcon.SetItemInfo(dataHero);
            }
            //显示访问时间
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.visitTimeTxt, TimeUtil.ConvertSecondsToStringByActivity(_info.getHadVisitSec(), false));
            // Seeds the counter that Update keeps advancing.
            time = _info.getHadVisitSec();
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.curRateTxt, _info.getCurProgress() + "%");
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.preRateTxt, _info.getExpectProgress() + "%");
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.boxNameTxt, GuiWndVisitTeam.GetVisitBoxName(_info.getExpectProgress() / 100.0f));
            boxIcon.setTexture(GuiWndVisitTeam.GetVisitBoxIcom(_info.getExpectProgress() / 100.0f));
            // Each slider holds 100%. A current progress of 250 gives 2.5, so sliders 0 and 1 are
            // set to 1, slider 2 to 0.5 and any later sliders to 0, with the handle shown only on
            // slider 2.
            float curRate = _info.getCurProgress() / 100.0f;
            // The cast truncates toward zero. Because the upper clamp is Length, once progress
            // reaches Length × 100 the index matches no slider and no handle is shown.
            int curRateIndex = Mathf.Clamp((int)curRate, 0, wnd.rateSldArray2.Length);
            for (var i = 0; i < wnd.rateSldArray2.Length; i++)
            {
                if (wnd.rateSldArray2[i].handleRect != null)
                {
                    wnd.rateSldArray2[i].handleRect.gameObject.SetActive(curRateIndex == i);
                }

                if (curRate > 1)
                {
                    wnd.rateSldArray2[i].value = 1;
                    curRate--;
                }
                else
                {
                    wnd.rateSldArray2[i].value = curRate;
                    curRate = 0;
                }
            }
            // Applies the same split to expected progress on the other slider row.
            float preRate = _info.getExpectProgress() / 100.0f;
            int preRateIndex = Mathf.Clamp((int)preRate, 0, wnd.rateSldArray.Length);
            for (var i = 0; i < wnd.rateSldArray.Length; i++)
            {
                if (wnd.rateSldArray[i].handleRect != null)
                {
                    wnd.rateSldArray[i].handleRect.gameObject.SetActive(preRateIndex == i);
                }
                if (preRate > 1)
                {
                    wnd.rateSldArray[i].value = 1;
                    preRate--;
                }
                else
                {
                    wnd.rateSldArray[i].value = preRate;
                    preRate = 0;
                }
            }
        }

    }
}
