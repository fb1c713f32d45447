/*
 * One entry in a list of point sources for an activity. It labels and describes a source using
 * language keys built from the enum name, and shows that source's picture from the general table.
 * Clicking the go button first calls an optional outside delegate, then toggles a tips panel.
 * Opening the panel registers it with the button through SetSLGGraphicRaycaster, and closing it
 * removes that registration.
 */
namespace SLGGame {
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    [Hotfix]
    public partial class GUIWndSubIntegralSource : _ATALBasicUISubWnd<GUIMonoSubIntegralSource> {
        public GUIWndSubIntegralSource(GUIMonoSubIntegralSource _wnd) : base(_wnd) {
        }

        protected override void _onWndInitDone() {
            if(null != wnd.imgIcon) {
                this._m_wSptIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnGo, new Action<GameObject>(this.OnClickItem));
        }

        protected override void _onShowWnd() {
        }

        protected override void _onHideWnd() {
        }

        protected override void _onReset() {
            if(_m_wSptIcon != null) {
                _m_wSptIcon.discardTexture();
            }
        }

        protected override void _onDiscard() {
            if(_m_wSptIcon != null) {
                _m_wSptIcon.discard();
            }
            _m_wSptIcon = null;
        }

        /// <summary>
        /// The delegate runs on every click, before the toggle. The tips panel's active state picks
        /// the branch: an open panel is closed and DelSLGGraphicRaycaster is called, while a closed
        /// panel is opened and passed to SetSLGGraphicRaycaster with a list holding only btnGo.
        /// </summary>
        private void OnClickItem(GameObject _go) {
            if(this._m_dClickItemDelegate != null) {
                this._m_dClickItemDelegate.Invoke();
            }
            if(wnd.goTips.activeSelf) {
                ALUGUICommon.setGameObjDisable(wnd.goTips);
                this.DelSLGGraphicRaycaster();
            }
            else {
                ALUGUICommon.setGameObjEnable(wnd.goTips);
                List<GameObject> l = new List<GameObject>();
                l.Add(wnd.btnGo);
                this.SetSLGGraphicRaycaster(l, wnd.goTips);
            }
        }

        /// <summary>
        /// Keys are "Activity_" plus the enum name, and that key plus "_Desc"; for example,
        /// EnumSource.Building reads Activity_Building and Activity_Building_Desc. Five sources map
        /// to pictures. Any other value logs an error and leaves str null, so no texture is set and
        /// the icon is not shown here.
        /// </summary>
        public void SetData(EnumSource _enumSource) {
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.getLanguage("Activity_" + _enumSource.ToString()));
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.getLanguage("Activity_" + _enumSource.ToString() + "_Desc"));
            if(_m_wSptIcon != null) {
                StructGuildFlag? str = null;
                switch(_enumSource) {
                    case EnumSource.Building:
                        str = GeneralTable.Instance.ActivityBuildingPicture;
					break;
                    case EnumSource.Research:
                        str = GeneralTable.Instance.ActivityResearchPicture;
					break;
                    case EnumSource.Training:
                        str = GeneralTable.Instance.ActivityTrainingPicture;
					break;
                    case EnumSource.AppResearch:
                        str = GeneralTable.Instance.ActivityAppResearchPicture;
					break;
                    case EnumSource.AstResearch:
                        str = GeneralTable.Instance.ActivityAstResearchPicture;
					break;
                    default:
                        Debug.LogError("获取来源配置错误，或者没有更新battlecore");
					break;
                }
                if(str.HasValue) {
                    _m_wSptIcon.setTexture(str.Value.MainId, str.Value.SubId);
                    _m_wSptIcon.showWnd();
                }
            }
        }
    }
}
