/*
 * A sub-window shows one equipment resonance tier: its level, the level it needs, and a row per
 * attribute bonus with an icon. When the tier's requirement is not met, all its text is greyed.
 * _onWndInitDone gathers every label to recolour into txtList and wraps each image in a sprite
 * wrapper. SetContent then fills these from an EquipRes row, and _onDiscard releases the wrappers.
 */
namespace SLGGame
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubEquipResonance : _ATALBasicUISubWnd<GUIMonoSubEquipResonance>
    {
        public GUIWndSubEquipResonance(GUIMonoSubEquipResonance _wnd)
            : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            // txtList holds the title label, the need-level label and every attribute label, so
            // the colour pass in SetContent also reaches rows that end up hidden.
            txtList = new List<Text>();
            spriteList = new List<WCGGuiWndSprite>();
            txtList.Clear();
            txtList.Add(wnd.txtResonance);
            txtList.Add(wnd.txtNeedLevel);
            for (int i = 0; i < wnd.txtAttrDescList.Count; i++)
            {
                txtList.Add(wnd.txtAttrDescList[i]);
            }
            for (int i = 0; i < wnd.imgList.Count; i++)
            {
                // spriteList[i] serves the same bonus row as txtAttrDescList[i]; SetContent
                // indexes both with one counter.
                WCGGuiWndSprite wcg = new WCGGuiWndSprite(wnd.imgList[i]);
                spriteList.Add(wcg);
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
            for (int i = 0; i < spriteList.Count; i++)
            {
                spriteList[i].discardTexture();
                spriteList[i].discard();
                spriteList[i] = null;
            }
            spriteList.Clear();
            spriteList = null;
        }

        public void SetContent(EquipRes _info, int _meetConditionLv)
        {
            // 检验条件
            for (int i = 0; i < txtList.Count; i++)
            {
                // For example, MinLv 3 with _meetConditionLv 5 gives black, while _meetConditionLv
                // 2 gives gray.
                txtList[i].color = _info.MinLv <= _meetConditionLv ? Color.black : Color.gray;
            }

            ALUGUICommon.setLabelTxt(wnd.txtResonance, string.Format(SLGLanguageSqlite.instance.GetLanguage("EquipResonanceLevel"), _info.Id));
            ALUGUICommon.setLabelTxt(wnd.txtNeedLevel, string.Format(SLGLanguageSqlite.instance.GetLanguage("EquipResonanceNeedLevel"), _info.MinLv));
            // Each bonus row is enabled through its parent object, and its text is the localized
            // attribute type name, "+", then the value formatted for that type.
            for (int i = 0; i < _info.BuffabilityLength; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.txtAttrDescList[i].transform.parent.gameObject);
                string descStr = StringUtil.StringBuild(
                    SLGLanguageSqlite.instance.GetLanguage(_info.Buffability(i).Value.Type.ToString()),
                    "+",
                    HeroModule.BizHero.GetStringAttrValue(_info.Buffability(i).Value.Type,
                        _info.Buffability(i).Value.Value));
                ALUGUICommon.setLabelTxt(wnd.txtAttrDescList[i], descStr);
                if (spriteList[i] != null)
                {
                    // The icon is found by the attribute type cast to sbyte, and the first Icon
                    // entry of that row is used.
                    AttributeIconDoc doc = AttributeIconDocTable.AttributeIconDocsByKey((sbyte)_info.Buffability(i).Value.Type);
                    spriteList[i].setTexture(doc.Icon(0).Value.MainId, doc.Icon(0).Value.SubId);
                }
            }

            // Rows past the bonus count are hidden; with 2 bonuses and 4 rows, rows 2 and 3 are
            // switched off.
            for (int i = _info.BuffabilityLength; i < wnd.txtAttrDescList.Count; i++)
            {
                ALUGUICommon.setGameObjDisable(wnd.txtAttrDescList[i].transform.parent.gameObject);
            }
        }
    }
}
