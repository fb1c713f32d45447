/*
 * Fills the body of one notice page inside the notice window: a title label plus either a text
 * block or a picture downloaded from a URL. The parent WCGPGUIWndNotice owns this sub-window and
 * calls setNoticeSubject and setNoticeContent for each page. For image pages, a coroutine started
 * on the mono object assigns the texture when the download finishes. _onDiscard releases the held
 * request and the image texture.
 */
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    public partial class WCGGGUIWndNoticeInfo : _ATALBasicUISubWnd<WCGGGUIMonoNoticeInfo>
    {
        public WCGGGUIWndNoticeInfo(WCGGGUIMonoNoticeInfo _wnd) : base(_wnd)
        {
            DelegateBridge _c__Hotfix0_ctor = WCGGGUIWndNoticeInfo._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp325(this, _wnd);
            }
        }

        protected override void _onShowWnd()
        {
            DelegateBridge __Hotfix0__onShowWnd = WCGGGUIWndNoticeInfo.__Hotfix0__onShowWnd;
            if (__Hotfix0__onShowWnd != null)
            {
                __Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onHideWnd()
        {
            DelegateBridge __Hotfix0__onHideWnd = WCGGGUIWndNoticeInfo.__Hotfix0__onHideWnd;
            if (__Hotfix0__onHideWnd != null)
            {
                __Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onReset()
        {
            DelegateBridge __Hotfix0__onReset = WCGGGUIWndNoticeInfo.__Hotfix0__onReset;
            if (__Hotfix0__onReset != null)
            {
                __Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onDiscard()
        {
            DelegateBridge __Hotfix0__onDiscard = WCGGGUIWndNoticeInfo.__Hotfix0__onDiscard;
            if (__Hotfix0__onDiscard != null)
            {
                __Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
            else
            {
                // Disposes any held request and destroys the image's texture, because textures
                // created at runtime are not freed along with the GameObject. The texture
                // reference is then cleared so the image does not point at a destroyed object.
                if (this.www != null)
                {
                    this.www.Dispose();
                }
                this.www = null;
                if (base.wnd.imageContent.texture != null)
                {
                    UnityEngine.Object.Destroy(base.wnd.imageContent.texture);
                    base.wnd.imageContent.texture = null;
                }
            }
        }

        protected override void _onWndInitDone()
        {
            DelegateBridge __Hotfix0__onWndInitDone = WCGGGUIWndNoticeInfo.__Hotfix0__onWndInitDone;
            if (__Hotfix0__onWndInitDone != null)
            {
                __Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// A null subject leaves the previous title in place.
        /// </summary>
        public void setNoticeSubject(string _subject)
        {
            DelegateBridge __Hotfix0_setNoticeSubject = WCGGGUIWndNoticeInfo.__Hotfix0_setNoticeSubject;
            if (__Hotfix0_setNoticeSubject != null)
            {
                __Hotfix0_setNoticeSubject.__Gen_Delegate_Imp325(this, _subject);
            }
            else if (_subject != null)
            {
                ALUGUICommon.setLabelTxt(base.wnd.txtTitle, _subject);
            }
        }

        /// <summary>
        /// Null content changes nothing. A content type other than TEXT or IMAGE also leaves both
        /// blocks as they were.
        /// </summary>
        public void setNoticeContent(NoticeSubContent _subContent)
        {
            DelegateBridge __Hotfix0_setNoticeContent = WCGGGUIWndNoticeInfo.__Hotfix0_setNoticeContent;
            if (__Hotfix0_setNoticeContent != null)
            {
                __Hotfix0_setNoticeContent.__Gen_Delegate_Imp325(this, _subContent);
            }
            else if (_subContent != null)
            {
                // Only one of the two blocks is visible at a time. For TEXT, the content string is
                // the body text itself.
                if (_subContent.contentType == EWCGNoticeContentType.TEXT)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.textContentGo, true);
                    ALUGUICommon.setGameObjEnable(base.wnd.imageContentGo, false);
                    ALUGUICommon.setLabelTxt(base.wnd.txtContent, _subContent.content);
                }
                else if (_subContent.contentType == EWCGNoticeContentType.IMAGE)
                {
                    // For IMAGE, the content string is a URL. The coroutine runs on the mono
                    // object, so it stops if that object is disabled or destroyed.
                    ALUGUICommon.setGameObjEnable(base.wnd.textContentGo, false);
                    ALUGUICommon.setGameObjEnable(base.wnd.imageContentGo, true);
                    base.wnd.StartCoroutine(this._loadNoticePicture(_subContent.content));
                }
            }
        }

        /// <summary>
        /// The bridge check sits in this plain method so it runs when the coroutine is created.
        /// Inside an iterator it would run only on the first MoveNext.
        /// </summary>
        private IEnumerator _loadNoticePicture(string _url)
        {
            DelegateBridge __Hotfix0__loadNoticePicture = WCGGGUIWndNoticeInfo.__Hotfix0__loadNoticePicture;
            if (__Hotfix0__loadNoticePicture != null)
            {
                return __Hotfix0__loadNoticePicture.__Gen_Delegate_Imp1776(this, _url);
            }
            return this._loadNoticePictureRoutine(_url);
        }

        /// <summary>
        /// Waits for the download to finish, then assigns the texture only if there was no error. A
        /// failed load leaves the image's existing texture in place.
        /// </summary>
        private IEnumerator _loadNoticePictureRoutine(string _url)
        {
            WWW picture = new WWW(_url);
            yield return picture;
            Texture2D pictureTex = string.IsNullOrEmpty(picture.error) ? picture.texture : null;
            if (pictureTex != null)
            {
                this.wnd.imageContent.texture = pictureTex;
            }
        }
    }
}
