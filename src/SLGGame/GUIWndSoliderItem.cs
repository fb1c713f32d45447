/*
 * Drives one entry in a troop list for recruiting or healing. It shows the unit's icon, quality
 * frame, army kind badge, name and count, tracks whether a required science is still missing, and
 * plays a select animation. InitWnd stores the model that CheckUnlock, SetSelect and the click
 * handler read later, so it must run before them. Clicking hands the unit id to the barracks or
 * magic barracks window, chosen by the unit's barracks type. Reset frees textures only, while
 * discard frees the three sprite wrappers.
 */
using UnityEngine;
using GarvaFen;
using TelneTro.Data.ArmyBuildingData;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndSoliderItem : _ATALBasicUISubWnd<GuiMonoSoliderItem>
    {
        WCGGuiWndSprite icon;
        WCGGuiWndSprite quality;
        WCGGuiWndSprite type;
        /// <summary>
        /// Taken from the item's own GameObject; SetSelect plays its clip forward or backward.
        /// </summary>
        UnityEngine.Animation selectAni;
        ArmyBuildingModel.RecruitOrCureModel currentModel;
        /// <summary>
        /// Set by CheckUnlock and read by IsUnLock.
        /// </summary>
        bool isLock;
        /// <summary>
        /// Id passed to the previous SetSelect call; it starts at -1 so the first call never plays
        /// the deselect animation.
        /// </summary>
        int oldId;

        public GUIWndSoliderItem(GuiMonoSoliderItem _wnd) : base(_wnd)
        {
            oldId = -1;
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            icon = new WCGGuiWndSprite(wnd.itemIcon);
            quality = new WCGGuiWndSprite(wnd.itemFrame);
            type = new WCGGuiWndSprite(wnd.itemType);
            // Clicks go to _onClickInfoBtn, which relies on currentModel having been set by
            // InitWnd.
            ALUGUICommon.combineBtnClick(wnd.goBtn, _onClickInfoBtn);
            selectAni = wnd.gameObject.GetComponent<UnityEngine.Animation>();
        }

        protected override void _onShowWnd()
        {

        }
        protected override void _onHideWnd()
        {

        }
        protected override void _onReset()
        {
            if (icon != null)
            {
                icon.discardTexture();
            }
            if (quality != null)
            {
                quality.discardTexture();
            }
            if (type != null)
            {
                type.discardTexture();
            }
        }
        protected override void _onDiscard()
        {
            if (icon != null)
            {
                icon.discard();
                icon = null;
            }
            if (quality != null)
            {
                quality.discard();
                quality = null;
            }
            if (type != null)
            {
                type.discard();
                type = null;
            }
        }

        public void InitWnd(ArmyBuildingModel.RecruitOrCureModel model)
        {
            currentModel = model;
            RefIcon.SetIcon(icon, 
                model.actorRefData.Icon.Value.MainId, model.actorRefData.Icon.Value.SubId);
            RefIcon.SetSoliderQuality(quality, model.actorRefData.HeroQuality);

            // The army kind badge comes from GetIcon, which builds a fresh index on each call.
            RefIcon.SetIcon(type, GetIcon(model.actorRefData.ArmyKindtype));
            ALUGUICommon.setLabelTxt(wnd.itemName, SLGLanguageSqlite.instance.GetLanguage(model.actorRefData.Name));
            ALUGUICommon.setLabelTxt(wnd.itemNum, model.soliderNum);
            CheckUnlock();
        }
        public void CheckUnlock()
        {
            isLock = false;
            // A RequireId of 0 means no science is needed, so the unit stays unlocked; otherwise
            // it is locked while that science is at level 0 or below.
            if (currentModel.refData.RequireId != 0)
            {
                ScienceItemModel itemModel = ScienceModel.instance.GetScienceItemModelBySciencId(currentModel.refData.RequireId);
                isLock = itemModel.RefData.ScienceLv <= 0;
            }
            ALUGUICommon.setGameObjEnable(wnd.lockGo, isLock);
        }
        
        /// <summary>
        /// Call with the newly selected id on every item. The matching item plays the clip forward,
        /// and the item that matched the previous id plays it backward. For example, moving from 5
        /// to 7 plays forward on item 7 and in reverse on item 5, since both hold oldId 5.
        /// Selecting the same id again replays the forward clip.
        /// </summary>
        public void SetSelect(int _id)
        {
            if(_id == currentModel.refData.Id)
            {
                selectAni["Go_SoliderItem"].speed = 1;
                selectAni.Play("Go_SoliderItem");
            }
            else if(oldId == currentModel.refData.Id)
            {
                selectAni["Go_SoliderItem"].speed = -1;
                selectAni.Play("Go_SoliderItem");
            }
            ALUGUICommon.setGameObjEnable(wnd.selectGo, _id == currentModel.refData.Id);
            oldId = _id;
        }
        public bool IsUnLock()
        {
            return !isLock;
        }
        #region private function
        void _onClickInfoBtn(GameObject go)
        {
            // Units whose barracks type is neither of these two are ignored.
            if (currentModel.refData.BarracksType == EnumBarracksType.Barracks)
            {
                GUIWndBarracks.instance.DoChangeSolider(currentModel.refData.Id);
            }
            else if (currentModel.refData.BarracksType == EnumBarracksType.MagicBarracks)
            {
                GUIWndMagicBarracks.instance.DoChangeSolider(currentModel.refData.Id);
            }
        }

        /// <summary>
        /// Each call fills a new index from the general table; kinds without a case return it with
        /// its fields untouched.
        /// </summary>
        WCGGSpriteIndex GetIcon(EnumArmyKindType soliderType)
        {
            WCGGSpriteIndex temp = new WCGGSpriteIndex();
            switch (soliderType)
            {
                case EnumArmyKindType.Dwarf:
                    temp.mainId = GeneralTable.Instance.Dwarf.Value.MainId;
                    temp.subId = GeneralTable.Instance.Dwarf.Value.SubId;
                    break;
                case EnumArmyKindType.Raider:
                    temp.mainId = GeneralTable.Instance.Raider.Value.MainId;
                    temp.subId = GeneralTable.Instance.Raider.Value.SubId;
                    break;
                case EnumArmyKindType.Wing:
                    temp.mainId = GeneralTable.Instance.Wing.Value.MainId;
                    temp.subId = GeneralTable.Instance.Wing.Value.SubId;
                    break;
                case EnumArmyKindType.Archer:
                    temp.mainId = GeneralTable.Instance.Archer.Value.MainId;
                    temp.subId = GeneralTable.Instance.Archer.Value.SubId;
                    break;
                case EnumArmyKindType.Witch:
                    temp.mainId = GeneralTable.Instance.Witch.Value.MainId;
                    temp.subId = GeneralTable.Instance.Witch.Value.SubId;
                    break;
            }
            return temp;
        }
        #endregion
    }
}
