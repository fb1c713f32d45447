/*
 * Shows a short tip text on the notice layer and reports its end through PlayDone, which the
 * scheduled task calls. enterNum is 1 while a tip is pending and drops to 0 when it ends. An
 * optional callback runs once at that point and is then cleared.
 */
using System;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
	public partial class GUIWndTipMessage : SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>
	{
		public GUIWndTipMessage():
			base(EALUIWndLayer.NOTICE)
		{
		}

		public int EnterNum { get { return enterNum; } }
		protected override string _monoAssetPath
		{
			get { return GUIMonoTipMessage.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoTipMessage.objName; }
		}

		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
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

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}

			if (null == wnd.aniUp)
			{
				Debug.LogError("wnd.aniUp is null!");
			}

			if (null == wnd.aniShake)
			{
				Debug.LogError("wnd.aniShake is null!");
			}
		}

		private void OnUpdate(object _obj)
		{
		}

		public void PlayDone()
		{
			if (enterNum > 0)
			{
				enterNum--;
			}
			if (playOverAction != null)
			{
				playOverAction();
				playOverAction = null;
			}
		}

		public void showTextInfo(string _info)
		{
			if (wnd == null)
			{
				return;
			}

			ALUGUICommon.setLabelTxt(wnd.txtContent, _info);
			enterNum = 1;
			// If the rise animation is still running from an earlier tip, a shake is played to
			// mark the new text.
			if (wnd.aniUp.isPlaying)
			{
				wnd.aniShake.Play();
			}
			// Schedules PlayDone with a delay of 2, independent of how long the animations play. A
			// later tip's timer replaces this one, so an earlier tip's timer ends no later tip.
			int tipSerial = ++showSerial;
			ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
			{
				if (tipSerial == showSerial)
				{
					PlayDone();
				}
			}), 2);
			wnd.aniUp.Play();
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);
		}

		public void showTextInfo(string _info, Action _doneAction, bool _reset = true)
		{
			if (_reset)
			{
				playOverAction = _doneAction;
			}
			else
			{
				// With _reset false the new action is combined with any pending one, so both run
				// on the next PlayDone. Otherwise the pending action is dropped.
				playOverAction = playOverAction + _doneAction;
			}

			showTextInfo(_info);
		}
	}
}
