/*
 * Entry tile for one science type. Init reads the lock state and the upgrade queue from
 * ScienceModel and sets the lock overlay, the lock text and the working marker. Clicking enter
 * records the type in clickType, then either opens the matching tree window at once when science
 * data exists, or sends a science-infos request and waits for REFRESH_SCIENCE_CALLBACK to open it.
 * Upgrade and cancel messages only refresh the working marker.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndSubScience : _ATALBasicUISubWnd<GUIMonoSubScience>
    {
        public GUIWndSubScience(GUIMonoSubScience _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            // clickType starts at None, so a refresh message that arrives before any click opens
            // no tree.
            clickType = EnumScienceType.None;
            ALUGUICommon.combineBtnClick(wnd.enterBtn, _onClickEnterBtn);
            // Each registration has a matching UnregisterMsg in _onDiscard; adding one without the
            // other would leave a handler bound to a discarded tile.
            SlgMsgSend.RegisterMsg(SlgMsgType.REFRESH_SCIENCE_CALLBACK, _RefreshCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, _RefreshQueueCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, _RefreshQueueCallBack);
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
            SlgMsgSend.UnregisterMsg(SlgMsgType.REFRESH_SCIENCE_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, _RefreshQueueCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, _RefreshQueueCallBack);
        }

        public void Init(int scienceBuildingLevel)
        {
            if (null == wnd)
                return;

            // A positive result marks the type locked, and the same number is passed to the
            // "CollegeUnlock" language entry. For example, a return of 3 locks the tile and passes
            // 3 to the text, while 0 leaves it unlocked.
            int l = Singleton<ScienceModel>.instance.GetScienceIsLockByType(wnd.scienceType, scienceBuildingLevel);
            isLock = l > 0;
            lockDesc = SLGLanguageSqlite.instance.getLanguage("CollegeUnlock", l);

            ALUGUICommon.setGameObjEnable(wnd.lockGo, isLock);
            ALUGUICommon.setLabelTxt(wnd.lockTxt, lockDesc);

            // The working marker shows if any queued upgrade has this tile's science type. The
            // scan stops at the first match, and an empty queue leaves the marker hidden.
            bool isUpragde = false;
            for (int i = 0; i < Singleton<ScienceModel>.instance.upgradeQueue.Count; i++)
            {
                ScienceDoc doc = Singleton<ScienceModel>.instance.upgradeQueue[i].RefData;
                if (doc.ScienceType == (int)wnd.scienceType)
                {
                    isUpragde = true;
                    break;
                }
            }
            ALUGUICommon.setGameObjEnable(wnd.workingGo, isUpragde);
        }

        public EnumScienceType GetWndType()
        {
            if (null != wnd)
                return wnd.scienceType;

            return EnumScienceType.None;
        }

        private void _onClickEnterBtn(GameObject go)
        {
            if (null == wnd)
                return;

            // The type is recorded before the branch so the later refresh callback can open the
            // tree once the requested data arrives.
            clickType = wnd.scienceType;
            if (Singleton<ScienceModel>.instance.GetScienceAllCount() > 0)
            {
                InitTreeWnd();
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_004_ScienceInfos());
            }
        }

        void InitTreeWnd()
        {
            // Every tile gets the refresh broadcast, so only the clicked one proceeds. Clearing
            // clickType makes further refreshes open nothing until the next click.
            if (clickType != wnd.scienceType)
            {
                return;
            }
            clickType = EnumScienceType.None;
            // A type not listed below opens nothing, even though clickType has already been
            // cleared.
            switch (wnd.scienceType)
            {
                case EnumScienceType.Economics:
                    GUIWndScienceTreeEconomics.instance.showWnd();
                    GUIWndScienceTreeEconomics.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.CastleDefence:
                    GUIWndScienceTreeCastleDefence.instance.showWnd();
                    GUIWndScienceTreeCastleDefence.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.Armament:
                    GUIWndScienceTreeArmament.instance.showWnd();
                    GUIWndScienceTreeArmament.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.Hunt:
                    GUIWndScienceTreeHunt.instance.showWnd();
                    GUIWndScienceTreeHunt.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.Soldier:
                    GUIWndScienceTreeSoldier.instance.showWnd();
                    GUIWndScienceTreeSoldier.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.Hero:
                    GUIWndScienceTreeHero.instance.showWnd();
                    GUIWndScienceTreeHero.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.ArmyEnhance:
                    GUIWndScienceTreeArmyEnhance.instance.showWnd();
                    GUIWndScienceTreeArmyEnhance.instance.SetLockDesc(isLock, lockDesc);
                    break;
                case EnumScienceType.EnemyWeaken:
                    GUIWndScienceTreeEnemyWeaken.instance.showWnd();
                    GUIWndScienceTreeEnemyWeaken.instance.SetLockDesc(isLock, lockDesc);
                    break;
            }
        }

        void _RefreshCallBack(object _objs)
        {
            InitTreeWnd();
        }

        /// <summary>
        /// This repeats the queue scan from Init whenever an upgrade or cancel message arrives, so
        /// the working marker follows the queue.
        /// </summary>
        void _RefreshQueueCallBack(object _objs)
        {
            bool isUpragde = false;
            for (int i = 0; i < Singleton<ScienceModel>.instance.upgradeQueue.Count; i++)
            {
                ScienceDoc doc = Singleton<ScienceModel>.instance.upgradeQueue[i].RefData;
                if (doc.ScienceType == (int)wnd.scienceType)
                {
                    isUpragde = true;
                    break;
                }
            }
            ALUGUICommon.setGameObjEnable(wnd.workingGo, isUpragde);
        }
    }
}
