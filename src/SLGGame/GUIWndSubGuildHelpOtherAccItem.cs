/*
 * Fills one row for another guild member's help request and lets the player help with it. SetItem
 * stores the data and shows the member's avatar and name. It then builds the same name-with-level
 * text, localized queue type, help progress and queue-type icon as the own-request row. The help
 * button sends the stored entry's sid through GuildMgr, so it acts on whatever SetItem last bound.
 * The avatar wrapper is optional and has its texture freed on reset, while the background icon
 * wrapper is freed only on discard.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubGuildHelpOtherAccItem : _ATALBasicUISubWnd<GUIMonoSubGuildHelpOtherAccItem>
    {
        public GUIWndSubGuildHelpOtherAccItem(GUIMonoSubGuildHelpOtherAccItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            // The avatar wrapper exists only when the view has the image; otherwise SetItem skips
            // the avatar.
            if (null != wnd.imgPlayerIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgPlayerIcon);
            }

            imgSprite = new WCGGuiWndSprite(wnd.imgBg);
            // The click handler is bound once here and reads info when clicked, not when bound.
            ALUGUICommon.combineBtnClick(wnd.btnAcce, OnClickAcce);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != _m_wIcon)
                _m_wIcon.discardTexture();
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIcon)
                _m_wIcon.discard();
            _m_wIcon = null;
            if (null != imgSprite)
            {
                imgSprite.discardTexture();
                imgSprite.discard();
                imgSprite = null; 
            }
        }

        private void OnClickAcce(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_034_GuildHelpOther(info.getSid());
        }

        public void SetItem(GC2GS.GC2GS_GuildHelp _data)
        {
            // Stored first so the help button targets this entry.
            info = _data;
            if (null != _m_wIcon)
            {
                // Unlike the other sprites, the avatar loads from a single icon value taken from
                // the data.
                _m_wIcon.setTexture(_data.getIcon());
            }
            ALUGUICommon.setLabelTxt(wnd.txtPlayerName, _data.getPlayerName());
            var refId = _data.getRefId();
            var typeName = Singleton<GuildMgr>.instance.GetGuildHelpName(
                (AcceleratedConstruction)_data.getType(),
                _data.getRefId());
            string levelText = string.Empty;
            // Ref id 20307 shows "Lv.8" for building, science or skill and "+7" for apparatus;
            // other types get no suffix.
            switch ((AcceleratedConstruction)_data.getType())
            {
                case AcceleratedConstruction.Building:
                case AcceleratedConstruction.Science:
                case AcceleratedConstruction.Skill:
                    levelText = StringUtil.StringBuild("Lv.", refId % 100 + 1);
                    break;
                case AcceleratedConstruction.Apparatus:
                    levelText = StringUtil.StringBuild("+", refId % 100);
                    break;
            }

            ALUGUICommon.setLabelTxt(wnd.txtName, StringUtil.StringBuild(typeName, levelText));
            ALUGUICommon.setLabelTxt(wnd.txtBuildType, SLGLanguageSqlite.instance.GetLanguage("Queue_" + (AcceleratedConstruction)_data.getType()));
            ALUGUICommon.setLabelTxt(wnd.txtBuildProgress, StringUtil.StringBuild(_data.getHelpTimes(), "/", _data.getMaxHelpTimes()));
            // Dividing as float turns 2 of 4 helps into 0.5 on the slider rather than an integer
            // 0.
            wnd.sliderBuild.value = ((float)_data.getHelpTimes()) / _data.getMaxHelpTimes();

            if (imgSprite != null)
            {
                int mainId = 0, subId = 0;
                // Skill uses the astrology icon entry, and a type with no case loads ids 0 and 0.
                switch ((AcceleratedConstruction)_data.getType())
                {
                    case AcceleratedConstruction.Building:
                        mainId = SLGGame.RefData.GeneralTable.Instance.QueueListIconBuild.Value.MainId;
                        subId = SLGGame.RefData.GeneralTable.Instance.QueueListIconBuild.Value.SubId;
                        break;
                    case AcceleratedConstruction.Science:
                        mainId = SLGGame.RefData.GeneralTable.Instance.QueueListIconScience.Value.MainId;
                        subId = SLGGame.RefData.GeneralTable.Instance.QueueListIconScience.Value.SubId;
                        break;
                    case AcceleratedConstruction.Skill:
                        mainId = SLGGame.RefData.GeneralTable.Instance.QueueListIconAstrology.Value.MainId;
                        subId = SLGGame.RefData.GeneralTable.Instance.QueueListIconAstrology.Value.SubId;
                        break;
                    case AcceleratedConstruction.Apparatus:
                        mainId = SLGGame.RefData.GeneralTable.Instance.QueueListIconApparatus.Value.MainId;
                        subId = SLGGame.RefData.GeneralTable.Instance.QueueListIconApparatus.Value.SubId;
                        break;
                }
                imgSprite.setTexture(mainId, subId);
            }
        }
    }
}
