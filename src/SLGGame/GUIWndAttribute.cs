/*
 * Fills one attribute row inside a parent window with an icon, a localized attribute name and a
 * value. The sprite wrapper is built when the row's widgets are ready and released on discard. The
 * SetRuneAttr overloads and SetDesc only write into that wrapper and the two labels, so calling
 * them again on the same row overwrites what it showed.
 */
using SLGGame.RefData;
using GarvaFen;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndAttribute : _ATALBasicUISubWnd<GUIMonoAttribute>
    {
        public GUIWndAttribute(GUIMonoAttribute _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            imgAttr = new WCGGuiWndSprite(wnd.imgAttr);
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
            // The texture is dropped before the wrapper itself. Nulling the field afterwards makes
            // later SetRuneAttr calls skip the icon rather than use a discarded sprite.
            if (imgAttr != null)
            {
                imgAttr.discardTexture();
                imgAttr.discard();
                imgAttr = null;
            }
        }

        public void SetRuneAttr(EnumAttribute _type, float _value)
        {
            if (imgAttr != null)
            {
                // The enum value cast to sbyte is the table key, and the first Icon entry gives
                // the sprite's main and sub ids. The name label uses the enum member's name as its
                // language key.
                AttributeIconDoc attIconDoc = AttributeIconDocTable.AttributeIconDocsByKey((sbyte)_type);
                imgAttr.setTexture(attIconDoc.Icon(0).Value.MainId, attIconDoc.Icon(0).Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtAttr, SLGLanguageSqlite.instance.GetLanguage(_type.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtValue, TransitionUtil.GetVauleSignString(_value));
        }
        public void SetRuneAttr(EnumAttribute _type, string _valueStr)
        {
            if (imgAttr != null)
            {
                AttributeIconDoc attIconDoc = AttributeIconDocTable.AttributeIconDocsByKey((sbyte)_type);
                imgAttr.setTexture(attIconDoc.Icon(0).Value.MainId, attIconDoc.Icon(0).Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtAttr, SLGLanguageSqlite.instance.GetLanguage(_type.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtValue, _valueStr);
        }

        /// <summary>
        /// This reuses the name and value labels for free text; the icon keeps whatever the last
        /// SetRuneAttr set.
        /// </summary>
        public void SetDesc(string _str1, string _str2)
        {
            ALUGUICommon.setLabelTxt(wnd.txtAttr, _str1);
            ALUGUICommon.setLabelTxt(wnd.txtValue, _str2);
        }
    }
}
