/*
 * Shows a rules text in a top-layer window. OpenWnd stores a rule id and shows the window, and
 * each show rebuilds the content. It does this by looking up that id in RuleDocTable and joining
 * the localized text of each rule key. An unknown id logs an error and hides the window. A second
 * overload sets the title and content directly from strings.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 规则窗口
    /// </summary>
    public partial class GUIWndRule : SLGBasicUIWnd<GUIWndRule, GUIMonoRule>
    {
        public GUIWndRule()
            : base(GarvaFen.EALUIWndLayer.TOP)
        { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoRule.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoRule.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // Without a bound prefab, neither the content reset nor the close button binding
            // happens.
            if (null == wnd)
            {
                return;
            }

            _m_vContent = string.Empty;

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // Content is rebuilt from ruleId on every show, so ruleId must be set before showWnd.
            RefreshRule(ruleId);
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// 打开窗口
        public void OpenWnd(int _ruleId)
        {
            // ruleId has to be stored before showWnd, because the show hook reads it.
            ruleId = _ruleId;
            showWnd();
        }

        /// <summary>
        /// 刷新规则内容
        /// </summary>
        public void RefreshRule(int _ruleId)
        {
            // An id missing from the table logs an error and hides the window instead of showing
            // stale content.
            if (!RuleDocTable.ContainsKey(_ruleId))
            {
                UnityEngine.Debug.LogError("规则ID配置错误！ ID:" + _ruleId);
                hideWnd();
                return;
            }

            RuleDoc _m_vDoc = RuleDocTable.RuleDocsByKey(_ruleId);
            _m_vContent = string.Empty;
            // Joins the localized lines with a newline between them and none at the end, so keys
            // A, B, C give "A\nB\nC". A doc with no keys gives an empty label.
            for (int i = 0; i < _m_vDoc.RulekeyLength; i++)
            {
                if (i > 0)
                {
                    _m_vContent = StringUtil.StringBuild(_m_vContent,"\n");
                }

                _m_vContent = StringUtil.StringBuild(_m_vContent, SLGLanguageSqlite.instance.getLanguage(_m_vDoc.Rulekey(i)));
            }

            ALUGUICommon.setLabelTxt(wnd.txtContent, _m_vContent);
        }

        /// <summary>
        /// 刷新规则内容
        /// </summary>
        /// <param name="_title">标题</param>
        /// <param name="_content">内容</param>
        public void RefreshRule(string _title, string _content)
        {
            // Bypasses the table. The content set here is replaced the next time the window is
            // shown, since the show hook rebuilds it from ruleId, though the title is left alone.
            ALUGUICommon.setLabelTxt(wnd.txtTitle, _title);
            ALUGUICommon.setLabelTxt(wnd.txtContent, _content);
        }
    }
}
