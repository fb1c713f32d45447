/*
 * Fills one equipment grid cell with quality background, frame, icon, name, and either a star row
 * or a "+level" label, then adds markers that depend on how the list is used. SetItemData draws
 * the common parts, and SetDataInfo calls it before setting wear, red-dot and lock overlays for
 * the chosen usage. The three sprite wrappers exist only when their image is present, so every use
 * checks them for null. Reset releases their textures but keeps the wrappers, while discard also
 * drops them.
 */
using GarvaFen;
using genTable;
using System;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
	public partial class GUIWndEquipInfoItem : _ATALUGUIBasicGridItemWnd<GUIMonoEquipInfoItem>
	{
		public GUIWndEquipInfoItem(GUIMonoEquipInfoItem _wnd) : base(_wnd)
		{
		}

		public EquipmentInfo Info
		{
			get
			{
				return this.info;
			}
		}

		protected override void _onWndInitDone()
		{
			if (null != this.wnd.imgBg)
			{
				this._m_wIconBg = new WCGGuiWndSprite(this.wnd.imgBg);
			}
			if (null != this.wnd.imgQuality)
			{
				this._m_wIconQuality = new WCGGuiWndSprite(this.wnd.imgQuality);
			}
			if (null != this.wnd.imgIcon)
			{
				this._m_wIcon = new WCGGuiWndSprite(this.wnd.imgIcon);
			}
			// Info reads null until SetItemData stores an item.
			this.info = null;
			// A press on the select button reaches OnClickItem, which passes this item to the
			// click delegate if one is set.
			ALUGUICommon.combineBtnClick(this.wnd.btnSelect, new Action<GameObject>(this.OnClickItem));
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			if (this._m_wIconBg != null)
			{
				this._m_wIconBg.discardTexture();
			}
			if (this._m_wIconQuality != null)
			{
				this._m_wIconQuality.discardTexture();
			}
			if (this._m_wIcon != null)
			{
				this._m_wIcon.discardTexture();
			}
		}

		protected override void _onDiscard()
		{
			if (this._m_wIconBg != null)
			{
				this._m_wIconBg.discardTexture();
			}
			this._m_wIconBg = null;
			if (this._m_wIconQuality != null)
			{
				this._m_wIconQuality.discardTexture();
			}
			this._m_wIconQuality = null;
			if (this._m_wIcon != null)
			{
				this._m_wIcon.discardTexture();
			}
			this._m_wIcon = null;
		}

		private void OnClickItem(GameObject _go)
		{
			if (this._m_dClickItemDelegate != null)
			{
				this._m_dClickItemDelegate(this);
			}
		}

		public void SetItemData(EquipmentInfo _info)
		{
			// The item is stored before the null check, so a null call leaves Info null and the
			// cell reset.
			this.info = _info;
			if (_info == null)
			{
				this.resetWnd();
				Debug.LogError("没有装备数据");
				return;
			}
			if (this._m_wIconBg != null)
			{
				this._m_wIconBg.showWnd();
				// Background and frame textures are both chosen by item quality, and each lookup
				// runs twice, once for the main id and once for the sub id.
				this._m_wIconBg.setTexture(Singleton<ItemMgr>.instance.GetItemBgTexture(_info.itemRef.Quality).MainId, Singleton<ItemMgr>.instance.GetItemBgTexture(_info.itemRef.Quality).SubId);
			}
			if (this._m_wIconQuality != null)
			{
				this._m_wIconQuality.showWnd();
				this._m_wIconQuality.setTexture(Singleton<ItemMgr>.instance.GetItemFrameTexture(_info.itemRef.Quality).MainId, Singleton<ItemMgr>.instance.GetItemFrameTexture(_info.itemRef.Quality).SubId);
			}
			if (this._m_wIcon != null)
			{
				this._m_wIcon.showWnd();
				StructCommonResource structCommonResource = _info.itemRef.Icon(0).Value;
				int mainId = structCommonResource.MainId;
				StructCommonResource structCommonResource2 = _info.itemRef.Icon(0).Value;
				this._m_wIcon.setTexture(mainId, structCommonResource2.SubId);
			}
			ALUGUICommon.setLabelTxt(this.wnd.name, SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.NameKey));
			// Artifacts show stars, and star i is lit while i < level, so level 3 with five stars
			// lights the first three. Equipment hides the stars and shows the number only above
			// level 0, so level 2 reads "+2". Other types change neither.
			if (_info.equipInfoRef.EquipType == EnumItemType.Artifact)
			{
				ALUGUICommon.setGameObjDisable(this.wnd.goNumber);
				ALUGUICommon.setGameObjEnable(this.wnd.goStarsParent);
				for (int i = 0; i < this.wnd.goStars.Count; i++)
				{
					ALUGUICommon.setGameObjEnable(this.wnd.goStars[i], i < _info.level);
				}
			}
			else if (_info.equipInfoRef.EquipType == EnumItemType.Equip)
			{
				ALUGUICommon.setGameObjDisable(this.wnd.goStarsParent);
				ALUGUICommon.setGameObjEnable(this.wnd.goNumber, _info.level > 0);
				ALUGUICommon.setLabelTxt(this.wnd.number, StringUtil.StringBuild(new object[]
				{
					"+",
					_info.level
				}));
			}
			this.showWnd();
		}

		public void SetDataInfo(EquipmentInfo _info, EquipUsageType _equipUsageType = EquipUsageType.None)
		{
			if (_info == null)
			{
				// Unlike SetItemData, a null item returns here without resetting the cell.
				return;
			}
			this.SetItemData(_info);
			switch (_equipUsageType)
			{
			case EquipUsageType.HeroEquip:
			{
				// An ownerCardId of 0 or less means unworn, so neither marker shows. Otherwise the
				// owner is compared with the hero open in the hero info window.
				int curHeroId = SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.CurHeroData.hero_id;
				ALUGUICommon.setGameObjEnable(this.wnd.goSelfWear, _info.ownerCardId > 0 && _info.ownerCardId == curHeroId);
				ALUGUICommon.setGameObjEnable(this.wnd.goOtherWear, _info.ownerCardId > 0 && _info.ownerCardId != curHeroId);
				break;
			}
			case EquipUsageType.ArtifactForge:
				// The red dot needs the item to be forgeable and its forge requirement met, and
				// the lock text shows the required building level.
				ALUGUICommon.setGameObjEnable(this.wnd.goRedIcon, Singleton<ItemMgr>.instance.IsCanForge(_info.refID) && this.IsUnlockArtifact(_info));
				ALUGUICommon.setGameObjEnable(this.wnd.goSpecial, !this.IsUnlockArtifact(_info));
				ALUGUICommon.setLabelTxt(this.wnd.txtSpecial, SLGLanguageSqlite.instance.getLanguage("TreasureUnlock1", Singleton<CityBuildModel>.instance.GetBuildingLevel(_info.equipInfoRef.RequireId)));
				break;
			case EquipUsageType.ArtifactUpgrade:
			{
				ALUGUICommon.setGameObjEnable(this.wnd.goWear, _info.ownerCardId > 0);
				ALUGUICommon.setGameObjEnable(this.wnd.goSpecial, !this.IsUnlockArtifact(_info));
				ALUGUICommon.setLabelTxt(this.wnd.txtSpecial, SLGLanguageSqlite.instance.getLanguage("TreasureUnlock1", Singleton<CityBuildModel>.instance.GetBuildingLevel(_info.equipInfoRef.RequireId)));
				// The upgrade dot needs all of these: the item is worn, it has a promoted id, its
				// owner gets a team result other than -1, the promoted item can be forged, and the
				// artifact is unlocked.
				bool value = _info.ownerCardId > 0 && _info.equipInfoRef.PromotedId > 0 && Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_info.ownerCardId) != -1 && Singleton<ItemMgr>.instance.IsCanForge(_info.equipInfoRef.PromotedId) && this.IsUnlockArtifact(_info);
				ALUGUICommon.setGameObjEnable(this.wnd.goRedIcon, value);
				break;
			}
			}
		}

		public void SetCount(string _count)
		{
			// This enables the number label itself, not the goNumber parent that SetItemData
			// toggles.
			ALUGUICommon.setGameObjEnable(this.wnd.number);
			ALUGUICommon.setLabelTxt(this.wnd.number, _count);
		}

		public void SetRedIcon(bool _show)
		{
			ALUGUICommon.setGameObjEnable(this.wnd.goRedIcon, _show);
		}

		public void SetSelectFrame(bool _isShow)
		{
			ALUGUICommon.setGameObjEnable(this.wnd.goSelectFrame, _isShow);
			if (_isShow)
			{
				// Selecting broadcasts this item so listeners can update the equipment detail
				// view.
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, this);
			}
		}

		public bool IsUnlockArtifact(EquipmentInfo _info)
		{
			// For example, a forge at level 5 against a required level of 6 leaves the artifact
			// locked.
			return Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Froge).Level >= Singleton<CityBuildModel>.instance.GetBuildingLevel(_info.equipInfoRef.RequireId);
		}
	}
}
