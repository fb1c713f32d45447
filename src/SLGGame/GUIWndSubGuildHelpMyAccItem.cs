/*
 * Fills one row for a help request the local player has posted to the guild. The row shows a name
 * with a level suffix, a localized queue type, a help count with a matching slider, and a
 * queue-type icon. The type in the data decides both the level format and which general-table icon
 * is loaded. _onDiscard frees the icon's texture before discarding its wrapper.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubGuildHelpMyAccItem : _ATALBasicUISubWnd<GUIMonoSubGuildHelpMyAccItem>
    {
        public GUIWndSubGuildHelpMyAccItem(GUIMonoSubGuildHelpMyAccItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            imgSprite = new WCGGuiWndSprite(wnd.imgBg);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Frees the loaded texture before discarding the wrapper, then nulls it so a second call
        /// does nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != imgSprite)
            {
                imgSprite.discardTexture();
                imgSprite.discard();
                imgSprite = null;
            }
        }

        public void SetItem(GC2GS.GC2GS_GuildHelp _data)
        {
            var refId = _data.getRefId();
            var typeName = Singleton<GuildMgr>.instance.GetGuildHelpName(
                (AcceleratedConstruction)_data.getType(),
                _data.getRefId());
            string levelText = string.Empty;
            // The last two digits of the ref id give the level. Ref id 10512 shows "Lv.13" for
            // building, science and skill (remainder plus one) and "+12" for apparatus (remainder
            // as is). Any other type leaves the suffix empty.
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
            // Concatenating the cast enum uses its name as part of the language key, e.g.
            // "Queue_Building".
            ALUGUICommon.setLabelTxt(wnd.txtBuildType, SLGLanguageSqlite.instance.GetLanguage("Queue_" + (AcceleratedConstruction)_data.getType()));
            ALUGUICommon.setLabelTxt(wnd.txtBuildProgress, StringUtil.StringBuild(_data.getHelpTimes(), "/", _data.getMaxHelpTimes()));
            // The float cast keeps the fraction: 3 helps of 5 gives 0.6, where integer division
            // would give 0.
            wnd.sliderBuild.value = ((float)_data.getHelpTimes()) / _data.getMaxHelpTimes();

            if (imgSprite != null)
            {
                int mainId = 0, subId = 0;
                // Each type maps to its own general-table icon entry, and a type with no case
                // leaves both ids at 0 before setTexture.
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
