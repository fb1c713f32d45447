/*
 * Runs a scrolling marquee on the top layer. Messages queue in msgList, and each one slides once
 * across the mask from right to left before the next one starts. Showing the window starts the
 * head of the queue. Each finished tween removes the played message, then starts the new head or
 * hides the window when the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using GarvaFen;

namespace SLGGame
{
	public partial class GUIWndHorseRaceLamp : SLGBasicUIWnd<GUIWndHorseRaceLamp, GUIMonoHorseRaceLamp>
	{
		public GUIWndHorseRaceLamp():
			base(EALUIWndLayer.TOP)
		{
			msgList = new List<string>();
		}
		
		protected override string _monoAssetPath
		{
			get { return GUIMonoHorseRaceLamp.assetPath; }
		}
		protected override string _monoObjName
		{
			get { return GUIMonoHorseRaceLamp.objName; }
		}
		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
		
		private float maskWidth
		{
			get
			{
				if(null == wnd.maskRect)
				{
					// Fallback width used when no mask rect is set.
					return 800;
				}
				return wnd.maskRect.rect.width;
			}
		}
		
		protected override void _onWndInitDone () 
		{
			ALUGUICommon.setLabelTxt( wnd.txtTips,string.Empty );
		}

		protected override void _onShowWnd () 
		{
			if (msgList.Count > 0) 
			{
				MoveText(msgList[0]);
			}
		}

		protected override void _onHideWnd () 
		{

		}
		
		protected override void _onReset () 
		{

		}

		protected override void _onDiscard () 
		{
			msgList.Clear();
		}
		
		public void ShowMsg(string _msg)
		{
			// Messages that arrive before loading completes or during the tutorial are dropped,
			// not queued.
			if (!_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ProgressComplete)
			{
				return;
			}
			if (WCGGame.instance.isInTutorial) 
			{
				return;
			}
			msgList.Add(_msg);
			if(!IsShow)
			{
				showWnd();
			}
		}
		
		public void InserMsg(string _msg)
		{
			if (!_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ProgressComplete)
			{
				return;
			}
			if (WCGGame.instance.isInTutorial) 
			{
				return;
			}
			// Goes to the front so it plays next; a message already scrolling is not interrupted.
			msgList.Insert(0, _msg);
			if(!IsShow)
			{
				showWnd();
			}
		}
		
		private void MoveText(string _msg)
		{
			playingTips = _msg;
			ALUGUICommon.setLabelTxt( wnd.txtTips,_msg );
			Vector3 oldPos = wnd.txtTips.rectTransform.anchoredPosition;
			
			var nowWidth = wnd.txtTips.preferredWidth;
			var endWidth = nowWidth + maskWidth;
			// The text starts at endWidth/2 and moves linearly to -endWidth/2. A 400-wide text in
			// an 800-wide mask gives endWidth 1200 and moves from 600 to -600, which takes 6
			// seconds at speed 200.
			var time = endWidth/wnd.speed;
	
			wnd.txtTips.rectTransform.anchoredPosition = new Vector3(endWidth/2,oldPos.y,oldPos.z);
			
			wnd.txtTips.rectTransform.DOLocalMoveX(-endWidth/2, time).SetEase(Ease.Linear).OnComplete(OnCompleteTween);
		}
		
		private void OnCompleteTween()
		{
			// Removes by value: the first entry equal to the text just played.
			msgList.Remove(playingTips);
			if (msgList.Count == 0)
			{
				hideWnd();
			}
			else
			{
				MoveText(msgList[0]);
			}
		}
		

	}
}
