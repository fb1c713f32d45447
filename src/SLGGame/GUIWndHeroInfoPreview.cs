/*
 * Shows a read-only preview of one hero, looked up by its reference id, and lets the player step
 * through an optional list of ids with left and right arrows. OpenWnd stores the id and list
 * before showing. _onShowWnd then fills the name, stage, model, sprites, stats and skills through
 * SetDetail, shows the star cap and sets the arrows through RefreshButton. The arrow handlers and
 * RefreshButton share curIndex and heroRefId, and RefreshButton recomputes curIndex from heroRefId
 * after each move. Hiding clears the exhibited actor, reset drops the sprite textures, and discard
 * releases the wrappers and skill items.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndHeroInfoPreview : SLGBasicUIWnd<GUIWndHeroInfoPreview, GUIMonoHeroInfoPreview>
    {
        public GUIWndHeroInfoPreview() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // The passive list exists from construction, before _onWndInitDone fills it from the
            // mono's slots.
            _m_wPassiveSkill = new List<GUIWndSubSkillItem>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoHeroInfoPreview.assetPath; }
        }
        protected override string _monoObjName
        {
            get { return GUIMonoHeroInfoPreview.objName; }
        }
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
        /// <summary>
        /// The sprite wrappers are made only when the prefab has those images, and SetDetail checks
        /// them for null before use. One passive item is made per slot in monoPassiveSkill, which
        /// caps how many passive skills SetDetail can show.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgStyle)
            {
                _m_wArmyType = new WCGGuiWndSprite(wnd.imgStyle);
            }

            if (null != wnd.imgCamp)
            {
                _m_wCampType = new WCGGuiWndSprite(wnd.imgCamp);
            }

            if(null != wnd.monoActiveSkill)
            {
                _m_wActiveSkill = new GUIWndSubSkillItem(wnd.monoActiveSkill);
            }

            for (int i = 0; i < wnd.monoPassiveSkill.Count; i++)
            {
                GUIWndSubSkillItem subItem = new GUIWndSubSkillItem(wnd.monoPassiveSkill[i]);

                _m_wPassiveSkill.Add(subItem);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, OnClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, OnClickRight);
            ALUGUICommon.combineBtnClick(wnd.btnCamp, OnClickCamp);

            ALUGUICommon.combineBtnClick(wnd.btnProduce, OnClickProduce);
        }

        protected override void _onShowWnd()
        {
            // A heroRefId of 0 skips SetDetail and leaves the detail fields as they were. The star
            // cap and the arrows are refreshed in every case.
            if (heroRefId != 0)
            {
                SetDetail();
            }
            SetLimitDetail();
            RefreshButton();
        }

        protected override void _onHideWnd()
        {
            Singleton<ActorExhibitionMgr>.instance.CleanActorExhibition();
        }

        protected override void _onReset()
        {
            // Reset only drops the sprite textures and keeps the wrappers; _onDiscard frees the
            // wrappers themselves.
            if (null != _m_wArmyType)
            {
                _m_wArmyType.discardTexture();
            }

            if (null != _m_wCampType)
            {
                _m_wCampType.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wArmyType)
            {
                _m_wArmyType.discard();
            }
            if (null != _m_wCampType)
            {
                _m_wCampType.discard();
            }

            _m_wArmyType = null;
            _m_wCampType = null;

            if(_m_wActiveSkill != null)
            {
                _m_wActiveSkill.discard();
                _m_wActiveSkill = null;
            }

            // Every passive item is discarded and its slot nulled before the list is emptied.
            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                _m_wPassiveSkill[i].discard();
                _m_wPassiveSkill[i] = null;
            }
            _m_wPassiveSkill.Clear();
        }

        #region Response Functions
        private void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        private void OnClickLeft(GameObject _go)
        {
            // The left arrow shows only when curIndex is above 0, so this step stays in range.
            // RefreshButton then recomputes curIndex from the new heroRefId and sets both arrows
            // for the new position.
            curIndex--;
            heroRefId = heroIdList[curIndex];
            RefreshButton();
            SetDetail();
        }

        private void OnClickRight(GameObject _go)
        {
            // This mirrors OnClickLeft. The right arrow shows only below the last index, or at -1
            // when the hero is not in the list, and from -1 one step lands on index 0.
            curIndex++;
            heroRefId = heroIdList[curIndex];
            RefreshButton();
            SetDetail();
        }

        private void OnClickCamp(GameObject _go)
        {
            // activeSelf is read before the toggle at the end, so the raycaster branch and the
            // toggle both act on the state from before the click. Opening passes btnCamp and the
            // camp text to SetSLGGraphicRaycaster, and closing removes it.
            if (false == wnd.goTxtCamp.activeSelf)
            {
                List<GameObject> listGraphicRaycaster = new List<GameObject>();
                listGraphicRaycaster.Add(wnd.btnCamp);
                SetSLGGraphicRaycaster(listGraphicRaycaster, wnd.goTxtCamp);
            }
            else
            {
                DelSLGGraphicRaycaster();
            }

            ALUGUICommon.setGameObjEnable(wnd.goTxtCamp, !wnd.goTxtCamp.activeSelf);
        }

        private void OnClickProduce(GameObject _go)
        {
            // Opens the source window for the hero currently shown.
            SLGBasicUIWnd<GUIWndSource, GUIMonoSource>.instance.OpenWnd(heroRefId);
        }
        #endregion

        /// <summary>
        /// Arrows are hidden without a list. If the current hero is not in the list, only the right
        /// arrow stays visible and curIndex is -1.
        /// </summary>
        private void RefreshButton()
        {
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, heroIdList != null);
            ALUGUICommon.setGameObjEnable(wnd.btnRight, heroIdList != null);
            if(heroIdList == null)
            {
                return;
            }
            // FindIndex returns the first match, so with a duplicated id the arrows follow its
            // earliest copy.
            curIndex = heroIdList.FindIndex(x => x == heroRefId);
            if(curIndex == -1)
            {
                ALUGUICommon.setGameObjEnable(wnd.btnLeft, false);
                return;
            }
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, curIndex != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnRight, curIndex < (heroIdList.Count - 1));
        }

        public void OpenWnd(int _heroRefId, List<int> _heroIds = null)
        {
            heroRefId = _heroRefId;
            // The list is kept by reference, not copied. Passing null hides both arrows.
            heroIdList = _heroIds;
            base.showWnd();
        }
        public void SetLimitDetail()
        {
            // Star i shows only while i is below the current max star. With 6 star objects and a
            // max of 4, stars 0 to 3 show and stars 4 and 5 hide.
            for (int i=0; i<wnd.goStars.Count;i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < GeneralTable.Instance.CurrentMaxHeroStar);
            }
        }

        private void SetHeroModel()
        {
            Singleton<ActorExhibitionMgr>.instance.LoadActor(heroRefId, wnd.goAvatar.gameObject,false,true);         
        }

        private void SetDetail()
        {
            // The actor row and its level row are both read by heroRefId. The stage label gets the
            // current max rank after a plus sign, passed with heroRefId to GetQualityString.
            ALUGUICommon.setLabelTxt(wnd.txtHeroStage, TransitionUtil.GetQualityString(heroRefId, "+" + GeneralTable.Instance.CurrentMaxHeroRank));
            SetHeroModel();

            Actor refActor = ActorTable.ActorsByKey(heroRefId);
            ActorLvl refActorLvl = ActorLvlTable.ActorLvlsByKey(heroRefId);

            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetQualityString(heroRefId, SLGLanguageSqlite.instance.GetLanguage(refActor.Name)));

            if (null != _m_wArmyType)
            {
                _m_wArmyType.setTexture(HeroModule.BizHero.GetArmyTypeSprite(refActor.ArmyKindtype));
            }

            if (null != _m_wCampType)
            {
                _m_wCampType.setTexture(HeroModule.BizHero.GetCampTypeSprite(refActor.ActorCampType));
            }

            ALUGUICommon.setLabelTxt(wnd.txtCamp, HeroModule.BizHero.GetCampTypeDesc(refActor.ActorCampType));

            ALUGUICommon.setLabelTxt(wnd.txtStrength, refActorLvl.Strength);
            ALUGUICommon.setLabelTxt(wnd.txtIntellect,refActorLvl.Intellect);
            ALUGUICommon.setLabelTxt(wnd.txtPhysique, refActorLvl.Physique);

            // The active skill shown is the last entry of the level's ActiveSkillId array; with
            // three entries that is index 2.
            SkillLevel refSkillLevel = SkillLevelTable.SkillLevelsByKey(refActorLvl.ActiveSkillId(refActorLvl.ActiveSkillIdLength - 1));

            // Each description argument becomes a string for string.Format, so placeholder {i} in
            // the localized text takes DescArgs(i).
            string[] descArgs = new string[refSkillLevel.DescArgsLength];
            for (int i = 0; i < refSkillLevel.DescArgsLength; i++)
            {
                descArgs[i] = refSkillLevel.DescArgs(i).ToString();
            }

            // Both the active and the passive items use the first icon entry of their row.
            _m_wActiveSkill.SetData(refSkillLevel.Icon(0).Value.MainId, refSkillLevel.Icon(0).Value.SubId,
                SLGLanguageSqlite.instance.GetLanguage(refSkillLevel.Name),
                string.Format(SLGLanguageSqlite.instance.GetLanguage(refSkillLevel.Desc), descArgs), false, refSkillLevel.Level);

            string strValue = string.Empty;
            float fValue = 0f;
            // Slots beyond the hero's StratocracySkillList length are hidden. With 4 slots and 2
            // skills, slots 0 and 1 show and slots 2 and 3 hide.
            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                if (i < refActorLvl.StratocracySkillListLength)
                {
                    StratocracySkill refStrategicadmin = StratocracySkillTable.StratocracySkillsByKey(refActorLvl.StratocracySkillList(i));
                    switch (refStrategicadmin.SciencePlusType)
                    {
                        case EnumSciencePlusType.PassiveSkill:
                            // The doc row key is Id * 100 plus ScienceLvLimt, so Id 12 with limit
                            // 3 gives key 1203. The building and player buff tables below use the
                            // same key.
                            PassiveSkillDoc passiveSkillDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(refStrategicadmin.Id * 100 + refStrategicadmin.ScienceLvLimt);
                            if (passiveSkillDoc.BuffValueType == EnumBuffValueType.Percent)
                            {
                                // Percent values are divided by 10000 and formatted with "P",
                                // which multiplies by 100. A stored 1500 becomes 0.15 and shows as
                                // 15.00 %, with spacing and symbol set by the current culture.
                                fValue = passiveSkillDoc.Value / 10000f;
                                strValue = fValue.ToString("P");
                            }
                            else
                            {
                                strValue = passiveSkillDoc.Value.ToString();
                            }
                            break;
                        case EnumSciencePlusType.BuildingBuff:
                            BuildingBuffDoc buildingBuffDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(refStrategicadmin.Id * 100 + refStrategicadmin.ScienceLvLimt);
                            if (buildingBuffDoc.BuffValueType == EnumBuffValueType.Percent)
                            {
                                fValue = buildingBuffDoc.BuffValue / 10000f;
                                strValue = fValue.ToString("P");
                            }
                            else
                            {
                                strValue = buildingBuffDoc.BuffValue.ToString();
                            }
                            break;
                        case EnumSciencePlusType.PlayerBuff:
                            PlayerBuffDoc playerBuffDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(refStrategicadmin.Id * 100 + refStrategicadmin.ScienceLvLimt);
                            if (playerBuffDoc.BuffValueType == EnumBuffValueType.Percent)
                            {
                                fValue = playerBuffDoc.BuffValue / 10000f;
                                strValue = fValue.ToString("P");
                            }
                            else
                            {
                                strValue = playerBuffDoc.BuffValue.ToString();
                            }
                            break;
                        default:
                            break;
                    }

                    // The formatted value fills placeholder {0} of the localized introduction, and
                    // ScienceLvLimt is passed as the item's level.
                    _m_wPassiveSkill[i].SetData(refStrategicadmin.ScienceIcon(0).Value.MainId, refStrategicadmin.ScienceIcon(0).Value.SubId,
                        SLGLanguageSqlite.instance.GetLanguage(refStrategicadmin.ScienceName),
                        string.Format(SLGLanguageSqlite.instance.GetLanguage(refStrategicadmin.ScienceIntroduce), strValue), false, refStrategicadmin.ScienceLvLimt);

                    _m_wPassiveSkill[i].showWnd();
                }
                else
                {
                    _m_wPassiveSkill[i].hideWnd();
                }
            }
        }
    }
}
