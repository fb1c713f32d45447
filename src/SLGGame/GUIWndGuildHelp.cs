/*
 * Shows the guild help window: a progress bar of help reward earned against its cap, plus a list
 * of the player's own help requests and a list of other members' requests, both read from
 * GuildMgr. While the window is shown it listens for UPDATE_GUILD_HELP_LIST and redraws everything
 * through _onRefreshWnd; hiding the window drops the listener. Row windows are pooled: each list
 * grows by cloning a template row under its parent, reuses rows by position and hides the surplus.
 * The all-help button sends one request to help every member and is grayed when nobody else needs
 * help.
 */
using GarvaFen;
using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndGuildHelp : SLGBasicUIWnd<GUIWndGuildHelp, GUIMonoGuildHelp>
    {
        #region members

        /// <summary>
        /// Pooled rows for the player's own requests; the list only grows, and surplus rows are
        /// hidden.
        /// </summary>
        private List<GUIWndSubGuildHelpMyAccItem> _m_lMyItemWndList;
        private List<GUIWndSubGuildHelpOtherAccItem> _m_lOtherItemWndList;

        #endregion

        #region constructor

        public GUIWndGuildHelp()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        #endregion

        #region override function

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildHelp.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildHelp.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            _m_lMyItemWndList = new List<GUIWndSubGuildHelpMyAccItem>();
            _m_lOtherItemWndList = new List<GUIWndSubGuildHelpOtherAccItem>();

            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.btnAllAccelerated, _onClickAllAcce);
        }

        protected override void _onShowWnd()
        {
            // Draws the current data first, since the listener only fires on later changes.
            _onRefreshWnd(null);

            // Paired with the unregister in _onHideWnd so a hidden window is not redrawn.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, _onRefreshWnd);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, _onRefreshWnd);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion

        #region internal function

        private void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        private void _onClickAllAcce(GameObject _go)
        {
            GuildMgr.instance.Send_GCWriter_010_035_GuildOneKeyHelp();
        }

        #endregion

        #region public function

        public void OpenGuildHelpWnd()
        {
            showWnd();
        }

        private void _onRefreshWnd(object _objs)
        {
            // Example: 3 helps, 10 per help and a limit of 5 give 30 earned and a cap of 50, so
            // the label reads "30/50" and the slider sits at 0.6.
            var helpReward = GuildMgr.instance.guildHelpTimes * GeneralTable.Instance.GuildHelpRewardOnce;
            int helpMaxReward = GeneralTable.Instance.GuildHelpRewardLimit * GeneralTable.Instance.GuildHelpRewardOnce;

            string strHelpReward = StringUtil.StringBuild(helpReward.ToString(), "/", helpMaxReward.ToString());

            // The float cast on the cap keeps the fraction, so 30 of 50 gives 0.6 rather than 0.
            wnd.sliderProgress.value = helpReward / (float)helpMaxReward;
            ALUGUICommon.setLabelTxt(wnd.txtProgress, strHelpReward);

            RefreshMyItemGrid();
            RefreshOtherItemGrid();
        }

        public void RefreshMyItemGrid()
        {
            GUIWndSubGuildHelpMyAccItem _item = null;

            int index = 0;
            foreach (GC2GS_GuildHelp guildHelp in GuildMgr.instance.guildHelpMyAcce.Values)
            {
                // Rows past the end of the pool are cloned on demand; rows already in the pool are
                // reused at the same index.
                if (index >= _m_lMyItemWndList.Count)
                {
                    _item = addMyItemWnd();

                    if (_item == null)
                    {
                        continue;
                    }

                    _m_lMyItemWndList.Add(_item);
                }

                _item = _m_lMyItemWndList[index];

                _item.SetItem(guildHelp);
                _item.showWnd();

                ++index;
            }

            // Hides rows left over from a longer earlier list; for example, 5 pooled rows and 3
            // requests hide rows 3 and 4.
            for (int i = GuildMgr.instance.guildHelpMyAcce.Count; i < _m_lMyItemWndList.Count; i++)
            {
                _m_lMyItemWndList[i].hideWnd();
            }
        }

        public void RefreshOtherItemGrid()
        {
            GUIWndSubGuildHelpOtherAccItem _item = null;

            int index = 0;
            foreach (GC2GS_GuildHelp guildHelp in GuildMgr.instance.guildHelpOtherAcce.Values)
            {
                if (index >= _m_lOtherItemWndList.Count)
                {
                    _item = addOtherItemWnd();

                    if (_item == null)
                    {
                        continue;
                    }

                    _m_lOtherItemWndList.Add(_item);
                }

                _item = _m_lOtherItemWndList[index];
                _item.SetItem(guildHelp);
                _item.showWnd();

                ++index;
            }

            for (int i = GuildMgr.instance.guildHelpOtherAcce.Count; i < _m_lOtherItemWndList.Count; i++)
            {
                _m_lOtherItemWndList[i].hideWnd();
            }

            // The all-help button is grayed when no other member has a request, and the empty-list
            // tip shows in that same case.
            if (GuildMgr.instance.guildHelpOtherAcce.Count > 0)
            {
                SLGGameCommonInfo.disgrayImage(wnd.btnAllAccelerated.GetComponent<Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.btnAllAccelerated.GetComponent<Image>());
            }

            ALUGUICommon.setGameObjEnable(wnd.goNoHelpTips, GuildMgr.instance.guildHelpOtherAcce.Count == 0);
        }

        private GUIWndSubGuildHelpMyAccItem addMyItemWnd()
        {
            GUIMonoSubGuildHelpMyAccItem _m_GUIMonoItem = UnityEngine.Object.Instantiate<GUIMonoSubGuildHelpMyAccItem>(wnd.monoMyItem);
            GUIWndSubGuildHelpMyAccItem _wnd = new GUIWndSubGuildHelpMyAccItem(_m_GUIMonoItem);
            // SetParent keeps world position by default, so local position and scale are reset to
            // lay the clone out under its new parent.
            _wnd.wnd.transform.SetParent(wnd.goMyListParent.transform);
            _wnd.wnd.transform.localPosition = Vector3.zero;
            _wnd.wnd.transform.localScale = Vector3.one;
            _wnd.showWnd();
            return _wnd;
        }

        private GUIWndSubGuildHelpOtherAccItem addOtherItemWnd()
        {
            GUIMonoSubGuildHelpOtherAccItem _m_GUIMonoItem = UnityEngine.Object.Instantiate<GUIMonoSubGuildHelpOtherAccItem>(wnd.monoOtherItem);
            GUIWndSubGuildHelpOtherAccItem _wnd = new GUIWndSubGuildHelpOtherAccItem(_m_GUIMonoItem);
            _wnd.wnd.transform.SetParent(wnd.goOtherListParent.transform);
            _wnd.wnd.transform.localPosition = Vector3.zero;
            _wnd.wnd.transform.localScale = Vector3.one;
            _wnd.showWnd();
            return _wnd;
        }

        #endregion
    }
}
