/*
 * Shows one node of the astrology research tree. Init looks up the item model for the mono's
 * scienceId, draws its icon and shows connector lines based on the unlock state, the current level
 * and the horizontal-line check. Clicking the node opens the max-level window when the item has
 * reached its type's level cap, and otherwise opens the research window for its type. Init depends
 * on _onWndInitDone having created the icon wrapper and bound the click.
 */
using GarvaFen;
using SLGGame.RefData;
using SLGGame.RefStruct;
using UnityEngine;


namespace SLGGame
{
    public partial class GUIWndAstrologyItem : _ATALBasicUISubWnd<GUIMonoScienceItem>
    {
        public GUIWndAstrologyItem(GUIMonoScienceItem _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            iconWin = new GUIWndScienceResearchIcon(wnd.icon);
            ALUGUICommon.combineBtnClick(wnd.enterBtn, _onClickEnterBtn);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            if (null != iconWin)
            {
                iconWin.discard();
            }

            iconWin = null;
        }

        public void Init()
        {
            if (null == wnd)
            {
                return;
            }

            // currentModel is read by _onClickEnterBtn, so Init has to run before the node can be
            // clicked.
            currentModel = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(wnd.scienceId);
            iconWin.InitWin(currentModel.GetIconModel());
            ALUGUICommon.setGameObjEnable(wnd.upLineGo, currentModel.IsUnLock());
            // The lower connector shows once the item has reached at least level 1.
            ALUGUICommon.setGameObjEnable(wnd.downLineGo, currentModel.RefData.SkillLv > 0);
            ALUGUICommon.setGameObjEnable(wnd.upHorizontalLineGo, currentModel.IsAchieveHorizontalLine());
        }

        void _onClickEnterBtn(GameObject go)
        {
            if (null == wnd)
            {
                return;
            }

            // A level at or above SkillLvMax counts as full; for example, SkillLv 5 with
            // SkillLvMax 5 opens the max-level window.
            var l_ismax = currentModel.RefData.SkillLv >= currentModel.TypeRefData.SkillLvMax;

            //如果满级了
            if (l_ismax)
            {
                // The window is shown first and then given the type id through Init.
                GUIWndAstrologyLevelMax.instance.showWnd(null);
                GUIWndAstrologyLevelMax.instance.Init(currentModel.RefData.PassiveType);
            }
            else
            {
                GUIWndAstrologyResearch.instance.OpenWnd(currentModel.RefData.PassiveType);
            }
        }
    }
}
