/*
 * Sub-window for a monster's map point that shows its level, localized name, remaining-HP
 * percentage and bar, and a monster refresh countdown. SetPointInfo finds the monster the same way
 * the info panel does: the simulated monster at that exact position first, then the map
 * dictionary. Only when a record is found does it fill the HP and time fields and register
 * RefreshMonsterTime for UPDATE_MONSTER_REFRESH_TIME messages, and _onDiscard unregisters that
 * handler. RefreshMonsterHP redraws HP from a record the caller already holds.
 */
using GarvaFen;
using Game;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndMobPointInfo : _ATALBasicUISubWnd<GUIMonoMobPointInfo>
    {
        public GUIWndMobPointInfo(GUIMonoMobPointInfo _wnd) : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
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
            // Removing the handler stops refresh-time messages from reaching a window that has
            // been discarded.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
        }

        void RefreshMonsterTime(object _obj)
        {
            // The message argument is ignored; the countdown seconds are read from WorldMapMgr
            // each time.
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(Singleton<WorldMapMgr>.instance.MonsterRefreshTime));
        }


        /// <summary>
        /// 刷新野怪的血量显示
        /// </summary>
        public void RefreshMonsterHP(MonsterInfo _info)
        {
            // HP is RemainNum divided by QueueNum, or 0 when QueueNum is 0 so there is no division
            // by zero; for example 3 of 4 gives 0.75, shown as "75%".
            float hp = _info.MonsterRef.QueueNum == 0 ? 0f : _info.RemainNum / (float)_info.MonsterRef.QueueNum;
            ALUGUICommon.setLabelTxt(wnd.txtHp, StringUtil.StringBuild(hp * 100, "%"));
            if (null != wnd.sldHpProgress)
            {
                wnd.sldHpProgress.value = hp;
            }
        }


        public void SetPointInfo(int _lv, string _name, Vector2 _pos)
        {
            // Concatenating with an empty string turns the level into text.
            ALUGUICommon.setLabelTxt(wnd.lblLv, _lv + string.Empty);
            ALUGUICommon.setLabelTxt(wnd.lblName, SLGLanguageSqlite.instance.GetLanguage(_name));
            MonsterInfo info = null;
            bool isSimulated = Singleton<WorldMapResource>.instance.showSimulateMonster() && Singleton<WorldMapResource>.instance.simulateMonsterVec == _pos;
            if (isSimulated)
            {
                info = Singleton<WorldMapResource>.instance.simulateMonster;
            }
            else
            {
                // TryGetValue leaves info null for an unknown position, so only the level and name
                // are updated then.
                Singleton<WorldMapResource>.instance.MonsterDic.TryGetValue(_pos, out info);
            }

            if (info != null)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
                // Uses the same HP fraction as RefreshMonsterHP, so both paths show matching
                // values.
                float hp = info.MonsterRef.QueueNum == 0 ? 0f : info.RemainNum / (float)info.MonsterRef.QueueNum;
                ALUGUICommon.setLabelTxt(wnd.txtHp, StringUtil.StringBuild(hp * 100, "%"));
                if (null != wnd.sldHpProgress)
                {
                    wnd.sldHpProgress.value = hp;
                }
                ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(Singleton<WorldMapMgr>.instance.MonsterRefreshTime));
            }
        }
    }
}
