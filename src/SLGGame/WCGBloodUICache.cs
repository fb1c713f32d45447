/*
 * Keeps a pool of blood-bar windows built from a template, with the minimum and maximum counts
 * forwarded to the base cache controller. New items are cloned, placed under the parent transform
 * captured in the constructor and wrapped in a WCGGGUIWndBloodBar; resetting an item hides it and
 * discarding one discards it.
 */
using GarvaFen;
using SLGBattle;
using System;
using XLua;

namespace SLGGame
{
	[Hotfix]
	public partial class WCGBloodUICache : _AALUICacheController<WCGGGUIWndBloodBar, WCGGGUIMonoBloodBar>, SLGResCacheInterface
	{
		private UnityEngine.Transform _m_tParentTrans;
		public WCGBloodUICache(WCGGGUIMonoBlood _wnd, int _minCount, int _maxCount) : base(_minCount, _maxCount)
		{
			// With a null window the parent stays null, so SetParent(null) leaves each clone at
			// the scene root.
			if (null != _wnd)
			{
				this._m_tParentTrans = _wnd.transform;
			}
		}

		protected override WCGGGUIWndBloodBar _createItem(WCGGGUIMonoBloodBar _template)
		{
			if (_template == null)
			{
				return null;
			}
			WCGGGUIMonoBloodBar wcgggguimonoBloodBar = UnityEngine.Object.Instantiate<WCGGGUIMonoBloodBar>(_template);
			if (null == wcgggguimonoBloodBar)
			{
				return null;
			}
			wcgggguimonoBloodBar.transform.SetParent(this._m_tParentTrans);
			// SetParent keeps the world transform by default, so position and scale are reset
			// afterwards to sit at the parent's origin at unit scale.
			wcgggguimonoBloodBar.transform.localPosition = UnityEngine.Vector3.zero;
			wcgggguimonoBloodBar.transform.localScale = UnityEngine.Vector3.one;
			WCGGGUIWndBloodBar wcgggguiwndBloodBar = new WCGGGUIWndBloodBar(wcgggguimonoBloodBar);
			if (wcgggguiwndBloodBar == null)
			{
				ALCommon.releaseGameObj(wcgggguimonoBloodBar);
				return null;
			}
			return wcgggguiwndBloodBar;
		}

		protected override string _warningTxt
		{
			get
			{
				return "WCGBloodUICache";
			}
		}

		protected override void _discardItem(WCGGGUIWndBloodBar _item)
		{
			if (_item != null)
			{
				_item.discard();
			}
		}

		protected override void _onInit(WCGGGUIMonoBloodBar _template)
		{
		}

		protected override void _resetItem(WCGGGUIWndBloodBar _item)
		{
			if (_item != null)
			{
				_item.hideWnd();
			}
		}

		void SLGResCacheInterface.discard()
		{
			this.discard();
		}
	}
}
