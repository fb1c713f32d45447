/*
 * Binds one science node in the lord tree. The constructor stores the interior flag. When the view
 * nodes are ready, an icon widget is created and the enter button is hooked up. Init looks up the
 * node's model by the view's science id, feeds it to the icon, toggles three connector lines and
 * returns the icon's current level. Clicking the node opens the talent upgrade window for the same
 * science id and flag.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
    /// <summary>
    /// 领主科技子单元
    /// </summary>
    public partial class GUIWndLordItem : _ATALBasicUISubWnd<GUIMonoScienceItem>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_wnd">父组件</param>
        public GUIWndLordItem(GUIMonoScienceItem _wnd, bool _isIterior = false) : base(_wnd)
        {
            // This flag is passed unchanged to the talent upgrade window when the node is clicked.
            isIterior = _isIterior;
        }

        /// <summary>
        /// 科技图标
        /// </summary>
        public GUIWndScienceResearchIcon iconWin = null;

        /// <summary>
        /// 界面关联节点初始化完成
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // Init relies on this widget, so Init must not run before the view nodes are
            // initialised.
            iconWin = new GUIWndScienceResearchIcon(wnd.icon);

            ALUGUICommon.combineBtnClick(wnd.enterBtn, _onClickEnterBtn);
        }

        /// <summary>
        /// 界面显示之后调用
        /// </summary>
        protected override void _onShowWnd()
        {
        }

        /// <summary>
        /// 界面隐藏之后调用
        /// </summary>
        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        protected override void _onReset()
        {
        }

        /// <summary>
        /// 销毁界面
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != iconWin)
            {
                iconWin.discard();
            }

            // The field is cleared even when it was already null, so repeated discards do nothing.
            iconWin = null;
        }

        /// <summary>
        /// 科技数据
        /// </summary>
        public LordItemModel currentModel = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public int Init()
        {
            if (null == wnd)
            {
                // 0 is returned both when no view is bound and when the node's level is 0, so
                // callers cannot tell the two apart.
                return 0;
            }

            currentModel = Singleton<LordModel>.instance.GetScienceItemModelBySciencId(wnd.scienceId);

            iconWin.InitWin(currentModel.GetIconModel());

            // The upper line shows only when the model reports the node as unlocked.
            ALUGUICommon.setGameObjEnable(wnd.upLineGo, currentModel.IsUnLock());

            // The lower line depends on the static table level, not on progress. A ScienceLv of 0
            // hides it.
            ALUGUICommon.setGameObjEnable(wnd.downLineGo, currentModel.RefData.ScienceLv > 0);

            ALUGUICommon.setGameObjEnable(wnd.upHorizontalLineGo, currentModel.IsAchieveHorizontalLine());

            // The level comes from the icon model that was just passed to the icon widget.
            return currentModel.GetIconModel().CurrentLevel;
        }

        /// <summary>
        /// 点击图标进入研发界面
        /// </summary>
        private void _onClickEnterBtn(GameObject go)
        {
            if (null == wnd)
            {
                return;
            }

            // The window is shown first and only then given the science id and the interior flag.
            GUIWndPlayerTalentUpgrade.instance.showWnd();

            GUIWndPlayerTalentUpgrade.instance.Init(wnd.scienceId, isIterior);
        }
    }
}
