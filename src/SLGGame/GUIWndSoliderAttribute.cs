/*
 * Fills one attribute row of a soldier or hero panel with an icon, a localized name and a value.
 * The constructor creates one sprite index that both icon lookups overwrite and return, and the
 * init hook wraps the attribute icon image once the view exists. Init reads a soldier stat from
 * level data and shows it as a whole number, while InitHero shows a stored bonus as a signed
 * percentage. Reset drops only the loaded texture, whereas discard frees the sprite wrapper and
 * clears the field so later calls skip it.
 */
using UnityEngine;
using GarvaFen;
using TelneTro.Data.ArmyBuildingData;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndSoliderAttribute : _ATALBasicUISubWnd<GUIMonoSoliderAttribute>
    {
        WCGGuiWndSprite icon;
        /// <summary>
        /// Shared result of both GetIcon overloads; callers receive this same object, so its ids
        /// change on the next lookup.
        /// </summary>
        WCGGSpriteIndex _m_Index;

        public GUIWndSoliderAttribute(GUIMonoSoliderAttribute _wnd)
            : base(_wnd)
        {
            _m_Index = new WCGGSpriteIndex();
        }

        protected override void _onWndInitDone()
        {
            // Without a bound view there is nothing to wrap, so icon stays null and the reset and
            // discard hooks skip it.
            if (null == wnd)
            {
                return;
            }
            icon = new WCGGuiWndSprite(wnd.attributeIcon);
        }

        protected override void _onShowWnd()
        {

        }
        protected override void _onHideWnd()
        {

        }
        protected override void _onReset()
        {
            // Only the texture is released; the wrapper is kept so the row can be filled again by
            // Init.
            if (icon != null)
            {
                icon.discardTexture();
            }
        }
        protected override void _onDiscard()
        {
            if (icon != null)
            {
                icon.discard();
                // Cleared so that a later reset or a second discard does nothing.
                icon = null;
            }
        }

        /// <summary>
        /// Needs _onWndInitDone to have run on a bound view, since it writes to wnd labels and the
        /// icon wrapper; the enum name also serves as the language key.
        /// </summary>
        public void Init(EnumAttribute soliderType, ActorLvl refdata)
        {
            RefIcon.SetIcon(icon, GetIcon(soliderType));
            ALUGUICommon.setLabelTxt(wnd.attributeNameTxt, SLGLanguageSqlite.instance.GetLanguage(soliderType.ToString()));
            // The float stat is truncated toward zero by the cast, so 12.9 shows as 12, and types
            // GetAttribute does not handle show 0.
            int value = (int)GetAttribute(soliderType, refdata);
            ALUGUICommon.setLabelTxt(wnd.attributeTxt, value);
        }
        public void InitHero(StructAttributeType _type)
        {
            RefIcon.SetIcon(icon, GetIcon(_type.Type));
            // The stored value is scaled by 0.01 before the percent sign, so 250 is shown as
            // +2.5%.
            string value = StringUtil.StringBuild("+", (_type.Value * 0.01f) + "%");
            ALUGUICommon.setLabelTxt(wnd.attributeTxt, value);
            ALUGUICommon.setLabelTxt(wnd.attributeNameTxt, SLGLanguageSqlite.instance.GetLanguage(_type.Type.ToString()));
        }
        public void SetVisible(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(wnd.parentGo, isVisible);
        }

        /// <summary>
        /// Maps a passive effect type to an icon from the general table, with the hero attack and
        /// defense effects reusing the soldier icons. Types without a case leave the shared index
        /// as the previous lookup set it.
        /// </summary>
        WCGGSpriteIndex GetIcon(EnumPassiveEffectType _type)
        {
            switch (_type)
            {
                case EnumPassiveEffectType.SoldierHp:
                    _m_Index.mainId = GeneralTable.Instance.SoldierHPIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierHPIcon.Value.SubId;
                    break;
                case EnumPassiveEffectType.HeroPhyAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.SubId;
                    break;
                case EnumPassiveEffectType.HeroMagAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagAtkIcon.Value.SubId;
                    break;
                case EnumPassiveEffectType.HeroPhyDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyDefIcon.Value.SubId;
                    break;
                case EnumPassiveEffectType.HeroMagDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagDefIcon.Value.SubId;
                    break;
            }
            return _m_Index;
        }
        /// <summary>
        /// Hero and soldier variants of a stat share one icon, and weight has its own; as in the
        /// other overload, unlisted types return the shared index unchanged.
        /// </summary>
        WCGGSpriteIndex GetIcon(EnumAttribute soliderType)
        {
            switch (soliderType)
            {
                case EnumAttribute.hp:
                case EnumAttribute.soldierHp:
                    _m_Index.mainId = GeneralTable.Instance.SoldierHPIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierHPIcon.Value.SubId;
                    break;
                case EnumAttribute.heroPhyAtk:
                case EnumAttribute.soldierPhyAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.SubId;
                    break;
                case EnumAttribute.heroMagAtk:
                case EnumAttribute.soldierMagAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagAtkIcon.Value.SubId;
                    break;
                case EnumAttribute.heroPhyDef:
                case EnumAttribute.soldierPhyDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyDefIcon.Value.SubId;
                    break;
                case EnumAttribute.heroMagDef:
                case EnumAttribute.soldierMagDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagDefIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierWeight:
                    _m_Index.mainId = GeneralTable.Instance.SoldierWeightIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierWeightIcon.Value.SubId;
                    break;
            }
            return _m_Index;
        }
        /// <summary>
        /// Reads the level record field that matches the type; only the six soldier types are
        /// handled, so hp and the hero types give 0.
        /// </summary>
        float GetAttribute(EnumAttribute soliderType, ActorLvl refdata)
        {
            float value = 0;
            switch (soliderType)
            {
                case EnumAttribute.soldierHp:
                    value = refdata.SoldierHp;
                    break;
                case EnumAttribute.soldierPhyAtk:
                    value = refdata.SoldierPhyAtk;
                    break;
                case EnumAttribute.soldierMagAtk:
                    // Magic attack reads its base field, like the other stats.
                    value = refdata.SoldierMagAtk;
                    break;
                case EnumAttribute.soldierPhyDef:
                    value = refdata.SoldierPhyDef;
                    break;
                case EnumAttribute.soldierMagDef:
                    value = refdata.SoldierMagDef;
                    break;
                case EnumAttribute.soldierWeight:
                    value = refdata.SoldierWeight;
                    break;
            }
            return value;
        }
    }
}
