/*
 * Wraps one toggle tab of the gift-bag window. When its toggle turns on, it reports its stored
 * list index through clickSelectDelegate. SetIndex stores the index and writes the matching gift's
 * localized name. SetSelected drives the toggle and its checkmark graphic.
 */
using GarvaFen;
using FixedPointMath;
using SLGGame;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiWndTriggerGiftBagTog : _ATALBasicUISubWnd<GuiMonoTriggerGiftBagTog>
    {
        public GuiWndTriggerGiftBagTog(GuiMonoTriggerGiftBagTog _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            // Listens for value changes; turning off is ignored in OnValueChange.
            this.wnd.tog.onValueChanged.AddListener(new UnityAction<bool>(this.OnValueChange));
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

        protected override void _onDiscard()
        {
        }

        private void OnValueChange(bool _value)
        {
            if (_value && this.clickSelectDelegate != null)
            {
                this.clickSelectDelegate(this.index);
            }
        }

        /// <summary>
        /// Setting isOn may raise the value-changed listener, so the parent's click handler can run
        /// from here. The checkmark graphic is also shown or hidden to match.
        /// </summary>
        public void SetSelected(bool _isSelect)
        {
            if (null == this.wnd)
            {
                return;
            }
            if (null != this.wnd.tog)
            {
                this.wnd.tog.isOn = _isSelect;
                this.wnd.tog.graphic.gameObject.SetActive(_isSelect);
            }
        }

        public void SetIndex(int _index)
        {
            this.index = _index;
            // Out-of-range indices are stored but leave the name label unchanged.
            if (Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count > this.index)
            {
                RefData.TriggerGiftDoc refdata = RefData.TriggerGiftDocTable.TriggerGiftDocsByKey(Singleton<RechargeGiftMgr>.instance.TriggerGiftList[this.index].getGiftId());
                ALUGUICommon.setLabelTxt(this.wnd.nameTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.Name));
            }
        }
    }
}
