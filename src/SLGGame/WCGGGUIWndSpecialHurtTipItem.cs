/*
 * Shows a special-damage text at a world position for one second and then hands itself back to its
 * pool. Showing sets the timer to 1.0 and registers DisableShow for UPDATE messages. Each call
 * subtracts Time.deltaTime, and when the timer reaches zero the item pushes itself back to the
 * cache given through DisableShowTip. The pool's reset hides it and unregisters the handler.
 * refreshView projects the stored world position to screen space and then into UI space.
 */
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
	public partial class WCGGGUIWndSpecialHurtTipItem:GarvaFen._ATALBasicUISubWnd<WCGGGUIMonoSpecialHurtTipInfo>
	{

		/************************************************************************/
		/*  系统默认方法
		
		/************************************************************************/
		public WCGGGUIWndSpecialHurtTipItem( WCGGGUIMonoSpecialHurtTipInfo _wnd ) : base( _wnd )
		{}

		protected override void _onDiscard()
		{}
		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, DisableShow);

		}

		protected override void _onReset()
		{}

		protected override void _onShowWnd()
		{
			_m_DisTime = 1.0f;
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, DisableShow);
		}

		private void DisableShow(object _objs)
		{

			// The item is pushed back only once: after the timer drops to zero or below, later
			// calls do nothing until _onShowWnd resets it.
			if(_m_DisTime > 0.0f )
			{
				_m_DisTime -= Time.deltaTime;
				
				if(_m_DisTime <= 0.0f )
                {
					_m_HurtTipUICache.pushBackCacheItem(this);
				}
			}
		}

		protected override void _onWndInitDone()
		{
			if( wnd == null ) return;
        }
		

		/************************************************************************/
		/* 二次开发方法
		
		/************************************************************************/
		public	void	DisableShowTip(LANRARIASpecialHurtTipUICache _tipCache)
		{
			_m_HurtTipUICache = _tipCache;
		}

		public	void	setInfo( Vector3 _worldPos,string _value)
		{
			_m_vWorldPos  = _worldPos;
			// The world position is kept even when the text is null, in which case the label keeps
			// its old text.
			if( _value == null ) return;

			if( wnd != null && wnd.txtSpecialHurtCount != null )
			{
				GarvaFen.ALUGUICommon.setLabelTxt( wnd.txtSpecialHurtCount ,_value);
			}
		}

		public	void	setScale( float	_scale = 1.0f )
		{
			if( null == wnd ) return ;
			GarvaFen.ALUGUICommon.setUIObjScale( wnd.transform ,_scale);
		}
		public	 void refreshView()
		{
			// The stored position is turned into screen coordinates by the control camera,
			// converted into UI coordinates and applied to this item's object.
			Vector3	pos = WCGCameraController.instance.controlCamera.WorldToScreenPoint(_m_vWorldPos);
			pos         = GarvaFen._AALMonoMain.instance.swapUIVector(pos);
			GarvaFen.ALUGUICommon.setUIPos(getGameObj(),pos );

		}
    }
}
