/*
 * Builds one selectable row in a language list, tied to the `GUIWndGuildLanguageSelection` window
 * that owns the list. The constructor adds the row's toggle to a shared `ToggleGroup`.
 * `SetLanguage` fills in the key, the localized label, the row index and the background stripe. A
 * click pushes the row's key and index up to the parent window, and the parent's `curSelectIndex`
 * is what decides whether a later click changes anything.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelectionItem : _ATALUGUIBasicGridItemWnd<GUIMonoGuildLanguageSelectionItem>
    {
        public GUIWndGuildLanguageSelectionItem(GUIMonoGuildLanguageSelectionItem _wnd, ToggleGroup _group) : base(_wnd)
        {
            // The key stays empty until `SetLanguage` supplies one.
            languageKey = string.Empty;

            if (wnd.tgSelect != null)
            {
                // All rows share one group, so turning one row on turns the others off.
                wnd.tgSelect.group = _group;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.tgSelect.gameObject, OnClickTgSelect);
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

        void OnClickTgSelect(GameObject _go)
        {
            if (GUIWndGuildLanguageSelection.instance.curSelectIndex == _m_wCurSelectIndex) //已选中的状态,避免多次点击刷新UI （解决bool值传给ToggleGroup的问题）
            {
                // Forcing `isOn` back to true keeps the current row checked, whatever the click
                // did to it.
                wnd.tgSelect.isOn = true;
                return;
            }
            if(wnd.txtLanguage!=null)
            {
                GUIWndGuildLanguageSelection.instance.SetLanguage(languageKey);
                // Later clicks compare against this index, and it only moves when the row has a
                // language label.
                GUIWndGuildLanguageSelection.instance.curSelectIndex = _m_wCurSelectIndex;
            }
        }

        public void SetLanguage(string _language, int _index)
        {
            languageKey = _language;
            ALUGUICommon.setLabelTxt(wnd.txtLanguage, SLGLanguageSqlite.instance.GetLanguage(languageKey));
            
            // The index picks the stripe: even rows show `imgBg1` and odd rows show `imgBg2`, so
            // rows 0, 1 and 2 show Bg1, Bg2 and Bg1.
            _m_wCurSelectIndex = _index;
            if (wnd.tgSelect != null)
            {
                // The check is cleared on every refill so a reused row drops its old state;
                // `RefreshSelect` turns the chosen row back on.
                wnd.tgSelect.isOn = false;
            }

            ALUGUICommon.setGameObjEnable(wnd.imgBg1, _index % 2 == 0);
            ALUGUICommon.setGameObjEnable(wnd.imgBg2, !(_index % 2 == 0));
        }

        public void RefreshSelect()
        {
            if (wnd.tgSelect != null)
            {
                wnd.tgSelect.isOn = true;
                if (wnd.txtLanguage != null)
                {
                    GUIWndGuildLanguageSelection.instance.SetLanguage(languageKey);
                }
            }
        }
    }
}
