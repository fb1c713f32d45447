/*
 * Lets the player choose how many resource bundles of one item to use at once, then sends the
 * item-use request. OpenWnd stores the item and shows the window, and showing runs RefreshWnd.
 * RefreshWnd sets the starting count, slider, icons and labels, and the window listens for
 * UPDATE_NOTICE until it hides. The slider, the add button and the reduce button all change the
 * shared use count, and each change ends in RefreshUseNum. When
 * GUIWndResBundleUse.instance.CostNum is zero or more, the window also shows the held resource
 * against that cost, and the starting count is the number of bundles needed to cover the
 * shortfall.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SLGGame {
	/// <summary>
	/// 资源包批量使用界面
	/// </summary>
	public partial class GUIWndResBundleBatchUse : SLGBasicUIWnd<GUIWndResBundleBatchUse, GUIMonoResBundleBatchUse> {

		/// <summary>
		/// Amount of the bundle's resource type the player holds, read from CurrencyMgr;
		/// RefreshUseNum adds it to the bundle total to judge whether the cost is met.
		/// </summary>
		private int _m_vHaveNum;      //拥有的
		/// <summary>
		/// Resource amount one bundle gives, taken from the bundle table's Quantity; multiplied by
		/// the use count for the total label.
		/// </summary>
		private int _m_vQuantity;     //单个道具价值
		/// <summary>
		/// True when CostNum is zero or more; set in RefreshWnd, it gates the have/cost labels and
		/// the goTotalOver marker.
		/// </summary>
		private bool _m_vShowCost;     //是否显示消耗相关的部分

		#region 构造方法
		public GUIWndResBundleBatchUse() : base(GarvaFen.EALUIWndLayer.ADDITION) { }
		#endregion

		#region 重写实现

		/// <summary>
		/// 窗口组件资源路径
		/// </summary>
		protected override string _monoAssetPath {
			get { return GUIMonoResBundleBatchUse.assetPath; }
		}

		/// <summary>
		/// 窗口组件资源名
		/// </summary>
		protected override string _monoObjName {
			get { return GUIMonoResBundleBatchUse.objName; }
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
			// Parts missing from the loaded prefab are skipped, which is why later code checks
			// each wrapper for null before use.
			if(null == wnd) {
				return;
			}
			if(null != wnd.guiMonoBackpackItem) {
				_m_wBackpackItem = new GUIWndBackpackItem(wnd.guiMonoBackpackItem);
			}

			if(null != wnd.imgResIcon) {
				_m_wResIcon = new WCGGuiWndSprite(wnd.imgResIcon);
			}

			if(null != wnd.imgTotalIcon) {
				_m_wTotalIcon = new WCGGuiWndSprite(wnd.imgTotalIcon);
			}

			if(null != wnd.sliderUse) {
				// Slider moves by the player go to UpdateSlider, which turns the rate back into a
				// whole use count.
				wnd.sliderUse.onValueChanged.AddListener(UpdateSlider);
			}

			// 窗口普通实现
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCacel, OnClickBtnCancle);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnUse, OnClickBtnUse);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAdd, OnClickBtnAdd);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnReduce, OnClickBtnReduce);
		}
		/// <summary>
		/// 窗口显示时的回调函数
		/// </summary>
		protected override void _onShowWnd() {
			RefreshWnd(_m_vItemInfo);

			// Registered on show and removed in _onHideWnd, so item-count updates only reach the
			// window while it is visible.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, this.OnUpdateNotice);
		}

		/// <summary>
		/// 窗口隐藏时的回调函数
		/// </summary>
		protected override void _onHideWnd() {
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, this.OnUpdateNotice);
		}

		/// <summary>
		/// 窗口被重置时的回调函数
		/// </summary>
		protected override void _onReset() {
			if(_m_wResIcon != null) {
				// Reset only releases loaded icon textures and keeps the wrappers for reuse;
				// _onDiscard releases the wrappers themselves.
				_m_wResIcon.discardTexture();
			}
			if(_m_wTotalIcon != null) {
				_m_wTotalIcon.discardTexture();
			}
		}

		/// <summary>
		/// 窗口废弃时的回调函数
		/// </summary>
		protected override void _onDiscard() {
			if(_m_wResIcon != null) {
				_m_wResIcon.discard();
			}
			if (_m_wTotalIcon != null) {
				_m_wTotalIcon.discard();
			}
			if (_m_wBackpackItem != null) {
				_m_wBackpackItem.discard();
				_m_wBackpackItem = null;
			}
			_m_wResIcon = null;
			_m_wTotalIcon = null;
		}
		#endregion

		#region 内部实现

		/// <summary>
		/// Runs on UPDATE_NOTICE. It rereads the owned count from ItemMgr and closes the window
		/// when none are left. Otherwise it caps the use count at the new count (8 chosen with 5
		/// left becomes 5) and refreshes the slider, held amount and labels.
		/// </summary>
		private void OnUpdateNotice(System.Object _objs) {
			_m_vItemInfo.count = Singleton<ItemMgr>.instance.GetItemCount(_m_vItemInfo.itemRef.Id);
			if(_m_vItemInfo.count == 0) {
				hideWnd();
				return;
			}
			_m_vUseNum = Mathf.Min(_m_vUseNum, _m_vItemInfo.count);
			GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderUse, _m_vUseNum * 1d / _m_vItemInfo.count);
			var refItem = RefData.ResBundleTable.ResBundlesByKey(_m_vItemInfo.itemRef.Id);
			_m_vHaveNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(refItem.ItemType);
			if(_m_vShowCost) {
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtResHave, Singleton<CurrencyMgr>.instance.GetStringCurrencyHaveValue(refItem.ItemType, GUIWndResBundleUse.instance.CostNum));
			}
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtItemMax, _m_vItemInfo.count);
			RefreshUseNum();
		}

		/// <summary>
		/// 进度条修改时的回调函数
		/// </summary>
		/// <param name="_rate"></param>
		private void UpdateSlider(float _rate) {
			// Rounding up keeps any nonzero slider at least 1, e.g. rate 0.21 of 10 gives 3, unless
			// within float error of a whole count; the clamp also maps 0 to 1.
			_m_vUseNum = GarvaFen.ALUGUICommon.ceilSliderCount(_rate * _m_vItemInfo.count);
			_m_vUseNum = Mathf.Clamp(_m_vUseNum, 1, _m_vItemInfo.count);
			RefreshUseNum();
		}

		/// <summary>
		/// 使用数据
		/// </summary>
		private void RefreshUseNum() {
			// Works only from the shared fields, so _m_vHaveNum and _m_vQuantity must be set
			// before it runs. Example: holding 300 and using 4 bundles of 200 shows a total of 800
			// and gives totalNum 1100, so with CostNum 1000 the goTotalOver marker shows.
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtItemUse, _m_vUseNum);
			int totalNum = _m_vHaveNum + _m_vUseNum * _m_vQuantity;
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTotalNum, _m_vUseNum * _m_vQuantity);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTotalOver, totalNum >= GUIWndResBundleUse.instance.CostNum && _m_vShowCost);
		}


		/// <summary>
		/// 按钮响应 : 退出按钮
		/// </summary>
		/// <param name="_go"></param>
		private void OnClickBtnCancle(GameObject _go) {
			hideWnd();
		}

		/// <summary>
		/// 按钮响应 : 确认使用按钮
		/// </summary>
		/// <param name="_go"></param>
		private void OnClickBtnUse(GameObject _go) {
			// The item id is stored in ItemMgr before the request carrying that id and the chosen
			// count is sent.
			Singleton<ItemMgr>.instance.ItemUseId = _m_vItemInfo.itemRef.Id;
			WCGGSClientListener.instance.sendMesByLog( GCWriter_006_001_ItemUse.make_006_001_ItemUse(_m_vItemInfo.itemRef.Id, _m_vUseNum));
			hideWnd();
		}

		/// <summary>
		/// 按钮响应 : 其他增加按钮
		/// </summary>
		/// <param name="_go"></param>
		private void OnClickBtnAdd(GameObject _go) {
			// Jumps straight to all owned bundles rather than adding one; the reduce button
			// likewise drops straight to 1.
			_m_vUseNum = _m_vItemInfo.count;
			GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderUse, _m_vUseNum * 1d / _m_vItemInfo.count);
			RefreshUseNum();
		}

		/// <summary>
		/// 按钮响应 : 其他减少按钮
		/// </summary>
		/// <param name="_go"></param>
		private void OnClickBtnReduce(GameObject _go) {
			_m_vUseNum = 1;
			GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderUse, _m_vUseNum * 1d / _m_vItemInfo.count);
			RefreshUseNum();
		}

		/// <summary>
		/// 打开界面
		/// </summary>
		public void OpenWnd(ItemInfo _info) {
			_m_vItemInfo = _info;
			showWnd();
		}

		/// <summary>
		/// 刷新界面
		/// </summary>
		/// <param name="_info"></param>
		public void RefreshWnd(ItemInfo _info) {
			_m_vItemInfo = _info;
			// A CostNum below zero means there is no cost to cover: the count starts at 1 and the
			// cost parts stay hidden.
			_m_vShowCost = GUIWndResBundleUse.instance.CostNum >= 0;           
			var refItem = RefData.ResBundleTable.ResBundlesByKey(_m_vItemInfo.itemRef.Id);
			if (_m_vShowCost) { //有显示消耗的时候，按消耗的数量算一个需求的个数
                // Bundles needed to cover the shortfall, rounded up: CostNum 1000, holding 300 and
                // Quantity 200 gives ceil(700 / 200.0) = 4.
                _m_vUseNum = Mathf.CeilToInt((GUIWndResBundleUse.instance.CostNum - Singleton<CurrencyMgr>.instance.GetItemAllValue(refItem.ItemType)) / (float)refItem.Quantity);
                // Capped to the bundles owned; a shortfall of zero or less yields 0 or a negative
                // value, which is raised to 1 here.
                _m_vUseNum = Mathf.Clamp(_m_vUseNum, 1, _m_vItemInfo.count);
            }
			else {
				_m_vUseNum = 1;
			}
			GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderUse, _m_vUseNum * 1d / _m_vItemInfo.count);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goShowRes, _m_vShowCost);
			// Hidden here, then set again by RefreshUseNum at the end, once the held amount and
			// per-bundle quantity below are known.
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTotalOver, false);
			_m_vHaveNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(refItem.ItemType);
			_m_vQuantity = refItem.Quantity;
			//显示资源消耗相关的部分界面
			if(_m_vShowCost) {
				if(_m_wResIcon != null) {
					_m_wResIcon.setTexture(_m_vItemInfo.itemRef.Icon(0).Value.MainId, _m_vItemInfo.itemRef.Icon(0).Value.SubId);
				}
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtResHave, Singleton<CurrencyMgr>.instance.GetStringCurrencyHaveValue(refItem.ItemType, GUIWndResBundleUse.instance.CostNum));
				GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtResCost, GUIWndResBundleUse.instance.CostNum);
			}
			if(_m_wBackpackItem != null) {
				_m_wBackpackItem.SetItemData(_m_vItemInfo, true, true);
			}
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtItemMax, _m_vItemInfo.count);
			if(_m_wTotalIcon != null) {
				_m_wTotalIcon.setTexture(_m_vItemInfo.itemRef.Icon(0).Value.MainId, _m_vItemInfo.itemRef.Icon(0).Value.SubId);
			}
			RefreshUseNum();
		}
		#endregion
	}
}
