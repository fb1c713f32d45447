/*
 * Runs a popup for activating one rune slot on a hero. OpenShowInfoWnd stores the rune definition,
 * the slot index and the hero record, then shows the window. On each show, OnShowInfoWnd fills the
 * panel from that state: up to two attribute rows, the first material cost, the gold cost, and the
 * activate button's gray state and label. While the window is shown, both gold-update messages
 * rerun that refresh. The activate button repeats the material, gold and already-activated checks
 * before it sends BizHero.OnActorRune, and the two produce buttons close this window and open a
 * window for getting the missing material or gold.
 */
using System;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace SLGGame
{
	public partial class GUIWndRuneActive : SLGBasicUIWnd<GUIWndRuneActive, GUIMonoRuneActive>
	{
		public GUIWndRuneActive() : base(GarvaFen.EALUIWndLayer.ADDITION)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoRuneActive.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoRuneActive.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// Wraps each item mono that is present. Any wrapper whose mono is missing stays null, so
		/// later code checks it before use. The material slot opens its tooltip through OnClickItem
		/// and the gold slot through OnClickGold.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null != wnd.runeActiveItemMono)
			{
				runeActiveItem = new GUIWndBackpackItem(wnd.runeActiveItemMono);
			}

			if (null != wnd.condRuneActiveItemOne)
			{
				activeItemOne = new GUIWndBackpackItem(wnd.condRuneActiveItemOne);

				activeItemOne._m_dClickItemDelegate = OnClickItem;
			}

			if (null != wnd.condRuneActiveItemTwo)
			{
				activeItemTwo = new GUIWndBackpackItem(wnd.condRuneActiveItemTwo);

				activeItemTwo._m_dClickItemDelegate = OnClickGold;
			}
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnActive, _onClickActive);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnItemOneProduce, _onClickItemOneProduce);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnItemTwoProduce, _onClickItemTwoProduce);
		}

		protected override void _onShowWnd()
		{
			OnShowInfoWnd();

			// Either gold message rebuilds the whole panel through UpdateGold, so the counts and
			// the button state follow the player's gold while the window is open.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(UpdateGold));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(UpdateGold));
		}

		protected override void _onHideWnd()
		{
			// Mirrors the two registrations in _onShowWnd, so each show adds the callbacks and
			// each hide removes them.
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(UpdateGold));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(UpdateGold));
		}

		protected override void _onReset()
		{
		}

		/// <summary>
		/// Checks the mono fields rather than the wrappers, the same test _onWndInitDone used to
		/// decide which wrappers to create.
		/// </summary>
		protected override void _onDiscard()
		{
			if (null != wnd.runeActiveItemMono)
			{
				runeActiveItem.discard();
			}

			if (null != wnd.condRuneActiveItemOne)
			{
				activeItemOne.discard();
			}

			if (null != wnd.condRuneActiveItemTwo)
			{
				activeItemTwo.discard();
			}

			runeActiveItem = null;
			activeItemOne = null;
			activeItemTwo = null;
		}

		/// <summary>
		/// The checks run in a fixed order: the amount of the first CostMaterialList entry, then
		/// gold against CostGold, then whether the slot is already in the hero's rune list. The
		/// first one that fails shows its localized tip and returns before any request goes out.
		/// Only when all three pass are the hero id and slot index sent, and the window then hides.
		/// </summary>
		private void _onClickActive(GameObject _go)
		{
			Item _item = ItemTable.ItemsByKey(item.CostMaterialList(0).Value.ItemType);

			if (!Singleton<ItemMgr>.instance.IsEnough(_item.Id, item.CostMaterialList(0).Value.ItemNum))
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RuneNotEnough"));
				return;
			}

			if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, item.CostGold))
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoldNotEnough"));
				return;
			}

			if (IsActivated(index, hero))
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RuneActivated"));
				return;
			}

			BizHero.OnActorRune(hero.hero_id,index);
			hideWnd();
		}

		private void _onClickClose(GameObject _go)
		{
			hideWnd();
		}

		/// <summary>
		/// Hides this window first, then opens the source window for the material id that
		/// OnShowInfoWnd cached in itemOneRefId.
		/// </summary>
		private void _onClickItemOneProduce(GameObject _go)
		{
			hideWnd();

			GUIWndSource.instance.OpenWnd(itemOneRefId);
		}

		private void _onClickItemTwoProduce(GameObject _go)
		{
			hideWnd();

			GUIWndResBundleUse.instance.OpenWindow(EnumItemType.Gold, item.CostGold);
		}

		/// <summary>
		/// The hero is looked up again by id through BizHero instead of keeping the object passed
		/// in, so IsActivated reads the record that BizHero returns. These fields must be set
		/// before showWnd, because _onShowWnd reads them at once.
		/// </summary>
		public void OpenShowInfoWnd(HeroRune _runeObj,int _index,HeroModule.DataHero _hero)
		{
			index = _index;
			hero  = BizHero.GetDataHero(_hero.hero_id);
			item = _runeObj;

			showWnd();
		}

		/// <summary>
		/// Reads the first Icon and the first CostMaterialList entry of item without checking that
		/// they exist. If AttributeTypeLength is 1, row one is filled and shown, and row two is
		/// hidden while still holding its old text.
		/// </summary>
		private void OnShowInfoWnd()
		{
			if (null != runeActiveItem)
			{
				runeActiveItem.SetItemData(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId, item.Name);
			}

			if (item.AttributeTypeLength > 0)
			{
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAttrNameOne, SLGLanguageSqlite.instance.GetLanguage(item.AttributeType(0).Value.Type.ToString()));
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAttrValueOne, StringUtil.StringBuild("+", BizHero.GetStringAttrValue(item.AttributeType(0).Value.Type, item.AttributeType(0).Value.Value)));
			}
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAttrNameOne.gameObject, item.AttributeTypeLength > 0);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAttrValueOne.gameObject, item.AttributeTypeLength > 0);
			
			if (item.AttributeTypeLength > 1)
			{
				GarvaFen.ALUGUICommon.setLabelTxt(  wnd.txtAttrNameTwo, SLGLanguageSqlite.instance.GetLanguage(item.AttributeType(1).Value.Type.ToString()));
				GarvaFen.ALUGUICommon.setLabelTxt(  wnd.txtAttrValueTwo, StringUtil.StringBuild("+", BizHero.GetStringAttrValue(item.AttributeType(1).Value.Type, item.AttributeType(1).Value.Value)));
			}
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAttrNameTwo.gameObject, item.AttributeTypeLength > 1);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAttrValueTwo.gameObject, item.AttributeTypeLength > 1);

			Item _itemProduce = ItemTable.ItemsByKey(item.CostMaterialList(0).Value.ItemType);
			ItemInfo _itemInfoOne = new ItemInfo();
			_itemInfoOne.SetData(_itemProduce.Id);
			if (null != activeItemOne)
			{
				activeItemOne.SetResItemData(_itemInfoOne);
			}

			itemOneRefId = _itemProduce.Id;
			isEnoughItem = Singleton<ItemMgr>.instance.IsEnough(_itemProduce.Id, item.CostMaterialList(0).Value.ItemNum);

			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCountOne, Singleton<ItemMgr>.instance.GetStringItemCount(_itemProduce.Id, item.CostMaterialList(0).Value.ItemNum));

			Item _itemGold = ItemTable.ItemsByKey((int)EnumItemType.Gold);
			ItemInfo _itemInfoTwo = new ItemInfo();
			_itemInfoTwo.SetData(_itemGold.Id);
			if (null != activeItemTwo)
			{
				activeItemTwo.SetResItemData(_itemInfoTwo);
			}

			this.isEnoughGold = Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(_itemGold.ItemType, item.CostGold);
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCountrTwo, Singleton<CurrencyMgr>.instance.GetStringCurrencyValue(_itemGold.ItemType, item.CostGold));

			// Example: with enough material and gold, but with index already present in
			// RuneInfoList, the result is false, the button is grayed and its label shows the
			// "RuneActivated" text.
			isCanActive = Singleton<ItemMgr>.instance.IsEnough(_itemProduce.Id, item.CostMaterialList(0).Value.ItemNum)
				          && Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(_itemGold.ItemType, item.CostGold) && !IsActivated(index, hero);

			if (isCanActive)
			{
				SLGGameCommonInfo.disgrayImage(wnd.btnActive.GetComponent<Image>());
			}
			else
			{
				SLGGameCommonInfo.grayImage(wnd.btnActive.GetComponent<Image>());
			}
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtActive, !IsActivated(index, hero) ? SLGLanguageSqlite.instance.GetLanguage("RuneActivat") : SLGLanguageSqlite.instance.GetLanguage("RuneActivated"));
		}

		/// <summary>
		/// Scans the hero's rune list in order and returns true on the first entry whose getIndex
		/// equals _index. An empty list gives false.
		/// </summary>
		private bool IsActivated(int _index, DataHero _hero)
		{
			for (int i = 0; i < _hero.RuneInfoList.Count; i++)
			{
				if (_hero.RuneInfoList[i].getIndex() == _index)
				{
					return true;
				}
			}

			return false;
		}

		private void OnClickItem(GUIWndBackpackItem _item)
		{
			Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
		}

		/// <summary>
		/// Does the same as OnClickItem, showing a top-side tooltip for the clicked slot's data.
		/// </summary>
		private void OnClickGold(GUIWndBackpackItem _item)
		{
			Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);

		}

		private void UpdateGold(object _objs)
		{
			OnShowInfoWnd();
		}
	}
}
