/*
 * Popup on the ADDITION layer that describes a resource point: description, localized level, type
 * name, icon and one reward item. InitInfo fills it from a ResourceInfo. The backpack item
 * wrappers are built once per reward slot in _onWndInitDone, reused on every InitInfo call, and
 * discarded in _onDiscard.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
namespace SLGGame
{
    public partial class GUIWndResourceViewInfo : SLGBasicUIWnd<GUIWndResourceViewInfo, GUIMonoResourceViewInfo>
    {
		/// <summary>
		/// The list is created here so that _onWndInitDone can append one wrapper per reward slot.
		/// </summary>
		public GUIWndResourceViewInfo() : base(EALUIWndLayer.ADDITION) 
		{
            gUIWndBackpackItemList = new List<GUIWndBackpackItem>();
        }
        
        protected override string _monoAssetPath { get { return GUIMonoResourceViewInfo.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoResourceViewInfo.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

		protected override void _onWndInitDone()
		{
            if (null != wnd.imgViewIcon)
            {
                imgViewIcon = new WCGGuiWndSprite(wnd.imgViewIcon);
            }

            for ( int _i = 0; _i < wnd.rewardList.Count; ++_i )
            {
                gUIWndBackpackItemList.Add(new GUIWndBackpackItem(wnd.rewardList[_i]));
            }

            // combine事件初始化
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            
		}

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        #region 接口

        /// <summary>
        /// A null argument logs an error and returns, leaving whatever was shown before.
        /// </summary>
        public void InitInfo(ResourceInfo _resInfo)
        {
            if( _resInfo == null)
            {
                Debug.LogError( StringUtil.StringBuild("找不到该点资源！") );
                return;
            }
            GrandMapResource _refResInfo = _resInfo.SourceRef;
            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage( _refResInfo.Des ));
            ALUGUICommon.setLabelTxt(wnd.txtLevel, string.Format(SLGLanguageSqlite.instance.GetLanguage( "Level" ), _refResInfo.Level));
            // Converts the type by name: the GrandMapResource type's ToString is parsed as a
            // MapObjectElement, and Enum.Parse throws ArgumentException if no member has that
            // name.
            ALUGUICommon.setLabelTxt(wnd.txtName, GroundMapObjectRef.GetObjectElementName((MapObjectElement)Enum.Parse(typeof(MapObjectElement), _refResInfo.Type.ToString())));

            if ( imgViewIcon != null )
            {
                imgViewIcon.showWnd();
                // Always uses sprite entry 0 of the resource definition.
                imgViewIcon.setTexture(_refResInfo.SpriteName(0).Value.MainId, _refResInfo.SpriteName(0).Value.SubId);
            }

            for ( int _i = 0; _i < gUIWndBackpackItemList.Count; ++_i )
            {
                // Only the first slot is filled, with the item keyed by RewardId; every other slot
                // is hidden.
                if(_i < 1)
                {
                    var _itemRef = ItemTable.ItemsByKey(_refResInfo.RewardId);
                    ItemInfo  _resInfo_t = new ItemInfo();
                    _resInfo_t.SetData(_itemRef.Id);
                    gUIWndBackpackItemList[_i].SetResItemData(_resInfo_t);
                    ALUGUICommon.setGameObjEnable(wnd.rewardList[_i], true);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.rewardList[_i], false);
                }
            }
        }
        #endregion

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            
        }

        /// <summary>
        /// Releases the icon and each item wrapper. The list is only cleared, so it is not rebuilt
        /// unless _onWndInitDone runs again.
        /// </summary>
        protected override void _onDiscard()
        {
            if (imgViewIcon != null)
            {
                imgViewIcon.discard();
            }
            imgViewIcon = null;
            for (int _i = 0; _i < gUIWndBackpackItemList.Count; ++_i)
            {
                gUIWndBackpackItemList[_i].discard();
            }
            gUIWndBackpackItemList.Clear();
         }

	}
}
