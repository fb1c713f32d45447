/*
 * Pools special-damage tip items. Each new item is cloned from the template and parked at the
 * origin of the parent transform given to the constructor. Items taken back into the pool are
 * hidden, which also stops their per-update timer. Discarded items release their view, and the
 * resource-cache interface's discard forwards to the pool's own discard.
 */
using UnityEngine;
using UnityEngine.Jobs;

namespace SLGGame
{
	public	partial class	LANRARIASpecialHurtTipUICache:GarvaFen._AALUICacheController<WCGGGUIWndSpecialHurtTipItem, WCGGGUIMonoSpecialHurtTipInfo> , SLGResCacheInterface
	{
		private Transform _m_tParentTrans;


		public LANRARIASpecialHurtTipUICache( Transform _trans ) : base( 1, 20 )
		{
			_m_tParentTrans = _trans;
		}

		protected override WCGGGUIWndSpecialHurtTipItem _createItem( WCGGGUIMonoSpecialHurtTipInfo _template  )
		{
			if(_template == null ) return null;

			// The clone starts at the parent's origin with unit scale; the item later places
			// itself on screen through refreshView.
			WCGGGUIMonoSpecialHurtTipInfo faultMono = Object.Instantiate<WCGGGUIMonoSpecialHurtTipInfo>(_template);
			faultMono.transform.SetParent(_m_tParentTrans);
			faultMono.transform.localPosition = Vector3.zero;
			faultMono.transform.localScale    = Vector3.one;

			return new WCGGGUIWndSpecialHurtTipItem( faultMono );
        }

		protected override string	_warningTxt
		{
			get { return "LANRARIASpecialHurtTipUICache"; }
		}

		protected override void	_discardItem( WCGGGUIWndSpecialHurtTipItem _item )
		{
			if( _item != null )
			{
				_item.discard();
			}
		}

		protected override void	_onInit( WCGGGUIMonoSpecialHurtTipInfo _template )
		{
		}

		protected override void	_resetItem( WCGGGUIWndSpecialHurtTipItem _item )
		{
			if( _item != null ) {
				// Hiding the item runs its _onHideWnd, which unregisters its UPDATE handler so a
				// pooled item no longer counts down.
				_item.hideWnd();
			}
		}

		void SLGResCacheInterface.discard()
		{
			// Explicit interface member that forwards to the pool's inherited discard.
			discard();

		}
	}
}
