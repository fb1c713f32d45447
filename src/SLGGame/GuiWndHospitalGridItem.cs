/*
 * Shows one wounded unit type in the hospital grid: icon, quality frame, name, a selected/total
 * label and a slider with plus and minus buttons. setItemInfo loads a model and count and enables
 * the controls unless the hospital is curing; each later change from a button or the slider
 * updates currentNum, redraws the label and reports the unit id and new count through
 * itemSelNumCallBack to the owning grid.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public class GuiWndHospitalGridItem :
	GarvaFen._ATALUGUIBasicGridItemWnd<GuiMonoHospitalGridItem>
	{
        //点击按钮是否可用
        bool interactionSwitch;
        WCGGuiWndSprite soliderIcon;
        WCGGuiWndSprite soliderQuality;
        ArmyBuildingModel.RecruitOrCureModel model;
        /// <summary>
        /// Selected count for this item, kept between 0 and model.soliderNum by the handlers below.
        /// </summary>
        int currentNum;
        /// <summary>
        /// Receives the unit id and selected count after every change; the grid uses it to rebuild
        /// its cost totals.
        /// </summary>
        public Action<int, int> itemSelNumCallBack;

        public GuiWndHospitalGridItem(GuiMonoHospitalGridItem _wnd) :
            base(_wnd)
        {
            // Controls start enabled until setItemInfo checks the hospital state.
            interactionSwitch = true;
        }

        protected override void _onDiscard()
        {
            if (soliderIcon != null)
            {
                soliderIcon.discard();
            }

            if (soliderQuality != null)
            {
                soliderQuality.discard();
            }
            soliderQuality = null;
            soliderIcon = null;
            itemSelNumCallBack = null; 
        }

        protected override void _onHideWnd()
        {
           
        }

        protected override void _onReset()
        {

            // Only textures are released on reset; the sprite wrappers are kept for reuse, whereas
            // _onDiscard discards them and nulls the fields.
            if (soliderIcon != null)
            {
                soliderIcon.discardTexture();
            }

            if (soliderQuality != null)
            {
                soliderQuality.discardTexture();
            }

        }

        protected override void _onShowWnd()
        {
           
        }

        protected override void _onWndInitDone()
        {
            // Without the mono nothing is set up, and setItemInfo likewise returns early on a null
            // wnd.
            if (null == wnd)
            {
                return;
            }
            soliderIcon = new WCGGuiWndSprite(wnd.itemIcon);
            soliderQuality = new WCGGuiWndSprite(wnd.itemFrame);

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.addBtn, _onClickAddBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.minusBtn, _onClickMinusBtn);
            // Slider drags go through _updateSlider, which reports the count but leaves the slider
            // where the user put it.
            wnd.progressSlider.onValueChanged.AddListener(_updateSlider);

        }


        public void setItemInfo(ArmyBuildingModel.RecruitOrCureModel _model,int num)
        {
            // A null model leaves the item as it was, including its earlier model and count.
            if (null == wnd ||_model == null)
            {
                return;
            }

            model = _model;
            currentNum = num;
            RefIcon.SetIcon(soliderIcon, model.actorRefData.Icon.Value.MainId, model.actorRefData.Icon.Value.SubId);
         
            RefIcon.SetSoliderQuality(soliderQuality, model.actorRefData.HeroQuality);
            

            GarvaFen.ALUGUICommon.setLabelTxt(
                wnd.itemName,
                SLGLanguageSqlite.instance.GetLanguage(model.actorRefData.Name));

            GarvaFen.ALUGUICommon.setLabelTxt(
                wnd.itemNum,
                StringUtil.StringBuild(currentNum, "/", model.soliderNum));

            // Fill is the selected share of the wounded, so 3 of 12 gives 0.25.
            GarvaFen.ALUGUICommon.setSliderScale(wnd.progressSlider, (float)(currentNum * 1.0f / model.soliderNum));

            var city = CityBuildModel.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Hospital) as ArmyBuildingModel;
            // While the hospital is curing the counts mirror the running cure, so the controls are
            // locked.
            SetInteraction(city.BuildingState != ArmyBuildingState.Cure);


        }

        private void _onClickAddBtn(GameObject go)
        {
            // Stops at the wounded total and does nothing while interaction is locked.
            if(currentNum >= model.soliderNum || !interactionSwitch)
            {
                return;
            }
            currentNum++;

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.itemNum, StringUtil.StringBuild(currentNum,"/",model.soliderNum));
            GarvaFen.ALUGUICommon.setSliderScale(wnd.progressSlider, (float)(currentNum * 1.0f / model.soliderNum));

            if (itemSelNumCallBack != null)
            {
                itemSelNumCallBack(model.refData.Id, currentNum);
            }
        }


        private void _onClickMinusBtn(GameObject go)
        {
            // Stops at zero and does nothing while interaction is locked.
            if (currentNum <= 0 || !interactionSwitch)
            {
                return;
            }
            currentNum--;

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.itemNum, StringUtil.StringBuild(currentNum, "/", model.soliderNum));
            GarvaFen.ALUGUICommon.setSliderScale(wnd.progressSlider, (float)(currentNum * 1.0f / model.soliderNum));

            if (itemSelNumCallBack != null)
            {
                itemSelNumCallBack(model.refData.Id, currentNum);
            }
        }

        private void _updateSlider(float _rate)
        {
            // Rounds up unless within float error of a whole count, so any nonzero slider position
            // selects at least one unit; the clamp stops float error from exceeding soliderNum.
            currentNum = GarvaFen.ALUGUICommon.ceilSliderCount(_rate * model.soliderNum);

            currentNum = (currentNum <= model.soliderNum) ? currentNum : model.soliderNum; 
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.itemNum, StringUtil.StringBuild(currentNum,"/",model.soliderNum));

            if (itemSelNumCallBack != null)
            {
                itemSelNumCallBack(model.refData.Id, currentNum);
            }
        }

        private void SetInteraction(bool _enable)
        {
            interactionSwitch = _enable;
            // Only the slider is disabled here; the button handlers check interactionSwitch
            // instead.
            wnd.progressSlider.interactable = _enable;
        }

    }
}
