/*
 * Shows one hero slot of an arrangement list: lock state, hero name, rank bonus, troop count and
 * fill bar, army icon and frame, and chosen hero attributes. The army sprite wrappers are built in
 * _onWndInitDone and filled by InitInfoShow. InitInfoShow also stores the hero info that
 * RefreshTroops and SetArmsData read later, so both do nothing until a slot with a nonzero HeroID
 * has been shown. _onReset frees only the textures, while _onDiscard releases the sprite wrappers
 * and drops them.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using OopsFramework;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndArrangeHeroItem : _ATALBasicUISubWnd<GUIMonoArrangeHeroItem>
    {
        public GUIWndArrangeHeroItem(GUIMonoArrangeHeroItem _wnd)
    : base(_wnd)
        {
            guiWndHeroIconItem = new GUIWndHeroIconItem( wnd.gUIMonoHeroIconItem);
        }

        protected override void _onWndInitDone()
        {
            _m_Icon = new WCGGuiWndSprite(wnd.imgArmyIcon);
            _m_Frame = new WCGGuiWndSprite(wnd.imgArmyFrame);
        }

        protected override void _onShowWnd()
        {
        }

        public void InitInfoShow(TeamHeroInfo _info,int _index)
        {
            
            // The info panel depends only on whether the slot holds a hero, while the lock overlay
            // is set separately, so an empty slot can still show as locked.
            ALUGUICommon.setGameObjEnable(wnd.goInfo, _info.HeroID != 0);
            General ins = GeneralTable.Instance;
            int unlockLevel = ins.HeroUnlockLevel(_index);
            // The slot is locked while the player's level is below the slot's unlock level, e.g.
            // unlock level 10 with player level 9 gives locked.
            bool isLock = Singleton<CharacterMgr>.instance.PlayerLevel < unlockLevel;
            ALUGUICommon.setGameObjEnable(wnd.goLock, isLock);

            if (_info.HeroID != 0)
            {
                // The info is stored only for filled slots, so a later call with HeroID 0 keeps
                // the earlier hero's info for RefreshTroops and SetArmsData.
                _localHeroInfo = _info;
                Actor actorHero = ActorTable.ActorsByKey(_info.HeroID);
                DataHero data = BizHero.GetDataHero(_info.HeroID);
                ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetHeroQualityString(actorHero.HeroQuality,
                    SLGLanguageSqlite.instance.GetLanguage(actorHero.Name)));
                ALUGUICommon.setLabelTxt(wnd.txtArmyNum, _info.ArmyQuanity.ToString());
                // A bonus such as "+3", tinted by hero quality, appears only when RundStage is
                // positive; zero or below clears the label.
                string rankBonus = data.RundStage <= 0 ? string.Empty : TransitionUtil.GetHeroQualityString(actorHero.HeroQuality, "+" + data.RundStage);
                ALUGUICommon.setLabelTxt(wnd.txtLevel,rankBonus);
                float maxValue = BizHero.GetMaxTroops(_info.HeroID);
                // The fill is troops divided by the float maximum, e.g. 600 of 1000 gives 0.6; a
                // maximum of zero sets 0 instead of dividing.
                wnd.sldArmy.value = maxValue != 0 ? (_info.ArmyQuanity / maxValue) : 0f;
                guiWndHeroIconItem.SetItemInfo(data);

                // The army type is looked up in the same actor table, and its quality picks the
                // frame texture.
                var actorArms = ActorTable.ActorsByKey(_info.ArmyType);
                var armyFrame = StringUtil.GetArmyFrameTexture(actorArms.HeroQuality);
                _m_Icon.setTexture(actorArms.Icon.Value.MainId, actorArms.Icon.Value.SubId);
                _m_Frame.setTexture(armyFrame.MainId,armyFrame.SubId);
            }
        }

        public void RefreshTroops()
        {

            // Only the count and fill bar are redrawn, from the stored info and a fresh maximum,
            // and only when a hero is stored.
            if (_localHeroInfo != null && _localHeroInfo.HeroID != 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtArmyNum, _localHeroInfo.ArmyQuanity.ToString());
                float maxValue = BizHero.GetMaxTroops(_localHeroInfo.HeroID);
                wnd.sldArmy.value = maxValue != 0 ? (_localHeroInfo.ArmyQuanity / maxValue) : 0f;
            }
        }

        public void SetArmsActive(bool _active)
        {
            ALUGUICommon.setGameObjEnable(wnd.armsGo, _active);
        }

        public void SetArmsData(GrandMapCity _refdata)
        {
            if (_localHeroInfo == null)
                return;
            BoHeroAttribute boHero = BizHero.GetBoHeroAttribute(_localHeroInfo.HeroID);
            // Slot i is filled when i is below the city's ability count, e.g. 4 slots and 2
            // abilities fill slots 0 and 1 and hide 2 and 3.
            for (int i = 0; i < wnd.attributeGoArray.Length; i++)
            {
                if (i < _refdata.VisitAbilityLength)
                {
                    ALUGUICommon.setGameObjEnable(wnd.attributeGoArray[i], true);
                    var attribute = _refdata.VisitAbility(i);
                    // Values are cast to int, dropping any fraction; an ability outside these four
                    // leaves its slot visible with whatever text it had before.
                    switch (attribute)
                    {
                        case EnumAttribute.intellect:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], ((int)boHero.Intellect).ToString());
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i], SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.intellect.ToString()));
                            break;
                        case EnumAttribute.physique:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], ((int)boHero.Physique).ToString());
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i], SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.physique.ToString()));
                            break;
                        case EnumAttribute.strength:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], ((int)boHero.Strength).ToString());
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i], SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.strength.ToString()));
                            break;
                        case EnumAttribute.charm:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], ((int)boHero.Charm).ToString());
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i], SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.charm.ToString()));
                            break;
                        default:
                            break;
                    }
                }
                else
                    ALUGUICommon.setGameObjEnable(wnd.attributeGoArray[i], false);
            }

        }
        protected override void _onHideWnd()
        {

        }

        protected override void _onDiscard()
        {
            // Each wrapper is released and then set to null, so a second discard skips the calls.
            if (_m_Icon != null)
                _m_Icon.discard();
            _m_Icon = null;
            if (_m_Frame != null)
                _m_Frame.discard();
            _m_Frame = null;
        }

        protected override void _onReset()
        {
            
            // Only the textures are freed; the wrappers remain for the next InitInfoShow.
            if (_m_Icon != null)
                _m_Icon.discardTexture();
            if (_m_Frame != null)
                _m_Frame.discardTexture();
        }
    }
}
