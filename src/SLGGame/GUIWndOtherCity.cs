/*
 * Shows another player's city window. When shown, it writes that player's name into the title
 * label, reading the player from OtherPlayerCityBuildingMgr again each time. Its close button
 * first hides the other player's city buildings through that manager and then closes the window.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndOtherCity : SLGBasicUIWnd<GUIWndOtherCity, GUIMonoOtherCity>
    {
        public GUIWndOtherCity()
        : base(EALUIWndLayer.NORMAL)
        {
        }

        #region 数据

        protected override string _monoAssetPath
        {
            get { return GUIMonoOtherCity.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoOtherCity.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
        #endregion

        #region 父类接口

        /// <summary>
        /// 界面资源释放时需要清理内部成员
        /// </summary>
        protected override void _onDiscard() { }

        /// <summary>
        /// 隐藏界面
        /// </summary>
        protected override void _onHideWnd() { }

        /// <summary>
        /// 资源复用时
        /// </summary>
        protected override void _onReset() { }

        /// <summary>
        /// 界面显示
        /// </summary>
        protected override void _onShowWnd()
        {
            // With no player info, the label keeps whatever text it already had.
            if (Singleton<OtherPlayerCityBuildingMgr>.instance.OtherPlayerInfo != null)
            {
                // The guild name decides whether a tag is shown, but the tag text is the guild
                // code: code X and name Y give [X]Y.
                if (string.IsNullOrEmpty(Singleton<OtherPlayerCityBuildingMgr>.instance.OtherPlayerInfo.guildName))
                {
                    ALUGUICommon.setLabelTxt(this.wnd.playerNameTxt, Singleton<OtherPlayerCityBuildingMgr>.instance.OtherPlayerInfo.name);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.playerNameTxt, "[" + Singleton<OtherPlayerCityBuildingMgr>.instance.OtherPlayerInfo.guildCode + "]" + Singleton<OtherPlayerCityBuildingMgr>.instance.OtherPlayerInfo.name);
                }
               
            }
        }

        #endregion

        #region 接口

        /// <summary>
        /// 初始化界面UI
        /// </summary> 
        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
                return;

            ALUGUICommon.combineBtnClick(this.wnd.closeBtn, OnClickCloseBtn);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickCloseBtn(GameObject _go)
        {
            Singleton<OtherPlayerCityBuildingMgr>.instance.HideOtherPlayerCityBuilding();
            hideWnd();
        }
        #endregion
    }
}
