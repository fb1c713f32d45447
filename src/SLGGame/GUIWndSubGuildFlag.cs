/*
 * Builds a guild flag from three stacked sprite layers (frame, color and emblem), wrapping each
 * layer only when the view has its image. SetGuildFlag parses one encoded string into three id
 * pairs and hands them to the three layer setters. _onReset frees only the loaded textures so the
 * wrappers can be reused, while _onDiscard releases and clears the wrappers.
 */
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using System;

    //--- 公会旗帜
    public partial class GUIWndSubGuildFlag : _ATALBasicUISubWnd<GUIMonoSubGuildFlag>
    {
        public GUIWndSubGuildFlag(GUIMonoSubGuildFlag _wnd) : base(_wnd) { }

        /// <summary>
        /// Each wrapper is created only when its image exists, so a view may omit any layer and the
        /// matching setter then does nothing.
        /// </summary>
        protected override void _onWndInitDone()
        {
            //--- 旗帜外框
            if (null != wnd.imgBg)
            {
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgBg);
            }

            //--- 旗帜颜色
            if (null != wnd.imgColor)
            {
                _m_wIconColor = new WCGGuiWndSprite(wnd.imgColor);
            }

            //--- 旗帜图标
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Drops loaded textures but keeps the wrappers, so a later Set call can load into them
        /// again.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wIconBg)
                _m_wIconBg.discardTexture();
            if (null != _m_wIconColor)
                _m_wIconColor.discardTexture();
            if (null != _m_wIcon)
                _m_wIcon.discardTexture();
        }

        /// <summary>
        /// Each wrapper is released and then nulled, so a repeated call, or any later setter call,
        /// does nothing for that layer.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_wIconBg)
                _m_wIconBg.discard();
            _m_wIconBg = null;
            if (null != _m_wIconColor)
                _m_wIconColor.discard();
            _m_wIconColor = null;
            if (null != _m_wIcon)
                _m_wIcon.discard();
            _m_wIcon = null;
        }

        //--- 设置旗帜框体
        public void SetGuildFlagFrame(int _mainID, int _subID)
        {
            if (null != _m_wIconBg)
            {
                _m_wIconBg.setTexture(_mainID, _subID);
            }
        }

        //--- 设置旗帜颜色
        public void SetGuildFlagColor(int _mainID, int _subID)
        {
            if (null != _m_wIconColor)
            {
                _m_wIconColor.setTexture(_mainID, _subID);
            }
        }

        //--- 设置旗帜图标
        public void SetGuildFlagIcon(int _mainID, int _subID)
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.setTexture(_mainID, _subID);
            }
        }

        //--- 设置旗帜图片
        public void SetGuildFlag(string _guildFlagStr)
        {
            if (_guildFlagStr == null) return;
            // Splitting on both ';' and ':' accepts either separator. For example, "1:2;3:4;5:6"
            // yields six parts in the order frame main, frame sub, color main, color sub, icon
            // main and icon sub, and any parts past the sixth are ignored.
            string[] cmdargs = _guildFlagStr.Split(';', ':');
            if (cmdargs.Length < 6)
            {
                Debug.LogError("公会旗帜图片传入字符串" + _guildFlagStr + "有误");
                return;
            }

            // An empty or non-numeric part makes int.Parse throw, which is caught and logged.
            // Layers set before the bad pair keep their new texture: "1;2;x;4;5;6" sets the frame
            // and leaves color and icon unchanged.
            try
            {
                //--- 设置旗帜框体
                SetGuildFlagFrame(int.Parse(cmdargs[0]), int.Parse(cmdargs[1]));
                //--- 设置旗帜颜色
                SetGuildFlagColor(int.Parse(cmdargs[2]), int.Parse(cmdargs[3]));
                //--- 设置旗帜图标
                SetGuildFlagIcon(int.Parse(cmdargs[4]), int.Parse(cmdargs[5]));
            }
            catch (Exception e)
            {
                Debug.LogError("公会旗帜图片赋值出错 ： " + e.Message);
            }
        }
    }
}
