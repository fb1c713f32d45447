/*
 * Shows one city's level, owning guild and map coordinates from a GC2GS_CityScience record, and
 * offers a button that, after a confirmation prompt, closes the guild window and moves the world
 * map to that city. SetData must run before the button is clicked, because the click handler reads
 * cityRef, which only SetData fills.
 */
namespace SLGGame
{
    public partial class GUIWndGuildCityBuffInfoItem : GarvaFen._ATALBasicUISubWnd<GUIMonoGuildCityBuffInfoItem>
    {
        public GUIWndGuildCityBuffInfoItem(GUIMonoGuildCityBuffInfoItem _wnd)
            : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            // Clicks on the position button go to OnClickCityPos.
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCityPos, OnClickCityPos);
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

        private void OnClickCityPos(UnityEngine.GameObject _go)
        {
            const string c_confirmKey = "ConfirmGotoWorldCity";
            // The confirmation text comes from a language key with the translated city name passed
            // in; the callback hides the guild window and then moves the map to the city's
            // PosX/PosY.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage(c_confirmKey, SLGLanguageSqlite.instance.GetLanguage(cityRef.Name)), () =>
            {
                SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.hideWnd();
                Singleton<WorldMapMgr>.instance.GoToCoordinate(new UnityEngine.Vector2(cityRef.PosX, cityRef.PosY), false, true, false, 1);
            });
        }

        public void SetData(GC2GS.GC2GS_CityScience _info)
        {
            info = _info;
            // The static city table is looked up by city id; its entry supplies the display name
            // and the coordinates used here and on click.
            cityRef = SLGGame.RefData.GrandMapCityTable.GrandMapCitysByKey(_info.getCityId());
            // "Lv." is joined with no separator to the level and then the name, so level 3 gives
            // "Lv.3" followed by the name.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityName, StringUtil.StringBuild("Lv.", _info.getLevel(), SLGLanguageSqlite.instance.GetLanguage(cityRef.Name)));
            if (_info.getGuildName() != null) //领主为空时为系统所属
            {
                // The guild code is shown in square brackets directly before the guild name.
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildName, StringUtil.StringBuild("[", _info.getGuildCode(), "]", _info.getGuildName()));
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildName, SLGLanguageSqlite.instance.GetLanguage("Neutral"));
            }

            // With PosX 120 and PosY 45 this shows "X:120,Y:45".
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityPos, StringUtil.StringBuild("X:", cityRef.PosX, ",Y:", cityRef.PosY));
        }
    }
}
