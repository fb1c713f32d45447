/*
 * Shows one guild member as a grid row. `SetBaseMemberInfo` keeps the `GuildMemberBasicInfo` in
 * `info` and writes it into the labels, resolving table keys and language keys along the way.
 * `Clear` runs on both hide and reset, so a reused row never shows the previous member.
 * `OnClickCityPos` reads the stored `info` to ask for confirmation and then move the world map to
 * that member's city. The `_onBtnEventInit` hook runs at init and is empty here, left for
 * subclasses.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildMemberItem: _ATALUGUIBasicGridItemWnd<GUIMonoGuildMemberItem>
    {
        public GUIWndGuildMemberItem(GUIMonoGuildMemberItem _wnd) : base(_wnd)
        {
        }
        
        protected override void _onWndInitDone()
        {
            _onBtnEventInit();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            // Clearing on hide means a row shown again starts blank until new info arrives.
            Clear();
        }

        protected override void _onReset()
        {
            Clear();
        }

        protected override void _onDiscard()
        {

        }

        public void SetBaseMemberInfo(GuildMemberBasicInfo _info)
        {
            // Keeping the info lets `OnClickCityPos` read the name and city coordinates later.
            info = _info;
            string strSever = !Singleton<SettingMgr>.instance.showServer ? string.Empty : StringUtil.StringBuild("k:", _info.serverId, ",");
            ALUGUICommon.setLabelTxt(wnd.txtlastOnlineTime, TimeUtil.GetOfflineTime(_info.lastOnlineTime));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.level));
            // The player's own row has its name wrapped in green colour markers; other members
            // show plain.
            ALUGUICommon.setLabelTxt(wnd.txtName,_info.uid != Singleton<CharacterMgr>.instance.PlayerId? _info.name: StringUtil.StringBuild(DmConstant.DmColorStringGreen, _info.name ,DmConstant.DmColorEnd));
            // Power, merit and peak force all go through `StringUtil.UintConversion` before
            // display.
            ALUGUICommon.setLabelTxt(wnd.txtPower, StringUtil.UintConversion(_info.force));
            ALUGUICommon.setLabelTxt(wnd.txtCastleLevel, _info.castleLevel);
            ALUGUICommon.setLabelTxt(wnd.txtMerit, StringUtil.UintConversion(_info.merit));
            // The rank table gives a language key, which is then resolved to localized text.
            ALUGUICommon.setLabelTxt(wnd.txtMilitaryRank, SLGLanguageSqlite.instance.GetLanguage(MilitaryRankDocTable.MilitaryRankDocsByKey(_info.militaryRank).RankName));
            ALUGUICommon.setLabelTxt(wnd.txtPeakForce, StringUtil.UintConversion(_info.peakForce));
            // The server name is looked up the same way: table row by `serverId`, then its
            // language key.
            ALUGUICommon.setLabelTxt(wnd.txtServerName, SLGLanguageSqlite.instance.GetLanguage(ServerNameDocTable.ServerNameDocsByKey(_info.serverId).ServerName));
        }

        //点击arrow跳转到玩家城市
        void OnClickCityPos(GameObject _go)
        {
            Debug.LogError("TODO:前往不同服务器城市判断");

            // The prompt shows the name and then the coordinates, such as "Ann(120, 45)". On
            // confirm, the guild window closes before the map moves, and the target is read from
            // `info` at that moment.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance
                .OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmGotoWorldCity", StringUtil.StringBuild(info.name, "(", info.cityPosX, ", ", info.cityPosY, ")")),
                    () =>
                    {
                        SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.hideWnd();
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(info.cityPosX, info.cityPosY), false, true, false, 1);
                    });
        }

        /// <summary>
        /// Job and contribution labels are emptied and also hidden, with null checks, as is
        /// `goBtn`. A subclass must turn them back on to show them.
        /// </summary>
        void Clear()
        {
            ALUGUICommon.setLabelTxt(wnd.txtHistroyContribution,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildJob,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtlastOnlineTime,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtLevel,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtName,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtPower,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtPeakForce,string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtServerName,string.Empty);

            if (null != wnd.txtGuildJob)
            {
                ALUGUICommon.setGameObjDisable(wnd.txtGuildJob.gameObject);
            }

            if (null != wnd.txtHistroyContribution)
            {
                ALUGUICommon.setGameObjDisable(wnd.txtHistroyContribution.gameObject);
            }

            ALUGUICommon.setGameObjDisable(wnd.goBtn);
        }

        protected virtual void _onBtnEventInit()
        {
        }
    }
}
