/*
 * Pops up a detail panel for one hero on the ADDITION layer: icon, army-type and camp sprites,
 * rounded base stats, percentage combat modifiers and six evaluation sprites. Callers pass the
 * hero through OpenWnd, which stores it and shows the window. _onShowWnd then scrolls to the top
 * and runs SetData, so every opening redraws from the stored hero. Sprite wrappers are created
 * only for images present on the prefab, and every later use checks them for null. _onReset
 * releases only their textures, while _onDiscard discards the wrappers and clears the references.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndHeroAttributeDetai : SLGBasicUIWnd<GUIWndHeroAttributeDetai, GUIMonoHeroAttributeDetai>
    {
        // 武将icon
        private GUIWndHeroIconItem wndHeroItem;
        // 兵种
        private WCGGuiWndSprite _m_wSptStyle;
        // 阵营
        private WCGGuiWndSprite _m_wSptCamp;
        // 评价
        private WCGGuiWndSprite _m_wSptAtk;
        private WCGGuiWndSprite _m_wSptDef;
        private WCGGuiWndSprite _m_wSptAux;
        private WCGGuiWndSprite _m_wSptStrategy;
        private WCGGuiWndSprite _m_wSptInterior;
        private WCGGuiWndSprite _m_wSpCharm;
        // 当前武将数据
        private HeroModule.DataHero heroData;

        /// <summary>
        /// The window is placed on the ADDITION layer of the UI system.
        /// </summary>
        public GUIWndHeroAttributeDetai() : base(EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// The prefab path, object name and resource loader come from the mono class and
        /// SLGGameResModule, and the base class uses them to load the window.
        /// </summary>
        protected override string _monoAssetPath { get { return GUIMonoHeroAttributeDetai.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoHeroAttributeDetai.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// Each optional image or icon gets a wrapper only if the prefab assigned it. A missing
        /// image simply leaves its field null, and SetData skips it.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoHeroItem)
            {
                wndHeroItem = new GUIWndHeroIconItem(wnd.monoHeroItem);
            }
            if (null != wnd.imgStyle)
            {
                _m_wSptStyle = new WCGGuiWndSprite(wnd.imgStyle);
            }
            if (null != wnd.imgCamp)
            {
                _m_wSptCamp = new WCGGuiWndSprite(wnd.imgCamp);
            }
            if (null != wnd.imgEvaluateAtk)
            {
                _m_wSptAtk = new WCGGuiWndSprite(wnd.imgEvaluateAtk);
            }
            if (null != wnd.imgEvaluateDef)
            {
                _m_wSptDef = new WCGGuiWndSprite(wnd.imgEvaluateDef);
            }
            if (null != wnd.imgEvaluateAux)
            {
                _m_wSptAux = new WCGGuiWndSprite(wnd.imgEvaluateAux);
            }
            if (null != wnd.imgEvaluateStrategy)
            {
                _m_wSptStrategy = new WCGGuiWndSprite(wnd.imgEvaluateStrategy);
            }
            if (null != wnd.imgEvaluateInterior)
            {
                _m_wSptInterior = new WCGGuiWndSprite(wnd.imgEvaluateInterior);
            }
            if (null != wnd.imgEvaluateCharm)
            {
                _m_wSpCharm = new WCGGuiWndSprite(wnd.imgEvaluateCharm);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);

        }

        protected override void _onShowWnd()
        {
            if (null != wnd.scroll)
            {
                // Resetting to 1 puts the vertical scroll back at the top, so a reopened panel
                // does not keep the previous hero's scroll offset.
                wnd.scroll.verticalNormalizedPosition = 1f;
            }
            // heroData must already be set here. Showing the window without OpenWnd redraws
            // whichever hero was stored last.
            SetData();
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset releases the loaded textures but keeps the wrappers, so the next SetData can set
        /// new sprites on the same images.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.discardTexture();
            }
            if (_m_wSptCamp != null)
            {
                _m_wSptCamp.discardTexture();
            }
            if (_m_wSptAtk != null)
            {
                _m_wSptAtk.discardTexture();
            }
            if (_m_wSptDef != null)
            {
                _m_wSptDef.discardTexture();
            }
            if (_m_wSptAux != null)
            {
                _m_wSptAux.discardTexture();
            }
            if (_m_wSptStrategy != null)
            {
                _m_wSptStrategy.discardTexture();
            }
            if (_m_wSptInterior != null)
            {
                _m_wSptInterior.discardTexture();
            }
            if (_m_wSpCharm != null)
            {
                _m_wSpCharm.discardTexture();
            }

        }

        /// <summary>
        /// Discard disposes each sprite wrapper and nulls all eight fields, so a later SetData
        /// would skip every sprite.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.discard();
            }
            _m_wSptStyle = null;
            if (_m_wSptCamp != null)
            {
                _m_wSptCamp.discard();
            }
            _m_wSptCamp = null;
            if (_m_wSptAtk != null)
            {
                _m_wSptAtk.discard();
            }
            if (_m_wSptDef != null)
            {
                _m_wSptDef.discard();
            }
            if (_m_wSptAux != null)
            {
                _m_wSptAux.discard();
            }
            if (_m_wSptStrategy != null)
            {
                _m_wSptStrategy.discard();
            }
            if (_m_wSptInterior != null)
            {
                _m_wSptInterior.discard();
            }
            if (_m_wSpCharm != null)
            {
                _m_wSpCharm.discard();
            }

            _m_wSptAtk = null;
            _m_wSptDef = null;
            _m_wSptAux = null;
            _m_wSptStrategy = null;
            _m_wSptInterior = null;
            _m_wSpCharm = null;
        }


        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// This is the entry point for showing a hero. Storing the hero before showWnd matters,
        /// because showWnd triggers _onShowWnd, which reads heroData.
        /// </summary>
        public void OpenWnd(HeroModule.DataHero _hero)
        {
            heroData = _hero;
            showWnd();
        }

        /// <summary>
        /// Reads heroData, its reference data and the BoHeroAttribute for hero_id without null
        /// checks, so a null hero fails here.
        /// </summary>
        private void SetData()
        {
            if (wndHeroItem != null)
            {
                wndHeroItem.SetItemInfo(heroData);
            }

            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.setTexture(HeroModule.BizHero.GetArmyTypeSprite(heroData.ArmyType));
            }

            if (_m_wSptCamp != null)
            {
                _m_wSptCamp.setTexture(HeroModule.BizHero.GetCampTypeSprite(heroData.ActorRefdata.ActorCampType));
            }

            // Attribute values come from HeroModule by hero id, not from heroData, so the panel
            // shows whatever BizHero computes for that id.
            HeroModule.BoHeroAttribute tAttr = HeroModule.BizHero.GetBoHeroAttribute(heroData.hero_id);

            // Base stats are rounded with Mathf.RoundToInt, so 12.6 shows as 13. Halves go to the
            // even neighbour, so 2.5 shows as 2.
            ALUGUICommon.setLabelTxt(wnd.txtStrength, Mathf.RoundToInt(tAttr.Strength));//武力
            ALUGUICommon.setLabelTxt(wnd.txtPolitics, Mathf.RoundToInt(tAttr.Intellect));//智力
            ALUGUICommon.setLabelTxt(wnd.txtPhysique, Mathf.RoundToInt(tAttr.Physique));//体力
            ALUGUICommon.setLabelTxt(wnd.txtCharm, Mathf.RoundToInt(tAttr.Charm));//魅力
            ALUGUICommon.setLabelTxt(wnd.txtTroopsNum, Mathf.RoundToInt(tAttr.Troops));//兵力
            ALUGUICommon.setLabelTxt(wnd.txtPhysicsAtk, Mathf.RoundToInt(tAttr.PhyAtk));//物攻
            ALUGUICommon.setLabelTxt(wnd.txtPhysicsDef, Mathf.RoundToInt(tAttr.PhyDef));//物防
            ALUGUICommon.setLabelTxt(wnd.txtMagicAtk, Mathf.RoundToInt(tAttr.MagAtk));//法攻
            ALUGUICommon.setLabelTxt(wnd.txtMagicDef, Mathf.RoundToInt(tAttr.MagDef));//法防
            ALUGUICommon.setLabelTxt(wnd.txtAnger, Mathf.RoundToInt(tAttr.Anger));//怒气

            // Rate stats are stored in hundredths. Dividing by 100f and formatting with "0.##"
            // keeps at most two decimals and drops trailing zeros: 1234 shows as "12.34%", 1500 as
            // "15%".
            ALUGUICommon.setLabelTxt(wnd.txtCritAtk, StringUtil.StringBuild((tAttr.CritValue / 100f).ToString("0.##"), "%"));//暴击
            ALUGUICommon.setLabelTxt(wnd.txtCritResistAtk, StringUtil.StringBuild((tAttr.CritResistValue / 100f).ToString("0.##"), "%"));//暴击抵抗（抗暴）
            ALUGUICommon.setLabelTxt(wnd.txtPercision, StringUtil.StringBuild((tAttr.PercisionValue / 100f).ToString("0.##"), "%"));//命中
            ALUGUICommon.setLabelTxt(wnd.txtDodgeEffect, StringUtil.StringBuild((tAttr.DodgeValue / 100f).ToString("0.##"), "%"));//闪避

            // The bonus and reduction rows use the same hundredths-to-percent conversion for
            // skill, normal-attack, physical, magic and final damage.
            ALUGUICommon.setLabelTxt(wnd.txtSkillDmgBounus, StringUtil.StringBuild((tAttr.SkillDmgBounus / 100f).ToString("0.##"), "%"));//技能伤害加成
            ALUGUICommon.setLabelTxt(wnd.txtSkillDmgReduction, StringUtil.StringBuild((tAttr.SkillDmgReduction / 100f).ToString("0.##"), "%"));//技能伤害减免
            ALUGUICommon.setLabelTxt(wnd.txtNormalAtkDmgBounus, StringUtil.StringBuild((tAttr.NormalAtkDmgBounus / 100f).ToString("0.##"), "%"));//普通攻击伤害加成
            ALUGUICommon.setLabelTxt(wnd.txtNormalAtkDmgReduction, StringUtil.StringBuild((tAttr.NormalAtkDmgReduction / 100f).ToString("0.##"), "%"));//普通攻击伤害减免
            ALUGUICommon.setLabelTxt(wnd.txtPhysDmgBounus, StringUtil.StringBuild((tAttr.PhysDmgBounus / 100f).ToString("0.##"), "%"));//物理伤害加成
            ALUGUICommon.setLabelTxt(wnd.txtPhysDmgReduction, StringUtil.StringBuild((tAttr.PhysDmgReduction / 100f).ToString("0.##"), "%"));//物理伤害减免
            ALUGUICommon.setLabelTxt(wnd.txtMagicDmgBounus, StringUtil.StringBuild((tAttr.MagicDmgBounus / 100f).ToString("0.##"), "%"));//魔法伤害加成
            ALUGUICommon.setLabelTxt(wnd.txtMagicDmgReduction, StringUtil.StringBuild((tAttr.MagicDmgReduction / 100f).ToString("0.##"), "%"));//魔法伤害减免
            ALUGUICommon.setLabelTxt(wnd.txtFinalDmgBounus, StringUtil.StringBuild((tAttr.FinalDmgBounus / 100f).ToString("0.##"), "%"));//最终伤害加成
            ALUGUICommon.setLabelTxt(wnd.txtFinalDmgReduction, StringUtil.StringBuild((tAttr.FinalDmgReduction / 100f).ToString("0.##"), "%"));//最终伤害减免

            if (_m_wSptAtk != null)
            {
                // Each evaluation sprite is set from the hero reference data's matching evaluation
                // field, always paired with 40000 as the first argument.
                _m_wSptAtk.setTexture(40000, heroData.ActorRefdata.ActorEvaluateAtk);
            }

            if (_m_wSptDef != null)
            {
                _m_wSptDef.setTexture(40000, heroData.ActorRefdata.ActorEvaluateDef);
            }
            if (_m_wSptAux != null)
            {
                _m_wSptAux.setTexture(40000, heroData.ActorRefdata.ActorEvaluateAux);
            }
            if (_m_wSptStrategy != null)
            {
                _m_wSptStrategy.setTexture(40000, heroData.ActorRefdata.ActorEvaluateStrategy);
            }
            if (_m_wSptInterior != null)
            {
                _m_wSptInterior.setTexture(40000, heroData.ActorRefdata.ActorEvaluateInterior);
            }
            if (_m_wSpCharm != null)
            {
                _m_wSpCharm.setTexture(40000, heroData.ActorRefdata.ActorEvaluateCharm);
            }
        }



    }

}
