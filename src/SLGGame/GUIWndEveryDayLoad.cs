/*
 * Runs the daily login popup: each time it is shown it marks the daily login hint, sets the VIP
 * icon for the player's current VIP level, and fills three labels: today's VIP experience, the
 * consecutive login count and tomorrow's VIP experience. The icon wrapper is created when the view
 * nodes are ready. Reset releases only its texture, and discard drops the wrapper itself. The
 * close button hides the window, and the VIP button hides it and then opens the VIP window.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 每日登录窗口模块
    /// </summary>
    public class GUIWndEveryDayLoad : SLGBasicUIWnd<GUIWndEveryDayLoad, GUIMonoEveryDayLoad>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GUIWndEveryDayLoad() : base(EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// vip图标信息
        /// </summary>
        WCGGuiWndSprite _m_VipIcon = null;

        /// <summary>
        /// 预制体路径
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoEveryDayLoad.assetPath;
            }
        }

        /// <summary>
        /// 资源节点名称
        /// </summary>
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoEveryDayLoad.objName;
            }
        }

        /// <summary>
        /// 资源模块
        /// </summary>
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// 界面关联节点初始化完成
        /// </summary>
        protected override void _onWndInitDone()
        {
            // The wrapper made here is used by InitInformation without a null check, so it must
            // exist before the window is first shown.
            _m_VipIcon = new WCGGuiWndSprite(wnd.imgVipIcon);

            ALUGUICommon.combineBtnClick(wnd.btnClose, BtnClosedOnClick);

            ALUGUICommon.combineBtnClick(wnd.btnOpenVip, BtnOpenVipOnClick);
        }

        /// <summary>
        /// 界面显示之后调用
        /// </summary>
        protected override void _onShowWnd()
        {
            InitInformation();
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
            if (null != _m_VipIcon)
            {
                // Only the texture is released, so the same wrapper can be given a new texture on
                // the next show.
                _m_VipIcon.discardTexture();
            }
        }

        /// <summary>
        /// 销毁界面
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_VipIcon)
            {
                _m_VipIcon.discard();

                _m_VipIcon = null;
            }
        }

        /// <summary>
        /// 打开VIP点击事件
        /// </summary>
        private void BtnOpenVipOnClick(GameObject _go)
        {
            hideWnd();
            // This window is hidden first, then the VIP window is shown.
            SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd();
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitInformation()
        {
            // Runs on every show, so the daily login hint is set again each time the popup opens.
            Singleton<CharacterMgr>.instance.SetHintDailyLogIn();

            RefData.Vip vip = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            // The icon is always taken from the first icon entry of the VIP row that matches the
            // player's level.
            _m_VipIcon.setTexture(vip.Icon(0).Value.MainId, vip.Icon(0).Value.SubId);

            // Yesterday's streak count selects today's reward, clamped to the range 0 to 6. For
            // example, 3 consecutive logins give index 2, 0 logins clamp from -1 to 0, and 10
            // logins clamp to 6.
            int _DayNum = Mathf.Clamp(Singleton<CharacterMgr>.instance.ContinuousLandingNum - 1, 0, 6);

            // An index past the end of the reward table leaves the label with its earlier text.
            if (_DayNum < GeneralTable.Instance.SignVipExpLength)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTodayExp, SLGLanguageSqlite.instance.getLanguage("DailyLogin1", GeneralTable.Instance.SignVipExp(_DayNum)));
            }

            ALUGUICommon.setLabelTxt(wnd.txtLoginToday, SLGLanguageSqlite.instance.getLanguage("DailyLogin2", Singleton<CharacterMgr>.instance.ContinuousLandingNum));

            // Tomorrow uses the unshifted count. 3 logins give index 3, while 7 or more clamp to
            // 6, so today and tomorrow then show the same entry.
            _DayNum = Mathf.Clamp(Singleton<CharacterMgr>.instance.ContinuousLandingNum, 0, 6);

            if (_DayNum < GeneralTable.Instance.SignVipExpLength)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTomorrowExp, SLGLanguageSqlite.instance.getLanguage("DailyLogin3", GeneralTable.Instance.SignVipExp(_DayNum)));
            }
        }
    }
}
