/*
 * Builds one chapter panel. SetChapterData sets the background texture, the localized name and the
 * normal or elite frame, then shows the panel. The panel owns a list of level sub windows, which
 * it discards along with itself.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndSubChapter : _ATALBasicUISubWnd<GUIMonoSubChapter>
    {
        #region variables

        #endregion

        #region interface properties

        /// <summary>
        /// Filled and read by callers; _onDiscard discards every entry.
        /// </summary>
        public List<GUIWndSubLevel> ItemWndList
        {
            get { return _m_lItemWndList; }
        }

        #endregion

        #region public methods
        public GUIWndSubChapter(GUIMonoSubChapter _wnd) : base(_wnd)
        {
            // Created in the constructor, so ItemWndList is non-null even before window init runs.
            _m_lItemWndList = new List<GUIWndSubLevel>();
        }

        #endregion

        #region wnd life circle

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgBg)
            {
                // The sprite wrapper exists only when the prefab has imgBg, so every later use
                // checks it for null.
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgBg);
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
            if (null != _m_wIconBg)
            {
                // Reset only releases the texture and keeps the wrapper for reuse; discard
                // releases the wrapper itself.
                _m_wIconBg.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIconBg)
            {
                _m_wIconBg.discard();
            }
            _m_wIconBg = null;

            if (null != _m_lItemWndList)
            {
                for (int i = 0; i < _m_lItemWndList.Count; i++)
                {
                    _m_lItemWndList[i].discard();
                }
            }
        }
        #endregion

        #region custom code
        public void SetChapterData(RefData.ChapterDoc _chapter, RefData.EnumDungeonsType _type)
        {
            this.chapterRef = _chapter;
            dungeonType = _type;
            if (null != _m_wIconBg)
            {
                _m_wIconBg.showWnd();
                // The texture is chosen by the MainId and SubId of the chapter's SceneChapter.
                _m_wIconBg.setTexture(_chapter.SceneChapter.Value.MainId, _chapter.SceneChapter.Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtChapterName, SLGLanguageSqlite.instance.GetLanguage(_chapter.Name));
            // Each frame is enabled only on an exact type match, so any other dungeon type shows
            // neither frame.
            ALUGUICommon.setGameObjEnable(wnd.goNormalChapterBg, _type == RefData.EnumDungeonsType.Normal);
            ALUGUICommon.setGameObjEnable(wnd.goEliteChpterBg, _type == RefData.EnumDungeonsType.Elite);
            showWnd();
        }

        GUIWndSubLevel addItemWnd()
        {
            // Copies the monoLevel template under goParent with zero local position and unit
            // scale, then shows it. The caller must add the result to the list.
            GUIMonoSubLevel mono = GameObject.Instantiate(wnd.monoLevel);
            GUIWndSubLevel subwnd = new GUIWndSubLevel(mono);
            subwnd.wnd.transform.SetParent(wnd.goParent.transform);
            subwnd.wnd.transform.localPosition = Vector3.zero;
            subwnd.wnd.transform.localScale = Vector3.one;
            subwnd.showWnd();
            return subwnd;
        }
        #endregion
    }
}
