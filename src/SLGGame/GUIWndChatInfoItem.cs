/*
 * Drives one chat bubble. RefreshInfo fills it from a ChatInfo: name, VIP level, send time,
 * avatar, frame, and either an emoji sprite or text. Translation switches the text between its
 * original and translated forms. Results reach the bubble two ways: a WAIT_FOR_TRANSLATE message,
 * which it listens for only while shown, and a web request that TranslateText starts.
 * hasTranslated and translateContent live on the ChatInfo object rather than on the bubble, so a
 * translation can outlast a redraw of the same message. Reset frees sprite textures but keeps the
 * wrappers, and discard frees them and sets them to null.
 */
using GarvaFen;
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndChatInfoItem : _ATALBasicUISubWnd<GUIMonoChatInfoItem>
    {
        public GUIWndChatInfoItem(GUIMonoChatInfoItem _wnd)
        : base(_wnd)
        {

        }

        /// <summary>
        /// Sprite wrappers are built only for the image slots the view actually has, so every later
        /// use null-checks them. The button handlers are bound after the wrappers are built.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            if (null != wnd.imgIcon)
            {
                _m_vSprite = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.imgVip)
            {
                _m_vVip = new WCGGuiWndSprite(wnd.imgVip);
            }

            if (null != wnd.imgBoard)
            {
                _m_vBoard = new WCGGuiWndSprite(wnd.imgBoard);
            }

            if (null != wnd.imgPlayer)
            {
                _m_vPlayer = new WCGGuiWndSprite(wnd.imgPlayer);
            }

            if( null != wnd.monoTitleIcon)
            {
                _m_vTitleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);
            }

            // Each button is tied to one handler: translate toggling, avatar click and message
            // click.
            ALUGUICommon.combineBtnClick(wnd.btnTranslate, this.OnClickTranslate);
            ALUGUICommon.combineBtnClick(wnd.btnIconClick, this.OnClickIconClick);
            ALUGUICommon.combineBtnClick(wnd.btnMsgClick, this.OnClickMsgClick);
        }

        protected override void _onShowWnd()
        {
            if(_m_vTitleIcon != null)
            {
                _m_vTitleIcon.showWnd();
            }

            // The handler is registered on show and unregistered on hide with the same method, so
            // a hidden bubble does not react to translation broadcasts.
            SlgMsgSend.RegisterMsg(SlgMsgType.WAIT_FOR_TRANSLATE, RefreshTranslate);
        }

        protected override void _onHideWnd()
        {
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.hideWnd();
            }

            // Clearing the label on hide means no text from the previous message remains when the
            // bubble is shown again.
            ALUGUICommon.setLabelTxt(wnd.txtContent, string.Empty);

            SlgMsgSend.UnregisterMsg(SlgMsgType.WAIT_FOR_TRANSLATE, RefreshTranslate);
        }

        /// <summary>
        /// Only the loaded textures are released, and the wrapper objects are kept so the bubble
        /// can be filled again. _onDiscard is the teardown that drops the wrappers.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_vSprite != null)
            {
                _m_vSprite.discardTexture();
            }

            if (_m_vBoard != null)
            {
                _m_vBoard.discardTexture();
            }

            if (_m_vPlayer != null)
            {
                _m_vPlayer.discardTexture();
            }

            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.resetWnd();
            }

            if (_m_vVip != null)
            {
                _m_vVip.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vSprite != null)
            {
                _m_vSprite.discard();
                _m_vSprite = null;
            }

            if (_m_vBoard != null)
            {
                _m_vBoard.discard();
                _m_vBoard = null;
            }

            if (_m_vPlayer != null)
            {
                _m_vPlayer.discard();
                _m_vPlayer = null;
            }

            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.discard();
                _m_vTitleIcon = null;
            }

            if (_m_vVip != null)
            {
                _m_vVip.discard();
                _m_vVip = null;
            }
        }

        /// <summary>
        /// Applies a broadcast translation result. It acts only when this bubble's message is not
        /// yet translated and the broadcast's source text equals the content the bubble was filled
        /// with, so one broadcast updates only the bubbles showing that text. An empty translation
        /// falls back to the original content, and that fallback is also written back into the
        /// broadcast object.
        /// </summary>
        private void RefreshTranslate(object _obj)
        {
            SlgMsgTranslate _translate = (SlgMsgTranslate)_obj;

            if(!_m_vChatInfo.hasTranslated && _translate.text.Equals(_m_vContent))
            {
                if (string.IsNullOrEmpty(_translate.translateText))
                {
                    _translate.translateText = _m_vContent;
                }

                _m_vChatInfo.translateContent = _translate.translateText;
                ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vChatInfo.GetTranslateContent(true));
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));

                _m_vChatInfo.hasTranslated = true;
            }
        }

        /// <summary>
        /// Toggles the view. A translated message goes back to the original text. An untranslated
        /// one shows a cached translateContent if there is one, otherwise a request is made.
        /// hasTranslated becomes true only once translated text is actually on screen.
        /// </summary>
        private void OnClickTranslate(GameObject _go)
        {
            if (_m_vChatInfo == null) return;

            if (_m_vChatInfo.hasTranslated)
            {
                _m_vChatInfo.hasTranslated = false;
                ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vChatInfo.GetContent(true, true));
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));

            }
            else
            {
                if (!string.IsNullOrEmpty(_m_vChatInfo.translateContent))
                {
                    ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vChatInfo.GetTranslateContent(true));
                    ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));

                    _m_vChatInfo.hasTranslated = true;
                }
                else
                {
                    TranslateText();
                }
            }
        }

        private void OnClickIconClick(GameObject _go)
        {
            // Player info opens only for another real player: playerInfo must exist, the sender
            // must not be the local player, and the message must not be a system message.
            if (_m_vChatInfo != null && _m_vChatInfo.playerInfo != null && _m_vChatInfo.senderId != Singleton<CharacterMgr>.instance.PlayerId && !_m_vChatInfo.isSystem)
            {
                SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.showWnd(null);
                SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.InitInfo(_m_vChatInfo.playerInfo);
            }
        }

        private void OnClickMsgClick(GameObject _go)
        {
            if (_m_vChatInfo != null)
            {
                // Each click type maps to one action, and None or any unlisted value does nothing.
                // Coordinate moves the world map and then hides the chat window. Report asks
                // MailMgr for the shared report by its two ids.
                switch(_m_vChatInfo.clickType)
                {
                    case ChatClickType.None:
                        break;
                    case ChatClickType.Coordinate:
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(_m_vChatInfo.targetCoordinate);
                        SLGBasicUIWnd<GUIWndChat, GUIMonoChat>.instance.hideWnd();
                        break;
                    case ChatClickType.DreamCompetition:
                        SLGBasicUIWnd<GUIWndCityContentionWar, GUIMonoCityContentionWar>.instance.showWnd();
                        break;
                    case ChatClickType.Report:
                        Singleton<MailMgr>.instance.GetShareReport(_m_vChatInfo.userRepID, _m_vChatInfo.mailRepID);
                        break;
                    case ChatClickType.GuildRecruit:
                        // A sender guild id of 0 means there is no guild to open, so the click is
                        // ignored.
                        if (_m_vChatInfo.senderGuildId != 0)
                        {
                            SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenByProtol(_m_vChatInfo.senderGuildId);
                        }
                        break;
                }
            }
        }

        private void TranslateText()
        {
            // The content is captured now so the callback can compare it with whatever the bubble
            // shows when the response arrives.
            string _text = _m_vContent;

            if (!string.IsNullOrEmpty(_text))
            {
                string _url = "https://translation.googleapis.com/language/translate/v2?key={0}&q={1}&target={2}";
                // The message text is URL-escaped before it goes into the query, and the target
                // language comes from the player's settings.
                _url = string.Format(_url, GeneralTable.Instance.GoogleTranslateKey, WWW.EscapeURL(_text), Singleton<SettingMgr>.instance.GetTranslateTarget());

                // The response is dropped if the bubble was refilled before it arrived. For
                // example, a request made for message A while the bubble now shows message B
                // leaves _reqInfo as A and _m_vChatInfo as B, so nothing is written onto B.
                ChatInfo _reqInfo = _m_vChatInfo;
                ChatTranslateDownloadDealer.InitDownload(_res =>
                {
                    if (_reqInfo == _m_vChatInfo && _text.Equals(_m_vContent))
                    {
                        RefreshTranslateText(_res);
                    }
                }, _url);
            }
        }

        /// <summary>
        /// Parses the raw response through Translation. If parsing yields nothing, the original
        /// content is used and the message is still marked translated. An empty response changes
        /// nothing at all.
        /// </summary>
        private void RefreshTranslateText(string _text)
        {
            if (!string.IsNullOrEmpty(_text))
            {
                string _translate = Singleton<Translation>.instance.GetTranslatedTextByLitJson(_text);

                if (string.IsNullOrEmpty(_translate))
                {
                    _translate = _m_vContent;
                }

                _m_vChatInfo.translateContent = _translate;
                ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vChatInfo.GetTranslateContent(true));
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));

                _m_vChatInfo.hasTranslated = true;
            }
        }

        /// <summary>
        /// Refills the bubble from _info. With _init true the translated flag is cleared and the
        /// original text is shown. With false the flag is kept, so a message that was translated
        /// stays translated when it is redrawn. Translation is offered only for non-emoji messages
        /// from other players.
        /// </summary>
        public void RefreshInfo(ChatInfo _info,bool _init = false)
        {
            if (_info == null)return;

            _m_vChatInfo = _info;
            _m_vCanTranslate = !_info.isEmoji && !_info.isSelf();

            if(_init)
            {
                _m_vChatInfo.hasTranslated = false;
            }

            if(_m_vTitleIcon != null)
            {
                // The title icon needs a player id, so it is hidden for system messages and
                // whenever playerInfo is missing.
                if(_info.isSystem || _info.playerInfo == null)
                {
                    _m_vTitleIcon.hideWnd();
                }
                else
                {
                    _m_vTitleIcon.showWnd();
                    _m_vTitleIcon.SetPointInfo(_info.playerInfo.id, true);
                }
            }

            if (_m_vVip != null)
            {
                // The VIP badge uses the first icon entry of the sender's VIP level row.
                Vip _vip = VipTable.VipsByKey(_info.senderVipLevel);
                _m_vVip.setTexture(_vip.Icon(0).Value.MainId, _vip.Icon(0).Value.SubId);
            }

            // System messages show a localized label instead of a sender name, and no VIP text.
            ALUGUICommon.setLabelTxt(wnd.txtName, !_info.isSystem ? _info.GetName():SLGLanguageSqlite.instance.getLanguage("$SystemShopSpace"));
            ALUGUICommon.setLabelTxt(wnd.txtVipLevel, !_info.isSystem ? ("Vip " + _info.senderVipLevel) : string.Empty);
            // The time is shown year first with a 24-hour clock, down to seconds.
            ALUGUICommon.setLabelTxt(wnd.txtSendTime, _info.sendTime.ToString("yyyy/MM/dd HH:mm:ss"));
            ALUGUICommon.setGameObjEnable(wnd.goEmoji, _info.isEmoji);
            ALUGUICommon.setGameObjEnable(wnd.txtContent, !_info.isEmoji);
            ALUGUICommon.setGameObjEnable(wnd.goTranslate, _m_vCanTranslate);
            ALUGUICommon.setGameObjEnable(wnd.goIcon, !_info.isSystem);
            ALUGUICommon.setGameObjEnable(wnd.goSystem, _info.isSystem);
            ALUGUICommon.setGameObjEnable(wnd.goShareReport, _info.clickType == ChatClickType.Report);

            // Icon and board
            if (_m_vPlayer != null && !_info.isSystem && _info.playerInfo != null)
            {
                _m_vPlayer.setTexture(_info.playerInfo.icon);

                if(_m_vBoard != null)
                {
                    // The frame follows a chain of lookups: avatar id to MasterIconDoc, then
                    // HeroId to Item, then the item's Quality to the frame texture that ItemMgr
                    // returns.
                    MasterIconDoc _icon = MasterIconDocTable.MasterIconDocsByKey(_info.playerInfo.icon);
                    Item _item = ItemTable.ItemsByKey(_icon.HeroId);
                    _m_vBoard.setTexture(Singleton<ItemMgr>.instance.GetItemFrameTexture(_item.Quality).MainId, Singleton<ItemMgr>.instance.GetItemFrameTexture(_item.Quality).SubId);
                }
            }

            // Content
            if (_info.isEmoji)
            {
                // Emoji messages have no text, so _m_vContent is empty and TranslateText returns
                // without making a request.
                _m_vContent = string.Empty;

                if (_m_vSprite != null)
                {
                    _m_vSprite.setTexture(_info.emojiMainId, _info.emojiSubId);
                }
            }
            else
            {
                // _m_vContent keeps the plain GetContent() form, which serves as the translation
                // source and as the match key in RefreshTranslate. The label gets the
                // GetContent(true, true) form instead.
                _m_vContent = _info.GetContent();
                ALUGUICommon.setLabelTxt(wnd.txtContent, _info.GetContent(true, true));
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
            }

            // Restores the translated view for a message already marked as translated. Cached text
            // is shown at once. Otherwise a request is made, and the original text stays on screen
            // until the response replaces it.
            if (_m_vChatInfo.hasTranslated)
            {
                if (!string.IsNullOrEmpty(_m_vChatInfo.translateContent))
                {
                    ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vChatInfo.GetTranslateContent(true));
                    ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));

                    _m_vChatInfo.hasTranslated = true;
                }
                else
                {
                    TranslateText();
                }
            }
        }

        /// <summary>
        /// Returns the laid-out preferred height of the content text, or 0 when the view or label
        /// is missing. GUIWndChatItem stores this value after each refill.
        /// </summary>
        public float GetPerredHeight()
        {
            if (null == wnd || null == wnd.txtContent)return 0;

            return wnd.txtContent.preferredHeight;
        }

        /// <summary>
        /// Returns 0 when translation is not offered, which matches goTranslate being disabled in
        /// RefreshInfo, so the translate row adds no height.
        /// </summary>
        public float GetTranslateHeight()
        {
            if (null == wnd || null == wnd.goTranslate || !_m_vCanTranslate) return 0;

            var _rect = wnd.goTranslate.GetComponent<RectTransform>().rect;
            return _rect.height;
        }
    }
}
