/*
 * Shows the fate entries of the selected hero as a row of toggles, each with its own detail panel.
 * SetData reads the hero's level reference row. For each fate id, it picks a panel type by how
 * many heroes the fate names (two, three or four), reuses pooled panels of that type, and clones
 * the matching template when the pool runs short. The toggles choose which panel is visible, and
 * markers show whether every hero in the fate is owned. While shown, the window listens for
 * SELECT_HERO_CHANGE and rebuilds for the new hero.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubWndHeroFate : _ATALBasicUISubWnd<GUIMonoSubWndHeroFate>
    {
        public GUIWndSubWndHeroFate(GUIMonoSubWndHeroFate _wnd)
            : base(_wnd) {
            // wndHeroFate holds the panels in the current toggle order. The other three lists are
            // pools for each fate size, and they persist across rebuilds.
            wndHeroFate = new List<GUIWndSubHeroFate>();
            wndHeroFateTwo = new List<GUIWndSubHeroFate>();
            wndHeroFateThree = new List<GUIWndSubHeroFate>();
            wndHeroFateFour = new List<GUIWndSubHeroFate>();
        }
        protected override void _onWndInitDone() {
            for (int i = 0; i < wnd.togListFate.Count; i++) {
                wnd.togListFate[i].onValueChanged.AddListener(OnClickToggle);
            }
        }
        /// <summary>
        /// The build uses selectHeroId, so OpenSubWnd or a hero change message must have set it
        /// first.
        /// </summary>
        protected override void _onShowWnd() {
            SetData();
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
        }
        /// <summary>
        /// Unregistering on hide stops a hidden window from rebuilding when the hero changes.
        /// </summary>
        protected override void _onHideWnd() {
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
        }
        protected override void _onReset() {
        }
        protected override void _onDiscard() {
        }
        public void SetData() {
            // Hides the previous panels and turns their toggles off before the list is cleared and
            // rebuilt.
            for (int i = 0; i < wndHeroFate.Count; i++) {
                wndHeroFate[i].hideWnd();
                wnd.togListFate[i].isOn = false;
            }
            RefData.ActorLvl actorLvlRef = RefData.ActorLvlTable.ActorLvlsByKey(selectHeroId);
            wndHeroFate.Clear();
            GUIWndSubHeroFate addWndHeroFate = null;
            // The counters for each type index into the pools. For example, the second two-hero
            // fate reuses wndHeroFateTwo[1], and a new panel is cloned only when the pool is
            // shorter than needed.
            int countTwoList = 0, countThreeList = 0, countFourList = 0;
            for (int i = 0; i < wnd.togListFate.Count; i++) {
                // Toggles beyond the hero's fate count are hidden.
                if (i < actorLvlRef.FateIdLength) {
                    RefData.FateDoc fateRef = RefData.FateDocTable.FateDocsByKey(actorLvlRef.FateId(i));                 
                    // The number of heroes in the fate, cast to HeroFateNumType, selects the panel
                    // layout.
                    HeroFateNumType fateNumType = (HeroFateNumType)fateRef.HeroIdLength;
                    switch (fateNumType) {
                        case HeroFateNumType.TwoFate:
                            if (countTwoList >= wndHeroFateTwo.Count) {
                                addWndHeroFate = addItemWnd(wnd.monoHeroFateTwo, fateNumType);
                                if (addWndHeroFate == null) {
                                    continue;
                                }
                                wndHeroFateTwo.Add(addWndHeroFate);
                            }
                            addWndHeroFate = wndHeroFateTwo[countTwoList];
                            addWndHeroFate.SetData(fateRef);
                            countTwoList++;
                            break;
                        case HeroFateNumType.ThreeFate:
                            if (countThreeList >= wndHeroFateThree.Count) {
                                addWndHeroFate = addItemWnd(wnd.monoHeroFateThree, fateNumType);
                                if (addWndHeroFate == null) {
                                    continue;
                                }
                                wndHeroFateThree.Add(addWndHeroFate);
                            }
                            addWndHeroFate = wndHeroFateThree[countThreeList];
                            addWndHeroFate.SetData(fateRef);
                            countThreeList++;
                            break;
                        case HeroFateNumType.FourFate:
                            if (countFourList >= wndHeroFateFour.Count) {
                                addWndHeroFate = addItemWnd(wnd.monoHeroFateFour, fateNumType);
                                if (addWndHeroFate == null) {
                                    continue;
                                }
                                wndHeroFateFour.Add(addWndHeroFate);
                            }
                            addWndHeroFate = wndHeroFateFour[countFourList];
                            addWndHeroFate.SetData(fateRef);
                            countFourList++;
                            break;
                    }                    
                    // The panel goes into wndHeroFate at the toggle's position, and OnClickToggle
                    // uses that position to pair toggles with panels.
                    wndHeroFate.Add(addWndHeroFate);
                    ALUGUICommon.setLabelTxt( wnd.txtListFate[i], SLGLanguageSqlite.instance.GetLanguage( fateRef.FateName));
                    ALUGUICommon.setGameObjEnable(wnd.togListFate[i].gameObject);
                    ALUGUICommon.setGameObjEnable(wnd.goActivationSign[i], IsActivationFate( fateRef));
                    ALUGUICommon.setGameObjEnable(wnd.goInactivatedSign[i], !IsActivationFate( fateRef));
                }
                else {
                    ALUGUICommon.setGameObjDisable(wnd.togListFate[i].gameObject);
                }
            }
            // The first fate opens by default. A hero with no fate ids only logs an error.
            if (wndHeroFate.Count > 0) {
                wndHeroFate[0].showWnd();
                wnd.togListFate[0].isOn = true;
            }
            else {
                Debug.LogError("英雄ID：" + selectHeroId + " 没有配置天命ID");
            }
        }
        private GUIWndSubHeroFate addItemWnd(GUIMonoSubHeroFate _mono,HeroFateNumType _type) {
            GUIMonoSubHeroFate monoGrid = GameObject.Instantiate(_mono);
            GUIWndSubHeroFate itemWnd = new GUIWndSubHeroFate(monoGrid,_type);
            // After reparenting under goParent, the template's local x and y become the anchored
            // position, with z set to zero and the scale set to one.
            Vector3 offset = new Vector3(itemWnd.wnd.transform.localPosition.x,itemWnd.wnd.transform.localPosition.y, 0);
            itemWnd.wnd.transform.SetParent(wnd.goParent.transform);
            itemWnd.wnd.GetComponent<RectTransform>().anchoredPosition3D = offset;
            itemWnd.wnd.transform.localScale = Vector3.one;
            return itemWnd;
        }
        #region Event
        private void OnClickToggle(bool _value) {
            // Only the toggle that turned on triggers this. Each active toggle's panel is then
            // shown or hidden by that toggle's own state, so the toggle that turned off is hidden
            // in the same pass.
            if (_value) {
                for (int i = 0; i < wnd.togListFate.Count; i++) {
                    if (wnd.togListFate[i].IsActive()) {
                        if (wnd.togListFate[i].isOn) {
                            wndHeroFate[i].showWnd();
                        }
                        else {
                            wndHeroFate[i].hideWnd();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更换英雄
        /// </summary>
        /// <param name="_objs"></param>
        private void OnChangeHero(object _objs) {
            // The message carries the new hero id as a SlgMsgInt.
            selectHeroId = ((SlgMsgInt)_objs).value;
            SetData();
        }
        #endregion
        /// <summary>
        /// A fate counts as active only when every hero it names is owned, and the first missing
        /// hero ends the check. A fate that names no heroes counts as active.
        /// </summary>
        public bool IsActivationFate(RefData.FateDoc _fateRef) {
            bool result = true;
            for (int i = 0; i < _fateRef.HeroIdLength; i++) {
                if (!HeroModule.BizHero.IsHaveHero(_fateRef.HeroId(i))) {
                    result = false;
                    break;
                }
            }
            return result;
        }

        public void OpenSubWnd()
        {             
            // Takes the hero currently shown in GUIWndHeroInfoNEW before showing, because showing
            // builds from that hero.
            selectHeroId = GUIWndHeroInfoNEW.instance.CurHeroData.hero_id;
            showWnd();
        }
    }
}
