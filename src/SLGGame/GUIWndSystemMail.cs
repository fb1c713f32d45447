/*
 * Drives a single-mail reading window: it shows one mail's sender, text, rank table and reward
 * slots, and turns button clicks into server packets for reading, collecting, deleting and
 * claiming. OpenWnd stores the mail; RefreshMail then fills every widget from it, either directly
 * when the window is already open or through _onShowWnd on first open. Sender names that are not
 * in the mail arrive later through a GET_OTHERPLAYER_INFO message handler, registered in
 * RefreshMail and unregistered once a matching reply arrives or the window hides. Translation
 * keeps a cached string and a toggle flag across clicks, and needRefrsh carries a claimed reward
 * to a mail-type update sent when the window hides.
 */
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSystemMail : SLGBasicUIWnd<GUIWndSystemMail, GUIMonoSystemMail>
    {
        public GUIWndSystemMail() : base(EALUIWndLayer.NORMAL)
        {
        }

        /// <summary>
        /// Clones the rank-row prefab under goRank and wraps it; the prefab's own scale is read
        /// first and reapplied, because SetParent keeps the world transform and would otherwise
        /// rescale the row under the new parent.
        /// </summary>
        private GUIWndWangchengContentionRanksItem addItemWnd()
        {
            GUIMonoWangchengContentionRanksItem mono = UnityEngine.Object.Instantiate<GUIMonoWangchengContentionRanksItem>(this.wnd.goRankItem);
            Vector3 localScale = mono.transform.localScale;
            GUIWndWangchengContentionRanksItem item = new GUIWndWangchengContentionRanksItem(mono);
            item.wnd.transform.SetParent(this.wnd.goRank.transform);
            item.wnd.transform.localPosition = Vector3.zero;
            item.wnd.transform.localScale = localScale;
            item.showWnd();
            return item;
        }

        /// <summary>
        /// Maps a progress percentage to one of five box reward names and icons by finding the last
        /// VisitPer threshold (a fraction, hence the 100 factor) that progress has reached. For
        /// example, with thresholds 0, 0.2, 0.4 and progress 30, the loop first hits 40 &gt; 30 at
        /// i = 2 and picks index 1, so Boxreward_02. A progress below the first threshold gives
        /// index 0, which falls through the switch to Boxreward_01, as does any index above 4.
        /// </summary>
        private void GetBoxRewardName(int _progress, out string _rewardName, out StructGuildFlag _rewardIcon)
        {
            // Starts at the last slot, so a progress at or past every threshold gets the last box.
            int index = GeneralTable.Instance.VisitPerLength - 1;
            for (int i = 0; i < GeneralTable.Instance.VisitPerLength; i++)
            {
                if ((GeneralTable.Instance.VisitPer(i) * 100f) > _progress)
                {
                    index = Mathf.Max(0, i - 1);
                    break;
                }
            }
            switch (index)
            {
                case 1:
                    _rewardName = "Boxreward_02";
                    _rewardIcon = GeneralTable.Instance.Boxreward02.Value;
                    return;

                case 2:
                    _rewardName = "Boxreward_03";
                    _rewardIcon = GeneralTable.Instance.Boxreward03.Value;
                    return;

                case 3:
                    _rewardName = "Boxreward_04";
                    _rewardIcon = GeneralTable.Instance.Boxreward04.Value;
                    return;

                case 4:
                    _rewardName = "Boxreward_05";
                    _rewardIcon = GeneralTable.Instance.Boxreward05.Value;
                    return;
            }
            _rewardName = "Boxreward_01";
            _rewardIcon = GeneralTable.Instance.Boxreward01.Value;
        }

        /// <summary>
        /// Confirm callback for deleting a mail whose rewards were not yet claimed; it is the same
        /// delete packet as the direct path in OnClickBtnDel.
        /// </summary>
        private void DeleteMailAndHide()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_011_004_DelMail.make_011_004_DelMail(this._m_vMailInfo.sId));
            base.hideWnd();
        }

        /// <summary>
        /// The mail is stored before showWnd so that _onShowWnd's RefreshMail reads it. When the
        /// window is already visible (paging between mails), the translation cache is cleared here,
        /// because _onShowWnd does not run again.
        /// </summary>
        public void OpenWnd(MailInfo _info)
        {
            this._m_vMailInfo = _info;
            if (base.isShow)
            {
                this._m_vHasTranslate = false;
                this._m_vTranslateStr = string.Empty;
                this.RefreshMail(this._m_vMailInfo);
            }
            else
            {
                // A fresh open has no claimed reward yet, so hiding must not send the mail-type
                // update unless RefreshRecReward sets the flag again.
                this.needRefrsh = false;
                base.showWnd();
            }
        }

        private void OnClickBtnClose(GameObject _go)
        {
            // Hiding this window also shows the mail list from _onHideWnd; the list is first told
            // to open without its argument-true behaviour.
            SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.OpenWindow(false);
            base.hideWnd();
        }

        private void OnClickBtnCollect(GameObject _go)
        {
            // An already-collected mail only shows a tip; otherwise the collect request is sent
            // and the window closes at once, without waiting for the server.
            if (this._m_vMailInfo.isCollect)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("AlreadyCollect"));
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_011_005_CollectMail.make_011_005_CollectMail(this._m_vMailInfo.sId));
                base.hideWnd();
            }
        }

        private void OnClickBtnDel(GameObject _go)
        {
            // Mails whose rewards were claimed are deleted straight away; unclaimed ones go
            // through a confirm dialog whose confirm action is DeleteMailAndHide.
            if (this._m_vMailInfo.isGain)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_011_004_DelMail.make_011_004_DelMail(this._m_vMailInfo.sId));
                base.hideWnd();
            }
            else
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("UnReceivedTips"), new Action(this.DeleteMailAndHide), null, true);
            }
        }

        /// <summary>
        /// The boolean picks the direction: false here for the next mail, true in OnClickBtnPre for
        /// the previous one; the mail list finds the neighbour of the current mail.
        /// </summary>
        private void OnClickBtnNext(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.ReadMail(false, this._m_vMailInfo);
        }

        private void OnClickBtnPre(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.ReadMail(true, this._m_vMailInfo);
        }

        private void OnClickBtnRecReward(GameObject _go)
        {
            // The window stays open; the claimed state is shown only when RefreshRecReward is
            // called.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_011_001_GainMailItem.make_011_001_GainMailItem(this._m_vMailInfo.sId));
        }

        private void OnClickBtnReply(GameObject _go)
        {
            // _m_vPlayerInfo is only set for letters whose sender is known, either from the mail
            // or from OnRecvGetOtherBaseInfo, so replying does nothing until then.
            if (this._m_vPlayerInfo != null)
            {
                base.hideWnd();
                SLGBasicUIWnd<GUIWndEditMail, GUIMonoEditMail>.instance.OpenWindow(this._m_vPlayerInfo.name, this._m_vPlayerInfo.uid, 0);
            }
        }

        private void OnClickContent(GameObject _go)
        {
            // Jumping to the map position closes both this window and the mail list so the map is
            // visible.
            if ((this._m_vMailInfo != null) && this._m_vMailInfo.hasCoordinate)
            {
                Singleton<WorldMapMgr>.instance.GoToCoordinate(this._m_vMailInfo.targetCoordinate, true, false, true, 1);
                base.hideWnd();
                SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.hideWnd(null);
            }
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.btnSelect, UGUISide.Top, _item.ItemData);
        }

        private void OnClickName(GameObject _go)
        {
            if (this._m_vPlayerInfo != null)
            {
                // The player view is shown before InitInfo fills it with the cached sender info.
                SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.showWnd(null);
                SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.InitInfo(this._m_vPlayerInfo);
            }
        }

        /// <summary>
        /// Three states: showing the translation reverts to the original; a cached translation is
        /// shown again without a new request; with no cache, a translation request is made.
        /// </summary>
        private void OnClickTranslate(GameObject _go)
        {
            if (this._m_vHasTranslate)
            {
                this._m_vHasTranslate = false;
                ALUGUICommon.setLabelTxt(this.wnd.txtContent, this._m_vMailInfo.content);
                ALUGUICommon.setLabelTxt(this.wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
            }
            else if (!string.IsNullOrEmpty(this._m_vTranslateStr))
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtContent, this._m_vTranslateStr);
                ALUGUICommon.setLabelTxt(this.wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                this._m_vHasTranslate = true;
            }
            else
            {
                this.TranslateText();
            }
        }

        /// <summary>
        /// Tears down all child wrappers: reward slots, the two sprite wrappers and the pooled rank
        /// rows, then drops the references.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this._m_wRewardList != null)
            {
                int i;
                for (i = 0; i < this._m_wRewardList.Count; i++)
                {
                    this._m_wRewardList[i].discard();
                }
                this._m_wRewardList.Clear();
            }
            this._m_wRewardList = null;
            if (this._m_wTeamIcon != null)
            {
                this._m_wTeamIcon.discard();
                this._m_wTeamIcon = null;
            }
            if (this._m_wPreward != null)
            {
                this._m_wPreward.discard();
                this._m_wPreward = null;
            }
            if (this._m_vRankList != null)
            {
                this._m_vRankList.Clear();
                this._m_vRankList = null;
            }
        }

        /// <summary>
        /// Drops the pending player-info handler so a late reply cannot write into a hidden window,
        /// and brings the mail list back.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, new MsgCallBack(this.OnRecvGetOtherBaseInfo));
            SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.showWnd(null);
            // Set by RefreshRecReward; the flag is cleared before sending so the update goes out
            // at most once per claim.
            if (this.needRefrsh)
            {
                this.needRefrsh = false;
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_MAINTYPE, null);
            }
        }

        protected override void _onShowWnd()
        {
            // The scroll position is reset after the content is filled so each mail starts at the
            // top of its reward list.
            this.RefreshMail(this._m_vMailInfo);
            if (this.wnd.scrollReward != null)
            {
                this.wnd.scrollReward.verticalNormalizedPosition = 1f;
            }
            // Reset after RefreshMail so each opening starts from the original text; paging
            // through OpenWnd resets the translation cache there instead.
            this._m_vHasTranslate = false;
            this._m_vTranslateStr = string.Empty;
        }

        /// <summary>
        /// Unlike _onDiscard, this only empties the lists and releases the sprite textures without
        /// discarding the wrappers themselves.
        /// </summary>
        protected override void _onReset()
        {
            if (this._m_wRewardList != null)
            {
                this._m_wRewardList.Clear();
            }
            if (this._m_wTeamIcon != null)
            {
                this._m_wTeamIcon.discardShowTexture();
            }
            if (this._m_wPreward != null)
            {
                this._m_wPreward.discardShowTexture();
            }
            if (this._m_vRankList != null)
            {
                this._m_vRankList.Clear();
            }
        }

        /// <summary>
        /// Wraps each prefab reward slot once, so the number of rewards a mail can show is capped
        /// by goRewardItemList.Count, and binds every button to its handler.
        /// </summary>
        protected override void _onWndInitDone()
        {
            int index;
            if (null != this.wnd)
            {
                this._m_wRewardList = new List<GUIWndBackpackItem>();
                if (this.wnd.goRewardItemList != null)
                {
                    for (index = 0; index < this.wnd.goRewardItemList.Count; index++)
                    {
                        this._m_wRewardList.Add(new GUIWndBackpackItem(this.wnd.goRewardItemList[index]));
                    }
                }
                if (null != this.wnd.imgIcon)
                {
                    this._m_wTeamIcon = new SLGGame.WCGGuiWndSprite(this.wnd.imgIcon);
                }
                if (null != this.wnd.imgPreReward)
                {
                    this._m_wPreward = new SLGGame.WCGGuiWndSprite(this.wnd.imgPreReward);
                }
                ALUGUICommon.combineBtnClick(this.wnd.btnClose, new Action<GameObject>(this.OnClickBtnClose));
                ALUGUICommon.combineBtnClick(this.wnd.btnDel, new Action<GameObject>(this.OnClickBtnDel));
                ALUGUICommon.combineBtnClick(this.wnd.btnCollect, new Action<GameObject>(this.OnClickBtnCollect));
                ALUGUICommon.combineBtnClick(this.wnd.btnRecReward, new Action<GameObject>(this.OnClickBtnRecReward));
                ALUGUICommon.combineBtnClick(this.wnd.btnPre, new Action<GameObject>(this.OnClickBtnPre));
                ALUGUICommon.combineBtnClick(this.wnd.btnNext, new Action<GameObject>(this.OnClickBtnNext));
                ALUGUICommon.combineBtnClick(this.wnd.btnReply, new Action<GameObject>(this.OnClickBtnReply));
                ALUGUICommon.combineBtnClick(this.wnd.btnName, new Action<GameObject>(this.OnClickName));
                ALUGUICommon.combineBtnClick(this.wnd.btnContent, new Action<GameObject>(this.OnClickContent));
                ALUGUICommon.combineBtnClick(this.wnd.btnTranslate, new Action<GameObject>(this.OnClickTranslate));
            }
        }

        /// <summary>
        /// Fills the whole window from one mail. An unread mail is marked read on the server first.
        /// </summary>
        public void RefreshMail(MailInfo _info)
        {
            if (!_info.isRead)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_011_003_ReadMail.make_011_003_ReadMail(_info.sId));
            }
            this._m_vPlayerInfo = null;
            // Page label is the 1-based position in the mail list, e.g. index 0 of 12 mails shows
            // "1/12".
            ALUGUICommon.setLabelTxt(this.wnd.txtPage, StringUtil.StringBuild((SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndex(_info) + 1), "/", SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailCount()));
            ALUGUICommon.setLabelTxt(this.wnd.txtSendTime, _info.sTime.ToString("yyyy/MM/dd HH:mm:ss"));
            ALUGUICommon.setLabelTxt(this.wnd.txtContent, _info.content);
            ALUGUICommon.setLabelTxt(this.wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
            ALUGUICommon.setGameObjEnable(this.wnd.btnContent, _info.hasCoordinate);
            // Translation is offered only for player letters that someone else sent.
            ALUGUICommon.setGameObjEnable(this.wnd.goTranslate, (_info.mailMainType == MailMainType.Letter) && (_info.senderId != Singleton<CharacterMgr>.instance.PlayerId));
            // The rank table appears only when the mail carries a rank list; its title depends on
            // the sub-type, with a general leaderboard title for every other sub-type.
            bool hasRank = _info.rankList != null;
            ALUGUICommon.setGameObjEnable(this.wnd.goRank, hasRank);
            if (hasRank)
            {
                SysMailSubType mailInfoType = (SysMailSubType) _info.mailInfoType;
                if ((mailInfoType == SysMailSubType.FirstCityNpcDamageRank) || (mailInfoType == SysMailSubType.CommonCityNpcDamageRank))
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtRankTitle, SLGLanguageSqlite.instance.GetLanguage("KillTheEnemy"));
                }
                else if ((mailInfoType == SysMailSubType.FirstCityRampartDamageRank) || (mailInfoType == SysMailSubType.CommonCityRampartDamageRank))
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtRankTitle, SLGLanguageSqlite.instance.GetLanguage("BreakTheCity"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtRankTitle, SLGLanguageSqlite.instance.GetLanguage("$Win_LeaderBoard_04"));
                }
                // Rank rows are pooled: missing rows are created on demand and reused across
                // mails. For example, 5 ranks with 3 pooled rows create 2 more; a later mail with
                // 2 ranks hides rows 2 to 4.
                if (this._m_vRankList == null)
                {
                    this._m_vRankList = new List<GUIWndWangchengContentionRanksItem>();
                }
                GUIWndWangchengContentionRanksItem item = null;
                for (int i = 0; i < _info.rankList.Count; i++)
                {
                    if (this._m_vRankList.Count <= i)
                    {
                        item = this.addItemWnd();
                        if (item == null)
                        {
                            continue;
                        }
                        this._m_vRankList.Add(item);
                    }
                    item = this._m_vRankList[i];
                    item.RefreshItem(_info.rankList[i]);
                    item.showWnd();
                }
                for (int i = _info.rankList.Count; i < this._m_vRankList.Count; i++)
                {
                    this._m_vRankList[i].hideWnd();
                }
            }
            // System mails use no left padding and a sender name from MailMgr for the sub-type,
            // and cannot be replied to.
            if (_info.mailMainType == MailMainType.System)
            {
                if (this._m_wTeamIcon != null)
                {
                    this._m_wTeamIcon.hideWnd();
                }
                if (this.wnd.verticalLayout != null)
                {
                    this.wnd.verticalLayout.padding.left = 0;
                }
                ALUGUICommon.setLabelTxt(this.wnd.txtTitle, SLGLanguageSqlite.instance.getLanguage("SystemNotice"));
                ALUGUICommon.setLabelTxt(this.wnd.txtSendName, Singleton<MailMgr>.instance.GetSystemMailSendName((SysMailSubType) _info.mailInfoType));
                ALUGUICommon.setLabelTxt(this.wnd.txtSendStatic, SLGLanguageSqlite.instance.GetLanguage("$Win_MailList_02"));
                // Some system mails need a player's name; a request for reqUid is sent and the
                // reply runs reqNameAction in OnRecvGetOtherBaseInfo.
                if (_info.reqNameAction != null)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, new MsgCallBack(this.OnRecvGetOtherBaseInfo));
                    WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(_info.reqUid));
                }
                ALUGUICommon.setGameObjEnable(this.wnd.btnReply, false);
            }
            else
            {
                if (this._m_wTeamIcon != null)
                {
                    this._m_wTeamIcon.hideWnd();
                }
                // mine means the current player sent this letter, so the shown counterpart is the
                // receiver rather than the sender.
                bool mine = _info.senderId == Singleton<CharacterMgr>.instance.PlayerId;
                ALUGUICommon.setLabelTxt(this.wnd.txtTitle, SLGLanguageSqlite.instance.getLanguage("Letter"));
                ALUGUICommon.setLabelTxt(this.wnd.txtSendStatic, SLGLanguageSqlite.instance.GetLanguage(mine ? "$Win_MailList_01" : "$Win_MailList_02"));
                if (this.wnd.verticalLayout != null)
                {
                    this.wnd.verticalLayout.padding.left = 100;
                }
                // Guild group letters show a fixed guild label instead of a player and cannot be
                // replied to.
                if ((_info.mailMainType == MailMainType.Letter) && (_info.mailSpecType == MailSpecType.GuildGroup))
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtSendName, SLGLanguageSqlite.instance.GetLanguage(mine ? "GuildMemberAll" : "GuildMailTitle"));
                    ALUGUICommon.setGameObjEnable(this.wnd.btnReply, false);
                }
                else if (_info.playerInfo != null)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtSendName, TransitionUtil.GetNameWithGuildCode(_info.playerInfo.GuildCode, _info.playerInfo.Name));
                    ALUGUICommon.setGameObjEnable(this.wnd.btnReply, _info.senderId != Singleton<CharacterMgr>.instance.PlayerId);
                    this._m_vPlayerInfo = _info.playerInfo.baseInfo;
                }
                else
                {
                    // With no sender info in the mail, the counterpart's info is requested and
                    // filled in later by OnRecvGetOtherBaseInfo; until then the reply button is
                    // shown but does nothing.
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, new MsgCallBack(this.OnRecvGetOtherBaseInfo));
                    WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(mine ? _info.receiverId : _info.senderId));
                    ALUGUICommon.setGameObjEnable(this.wnd.btnReply, _info.senderId != Singleton<CharacterMgr>.instance.PlayerId);
                }
            }
            // Items come before resources, so the slot order follows the mail's item list and then
            // its resource list.
            List<ItemInfo> rewardItems = new List<ItemInfo>();
            rewardItems.AddRange(_info.itemList);
            rewardItems.AddRange(_info.resList);
            ALUGUICommon.setGameObjEnable(this.wnd.goRewardInfo, rewardItems.Count > 0);
            ALUGUICommon.setGameObjEnable(this.wnd.btnRecReward, rewardItems.Count > 0);
            ALUGUICommon.setButtonEnable(this.wnd.btnRecReward, !_info.isGain);
            ALUGUICommon.setLabelTxt(this.wnd.txtRecReward, SLGLanguageSqlite.instance.getLanguage(!_info.isGain ? "Receive" : "Received"));
            // Pre and next buttons are shown only when the mail list has a neighbour in that
            // direction.
            ALUGUICommon.setGameObjEnable(this.wnd.btnPre, SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndexExist(true, this._m_vMailInfo));
            ALUGUICommon.setGameObjEnable(this.wnd.btnNext, SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndexExist(false, this._m_vMailInfo));
            // These three sub-types get a reward summary. Each reward adds count × DiamondPrice to
            // totalValue, e.g. 2 items priced 50 add 100, while rewards with a DiamondPrice of 0
            // add their count to expensiveCount instead.
            if (((_info.mailInfoType == 3) || (_info.mailInfoType == 4)) || (_info.mailInfoType == 0x1b))
            {
                ItemInfo diamondItem = null;
                int totalValue = 0;
                int expensiveCount = 0;
                for (int i = 0; i < rewardItems.Count; i++)
                {
                    ItemInfo rewardItem = rewardItems[i];
                    if (rewardItem.itemRef.ItemType == EnumItemType.Diamond)
                    {
                        // Only the last diamond reward is kept; it is removed from the slot list
                        // and shown as the crystal count instead.
                        diamondItem = rewardItem;
                    }
                    if (rewardItem.itemRef.DiamondPrice == 0)
                    {
                        expensiveCount += rewardItem.count;
                    }
                    else
                    {
                        totalValue += rewardItem.count * rewardItem.itemRef.DiamondPrice;
                    }
                }
                if (diamondItem != null)
                {
                    rewardItems.Remove(diamondItem);
                }
                ALUGUICommon.setGameObjEnable(this.wnd.goPreReward, true);
                // The 0x1b sub-type formats its own title from activityRewardTitle and
                // activityArgs and leaves the label as it was when that title is empty; sub-type 3
                // uses activityLevel and the other sub-type uses activityStage.
                if (_info.mailInfoType == 0x1b)
                {
                    if (!string.IsNullOrEmpty(_info.activityRewardTitle))
                    {
                        ALUGUICommon.setLabelTxt(this.wnd.txtPreRward, SLGLanguageSqlite.instance.getLanguage(_info.activityRewardTitle, _info.activityArgs.ToArray()));
                    }
                }
                else if (_info.mailInfoType == 3)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtPreRward, SLGLanguageSqlite.instance.getLanguage("MailActionReward1", new object[] { _info.activityLevel }));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.txtPreRward, SLGLanguageSqlite.instance.getLanguage("MailActionReward2", new object[] { _info.activityStage }));
                }
                ALUGUICommon.setGameObjEnable(this.wnd.goCrystal, diamondItem != null);
                ALUGUICommon.setLabelTxt(this.wnd.txtCrystal, (diamondItem == null) ? 0 : diamondItem.count);
                ALUGUICommon.setLabelTxt(this.wnd.txtTotalValue, totalValue);
                ALUGUICommon.setGameObjEnable(this.wnd.goExpensive, expensiveCount > 0);
                ALUGUICommon.setLabelTxt(this.wnd.txtExpensive, expensiveCount);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(this.wnd.goPreReward, false);
            }
            // Shows as many rewards as there are slots; rewards beyond the slot count are not
            // shown, and unused slots are hidden below.
            for (int i = 0; (i < rewardItems.Count) && (i < this._m_wRewardList.Count); i++)
            {
                this._m_wRewardList[i].showWnd();
                this._m_wRewardList[i].SetItemData(rewardItems[i], true, true);
                this._m_wRewardList[i]._m_dClickItemDelegate = new Action<GUIWndBackpackItem>(this.OnClickItem);
            }
            for (int i = rewardItems.Count; i < this._m_wRewardList.Count; i++)
            {
                this._m_wRewardList[i].hideWnd();
            }
        }

        /// <summary>
        /// Called after a successful claim: it marks the cached mail as gained and sets needRefrsh
        /// so that hiding the window sends the mail-type update.
        /// </summary>
        public void RefreshRecReward()
        {
            this.needRefrsh = true;
            this._m_vMailInfo.isGain = true;
            ALUGUICommon.setButtonEnable(this.wnd.btnRecReward, !this._m_vMailInfo.isGain);
            ALUGUICommon.setLabelTxt(this.wnd.txtRecReward, SLGLanguageSqlite.instance.getLanguage("Received"));
        }

        /// <summary>
        /// Download callback from TranslateText. An empty reply is ignored; an unparsable result
        /// falls back to the current content text, which is then cached as the translation so later
        /// toggles do not request again.
        /// </summary>
        private void RefreshTranslateText(string _text)
        {
            if (!string.IsNullOrEmpty(_text))
            {
                string translatedTextByLitJson = Singleton<Translation>.instance.GetTranslatedTextByLitJson(_text);
                if (string.IsNullOrEmpty(translatedTextByLitJson))
                {
                    translatedTextByLitJson = this.wnd.txtContent.text;
                }
                this._m_vTranslateStr = translatedTextByLitJson;
                ALUGUICommon.setLabelTxt(this.wnd.txtContent, translatedTextByLitJson);
                ALUGUICommon.setLabelTxt(this.wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                this._m_vHasTranslate = true;
            }
        }

        /// <summary>
        /// These three overrides give the base class the prefab path, object name and resource
        /// module it uses to build the window.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoSystemMail.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoSystemMail.objName;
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
        /// Handles every GET_OTHERPLAYER_INFO reply and ignores those for other players, leaving
        /// the handler registered until a matching reply arrives.
        /// </summary>
        private void OnRecvGetOtherBaseInfo(object _obj)
        {
            PlayerBaseInfo info = (PlayerBaseInfo) _obj;
            if (this._m_vMailInfo.mailMainType != MailMainType.System)
            {
                // The expected player is the other party: the sender, unless the current player
                // sent the letter, in which case the receiver.
                if ((((this._m_vMailInfo.senderId != Singleton<CharacterMgr>.instance.PlayerId) ? this._m_vMailInfo.senderId : this._m_vMailInfo.receiverId) == info.uid) == true)
                {
                    this._m_vPlayerInfo = info;
                    string guildTag = string.Empty;
                    // A guild tag "[code]" is prefixed only when the player is in a guild, i.e.
                    // guildId is non-zero.
                    if (info.guildId != 0L)
                    {
                        guildTag = StringUtil.StringBuild("[", info.guildCode, "]");
                    }
                    ALUGUICommon.setLabelTxt(this.wnd.txtSendName, StringUtil.StringBuild(guildTag, info.name));
                    SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, new MsgCallBack(this.OnRecvGetOtherBaseInfo));
                }
            }
            else if ((this._m_vMailInfo.reqUid == info.uid) == true)
            {
                // For system mails, the mail's own action receives the player info, and the
                // content label is set again from the mail afterwards.
                this._m_vMailInfo.reqNameAction(_obj);
                ALUGUICommon.setLabelTxt(this.wnd.txtContent, this._m_vMailInfo.content);
                SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, new MsgCallBack(this.OnRecvGetOtherBaseInfo));
            }
        }

        /// <summary>
        /// Sends the text currently shown, which is the original because OnClickTranslate only gets
        /// here when no translation is shown. The text is URL-escaped and combined with the key
        /// from GeneralTable and the target language from the settings into a Google Cloud
        /// Translation request. The downloader then calls RefreshTranslateText with the reply.
        /// </summary>
        private void TranslateText()
        {
            string questionString = this.wnd.txtContent.text;
            if (!string.IsNullOrEmpty(questionString))
            {
                string url = string.Format("https://translation.googleapis.com/language/translate/v2?key={0}&q={1}&target={2}", GeneralTable.Instance.GoogleTranslateKey, WWW.EscapeURL(questionString), Singleton<SettingMgr>.instance.GetTranslateTarget());
                ChatTranslateDownloadDealer.InitDownload(new Action<string>(this.RefreshTranslateText), url);
            }
        }
    }
}
