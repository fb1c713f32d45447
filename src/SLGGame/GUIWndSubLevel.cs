/*
 * Drives one level node on a chapter map. SetData binds the level record, icon, "chapter-level"
 * label and reward previews, and places the node under a given transform at the level's
 * coordinates. SetLevelState then reads the player's progress to show stars, passed and lock
 * markers, and a battle effect on the level that is currently open. OnRewardShow switches between
 * the reward view and the normal flag, using the progress cached by SetLevelState. Clicking go
 * opens the level's info window only when the level is open.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using GC2GS;
namespace SLGGame
{
    public partial class GUIWndSubLevel : _ATALBasicUISubWnd<GUIMonoSubLevel>
    {
        #region variables

        #endregion

        #region interface properties
        #endregion

        #region public methods
        public GUIWndSubLevel(GUIMonoSubLevel _wnd) : base(_wnd)
        {

        }
        #endregion

        #region wnd life circle

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgBg)
            {
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgBg);
            }
            // The prefab's monoItemList fixes the number of reward preview slots, and SetData
            // writes into them by index.
            _m_lItemList = new List<GUIWndBackpackItem>();
            int count = wnd.monoItemList.Count;
            GUIWndBackpackItem temp;
            for(int i=0;i< count;++i)
            {

                temp = new GUIWndBackpackItem(wnd.monoItemList[i]);
                temp._m_dClickItemDelegate = OnClickReward;
                _m_lItemList.Add(temp);
            }
            // Stars start hidden until SetLevelState reads the progress.
            for(int i=0;i< wnd.goStars.Count;++i)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], false);
            }
            ALUGUICommon.combineBtnClick(wnd.btnGo, OnClickGo);
            // Guards against starting a second effect load while one is still pending.
            isLoadSfx = false;
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            if (null != _m_wIconBg)
            {
                _m_wIconBg.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIconBg)
            {
                _m_wIconBg.discard();
            }

            for(int i=0;i< _m_lItemList.Count;++i)
            {
                _m_lItemList[i].discard();
            }
            _m_lItemList.Clear();

            // The effect is released here as well, since it may still be playing when the node is
            // discarded.
            if (null != battleSfx)
            {
                battleSfx.forceDiscard();
                battleSfx = null;
            }
        }
        #endregion

        #region custom code

        void OnClickGo(GameObject _go)
        {
            // A level that is not open shows a localized hint instead of opening the info window.
            if (!LevelMgr.instance.IsOpenLevel(levelRef,false))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("LevelClearancePreTips"));
                return;
            }
            GUIWndDungeonInfo.instance.OpenLevelWnd(levelRef);
        }

        void OnClickReward(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }

        public void SetData(RefData.LevelDoc _levelRef, Transform _trans)
        {
            // RewardShowLength must not exceed the number of preview slots. Each preview is built
            // with quantity 1.
            levelRef = _levelRef;
            if (null != _m_wIconBg)
            {
                _m_wIconBg.showWnd();
                _m_wIconBg.setTexture(_levelRef.Icon(0).Value.MainId, _levelRef.Icon(0).Value.SubId);
            }
            // For example, SceneChapterId 3 and LevelNum 5 give the label "3-5".
            ALUGUICommon.setLabelTxt(wnd.txtOrder, StringUtil.StringBuild(_levelRef.SceneChapterId, "-",_levelRef.LevelNum));
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(_levelRef.Name));
            for (int i = 0; i < _levelRef.RewardShowLength; i++)
            {
                ItemReward reward = new ItemReward(_levelRef.RewardShow(i),1);
                _m_lItemList[i].SetItemData(reward, true, false, true);
            }
            for (int i = _levelRef.RewardShowLength; i < _m_lItemList.Count; i++)
            {
                _m_lItemList[i].hideWnd();
            }
            // Parent, scale and position are set after binding. The position uses the level's
            // CoordinateX and CoordinateY in the parent's local space.
            wnd.gameObject.transform.SetParent(_trans);
            wnd.gameObject.transform.localScale = Vector3.one;
            wnd.gameObject.transform.localPosition = new Vector3(_levelRef.CoordinateX, levelRef.CoordinateY,0);
        }

        /// <summary>
        /// Relies on levelInfo from the last SetLevelState call, so that call must come first. A
        /// level counts as reachable when it has progress or is the current open level of its
        /// dungeon type. Reachable levels show goRewardPassed and the rest show goRewardLock. The
        /// lock icon appears only while the reward view is off.
        /// </summary>
        public void OnRewardShow(bool _show)
        {
            int openLvelId = LevelMgr.instance.GetCurrentOpenLevel(levelRef.DungeonsType);
            ALUGUICommon.setGameObjEnable(wnd.goReward, _show);
            ALUGUICommon.setGameObjEnable(wnd.goRewardPassed,_show && (null != levelInfo || openLvelId == levelRef.Id));
            ALUGUICommon.setGameObjEnable(wnd.goRewardLock,_show && (null == levelInfo && openLvelId != levelRef.Id));
            ALUGUICommon.setGameObjEnable(wnd.goNormalFlag, !_show);
            ALUGUICommon.setGameObjEnable(wnd.goLock, !_show && (null == levelInfo && openLvelId != levelRef.Id));
        }
        public void SetLevelState()
        {
            // Null progress means the level has not been cleared; otherwise evaluate is the number
            // of stars earned.
            levelInfo = LevelMgr.instance.GetLevelProgress(levelRef.Id);
            ALUGUICommon.setGameObjEnable(wnd.goStarsParent, null != levelInfo);
            if (null != levelInfo)
            {
                for(int i=0;i< wnd.goStars.Count;++i)
                {
                    // For example, evaluate 2 with three star objects enables the first two.
                    ALUGUICommon.setGameObjEnable(wnd.goStars[i], (i < levelInfo.evaluate));
                }
            }
            else
            {
                for (int i = 0; i < wnd.goStars.Count; ++i)
                {
                    ALUGUICommon.setGameObjEnable(wnd.goStars[i], false);
                    ALUGUICommon.setGameObjEnable(wnd.goStars[i], false);
                }
            }
            int openLvelId = LevelMgr.instance.GetCurrentOpenLevel(levelRef.DungeonsType);
            ALUGUICommon.setGameObjEnable(wnd.goPassed, null != levelInfo);
            ALUGUICommon.setGameObjEnable(wnd.goCurrentBattle,false);
            ALUGUICommon.setGameObjEnable(wnd.goLock, null == levelInfo && openLvelId != levelRef.Id);

            // The effect is kept only for the current open level while it is uncleared; any other
            // state releases it.
            if (openLvelId != levelRef.Id || null!=levelInfo)
            {
                if (null != battleSfx)
                {
                    battleSfx.forceDiscard();
                    battleSfx = null;
                }
            }
            else
            {
                // Reloads when there is no effect or its mono object is gone, unless a load is
                // already in flight.
                if (null == battleSfx || null == battleSfx.sfxMono)
                {
                    if (!isLoadSfx)
                    {
                        isLoadSfx = true;
                        // The callback stores the effect, scales and offsets it under this node,
                        // and clears isLoadSfx so a later call can reload it if needed.
                        ManekiMgr.instance.PlaySfx(wnd.transform.position, 6000, 109, _obj =>
                         {
                             battleSfx = _obj;
                             battleSfx.setScale(0.4f);                             
                             battleSfx.setLocalPosition(new Vector3(0, 41.17f, 0));                             
                             isLoadSfx = false;
                         }, wnd.transform.gameObject);
                    }                    
                }

            }
        }
        #endregion
    }
}
