/*
 * Shows where an item can be obtained: its held count, plus one clickable row per produce id in
 * the item's itemRef. OpenWnd stores the ItemReward and shows the window. Showing runs SetData,
 * which fills the item slot, the count label and the empty tip, then RefreshProduceItem fills the
 * rows. Row windows are created on demand from the wnd.monoSourceItem template and kept in
 * _m_lItemWndList across showings. Rows beyond the current produce count are hidden, not
 * destroyed. For hero cards and hero card shards, a detail button opens the hero preview.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SLGGame {
	/// <summary>
	/// 图纸信息界面
	/// </summary>
	public partial class GUIWndSource : SLGBasicUIWnd<GUIWndSource, GUIMonoSource> {

		/// <summary>
		/// Pool of row windows, where index i shows produce id i; it only grows, and is created in
		/// _onWndInitDone.
		/// </summary>
		private List<GUIWndSubSourceItem> _m_lItemWndList;

		#region 构造方法
		public GUIWndSource() : base(GarvaFen.EALUIWndLayer.ADDITION) { }
		#endregion

		#region 重写实现

		/// <summary>
		/// 窗口组件资源路径
		/// </summary>
		protected override string _monoAssetPath {
			get { return GUIMonoSource.assetPath; }
		}

		/// <summary>
		/// 窗口组件资源名
		/// </summary>
		protected override string _monoObjName {
			get { return GUIMonoSource.objName; }
		}

		/// <summary>
		/// 对应资源模块修改为 SLG游戏自定义的 资源模块
		/// </summary>
		protected override GarvaFen.ALResourceCore _resourceCore {
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// 窗口组件加载成功后的回调函数
		/// </summary>
		protected override void _onWndInitDone() {			
			_m_lItemWndList = new List<GUIWndSubSourceItem>();
			// 窗口私有实现
			if(null != wnd.monoItem) {
				wndItem = new GUIWndBackpackItem(wnd.monoItem);
			}
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCardDetail, OnClickCardDetail);

		}
        
		/// <summary>
		/// 窗口显示时的回调函数
		/// </summary>
		protected override void _onShowWnd() {
			SetData();
		}

		/// <summary>
		/// 窗口隐藏时的回调函数
		/// </summary>
		protected override void _onHideWnd() { }

		/// <summary>
		/// 窗口被重置时的回调函数
		/// </summary>
		protected override void _onReset() { }

		/// <summary>
		/// 窗口废弃时的回调函数
		/// </summary>
		protected override void _onDiscard() {
			_m_lItemWndList.Clear();
			_m_lItemWndList = null;
		}
		#endregion

		#region 内部实现

		/// <summary>
		/// 按钮响应 : 关闭按钮
		/// </summary>
		/// <param name="_go"></param>
		private void OnClickClose(GameObject _go) {
			hideWnd();
		}

        /// <summary>
        /// 按钮响应 : 查看卡片按钮
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickCardDetail(GameObject _go)
        {
            // This window hides first, and the preview opens only if it is not already showing. A
            // shard opens the preview of the card that its shard entry names.
            hideWnd();
            if (!GUIWndHeroInfoPreviewNEW.instance.isShow)
            {
                if (item.itemType == RefData.EnumItemType.HeroCard)
                {
                    GUIWndHeroInfoPreviewNEW.instance.OpenWnd(item.refId, null);
                }
                else if (item.itemType == RefData.EnumItemType.HeroCardShard)
                {
                    var shardData = RefData.HeroCardShardTable.HeroCardShardsByKey(item.refId);
                    GUIWndHeroInfoPreviewNEW.instance.OpenWnd(shardData.CardId, null);
                }
            }
        }

		/// <summary>
		/// 打开界面
		/// </summary>
		/// <param name="_item"></param>
		public void OpenWnd(ItemReward _item) {
			// A null reward is ignored, and the window keeps its previous item.
			if(_item == null) {
				return;
			}
			item = _item;
			showWnd();
		}

        /// <summary>
        /// 打开界面
        /// </summary>
        /// <param name="refId"></param>
        public void OpenWnd(int refId)
        {
            // Wraps the bare id in an ItemReward so both entry points share one path.
            var item = new ItemReward(refId);
            OpenWnd(item);
        }

		/// <summary>
		/// 设置数据
		/// </summary>
		private void SetData() {
			if(wndItem != null) {
				wndItem.SetItemData(item, true, false, true);
			}
            // The detail button is enabled only for hero cards and hero card shards, the same two
            // types OnClickCardDetail handles.
            ALUGUICommon.setGameObjEnable(wnd.btnCardDetail, IsCard());
            //界面右侧碎片&魂玉显示
            if (IsChip())//碎片
            {
                if (item.itemType == RefData.EnumItemType.HeroCardShard)//英雄碎片
                {
                    var shardData = RefData.HeroCardShardTable.HeroCardShardsByKey(item.refId);
                    // Shards show held against needed, e.g. 12/50 when NeedShard is 50; items that
                    // are not shards or chips show the count alone.
                    ALUGUICommon.setLabelTxt(wnd.txtItemHave, StringUtil.StringBuild(item.count, "/", shardData.NeedShard));
                }
                else if (item.itemType == RefData.EnumItemType.EquipChip)//魂玉碎片
                {
                    var chipData = RefData.EquipChipTable.EquipChipsByKey(item.refId);
                    ALUGUICommon.setLabelTxt(wnd.txtItemHave, StringUtil.StringBuild(item.count, "/", chipData.ChipCount));
                }
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtItemHave, item.count);
            }
			// The tip shows when the item lists no produce source.
			ALUGUICommon.setGameObjEnable(wnd.goNullTips, item.itemRef.ProduceIdListLength == 0);
			RefreshProduceItem();
		}

        /// <summary>
        /// 卡片界面
        /// </summary>
        /// <returns></returns>
        private bool IsCard()
        {
            return item.itemType == RefData.EnumItemType.HeroCard ||
                item.itemType == RefData.EnumItemType.HeroCardShard;
        }

        /// <summary>
        /// 碎片
        /// </summary>
        /// <returns></returns>
        private bool IsChip()
        {
            return item.itemType == RefData.EnumItemType.HeroCardShard ||
                item.itemType == RefData.EnumItemType.EquipChip;
        }

        private void RefreshProduceItem() {
			if(null != wnd.scrollRect) {
				// Scrolls back to the top each time the list is refilled.
				wnd.scrollRect.verticalNormalizedPosition = 1;
			}
			GUIWndSubSourceItem wItem = null;
			for(int i=0;i<item.itemRef.ProduceIdListLength;i++) {
				// Rows are reused by index, and a new one is made only when the pool is shorter
				// than the produce list: 3 pooled rows and 5 ids make 2 new rows.
				if(i >= _m_lItemWndList.Count) {
					wItem = addItemWnd();
					if(wItem == null) {
						continue;
					}
					_m_lItemWndList.Add(wItem);
				}
				wItem = _m_lItemWndList[i];
				wItem.SetData(item.itemRef.ProduceIdList(i));
				wItem.showWnd();
			}
			// Leftover rows from an earlier, longer list are hidden so they can be shown again
			// later.
			for(int i=item.itemRef.ProduceIdListLength;i<_m_lItemWndList.Count;i++) {
				_m_lItemWndList[i].hideWnd();
			}
		}

		private GUIWndSubSourceItem addItemWnd() {
			GUIMonoSubSourceItem gmItem = GameObject.Instantiate(wnd.monoSourceItem);
			GUIWndSubSourceItem wItem = new GUIWndSubSourceItem(gmItem);
			// SetParent keeps the world transform by default, so local position and scale are
			// reset to place the row at the view point's origin at unit scale.
			wItem.wnd.transform.SetParent(wnd.goViewPoint.transform);
			wItem.wnd.transform.localPosition = Vector3.zero;
			wItem.wnd.transform.localScale = Vector3.one;
			wItem.showWnd();
			return wItem;
		}

		#endregion

	}
}
