/*
 * Drives one rune slot cell. SetRuneInfo stores a RuneGroupData, loads its icon and sets the
 * frame, the markers and the effect from its activation status. SetRuneMax switches the cell to a
 * max state that ignores clicks until the next SetRuneInfo. A click passes the stored rune
 * definition and index to _m_dClickItemDelegate, which the owner assigns. Reset releases only the
 * icon texture, while discard releases the sprite wrapper and clears every reference.
 */
using static SLGGame.HeroModule;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndRuneItem : GarvaFen._ATALBasicUISubWnd<GUIMonoRuneItem>
	{
		public GUIWndRuneItem(GUIMonoRuneItem _wnd):base(_wnd)
		{
			
		}

		public RuneGroupData RuneInfo
		{
			get{ return runeInfo;}
		}

		protected override void _onWndInitDone()
		{
			if (null != wnd.iconBg)
			{
				_m_wIconBg = new WCGGuiWndSprite(wnd.iconBg);
			}

			GarvaFen.ALUGUICommon.combineBtnClick(wnd.goSelect, _onClickSelectButton);
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			if(_m_wIconBg != null)
			{
				_m_wIconBg.discardTexture();
			}
		}

		protected override void _onDiscard()
		{	
			if(_m_wIconBg != null)
			{
				_m_wIconBg.discard();
			}
			_m_wIconBg = null;
			_m_dClickItemDelegate = null;
			runeInfo = null;
		}

		/// <summary>
		/// Checks isRuneMax first, so a cell in the max state never calls the delegate.
		/// </summary>
		private void _onClickSelectButton(GameObject _go)
		{
			if (isRuneMax)
				return;
			
			if(null != _m_dClickItemDelegate)
			{
				_m_dClickItemDelegate (runeInfo.refRuneObj, runeInfo.index);
			}
		}

		/// <summary>
		/// Clears the max state on each call. NotActivated grays the cell and shows the plus
		/// marker, BeActiviated grays it and shows the activated marker, and Activiated restores
		/// color and turns on the effect. Any status not listed in the switch leaves the previous
		/// visuals as they were, except goActivatedImg, which the last line always sets.
		/// </summary>
		public void SetRuneInfo(RuneGroupData _runeGroup)
		{
			isRuneMax = false;
			runeInfo = _runeGroup;
			var _runeObj = _runeGroup.refRuneObj;
			if (_m_wIconBg != null)
			{
				_m_wIconBg.showWnd();
				_m_wIconBg.setTexture(_runeObj.Icon(0).Value.MainId, _runeObj.Icon(0).Value.SubId);
			}

			switch (_runeGroup.status)
			{
			case ActivationStatus.NotActivated:
				SLGGameCommonInfo.grayImage(wnd.iconFrame);
				SLGGameCommonInfo.grayImage(_m_wIconBg.image);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconActivated, false);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconPlus, true);
				GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goActivatedEffect);
				break;
			case ActivationStatus.BeActiviated:
				SLGGameCommonInfo.grayImage(wnd.iconFrame);
				SLGGameCommonInfo.grayImage(_m_wIconBg.image);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconActivated, true);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconPlus, false);
				GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goActivatedEffect);
				break;
			case ActivationStatus.Activiated:
				SLGGameCommonInfo.disgrayImage(wnd.iconFrame);
				SLGGameCommonInfo.disgrayImage(_m_wIconBg.image);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconActivated, false);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconPlus, false);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivatedEffect);
				break;
			}

			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivatedImg, _runeGroup.status == ActivationStatus.Activiated);
		}

		/// <summary>
		/// Leaves runeInfo as it is, so the cell keeps its last data while clicks are blocked.
		/// </summary>
		public void SetRuneMax()
		{
			isRuneMax = true;
			if(_m_wIconBg != null)
			{
				SLGGameCommonInfo.disgrayImage(wnd.iconFrame);
				SLGGameCommonInfo.disgrayImage(_m_wIconBg.image);
			}
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconActivated, false);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.iconPlus, false);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivatedEffect);
		}

		/// <summary>
		/// Plays an effect through ManekiMgr at goActivateEffect's world position, passing that
		/// object and the NORMAL layer along.
		/// </summary>
		public void PlayActivateEffect()
		{
			Singleton<ManekiMgr>.instance.PlaySfxByMS(wnd.goActivateEffect.transform.position, 6000,
				1062,null,GarvaFen.EALUIWndLayer.NORMAL,wnd.goActivateEffect);
		}
	}
}
