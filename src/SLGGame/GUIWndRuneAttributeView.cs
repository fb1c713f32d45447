/*
 * Shows a NOTICE-layer popup that lists attribute and value pairs with an optional power change.
 * OpenWnd ignores a null or empty dictionary, and otherwise stores it with the power value and
 * calls showWnd, passing afterShowCallback, which hides the window. Each show runs SetData, which
 * fills pooled attribute rows, creates new rows from a template when the pool runs short, hides
 * any rows left over, and then updates the power display.
 */
using System;
using System.Collections.Generic;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using UnityEngine;
using Object = UnityEngine.Object;

namespace SLGGame
{
	public partial class GUIWndRuneAttributeView : SLGBasicUIWnd<GUIWndRuneAttributeView, GUIMonoRuneAttributeView>
	{
		public GUIWndRuneAttributeView() : base(GarvaFen.EALUIWndLayer.NOTICE)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoRuneAttributeView.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoRuneAttributeView.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		protected override void _onWndInitDone()
		{
			if (wnd == null)
				return;

			_m_lItemWndList = new List<GUIWndAttribute>();
		}

		protected override void _onShowWnd()
		{
			SetData();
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
		
		private void afterShowCallback()
		{
			hideWnd();
		}
		
		public void OpenWnd(Dictionary<EnumAttribute, float> _itemInfoList,int _power = 0)
		{
			if(null==_itemInfoList||_itemInfoList.Count == 0)
			{
				return;
			}

			itemInfoList = _itemInfoList;
			_m_vPower = _power;
			
			showWnd(afterShowCallback);
		}

		/// <summary>
		/// Rows are reused by position. Example: with 5 pooled rows and 3 pairs, rows 0 to 2 are
		/// refilled and shown, and rows 3 and 4 are hidden. If creating a new row returns null,
		/// that pair is skipped and index does not advance.
		/// </summary>
		private void SetData()
		{
			GUIWndAttribute _item = null;
			int index = 0;
			foreach (var item in itemInfoList)
			{
				if(index>= _m_lItemWndList.Count)
				{
					_item = addItemWnd();
					if(null==_item)	continue;
					
					_m_lItemWndList.Add(_item);
				}
				_item = _m_lItemWndList[index];
				_item.SetRuneAttr(item.Key, BizHero.GetStringAttrValue(item.Key,item.Value));
				_item.showWnd();
				++index;
			}

			for (int i = itemInfoList.Count;i < _m_lItemWndList.Count;i++ )
			{
				_m_lItemWndList[i].hideWnd();
			}

			SetPower();
		}

		/// <summary>
		/// A positive value plays a clip and shows the up marker. A negative value shows the down
		/// marker. Zero hides the whole power group.
		/// </summary>
		private void SetPower()
		{
			if(_m_vPower>0)
			{
				Singleton<PlayAudioMgr>.instance.playOneShotClip(20094);	
			}
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goUp, _m_vPower > 0);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goDown, _m_vPower < 0);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goPower, _m_vPower != 0);
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtPower, _m_vPower);
		}

		/// <summary>
		/// Clones the template row under goParent and resets its local position and scale, so the
		/// clone does not keep the template's transform values.
		/// </summary>
		private GUIWndAttribute addItemWnd()
		{
			GUIMonoAttribute mono = Object.Instantiate(wnd.attrMono);
			GUIWndAttribute ret = new GUIWndAttribute(mono);
			ret.wnd.transform.SetParent(wnd.goParent.transform);
			ret.wnd.transform.localPosition = Vector3.zero;
			ret.wnd.transform.localScale = Vector3.one;
			ret.showWnd();
			return ret;
		}
	}
}
