/*
 * Renders one grid cell of a backpack-style list from several kinds of data: an inventory item, a
 * reward, a skill level, a science type, or a raw texture id pair. Init wraps the view's
 * background, frame and icon images in sprite wrappers and hooks the select button. Reset releases
 * only the textures; discard releases the wrappers and the click delegate. The SetItemData
 * overloads pick background and frame textures by item type and quality through ItemMgr, then
 * switch labels and badges on or off. The ItemReward overload calls Clear first, so badges left
 * from an earlier binding of the same cell are hidden.
 */
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;
using SLGGame.RefData;
using GarvaFen;
using TableSupport;
using GameFramework;
using ScrollRectExtension;
using Entitas;
using SLGGame;

namespace SLGGame
{
	public partial class GUIWndBackpackItem:
	_ATALUGUIBasicGridItemWnd<GUIMonoBackpackItem>
	{
		#region 构造函数

		/// <summary>
		/// The sprite wrappers are not built here; _onWndInitDone creates them once the view is
		/// ready.
		/// </summary>
		public GUIWndBackpackItem(GUIMonoBackpackItem _wnd) :
        base(_wnd)
		{
            
		}
        /// <summary>
        /// Holds the last ItemInfo bound by SetItemData(ItemInfo), SetItemData(ItemReward) or
        /// SetResItemData. The skill, science and texture overloads leave it unchanged, so after
        /// those calls it can still describe an earlier item.
        /// </summary>
        public ItemInfo ItemData
        {
            get { return itemData; }
        }

        /// <summary>
        /// Set only by SetItemData(ItemReward) and SetResItemData. SetItemData(ItemInfo) does not
        /// touch it, so after that call it may still hold a reward from an earlier binding.
        /// </summary>
        public ItemReward ItemRewardData
        {
            get { return itemRewardData; }
        }
        #endregion

        #region 初始化

		/// <summary>
		/// Each wrapper is created only when its image exists, so every later use null-checks the
		/// wrapper before touching it. The select button is hooked even when some images are
		/// absent.
		/// </summary>
		protected override void _onWndInitDone()
		{
		    if(null == wnd)
		    {
		        return;
		    }
			
			if(null != wnd.imgBg)
			{
				_m_wIconBg = new WCGGuiWndSprite(wnd.imgBg);
			}
			
			if(null != wnd.imgQuality)
			{
				_m_wIconQuality = new WCGGuiWndSprite(wnd.imgQuality);
			}
			
			if(null != wnd.imgIcon)
			{
				_m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
			}
			
				ALUGUICommon.combineBtnClick(wnd.btnSelect,_onClickSelectButton);
		}

		protected override void _onShowWnd()
		{
			
		}

		protected override void _onHideWnd()
		{
			
		}

		/// <summary>
		/// Releases textures but keeps the wrappers, so a reused cell can take new textures without
		/// rebuilding them.
		/// </summary>
		protected override void _onReset()
		{
			if(_m_wIconBg != null)
			{
				_m_wIconBg.discardTexture();
			}
			
			if(_m_wIconQuality != null)
			{
				_m_wIconQuality.discardTexture();
			}
			
			if(_m_wIcon != null)
			{
				_m_wIcon.discardTexture();
			}
		}

		/// <summary>
		/// Unlike reset, this also nulls each wrapper, so any later SetItemData call skips every
		/// image step.
		/// </summary>
		protected override void _onDiscard()
		{
			if(_m_wIconBg != null)
			{
				_m_wIconBg.discard();
			}
			_m_wIconBg = null;
			
			if(_m_wIconQuality != null)
			{
				_m_wIconQuality.discard();
			}
			_m_wIconQuality = null;
			
			if(_m_wIcon != null)
			{
				_m_wIcon.discard();
			}
			_m_wIcon = null;
            // Dropping the delegate stops a discarded cell from forwarding clicks to its old
            // owner.
            _m_dClickItemDelegate = null;
		}

		#endregion


        #region 显示
        /// <summary>
        /// 显示道具
        /// </summary>
        public void SetItemData(ItemInfo _data,bool _showName,bool _showNumber=true)
        {
            // A null item returns at once and leaves the previous display and ItemData as they
            // were.
            if (_data == null)
            {
                return;
            }

            // There is no Clear call here, so stars, shard and hero badges keep whatever state the
            // last binding left them in. Only goHeroShard and goEquipShard are reset further down.
            itemData = _data;

            if (null != _m_wIconBg)
            {
                _m_wIconBg.showWnd();
                // Heroes use a card background and every other type uses an item background; both
                // are looked up by the item's Quality.
                if (_data.itemRef.ItemType == EnumItemType.Hero)
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).SubId);

                }
                else
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).SubId);
                }
            }

            if (null != _m_wIconQuality)
            {
                _m_wIconQuality.showWnd();
                // The frame choice has three cases: a hero frame, a fragment frame for EquipChip
                // and HeroCardShard, and the plain item frame for everything else.
                if (_data.itemRef.ItemType == EnumItemType.Hero)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).SubId);
                }
                else if (_data.itemRef.ItemType == EnumItemType.EquipChip || _data.itemRef.ItemType==EnumItemType.HeroCardShard)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).SubId);
                }
                else
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).SubId);
                }                           
            }

            if (null != _m_wIcon)
            {
                _m_wIcon.showWnd();
                // The icon always comes from the item's first icon entry, Icon(0).
                _m_wIcon.setTexture(
                    _data.itemRef.Icon(0).Value.MainId,
                    _data.itemRef.Icon(0).Value.SubId);
            }

            EnumItemType _type = _data.itemRef.ItemType;
            // The special area is visible only for ResBundle and SpeedUp items. Its text comes
            // from the matching table row keyed by the item Id: the bundle quantity for a
            // ResBundle, or the formatted duration for a SpeedUp.
            ALUGUICommon.setGameObjEnable(wnd.goSpecial,
                _type == EnumItemType.ResBundle || _type == EnumItemType.SpeedUp);

            if (_type == EnumItemType.ResBundle)
            {
                ResBundle _ref = ResBundleTable.ResBundlesByKey(_data.itemRef.Id);
                ALUGUICommon.setLabelTxt(wnd.txtSpecial,
                    StringUtil.UintConversionReal(_ref.Quantity));
            }
            else if (_type == EnumItemType.SpeedUp)
            {
                SpeedUp _ref = SpeedUpTable.SpeedUpsByKey(_data.itemRef.Id);
                ALUGUICommon.setLabelTxt(wnd.txtSpecial,
                    TimeUtil.GetFormatTime(_ref.Time));
            }

            // The count is formatted with UintConversionWithoutK, and the name is wrapped in the
            // quality string for the item's Quality.
            ALUGUICommon.setLabelTxt(wnd.number,StringUtil.UintConversionWithoutK(_data.count));
            ALUGUICommon.setLabelTxt(wnd.name,
                TransitionUtil.GetQualityString(_data.itemRef.Quality, SLGLanguageSqlite.instance.GetLanguage(_data.itemRef.NameKey)));

            // This overload hides both shard badges whatever the item type.
            ALUGUICommon.setGameObjEnable(wnd.goHeroShard, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipShard, false);

            // Visibility is applied last, so the texts above are filled in even when their labels
            // end up hidden.
            ALUGUICommon.setGameObjEnable(wnd.name, _showName);
            ALUGUICommon.setGameObjEnable(wnd.number, _showNumber);

        }

        public void SetItemData(ItemReward _data, bool _showName = false, bool _showNumber = true,bool _showQuality=true)
        {
            if (_data == null)
            {
                return;
            }

            // Clear hides stars, shard, number, name, first-drop and hero markers and blanks the
            // equip level. The code below then switches back on only what this reward needs.
            Clear();

            itemRewardData = _data;
            // An ItemInfo is built from the reward, so ItemData stays consistent with
            // ItemRewardData for click handlers.
            itemData = new ItemInfo(_data.itemRef, _data.count);

            if (null != _m_wIconBg)
            {
                _m_wIconBg.showWnd();
                // Background and frame are chosen by the reward's itemType, while the special area
                // below goes by itemRef.ItemType.
                if (_data.itemType == EnumItemType.Hero)
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).SubId);

                }
                else
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).SubId);
                }
            }

            if (null != _m_wIconQuality)
            {
                _m_wIconQuality.showWnd();
                if (_data.itemType == EnumItemType.Hero)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).SubId);
                }
                else if (_data.itemType == EnumItemType.EquipChip || _data.itemType==EnumItemType.HeroCardShard)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).SubId);
                }
                else
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).SubId);
                }
            }

            if (null != _m_wIcon)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(
                    _data.itemRef.Icon(0).Value.MainId,
                    _data.itemRef.Icon(0).Value.SubId);
            }

            EnumItemType _type = _data.itemRef.ItemType;
            ALUGUICommon.setGameObjEnable(wnd.goSpecial,
                _type == EnumItemType.ResBundle || _type == EnumItemType.SpeedUp);

            if (_type == EnumItemType.ResBundle)
            {
                ResBundle _ref = ResBundleTable.ResBundlesByKey(_data.itemRef.Id);
                ALUGUICommon.setLabelTxt(wnd.txtSpecial,
                    StringUtil.UintConversionReal(_ref.Quantity));
            }
            else if (_type == EnumItemType.SpeedUp)
            {
                SpeedUp _ref = SpeedUpTable.SpeedUpsByKey(_data.itemRef.Id);
                ALUGUICommon.setLabelTxt(wnd.txtSpecial,
                    TimeUtil.GetFormatTime(_ref.Time));
            }

            // Stars are hidden for every reward, so SetStar must be called after this method for
            // stars to show.
            ALUGUICommon.setGameObjEnable(wnd.goStarsParent, false);

            ALUGUICommon.setGameObjEnable(wnd.imgShard,false);
            // The number is shown according to _showNumber and given the formatted count here. The
            // switch below can replace that text or hide the label.
            ALUGUICommon.setGameObjEnable(wnd.number, _showNumber);
            ALUGUICommon.setLabelTxt(wnd.number, StringUtil.UintConversionWithoutK(_data.count));
            string _name = SLGLanguageSqlite.instance.GetLanguage(_data.itemRef.NameKey);
            switch (_data.itemType)
            {
                case EnumItemType.Equip:{
                	// The equip level shows only when level is above 0 and _showNumber is true.
                	// For example, level 0 stays hidden, and level 3 with _showNumber shows "+3".
                	// The text is set even when the label is hidden.
                	ALUGUICommon.setGameObjEnable(wnd.txtEquipLevel,_data.level<=0?false:_showNumber);
                	ALUGUICommon.setLabelTxt(wnd.txtEquipLevel, "+" + _data.level);
                }break;
                case EnumItemType.Artifact:{
                	// Artifacts replace the default count text with ItemMgr's basic count string,
                	// called with 1 as the second argument.
                	ALUGUICommon.setLabelTxt(wnd.number,Singleton<ItemMgr>.instance.GetBasicStringItemCount(_data.count,1));
                }break;
                case EnumItemType.EquipChip:
                {
                	ALUGUICommon.setLabelTxt(wnd.number,StringUtil.UintConversionWithoutK(_data.count));
                	// The shard image is visible only when ItemMgr reports that this reward can be
                	// merged.
                	ALUGUICommon.setGameObjEnable(wnd.imgShard,Singleton<ItemMgr>.instance.GetCanMerge(_data));
                }break;
                case EnumItemType.Hero:
                {
                    
                    // For heroes the hero image is enabled and the count is hidden regardless of
                    // _showNumber. The name comes from the actor table row keyed by the item Id
                    // rather than from the item's NameKey.
                    ALUGUICommon.setGameObjEnable(wnd.imgHero);
                    ALUGUICommon.setGameObjEnable(wnd.number,false);
                    Actor _actorRef = ActorTable.ActorsByKey(_data.itemRef.Id);
                    _name = SLGLanguageSqlite.instance.GetLanguage(_actorRef.Name);
                }break;
			    case EnumItemType.HeroCardShard:{
                    ALUGUICommon.setGameObjEnable(wnd.imgShard, Singleton<ItemMgr>.instance.GetCanMerge(_data));
                }break;
            }
			// Quality colouring uses the reward's own itemQuality, not itemRef.Quality, and is
			// applied only when _showQuality is true.
			ALUGUICommon.setLabelTxt(wnd.name,_showQuality?TransitionUtil.GetQualityString(_data.itemQuality,_name):_name);

            ALUGUICommon.setGameObjEnable(wnd.goHeroShard, false);
            ALUGUICommon.setGameObjEnable(wnd.goEquipShard, false);

            // Name visibility is set last because Clear hid the label at the start.
            ALUGUICommon.setGameObjEnable(wnd.name, _showName);
        }

        /// <summary>
        /// Shows a skill level as an icon with a white-coloured name. Background and frame are
        /// hidden and the count is hidden, while ItemData and ItemRewardData are left unchanged.
        /// </summary>
        public void SetItemData(SkillLevel _skillLevel)
        {
            if (_m_wIconBg != null)
            {
                _m_wIconBg.hideWnd();
            }

            if (_m_wIconQuality != null)
            {
                _m_wIconQuality.hideWnd();
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(
                    _skillLevel.Icon(0).Value.MainId,
                    _skillLevel.Icon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.name,StringUtil.StringBuild(
                DmConstant.DmColorStringWhite,
                SLGLanguageSqlite.instance.GetLanguage(_skillLevel.Name),
                DmConstant.DmColorEnd));

            ALUGUICommon.setGameObjEnable(wnd.name, true);
            ALUGUICommon.setGameObjEnable(wnd.number, false);
        }


        /// <summary>
        /// Same layout as the skill overload, but the science name is shown without colour tags.
        /// </summary>
        public void SetItemData(CityScienceTypeDoc _skillLevel)
        {
            if (_m_wIconBg != null)
            {
                _m_wIconBg.hideWnd();
            }

            if (_m_wIconQuality != null)
            {
                _m_wIconQuality.hideWnd();
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(
                    _skillLevel.ScienceIcon(0).Value.MainId,
                    _skillLevel.ScienceIcon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.name,
                SLGLanguageSqlite.instance.GetLanguage(_skillLevel.ScienceName));

            ALUGUICommon.setGameObjEnable(wnd.name, true);
            ALUGUICommon.setGameObjEnable(wnd.number, false);
        }

        /// <summary>
        /// Only the background wrapper receives the given texture; the icon and frame keep their
        /// current state. _name is treated as a language key, not as display text.
        /// </summary>
        public void SetItemData(int _mainId,int _subId,string _name)
        {
			if (_m_wIconBg != null)
			{
                _m_wIconBg.showWnd();
                _m_wIconBg.setTexture(_mainId,_subId);
			}
            ALUGUICommon.setLabelTxt(wnd.name,
				SLGLanguageSqlite.instance.GetLanguage(_name));
        }


        /// <summary>
        /// Binds both ItemData and a new ItemReward built from the same item. It fills only
        /// textures and the count and name texts, and leaves label visibility and the special area
        /// as they were.
        /// </summary>
        public void SetResItemData(ItemInfo _data)
        {
            if (_data == null)
            {
                return;
            }

            itemData = _data;
            itemRewardData = new ItemReward(_data);
            if (null != _m_wIconBg)
            {
                _m_wIconBg.showWnd();
                if (_data.itemRef.ItemType == EnumItemType.Hero)
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetCardBgTexture(_data.itemRef.Quality).SubId);

                }
                else
                {
                    _m_wIconBg.setTexture(
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemBgTexture(_data.itemRef.Quality).SubId);
                }
            }

            if (null != _m_wIconQuality)
            {
                _m_wIconQuality.showWnd();
                if (_data.itemRef.ItemType == EnumItemType.Hero)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetHeroFrameTexture(_data.itemRef.Quality).SubId);
                }
                else if (_data.itemRef.ItemType == EnumItemType.EquipChip || _data.itemRef.ItemType==EnumItemType.HeroCardShard)
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFragmentTexture(_data.itemRef.Quality).SubId);
                }
                else
                {
                    _m_wIconQuality.setTexture(
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).MainId,
                        Singleton<ItemMgr>.instance.GetItemFrameTexture(_data.itemRef.Quality).SubId);
                }
            }

            if (null != _m_wIcon)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(
                    _data.itemRef.Icon(0).Value.MainId,
                    _data.itemRef.Icon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.number, StringUtil.UintConversionWithoutK(_data.count));
           
            ALUGUICommon.setLabelTxt(wnd.name,TransitionUtil.GetQualityString(_data.itemRef.Quality,SLGLanguageSqlite.instance.GetLanguage(_data.itemRef.NameKey)));
        }


        #region 星星显示
        /// <summary>
        /// Shows the star row and lights the first _level stars. For example, with 5 stars and
        /// _level 3, stars 0–2 are on and 3–4 are off. A _level of 0 or less shows the row with
        /// every star off. Nothing changes when goStars is null.
        /// </summary>
        public void SetStar(int _level)
        {
            if(null != wnd.goStars)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStarsParent, true);
                for(int i = 0; i < wnd.goStars.Count; i++)
                {
                    ALUGUICommon.setGameObjEnable(wnd.goStars[i],i < _level);
                }
            }
        }

        #endregion

        /// <summary>
        /// Forces the count label visible and puts the caller's raw text in place of the formatted
        /// count.
        /// </summary>
        public void SetCount(string _count)
        {
            ALUGUICommon.setGameObjEnable(wnd.number);

            ALUGUICommon.setLabelTxt(wnd.number, _count);
        }

        public void ShowNum(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.number, _isShow);
        }

        public void SetName(string _name)
        {
            ALUGUICommon.setLabelTxt(wnd.name, _name);
        }
        #endregion

        /// <summary>
        /// Passes this cell to the registered handler, so the handler can read ItemData or
        /// ItemRewardData. Without a handler the click does nothing.
        /// </summary>
        private void _onClickSelectButton(GameObject _go)
        {
            if(null != _m_dClickItemDelegate)
            {
                _m_dClickItemDelegate(this);
            }
        }


        #region
        //清除信息
        private void Clear()
        {
            // Resets the markers that the ItemReward overload switches on case by case, so none of
            // them carry over from a previous use of this cell.
            ALUGUICommon.setGameObjDisable(wnd.goStarsParent);
            ALUGUICommon.setGameObjDisable(wnd.imgShard);
            ALUGUICommon.setGameObjDisable(wnd.number);
            ALUGUICommon.setGameObjDisable(wnd.name);
            ALUGUICommon.setGameObjDisable(wnd.goFirstDrop);
            ALUGUICommon.setGameObjDisable(wnd.imgHero);
            ALUGUICommon.setLabelTxt(wnd.txtEquipLevel, string.Empty);
        }

        public void SetSpecialShow(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSpecial, _isShow);
        }

        public void SetSpecialTxt(string _content)
        {
            ALUGUICommon.setLabelTxt(wnd.txtSpecial, _content);
        }

        /// <summary>
        /// Grays or restores all five images and every star. Each star object is expected to carry
        /// an Image component.
        /// </summary>
        public void ImageGrayItem(bool _gray)
        {
            if (_gray)
            {
                SLGGameCommonInfo.grayImage(wnd.imgBg);
                SLGGameCommonInfo.grayImage(wnd.imgHero);
                SLGGameCommonInfo.grayImage(wnd.imgIcon);
                SLGGameCommonInfo.grayImage(wnd.imgQuality);
                SLGGameCommonInfo.grayImage(wnd.imgShard);
                for (int i = 0; i < wnd.goStars.Count; i++)
                {
                    SLGGameCommonInfo.grayImage(wnd.goStars[i].GetComponent<Image>());
                }
            }
            else
            {
                SLGGameCommonInfo.disgrayImage(wnd.imgBg);
                SLGGameCommonInfo.disgrayImage(wnd.imgHero);
                SLGGameCommonInfo.disgrayImage(wnd.imgIcon);
                SLGGameCommonInfo.disgrayImage(wnd.imgQuality);
                SLGGameCommonInfo.disgrayImage(wnd.imgShard);
                for (int i = 0; i < wnd.goStars.Count; i++)
                {
                    SLGGameCommonInfo.disgrayImage(wnd.goStars[i].GetComponent<Image>());
                }
            }
        }
        /// <summary>
        /// 设置数量范围
        /// </summary>
        public void SetNumberRange(int _min,int _max,bool _isDouble)
        {
            // The method does nothing when the view has no range label.
            if (wnd.numberRangeTxt != null)
            {
                // The colour comes from one of two WordColorDoc rows, chosen by whether the range
                // is doubled.
                string _color = _isDouble ? SLGGame.RefData.WordColorDocTable.WordColorDocsByKey(24).RgbValue
                    : SLGGame.RefData.WordColorDocTable.WordColorDocsByKey(20).RgbValue;
                wnd.numberRangeTxt.gameObject.SetActive(true);
                // The zstring block scopes temporary strings; Intern() makes a string that stays
                // valid after the block ends.
                using (zstring.Block())
                {
                    // Only the maximum is doubled. For example, min 10 and max 20 with _isDouble
                    // give "10-40" wrapped in the chosen colour tags.
                    _max = _isDouble ? _max * 2 : _max;
                    ALUGUICommon.setLabelTxt(wnd.numberRangeTxt, zstring.Concat(_color, _min, "-", _max, DmConstant.DmColorEnd).Intern());
                }
            }
        }
        #endregion
    }
}
