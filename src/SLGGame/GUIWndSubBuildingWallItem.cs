/*
 * Drives one progress row of the wall window, reused for three WallItemType values fixed at
 * construction. Init draws a current/max label and a slider. The enter button branches on the
 * type: it requests the garrison list for allied help, opens the team window on the wall team for
 * own defense, or opens the durability window.
 */
using GarvaFen;
using ALDebuger;
using DG.Tweening;
using SLGGame.RefData;
using SLGGame.com.evtafen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubBuildingWallItem : _ATALBasicUISubWnd<GUIMonoSubBuildingWallItem>
    {
        #region constructor

        public GUIWndSubBuildingWallItem(GUIMonoSubBuildingWallItem _wnd,WallItemType _type)
            : base(_wnd)
        {
            type = _type;
        }

        #endregion //constructor

        #region methods

        protected override void _onWndInitDone()
        {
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
        }

        public void Init(int currentValue,int maxValue)
        {
            // A max of 0 or less becomes 1 to avoid dividing by zero; Init(3, 0) shows "3/1" with
            // slider 3. Current is not clamped, so the ratio can exceed 1.
            maxValue = (maxValue > 0) ? maxValue : 1;
            ALUGUICommon.setLabelTxt(wnd.progressTxt, StringUtil.StringBuild(currentValue, "/", maxValue));
            ALUGUICommon.setSliderScale(wnd.progressSlider, currentValue / (float)maxValue);
        }

        void _onClickEnterBtn(GameObject _go)
        {
            if (type == WallItemType.HelpDefense)
            {
                // The request returns through GetGarrisonListCallBack, which decides what opens.
                WorldMapMgr.instance.RequestGetGarrisonList(GetGarrisonListCallBack);
            }
            else if (type == WallItemType.MyselfDefense)
            {
                GUIWndTeamExpedition.instance.showWnd();
                int tempGarrisonIndex = BattleTeamMgr.instance.GetGarrisonIndex();
                // When GetGarrisonIndex returns -1, team index 0 is used.
                int wallIndex = tempGarrisonIndex != -1 ? tempGarrisonIndex : 0;
                GUIWndTeamExpedition.instance.InitCityWallInfo(wallIndex);
            }
            else if (type == WallItemType.WallDurable)
            {
                GUIWndWallHp.instance.showWnd();
            }
        }

        //请求联盟守军后的回调
        void GetGarrisonListCallBack()
        {
            // A zero count after the list arrives shows a tip instead of the management window.
            if (WorldMapMgr.instance.OtherPlayerGarrisonCount == 0)//当前没有驻防队伍
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NotAllianceGarrison"));
                return;
            }
            GUIWndTeamGarrisonManage.instance.showWnd();
        }
        #endregion
    }
}
