/*
 * Shows one battle or spy report mail and drives the actions that can be taken on it.
 * _onWndInitDone wraps the prefab's sub-views in controller lists once. OpenWnd,
 * GetRecordInfoOpenWnd and BattleBackOpenWnd store the mail in _m_vMailInfo, its id in
 * _m_MailInfoID and where it came from in _m_vShareReportSourceType, and these fields must be set
 * before the window is shown. RefreshRecord then toggles sections and hands off to
 * RefreshSpyBattleResult or RefreshBattleResultes. A source type of None means the mailbox; any
 * other value hides paging, delete, collect and share. The button handlers use the same stored
 * fields to send server requests or move to other windows.
 */
using System;
using System.Collections.Generic;
using addPack;
using GarvaFen;
using DG.Tweening;
using GameResMgrDef;
using SLG;
using SLGBattle;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndMailBattleRecord : SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>
    {
        public GUIWndMailBattleRecord() : base(GarvaFen.EALUIWndLayer.NORMAL) { }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoMailBattleRecord.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoMailBattleRecord.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Runs once when the prefab is ready and wraps each prefab sub-object in a controller. The
        /// length of each list limits how many entries RefreshRecord can show. The generic spy list
        /// starts empty and is grown on demand by RefreshSpyBattleResult, while gold mine spy
        /// panels are wrapped here up front.
        /// </summary>
        protected override void _onWndInitDone()
        {
            // Returning here leaves every list field unset, which is why _onReset and _onDiscard
            // null-check each list before using it.
            if (null == wnd) return;

            // Create images.
            if (null != wnd.imgBgContent) _m_wSpecIcon = new WCGGuiWndSprite(wnd.imgBgContent);

            _m_SoliderDieItemList = new List<GUIWndSoliderDieItem>();
            for (int i = 0; i < wnd.soliderDieItemList.Count; i++)
            {
                GUIWndSoliderDieItem tmpItem = new GUIWndSoliderDieItem(wnd.soliderDieItemList[i]);
                _m_SoliderDieItemList.Add(tmpItem);
            }

            _m_wResList = new List<GUIWndSubSpiedOnItem>();
            for (int i = 0; i < wnd.resourcesItems.Count; ++i)
            {
                GUIWndSubSpiedOnItem _tempitem = new GUIWndSubSpiedOnItem(wnd.resourcesItems[i]);
                _m_wResList.Add(_tempitem);
            }

            _m_wRewardList = new List<GUIWndBackpackItem>();
            // The reward wrappers are optional in the prefab; without them _m_wRewardList stays
            // empty and RefreshRecord shows no reward entries.
            if (wnd.rewardItems != null)
            {
                for (int i = 0; i < wnd.rewardItems.Count; ++i)
                {
                    GUIWndBackpackItem _tempitem = new GUIWndBackpackItem(wnd.rewardItems[i]);
                    _m_wRewardList.Add(_tempitem);
                }
            }

            _m_wSpyResList = new List<GUIWndSubSpiedOnItem>();
            for (int i = 0; i < wnd.resourcesSpyItems.Count; ++i)
            {
                GUIWndSubSpiedOnItem _tempItem = new GUIWndSubSpiedOnItem(wnd.resourcesSpyItems[i]);
                _m_wSpyResList.Add(_tempItem);
            }

            // Both team panels are left null when the prefab lacks them, and RefreshBattleResultes
            // calls them without a check.
            if (wnd.myBattleDetailPlayInfo != null)
            {
                _m_MyPlayInfo = new GUIWndBattleDetailPlayInfo(wnd.myBattleDetailPlayInfo);
            }

            if (wnd.enemyBattleDetailPlayInfo != null)
            {
                _m_EnemyPlayInfo = new GUIWndBattleDetailPlayInfo(wnd.enemyBattleDetailPlayInfo);
            }

            // Clones of goSpyDetail are added to this list later, one per spied team beyond those
            // already created.
            _m_vSpyPlayInfoList = new List<GUIWndBattleDetailPlayInfo>();
            _m_vSpyGoldMinePlayInfoList = new List<GUIWndBattleDetailPlayInfo>();
            if (wnd.goSpyGoldMineDetailList != null)
            {
                for (int i = 0; i < wnd.goSpyGoldMineDetailList.Count; ++i)
                {
                    GUIWndBattleDetailPlayInfo _tempItem = new GUIWndBattleDetailPlayInfo(wnd.goSpyGoldMineDetailList[i]);
                    _m_vSpyGoldMinePlayInfoList.Add(_tempItem);
                }
            }

            // bind onclick.
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);
            ALUGUICommon.combineBtnClick(wnd.btnDel, OnClickBtnDel);
            ALUGUICommon.combineBtnClick(wnd.btnCollect, OnClickBtnCollect);
            ALUGUICommon.combineBtnClick(wnd.btnPre, OnClickBtnPre);
            ALUGUICommon.combineBtnClick(wnd.btnNext, OnClickBtnNext);
            ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickBtnGoto);
            ALUGUICommon.combineBtnClick(wnd.btnShare, OnClickBtnShare);
            ALUGUICommon.combineBtnClick(wnd.btnRePlay, OnClickBtnRePlay);
            ALUGUICommon.combineBtnClick(wnd.btnStatistics, OnClickBtnStatistics);
            ALUGUICommon.combineBtnClick(wnd.btnRevenge, OnClickBtnRevenge);
        }

        /// <summary>
        /// Registers for UPDATE_REPORT_START before filling the view, so the window closes itself
        /// when that message arrives. _onHideWnd unregisters the same handler to keep the two calls
        /// paired.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_REPORT_START, ReportStart);
            // Reads the mail stored by OpenWnd or BattleBackOpenWnd; showWnd must come after those
            // fields are set.
            RefreshRecord(_m_vMailInfo);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_REPORT_START, ReportStart);
        }

        /// <summary>
        /// Reset discards the resource and reward items and clears their lists.
        /// </summary>
        protected override void _onReset()
        {
            // Only the icon's texture is released here; the sprite wrapper is kept, unlike in
            // _onDiscard. Spy panels below are reset but stay in their lists, while resource and
            // reward wrappers are discarded and removed.
            if (_m_wSpecIcon != null) _m_wSpecIcon.discardTexture();
            if (_m_wResList != null)
            {
                for (int i = 0; i < _m_wResList.Count; i++)
                {
                    _m_wResList[i].discard();
                }
                _m_wResList.Clear();
            }
            if (_m_wRewardList != null)
            {
                for (int i = 0; i < _m_wRewardList.Count; i++)
                {
                    _m_wRewardList[i].discard();
                }
                _m_wRewardList.Clear();
            }
            if (_m_wSpyResList != null)
            {
                for (int i = 0; i < _m_wSpyResList.Count; i++)
                {
                    _m_wSpyResList[i].discard();
                }
                _m_wSpyResList.Clear();
            }
            if (_m_vSpyPlayInfoList != null)
            {
                for (int i = 0; i < _m_vSpyPlayInfoList.Count; ++i)
                {
                    _m_vSpyPlayInfoList[i].resetWnd();
                }
            }

            if (_m_vSpyGoldMinePlayInfoList != null)
            {
                for (int i = 0; i < _m_vSpyGoldMinePlayInfoList.Count; ++i)
                {
                    _m_vSpyGoldMinePlayInfoList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// Releases every wrapper, including the spec icon and soldier items that _onReset does not
        /// touch, and nulls each field. After this, RefreshSpyBattleResult returns early because
        /// its lists are null.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wSpecIcon != null)
                _m_wSpecIcon.discard();
            _m_wSpecIcon = null;

            if (_m_wResList != null)
            {
                for (int i = 0; i < _m_wResList.Count; i++)
                {
                    _m_wResList[i].discard();
                }
                _m_wResList.Clear();
            }
            _m_wResList = null;

            if (_m_wRewardList != null)
            {
                for (int i = 0; i < _m_wRewardList.Count; i++)
                {
                    _m_wRewardList[i].discard();
                }
                _m_wRewardList.Clear();
            }
            _m_wRewardList = null;

            if (_m_wSpyResList != null)
            {
                for (int i = 0; i < _m_wSpyResList.Count; i++)
                {
                    _m_wSpyResList[i].discard();
                }
                _m_wSpyResList.Clear();
            }
            _m_wSpyResList = null;

            if (_m_vSpyPlayInfoList != null)
            {
                for (int i = 0; i < _m_vSpyPlayInfoList.Count; ++i)
                {
                    _m_vSpyPlayInfoList[i].discard();
                }
                _m_vSpyPlayInfoList.Clear();
                _m_vSpyPlayInfoList = null;
            }

            if (_m_vSpyGoldMinePlayInfoList != null)
            {
                for (int i = 0; i < _m_vSpyGoldMinePlayInfoList.Count; ++i)
                {
                    _m_vSpyGoldMinePlayInfoList[i].discard();
                }
                _m_vSpyGoldMinePlayInfoList.Clear();
                _m_vSpyGoldMinePlayInfoList = null;
            }

            if (null != _m_SoliderDieItemList)
            {
                for (int i = 0; i < _m_SoliderDieItemList.Count; ++i)
                {
                    _m_SoliderDieItemList[i].discard();
                }

                _m_SoliderDieItemList.Clear();
                _m_SoliderDieItemList = null;
            }
        }

        /// <summary>
        /// Reopens whichever window the report was opened from before hiding this one. From the
        /// mailbox, IsBattleBack selects the war report tab, otherwise the list opens with false;
        /// from a shared report, the chat window opens.
        /// </summary>
        private void OnClickBtnClose(GameObject _go)
        {
            if (_m_vShareReportSourceType == ShareReportSourceType.None)
            {
                if (Singleton<MailMgr>.instance.IsBattleBack)
                {
                    GUIWndMailList.instance.OpenWindow(MailMainType.WarReport);
                }
                else
                {
                    GUIWndMailList.instance.OpenWindow(false);
                }
            }
            else
            {
                GUIWndChat.instance.OpenWnd(Singleton<MailMgr>.instance.IsBattleBack);
            }
            hideWnd();
        }

        private void OnClickBtnDel(GameObject _go)
        {
            // Sends the delete request for the mail's sId and closes at once without waiting for a
            // server reply.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_011_004_DelMail.make_011_004_DelMail(_m_vMailInfo.sId));
            hideWnd();
        }

        private void OnClickBtnCollect(GameObject _go)
        {
            // An already-collected mail only shows a tip and keeps the window open; otherwise the
            // collect request is sent and the window closes.
            if (_m_vMailInfo.isCollect)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("AlreadyCollect"));
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_011_005_CollectMail.make_011_005_CollectMail(_m_vMailInfo.sId));
                hideWnd();
            }
        }

        private void OnClickBtnPre(GameObject _go)
        {
            // True asks the mail list for the previous mail and false for the next, the same flags
            // RefreshRecord passes to GetMailIndexExist to decide whether these buttons are shown.
            GUIWndMailList.instance.ReadMail(true, _m_vMailInfo);
        }

        private void OnClickBtnNext(GameObject _go)
        {
            GUIWndMailList.instance.ReadMail(false, _m_vMailInfo);
        }

        /// <summary>
        /// Hides this window and its parent window (the mail list for mailbox reports, chat for
        /// shared ones) before moving the world map to the mail's coordinate.
        /// </summary>
        private void OnClickBtnGoto(GameObject _go)
        {
            hideWnd();
            if (_m_vShareReportSourceType == ShareReportSourceType.None)
            {
                GUIWndMailList.instance.hideWnd();
            }
            else
            {
                GUIWndChat.instance.hideWnd();
            }
            Singleton<WorldMapMgr>.instance.GoToCoordinate(_m_vMailInfo.coordinate, true, false, true, 1);
        }

        private void OnClickBtnShare(GameObject _go)
        {
            // Shares by the id stored in OpenWnd or BattleBackOpenWnd, not by re-reading
            // _m_vMailInfo.
            GUIWndPosShare.instance.SetShareReportMail(_m_MailInfoID);
        }

        private void OnClickBtnRePlay(GameObject _go)
        {
            // Makes the replay button ignore raycasts for a second, so repeated taps don't fire
            // several replay requests while the server request is pending.
            UGUITool.IgnoreRaycast(wnd.btnRePlay, 1f);
            Singleton<MailMgr>.instance.GetBattleRePlay(_m_vMailInfo.detailsID, RePlayCallBack);
        }

        private void OnClickBtnStatistics(GameObject _go)
        {
            // The first argument is true only for a Win result. The enemy hero list is passed
            // before the player's own.
            GUIWndArenaDetails.instance.ShowWin((_m_BattleResult == MailBattleResult.Win), _m_EnemyName, _m_vMailInfo.mailDataRecord.EnemyTeamData.HeroList,
                _m_vMailInfo.mailDataRecord.MyTeamData.HeroList, true, null);
        }

        private void OnClickBtnRevenge(GameObject _go)
        {
            // Looks up the revenge token's item id and how many the player holds. The prompt shows
            // the token count when at least one is held, and the item's diamond price otherwise.
            int _revengeItemId = Singleton<ItemMgr>.instance.GetItemID(EnumItemType.RevengeToken);
            int _itemCount = Singleton<ItemMgr>.instance.GetItemCount(_revengeItemId);
            Item _revengeItem = ItemTable.ItemsByKey(_revengeItemId);
            string _promptMessage = string.Empty;

            if (_itemCount <= 0)
            {
                _promptMessage = SLGLanguageSqlite.instance.getLanguage("CoordinatesConfirm4", _revengeItem.DiamondPrice);
            }
            else
            {
                _promptMessage = SLGLanguageSqlite.instance.getLanguage("CoordinatesConfirm2", _itemCount);
            }

            // The confirmed action calls ItemMgr.IsEnough with a count of 1 and the token's
            // diamond price. If that passes, revenge info for this mail is requested; if not, a
            // second prompt leads to the recharge gift list.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(_promptMessage, () =>
            {
                if (Singleton<ItemMgr>.instance.IsEnough(1, _revengeItem.DiamondPrice))
                {
                    Singleton<MailMgr>.instance.RequestGetRevengeInfo(_m_vMailInfo.sId, BtnRevengeCallBack);
                }
                else
                {
                    string _info = SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond");
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(_info, () =>
                    {
                        GuiWndRechargeGiftBagList.instance.showWnd();
                    }
                    , null, true);
                }
            }
            , null, false);
        }

        /// <summary>
        /// Called with the revenge target position. It closes the confirm dialog, this window and
        /// the mail list, then moves the map to that position.
        /// </summary>
        private void BtnRevengeCallBack(Vector2 _pos)
        {
            GUIWndGeneralConfirm.instance.hideWnd();
            hideWnd();
            GUIWndMailList.instance.hideWnd();
            Singleton<WorldMapMgr>.instance.GoToCoordinate(_pos, true, false, true, 1);
        }

        /// <summary>
        /// The mail is stored on MailMgr before discardAllObj tears down the UI, and only then is
        /// the replay stage entered. After the replay, BattleBackOpenWnd reopens the report using
        /// _m_MailInfoID.
        /// </summary>
        private void RePlayCallBack(BattleRecord _battleRecord)
        {
            Singleton<MailMgr>.instance.CurPlayMailInfo = _m_vMailInfo;
            SlgUIMgr.instance.discardAllObj();
            ReplayBattleStage tmpStage = new ReplayBattleStage(_battleRecord);
            tmpStage.enterStage();
        }

        /// <summary>
        /// Fills the two team panels for a non-spy report. The goBattleDetail toggle here overrides
        /// the one set earlier in RefreshRecord, so the panel is hidden whenever the mail has no
        /// mailDataRecord.
        /// </summary>
        private void RefreshBattleResultes(MailInfo _info, MailBattleResult _battleResult)
        {
            ALUGUICommon.setGameObjEnable(wnd.goBattleDetail, _info.mailDataRecord != null);
            if (_info.mailDataRecord != null)
            {
                _m_MyPlayInfo.InitializeTeam(_info.mailDataRecord.MyTeamData, _info.playerInfo);

                // A monsterID of -1 marks a player opponent. The enemy panel and name are only
                // updated when that player's base info is present.
                if (_info.monsterID == -1)
                {
                    if (_info.enemyPlayerBaseInfo != null)
                    {
                        _m_EnemyName = _info.enemyPlayerBaseInfo.Name;
                        _m_EnemyPlayInfo.InitializeTeam(_info.mailDataRecord.EnemyTeamData, _info.enemyPlayerBaseInfo);
                    }
                }
                else
                {
                    // Any other monsterID is looked up in the monster table. City defending troops
                    // get a fixed localized name; other monsters join the localized name, "Lv" and
                    // the level, so a level 5 monster becomes its name followed by "Lv5".
                    GrandMapMonster grandMapMonster = GrandMapMonsterTable.GrandMapMonstersByKey(_info.monsterID);
                    if (_info.monsterID != DmConstant.CityDefendingTroopsId)
                    {
                        _m_EnemyName = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(grandMapMonster.NameKey), "Lv", grandMapMonster.Level);
                    }
                    else
                    {
                        _m_EnemyName = SLGLanguageSqlite.instance.GetLanguage("WorldCityArmy");
                    }
                    _m_EnemyPlayInfo.InitializeMonster(_info.mailDataRecord.EnemyTeamData, _m_EnemyName, grandMapMonster.Level, grandMapMonster.Icon(0).Value);
                }
            }
        }

        /// <summary>
        /// Fills one panel per spied team. Gold mine sites use the panels wrapped at init; other
        /// sites reuse or clone generic panels under goSpy. The loop stops at the shorter of
        /// spyTeamServerData and spyPlayerBaseInfoList, so 3 teams with 2 base infos fill 2 panels.
        /// </summary>
        private void RefreshSpyBattleResult(MailInfo _info)
        {
            if (_m_vSpyPlayInfoList == null || _m_vSpyGoldMinePlayInfoList == null)
            {
                return;
            }

            bool _isSpyGoldMine = (_info.siteType == EnumMapObjectElement.GoldMine);

            for (int i = 0; i < _info.spyTeamServerData.Count; ++i)
            {
                if (_info.spyPlayerBaseInfoList.Count <= i)
                {
                    break;
                }

                if (_isSpyGoldMine)
                {
                    _m_vSpyGoldMinePlayInfoList[i].InitializeTeam(_info.spyTeamServerData[i], _info.spyPlayerBaseInfoList[i]);
                    _m_vSpyGoldMinePlayInfoList[i].InitialInsight(_info.insightLevelDis);
                    _m_vSpyGoldMinePlayInfoList[i].RefreshGoldMine(_info.goldNumList[i]);
                    _m_vSpyGoldMinePlayInfoList[i].showWnd();
                }
                else
                {
                    // Clones goSpyDetail when no panel exists yet for this index. If the clone has
                    // no GUIMonoBattleDetailPlayInfo, the loop stops and the remaining teams are
                    // not shown.
                    if (_m_vSpyPlayInfoList.Count <= i)
                    {
                        GameObject _go = GameObject.Instantiate(wnd.goSpyDetail);
                        _go.transform.parent = wnd.goSpy.transform;
                        _go.transform.localPosition = Vector3.zero;
                        ALUGUICommon.setUIObjScale(_go, 1.0f);
                        GUIMonoBattleDetailPlayInfo _guiMono = _go.GetComponentInChildren<GUIMonoBattleDetailPlayInfo>();
                        if (_guiMono != null)
                        {
                            GUIWndBattleDetailPlayInfo _wndBattleDetailPlayInfo = new GUIWndBattleDetailPlayInfo(_guiMono);
                            _m_vSpyPlayInfoList.Add(_wndBattleDetailPlayInfo);
                        }
                        else
                        {
                            break;
                        }
                    }
                    _m_vSpyPlayInfoList[i].InitializeTeam(_info.spyTeamServerData[i], _info.spyPlayerBaseInfoList[i]);
                    _m_vSpyPlayInfoList[i].InitialInsight(_info.insightLevelDis);
                    // Visibility is toggled on the parent of the panel's root, which is how the
                    // clone created above is shown or hidden as a whole.
                    ALUGUICommon.setGameObjEnable(_m_vSpyPlayInfoList[i].wnd.transform.parent.gameObject, true);
                }
            }

            // Only one panel family stays visible. Gold mine reports hide every generic panel, and
            // other reports hide every gold mine panel. Within the active family, panels from
            // spyTeamServerData.Count onward are hidden, even when the loop above filled fewer.
            if (_isSpyGoldMine)
            {
                for (int i = 0; i < _m_vSpyPlayInfoList.Count; ++i)
                {
                    ALUGUICommon.setGameObjEnable(_m_vSpyPlayInfoList[i].wnd.transform.parent.gameObject, false);
                }
                for (int i = _info.spyTeamServerData.Count; i < _m_vSpyGoldMinePlayInfoList.Count; ++i)
                {
                    _m_vSpyGoldMinePlayInfoList[i].hideWnd();
                }
            }
            else
            {
                for (int i = _info.spyTeamServerData.Count; i < _m_vSpyPlayInfoList.Count; ++i)
                {
                    ALUGUICommon.setGameObjEnable(_m_vSpyPlayInfoList[i].wnd.transform.parent.gameObject, false);
                }
                for (int i = 0; i < _m_vSpyGoldMinePlayInfoList.Count; ++i)
                {
                    _m_vSpyGoldMinePlayInfoList[i].hideWnd();
                }
            }
        }

        /// <summary>
        /// Handler for UPDATE_REPORT_START; it closes this window while a report is starting.
        /// </summary>
        private void ReportStart(System.Object _objs)
        {
            hideWnd();
        }

        /// <summary>
        /// Decides whether the revenge button can appear. It returns true only for the ten report
        /// types listed and false for every other type.
        /// </summary>
        private bool GetBtnRevengeType(EnumBattleReport _type)
        {
            switch (_type)
            {
                case EnumBattleReport.WCAtkedBattleLose:
                case EnumBattleReport.WCAtkedBattleWin:
                case EnumBattleReport.WCAtkedBattleError:
                case EnumBattleReport.GatherAtkedBattle_Win:
                case EnumBattleReport.GatherAtkedBattle_Lose:
                case EnumBattleReport.GatherAtkedBattle_WinBack:
                case EnumBattleReport.PCAtkedBattle_Lose:
                case EnumBattleReport.PCAtkedBattle_Win:
                case EnumBattleReport.PCGarAtkedBattle_Lose:
                case EnumBattleReport.PCGarAtkedBattle_Win:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Redraws the whole window from one mail. It sets section visibility from the battle
        /// result and spy outcome, fills the text labels, resource and reward slots and the soldier
        /// loss list, then hands off to the spy or battle detail fill.
        /// </summary>
        public void RefreshRecord(MailInfo _info)
        {
            // A vertical normalized position of 1 scrolls the report back to the top for each mail
            // shown.
            if (null != wnd.scrollRect)
                wnd.scrollRect.verticalNormalizedPosition = 1.0f;
            // An unread mail sends a read request each time it is shown until the flag changes.
            if (!_info.isRead)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_011_003_ReadMail.make_011_003_ReadMail(_info.sId));
            }

            _m_BattleResult = Singleton<MailMgr>.instance.GetBattleResult(_info.battleReport.Type);
            // Despite the name, this is true for both Win and Fail, meaning the battle had a
            // decided result; any other result hides the detail panel and the button list.
            bool _isBattleWin = (_m_BattleResult == MailBattleResult.Win || _m_BattleResult == MailBattleResult.Fail);
            bool _isSpySuccess = Singleton<MailMgr>.instance.GetIsSpySuccess(_info.battleReport.Type);

            ALUGUICommon.setGameObjEnable(wnd.txtSuccess, (_m_BattleResult == MailBattleResult.Win));
            ALUGUICommon.setGameObjEnable(wnd.txtFailures, (_m_BattleResult == MailBattleResult.Fail));
            // Revenge needs a qualifying report type and is hidden for reports whose source is
            // Other.
            ALUGUICommon.setGameObjEnable(wnd.btnRevenge, GetBtnRevengeType(_info.battleReport.Type) && _m_vShareReportSourceType != ShareReportSourceType.Other);

            ALUGUICommon.setGameObjEnable(wnd.goBattleDetail, _isBattleWin && !_isSpySuccess);
            ALUGUICommon.setGameObjEnable(wnd.goBattle, !_isSpySuccess);
            ALUGUICommon.setGameObjEnable(wnd.goSpy, _isSpySuccess);

            // Share, delete and collect only apply to the player's own mailbox, so they are shown
            // only when the source type is None.
            ALUGUICommon.setGameObjEnable(wnd.btnShare, _m_vShareReportSourceType == ShareReportSourceType.None);
            ALUGUICommon.setGameObjEnable(wnd.btnDel, _m_vShareReportSourceType == ShareReportSourceType.None);
            ALUGUICommon.setGameObjEnable(wnd.btnCollect, _m_vShareReportSourceType == ShareReportSourceType.None);

            ALUGUICommon.setGameObjEnable(wnd.goBtnList, _isBattleWin && !_isSpySuccess &&
                _info.battleReport.Type != EnumBattleReport.WCBattleLose_Wall &&
                _info.battleReport.Type != EnumBattleReport.WCBattleWin_Wall);

            ALUGUICommon.setLabelTxt(wnd.txtResultContent, _info.subTitle);
            // Formats the send time as year/month/day followed by a 24-hour clock time with
            // seconds.
            ALUGUICommon.setLabelTxt(wnd.txtSendTime, _info.sTime.ToString("yyyy/MM/dd HH:mm:ss"));
            ALUGUICommon.setLabelTxt(wnd.txtContent, _info.content);

            // When the server setting is on, the current player's server id is prefixed. For
            // example, server 12 and coordinate (300, 450) show "K:12,X:300,Y:450"; without the
            // setting the text is "X:300,Y:450".
            string servStr = Singleton<SettingMgr>.instance.showServer ? StringUtil.StringBuild("K:", Singleton<CharacterMgr>.instance.CurServerId, ",") : string.Empty;
            ALUGUICommon.setLabelTxt(wnd.txtPos, StringUtil.StringBuild(servStr, "X:", _info.coordinate.x, ",Y:", _info.coordinate.y));

            if (_m_vShareReportSourceType == ShareReportSourceType.None)
            {
                // The page label is the one-based index over the list count. Index 0 of 15 mails
                // shows "1/15".
                ALUGUICommon.setLabelTxt(wnd.txtPage, StringUtil.StringBuild((GUIWndMailList.instance.GetMailIndex(_info) + 1), "/", GUIWndMailList.instance.GetMailCount()));
                ALUGUICommon.setGameObjEnable(wnd.btnPre, GUIWndMailList.instance.GetMailIndexExist(true, _info));
                ALUGUICommon.setGameObjEnable(wnd.btnNext, GUIWndMailList.instance.GetMailIndexExist(false, _info));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtPage, string.Empty);
                ALUGUICommon.setGameObjEnable(wnd.btnPre, false);
                ALUGUICommon.setGameObjEnable(wnd.btnNext, false);
            }


            // The banner texture comes from the first background image entry of the report type.
            if (_m_wSpecIcon != null)
                _m_wSpecIcon.setTexture(_info.battleReport.BgImage(0).Value.MainId, _info.battleReport.BgImage(0).Value.SubId);

            if (_isSpySuccess)
            {
                // A spy success with resources fills the spy resource slots and adds the insight
                // level to each one. With no resources, only the empty placeholder is shown.
                bool _isContainResource = (_info.resList.Count > 0);
                ALUGUICommon.setGameObjEnable(wnd.goSpyResources, _isContainResource);
                ALUGUICommon.setGameObjEnable(wnd.goSpyResList, _isContainResource);
                ALUGUICommon.setGameObjEnable(wnd.goSpyResNull, !_isContainResource);

                if (_isContainResource)
                {
                    // Slots are filled up to the smaller of item count and slot count, so items
                    // beyond the slots are not shown. Slots from the item count onward are hidden;
                    // with 3 items and 5 slots, slots 3 and 4 are hidden.
                    List<ItemInfo> cItems = new List<ItemInfo>(_info.resList);
                    for (int i = 0; i < cItems.Count && i < _m_wSpyResList.Count; ++i)
                    {
                        _m_wSpyResList[i].RefreshItem(cItems[i], true);
                        _m_wSpyResList[i].RefreshItemAbout(_info.insightLevelDis);
                        _m_wSpyResList[i].showWnd();
                    }
                    for (int i = cItems.Count; i < _m_wSpyResList.Count; ++i)
                    {
                        _m_wSpyResList[i].hideWnd();
                    }
                }
            }
            else
            {
                bool _isContainResource = (_info.resList.Count > 0);
                ALUGUICommon.setGameObjEnable(wnd.goResources, _isContainResource);
                ALUGUICommon.setGameObjEnable(wnd.goResList, _isContainResource);
                ALUGUICommon.setGameObjEnable(wnd.goResNull, !_isContainResource);

                if (_isContainResource)
                {
                    // A Fail result selects the _02 label key and every other result selects _01,
                    // which changes the heading above the resource list.
                    string tmpString = _m_BattleResult == MailBattleResult.Fail ? "$Win_MailBattleRecord_02" : "$Win_MailBattleRecord_01";
                    ALUGUICommon.setLabelTxt(wnd.txtSnatch, SLGLanguageSqlite.instance.GetLanguage(tmpString));

                    List<ItemInfo> cItems = new List<ItemInfo>(_info.resList);
                    for (int i = 0; i < cItems.Count && i < _m_wResList.Count; ++i)
                    {
                        _m_wResList[i].RefreshItem(cItems[i], false);
                        _m_wResList[i].showWnd();
                    }
                    for (int i = cItems.Count; i < _m_wResList.Count; ++i)
                    {
                        _m_wResList[i].hideWnd();
                    }
                }
            }

            // Rewards follow the same fill-then-hide pattern as resources, capped by the number of
            // reward wrappers built at init.
            bool _isContainReward = (_info.itemList.Count > 0);
            ALUGUICommon.setGameObjEnable(wnd.goReward, _isContainReward);
            ALUGUICommon.setGameObjEnable(wnd.goRewardList, _isContainReward);
            ALUGUICommon.setGameObjEnable(wnd.goRewardNull, !_isContainReward);
            if (_isContainReward)
            {
                for (int i = 0; i < _info.itemList.Count && i < _m_wRewardList.Count; ++i)
                {
                    _m_wRewardList[i].SetItemData(_info.itemList[i], true, true);
                    _m_wRewardList[i].showWnd();
                }
                for (int i = _info.itemList.Count; i < _m_wRewardList.Count; ++i)
                {
                    _m_wRewardList[i].hideWnd();
                }
            }

            // The spy level tip appears only for a spy success that carries a positive
            // insightLevelDis; the gold mine block follows the site type alone.
            ALUGUICommon.setGameObjEnable(wnd.goSpyLevelTip, _isSpySuccess && _info.insightLevelDis > 0);
            ALUGUICommon.setGameObjEnable(wnd.goSpyGoldMine, _info.siteType == EnumMapObjectElement.GoldMine);

            if (_isSpySuccess)
            {
                RefreshSpyBattleResult(_info);
            }
            else
            {
                RefreshBattleResultes(_info, _m_BattleResult);
            }

            // When the mail lists dead or wounded soldiers, the soldier section replaces the goto
            // button. soldiersIds and deadWoundedSoldierNums are read at the same index.
            bool _isSoliderDie = (_info.deadWoundedSoldierNums != null && _info.deadWoundedSoldierNums.Count > 0);
            ALUGUICommon.setGameObjEnable(wnd.btnGoto, !_isSoliderDie);
            ALUGUICommon.setGameObjEnable(wnd.goSoliderDie, _isSoliderDie);
            if (_info.deadWoundedSoldierNums != null)
            {
                // Slots beyond the mail's entries are hidden. With 2 entries and 4 slots, slots 0
                // and 1 show soldier data and slots 2 and 3 are disabled.
                for (int i = 0; i < _m_SoliderDieItemList.Count; ++i)
                {
                    if (i < _info.deadWoundedSoldierNums.Count)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.soliderDieItemList[i], true);
                        _m_SoliderDieItemList[i].SetSoilderInfo(_info.soldiersIds[i], _info.deadWoundedSoldierNums[i]);
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.soliderDieItemList[i], false);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the mail's details first, and GetRecordCallBack decides which window opens once
        /// they arrive.
        /// </summary>
        public void GetRecordInfoOpenWnd(MailInfo _info)
        {
            _info.GetMailDetails(GetRecordCallBack);
        }

        private void GetRecordCallBack(MailInfo _info)
        {
            // 超级复仇不打开此处的邮件界面
            if (_info.mailMultiType == MailMultiType.RevengeReport)
            {
                // Revenge reports are routed to GUIWndSpiedOnRecord instead of this window.
                GUIWndSpiedOnRecord.instance.OpenWnd(_info);
            }
            else
            {
                OpenWnd(_info);
            }
        }

        /// <summary>
        /// Stores the mail, its id and its source, then closes the spied-on record window so only
        /// one report view is open. A visible window is refreshed in place; otherwise showWnd leads
        /// to _onShowWnd, which refreshes from the stored mail.
        /// </summary>
        public void OpenWnd(MailInfo _info, ShareReportSourceType _type = ShareReportSourceType.None)
        {
            _m_vMailInfo = _info;
            _m_MailInfoID = _m_vMailInfo.sId;
            _m_vShareReportSourceType = _type;

            if (GUIWndSpiedOnRecord.instance.isShow)
            {
                GUIWndSpiedOnRecord.instance.hideWnd();
            }

            if (isShow)
            {
                RefreshRecord(_m_vMailInfo);
            }
            else
            {
                showWnd();
            }
        }

        /// <summary>
        /// Reopens the last report after a replay, using the id kept in _m_MailInfoID. It looks in
        /// the mailbox dictionary first and the shared report dictionary second, and does nothing
        /// if neither has the id. Setting IsBattleBack makes Close reopen the war report tab; the
        /// previous source type is kept as it was.
        /// </summary>
        public void BattleBackOpenWnd()
        {
            if (Singleton<MailMgr>.instance.mailInfoDic.ContainsKey(_m_MailInfoID))
            {
                Singleton<MailMgr>.instance.IsBattleBack = true;
                Singleton<MailMgr>.instance.mailInfoDic.TryGetValue(_m_MailInfoID, out _m_vMailInfo);
                showWnd();
            }
            else if (Singleton<MailMgr>.instance.shareReportDic.ContainsKey(_m_MailInfoID))
            {
                Singleton<MailMgr>.instance.IsBattleBack = true;
                Singleton<MailMgr>.instance.shareReportDic.TryGetValue(_m_MailInfoID, out _m_vMailInfo);
                showWnd();
            }
        }
    }
}
