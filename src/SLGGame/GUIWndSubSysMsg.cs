/*
 * Scrolls broadcast messages across a masked strip one at a time, using ChatMgr.msgList as the
 * shared queue, with its head as the message on screen. ShowMsg appends and InserMsg puts at the
 * front, and either starts playback only when the list has just gone from empty to one item.
 * playingTips marks a running scroll so MoveText never starts a second one. When a tween ends, the
 * finished message is removed if another is waiting, then the head plays next or the strip is
 * hidden.
 */
using DG.Tweening;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSubSysMsg : GarvaFen._ATALBasicUISubWnd<GUIMonoSubSysMsg>
	{
		public GUIWndSubSysMsg (GUIMonoSubSysMsg _wnd) : base (_wnd) {}
		
		/// <summary>
		/// Falls back to a width of 800 when no mask rect is assigned.
		/// </summary>
		private float	maskWidth	{ get { return null != wnd.maskRect ? wnd.maskRect.rect.width : 800; } }
		
		protected override void		_onWndInitDone()
		{
			if (null == wnd) {
				return;
			}

			msgRect = wnd.txtMsg.GetComponent<RectTransform> ();
			playingTips			= string.Empty;
			GarvaFen.ALUGUICommon.setLabelTxt (wnd.txtMsg, string.Empty);
		}

		protected override void		_onShowWnd()
		{
			// Resumes the queue head after the window is shown again, since MoveText refuses to
			// run while hidden.
			if (0 < Singleton<ChatMgr>.instance.msgList.Count) {
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.gameObject, true);
				MoveText (Singleton<ChatMgr>.instance.msgList [0]);
			} else {
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.gameObject, false);
			}

			SlgMsgSend.RegisterMsg (SlgMsgType.UPDATE_CHAT_HORSERACELAMP, RefreshHorseRaceLamp);
		}
		
		protected override void		_onHideWnd()
		{
			SlgMsgSend.UnregisterMsg (SlgMsgType.UPDATE_CHAT_HORSERACELAMP, RefreshHorseRaceLamp);
		}
		
		protected override void		_onReset()
		{
		}
		
		protected override void		_onDiscard()
		{
		}

		private void RefreshHorseRaceLamp(object _obj)
		{
			if (null == wnd) {
				return;
			}

			// An update starts playback only when exactly one message is queued; with more, a
			// scroll is already running or will chain from OnCompleteTween.
			if (1 == Singleton<ChatMgr>.instance.msgList.Count) {
				GarvaFen.ALUGUICommon.setGameObjEnable (wnd.gameObject, true);
				MoveText (Singleton<ChatMgr>.instance.msgList [0]);
			}
		}

		#region 简易广播入口
		public void		ShowMsg(string _msg)
		{
			Singleton<ChatMgr>.instance.msgList.Add (_msg);

			if (1 == Singleton<ChatMgr>.instance.msgList.Count) {
				GarvaFen.ALUGUICommon.setGameObjEnable (wnd.gameObject, true);
				MoveText (Singleton<ChatMgr>.instance.msgList [0]);
			}
		}

		public void		InserMsg(string _msg)
		{
			Singleton<ChatMgr>.instance.msgList.Insert (0, _msg);

			if (1 == Singleton<ChatMgr>.instance.msgList.Count) {
				GarvaFen.ALUGUICommon.setGameObjEnable (wnd.gameObject, true);
				MoveText (Singleton<ChatMgr>.instance.msgList [0]);
			}
		}
		#endregion

		#region Move Text
		private void MoveText(string _msg)
		{
			// Skips when hidden or when a message is already scrolling; the message stays queued.
			if (!isShow || !string.IsNullOrEmpty (playingTips)) {
				return;
			}
			playingTips = _msg;
			GarvaFen.ALUGUICommon.setLabelTxt (wnd.txtMsg, _msg);

			Vector3 txtPosOrg = msgRect.anchoredPosition;

			var length = wnd.txtMsg.preferredWidth;

			// For text 400 wide and a mask 800 wide, startX is 800, the text starts at 1200 and
			// moves to -800 over 1200 divided by wnd.speed seconds.
			var startX = length + maskWidth  / 2;
			var endX = startX + maskWidth / 2;
			var timePlay = endX / wnd.speed;
			msgRect.anchoredPosition = new Vector3 (startX + maskWidth / 2, txtPosOrg.y, txtPosOrg.z);

			Tweener tw = msgRect.DOLocalMoveX (-startX, timePlay)
				.SetEase (Ease.Linear)
				.OnComplete (OnCompleteTween);	
		}

		private void OnCompleteTween()
		{
			// A lone message is not removed, so with one item it plays again from the head.
			if (1 < Singleton<ChatMgr>.instance.msgList.Count) {
				Singleton<ChatMgr>.instance.msgList.Remove (playingTips);
			}
			
			playingTips	= string.Empty;
			if (0 == Singleton<ChatMgr>.instance.msgList.Count) {
				GarvaFen.ALUGUICommon.setGameObjEnable (wnd.gameObject, false);
			} else {
				MoveText (Singleton<ChatMgr>.instance.msgList [0]);
			}
		}
		#endregion
	}
}
