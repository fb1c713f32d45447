/*
 * Drives one selectable icon entry in a list. Init wraps the icon and frame images in sprite
 * helpers and hooks the toggle. InitIconItem then fills them from an item model, looking up the
 * actor's icon ids and the quality frame, and shows wnd.doingGo only while the item is upgrading.
 * When the toggle turns on, the stored model is passed to toggleChangeEvent; turning it off raises
 * nothing. Reset drops only the loaded textures, while discard releases the helpers and listeners
 * and clears the references.
 */
using UnityEngine;

namespace SLGGame
{
    using UnityEngine.UI;

    public partial class GUIWndApparatusItem : GarvaFen._ATALBasicUISubWnd<GUIMonoApparatusItem>
    {
        public GUIWndApparatusItem(GUIMonoApparatusItem _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            // With no view, the sprite helpers stay null, which is why reset and discard check
            // them before use.
            if (null == wnd)
            {
                return;
            }

            apparatusIcon     = new WCGGuiWndSprite(wnd.icon);
            apparatusQuality  = new WCGGuiWndSprite(wnd.frame);
            wnd.itemToggle.onValueChanged.AddListener(_onValueChanged);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != apparatusIcon)
            {
                apparatusIcon.discardTexture();
            }

            if (null != apparatusQuality)
            {
                apparatusQuality.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != apparatusIcon)
            {
                apparatusIcon.discard();
            }

            if (null != apparatusQuality)
            {
                apparatusQuality.discard();
            }

            wnd.itemToggle.onValueChanged.RemoveAllListeners();
            apparatusIcon    = null;
            apparatusQuality = null;
            toggleChangeEvent= null;

        }

        public void InitIconItem(ApparatusItemModel info)
        {
            // Kept so the toggle handler can hand this exact model to toggleChangeEvent later.
            itemInfo = info;
            RefData.ArmyApparatus apparatus     = info.RefData;
            RefData.Actor         actor         = RefData.ActorTable.ActorsByKey( apparatus.ActorId);
            RefIcon.SetIcon(apparatusIcon,actor.Icon.Value.MainId,actor.Icon.Value.SubId);
            RefIcon.SetIconQuality(apparatusQuality, (int)apparatus.AppQuality);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.doingGo,info.IsUpgrade);
        }
        public void SetToggleItem(bool isOn)
        {
            // Setting isOn to a new value raises the toggle's onValueChanged, so
            // SetToggleItem(true) also fires toggleChangeEvent through _onValueChanged.
            wnd.itemToggle.isOn = isOn;
        }
        void _onValueChanged(bool _value)
        {
            if (_value)
            {
                if (toggleChangeEvent != null)
                    toggleChangeEvent.Invoke(itemInfo);
            }
        }
    }
}
