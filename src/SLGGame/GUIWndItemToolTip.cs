/*
 * Shows a tooltip on the notice layer for one of three kinds of content: an item with its
 * description and owned count, a troop skill, or a city science entry. Each open method records
 * the kind, its data and an optional object, then calls showWnd. _onShowWnd then fills the shared
 * item view and labels to match that kind. The object list handed to SetSLGGraphicRaycaster is
 * emptied on hide and on reset, so it has to be supplied again before each show.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GUIWndItemToolTip : SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>
	{
		public GUIWndItemToolTip():
			base(EALUIWndLayer.NOTICE)
		{
		}
		
		protected override string _monoAssetPath
		{
			get { return GUIMonoItemToolTip.assetPath; }
		}
		protected override string _monoObjName
		{
			get { return GUIMonoItemToolTip.objName; }
		}
		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		protected override void _onShowWnd()
		{
			// A list supplied through SetNoCloseGameObjectList takes precedence; the single object
			// from the open call is used only when that list is empty.
			if (noCloseGameObjectList.Count == 0 && noCloseGo != null)
			{
				noCloseGameObjectList.Add(noCloseGo);
			}
			
			SetSLGGraphicRaycaster(noCloseGameObjectList, null);

			switch (enterType)
			{
				case EnterType.Item:
					itemWnd.SetItemData(info, true, true);
					var _givenWay = SLGLanguageSqlite.instance.GetLanguage(info.itemRef.Des);
					ALUGUICommon.setLabelTxt(wnd.txtDesc, _givenWay);
					ALUGUICommon.setLabelTxt(wnd.txtHave, GetCount(info.itemRef));
					ALUGUICommon.setGameObjEnable(wnd.goHave, true);
					ALUGUICommon.setGameObjEnable(wnd.txtType, false);
					break;
				//兵种技能
				case EnterType.HeroSkill:
					itemWnd.SetItemData(skillLevel);
					ALUGUICommon.setLabelTxt(wnd.txtDesc, SLGLanguageSqlite.instance.GetLanguage(skillLevel.Desc));
					// Skill tooltips show a fixed type label; the other two kinds hide it.
					ALUGUICommon.setLabelTxt(wnd.txtType, "兵种被动");
					ALUGUICommon.setGameObjEnable(wnd.goHave, false);
					ALUGUICommon.setGameObjEnable(wnd.txtType, true);
					break;
				//科技技能
				case EnterType.CitySkill :
					var cityScienceTypeDoc = CityScienceTypeDocTable.CityScienceTypeDocsByKey(citySkillID);
					var cityScienceDoc = CityScienceDocTable.CityScienceDocsByKey(TransitionUtil.GetScienceSkillID(cityScienceTypeDoc.Id, citySkillLevel));
					itemWnd.SetItemData(cityScienceTypeDoc);
					ALUGUICommon.setLabelTxt(wnd.txtDesc, SLGLanguageSqlite.instance.GetLanguage(cityScienceTypeDoc.ScienceIntroduce));
					ALUGUICommon.setLabelTxt(wnd.txtType, string.Empty);
					ALUGUICommon.setGameObjEnable(wnd.goHave, false);
					ALUGUICommon.setGameObjEnable(wnd.txtType, false);
					break;
			}
		}

		protected override void _onHideWnd()
		{
			if (noCloseGameObjectList.Count > 0)
			{
				noCloseGameObjectList.Clear();
			}
		}
		
		protected override void _onReset()
		{
			if (itemWnd != null)
			{
				itemWnd.resetWnd();
			}
			if (noCloseGameObjectList.Count > 0)
			{
				noCloseGameObjectList.Clear();
			}
		}
		
		protected override void _onDiscard()
		{
			if (itemWnd != null)
			{
				itemWnd.discard();
			}
			itemWnd = null;
			if (noCloseGameObjectList != null && noCloseGameObjectList.Count > 0)
			{
				noCloseGameObjectList.Clear();
			}
			// After discard the list is null until _onWndInitDone or SetNoCloseGameObjectList
			// creates it again.
			noCloseGameObjectList = null;
		}

		protected override void _onWndInitDone()
		{
			if (null != wnd.itemMono)
			{
				// The item view exists only when the prefab provides itemMono, which is why reset
				// and discard check it for null.
				itemWnd = new GUIWndBackpackItem(wnd.itemMono);
			}
			if (noCloseGameObjectList == null)
			{
				noCloseGameObjectList = new List<GameObject>();
			}
		}

		public void SetNoCloseGameObjectList(List<GameObject> _objLists)
		{
			if (noCloseGameObjectList == null)
			{
				noCloseGameObjectList = new List<GameObject>();
			}
			// Replaces the contents rather than appending; a null or empty argument leaves the
			// list empty.
			noCloseGameObjectList.Clear();
			if (_objLists != null && _objLists.Count > 0)
			{
				noCloseGameObjectList.AddRange(_objLists);
			}
		}

		public void OpenWnd(ItemInfo _info, GameObject _noCloseGameObject = null)
		{
			enterType = EnterType.Item;
			info = _info;
			noCloseGo = _noCloseGameObject;
			showWnd();
		}

		//兵种技能
		public void OpenWnd(SkillLevel _skillLevel, GameObject _noCloseGameObject = null)
		{
			enterType = EnterType.HeroSkill;
			skillLevel = _skillLevel;
			noCloseGo = _noCloseGameObject;
			showWnd();
		}

		//城建科技
		public void OpenCitySkillDetailWnd(int _scienceID, int _cityLevel, GameObject _noCloseGameObject = null)
		{
			enterType = EnterType.CitySkill;
			citySkillID = _scienceID;
			citySkillLevel = _cityLevel;
			noCloseGo = _noCloseGameObject;
			showWnd();
		}
		
		private int GetCount(Item _itemRef)
		{
			var _count = 0;
			// Currency items report the total held for their ItemType; any other item reports the
			// count for its Id.
			if (CurrencyMgr.instance.IsCurrencyType(_itemRef.ItemType))
			{
				_count = CurrencyMgr.instance.GetItemAllValue(_itemRef.ItemType);
			}
			else
			{
				_count = ItemMgr.instance.GetItemCount(_itemRef.Id);
			}
			return _count;
		}
	}
}
