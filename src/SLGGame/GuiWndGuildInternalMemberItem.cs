/*
 * Member row for members of the player's own guild. It fills the shared base fields, hides the
 * action button, shows the job and contribution labels and switches between basic and extended
 * columns. Tapping the view button on another member's row opens the guild window's profile panel
 * as a popup.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndGuildInternalMemberItem : GUIWndGuildMemberItem
    {
        public GuiWndGuildInternalMemberItem(GUIMonoGuildMemberItem _wnd) : base(_wnd)
        {
        }

        public void SetMemberInfo(GuildMemberInfo _info, bool _isBasicInfo=true)
        {
            // Kept so the view button later knows whose profile to open.
            memberInfo = _info;

            SetBaseMemberInfo(_info);

            ALUGUICommon.setGameObjDisable(wnd.goBtn);
            ALUGUICommon.setGameObjEnable(wnd.txtGuildJob.gameObject);
            ALUGUICommon.setGameObjEnable(wnd.txtHistroyContribution.gameObject);
            // The job's enum name serves as the lookup key for its localized text.
            ALUGUICommon.setLabelTxt(wnd.txtGuildJob, SLGLanguageSqlite.instance.GetLanguage(_info.guildJob.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtHistroyContribution, StringUtil.UintConversion(_info.donate));
            ALUGUICommon.setLabelTxt(wnd.txtTodayContribution, StringUtil.UintConversion(_info.todayDonate));

            ALUGUICommon.setGameObjEnable(wnd.goBasic, _isBasicInfo);
            ALUGUICommon.setGameObjEnable(wnd.goMore, !_isBasicInfo);
        }
        #region override function

        protected override void _onBtnEventInit()
        {
            ALUGUICommon.combineBtnClick(wnd.btnLookOver,OnClickViewInfo);
        }

        #region internal function

        private void OnClickViewInfo(GameObject _go)
        {
            // No profile popup is shown for the player's own row.
            if (GuildMgr.instance.IsMyself(memberInfo.uid))
                return;

            ItemToolTips.instance.ShowPopupWnd(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.WndSubViewInfo.wnd.goRect);
            SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.WndSubViewInfo.OpenViewInfo(memberInfo);

        }

        #endregion
        #endregion

    }
}
