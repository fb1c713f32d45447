/*
 * Drives one actor's overhead bar, showing HP, shield, overflow shield and SP as the x scale of
 * transforms, plus a row of buff icons. The constructor wraps each buff image in a sprite helper
 * in the same order. RefreshBuffIcon relies on that order, so _m_BuffIcon[i] always drives
 * imgBuffIcon[i]. _onDiscard releases those helpers, and init scales the whole bar to 0.6.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

namespace SLGGame {
	public partial class WCGGGUIWndBloodBar:GarvaFen._ATALBasicUISubWnd<WCGGGUIMonoBloodBar> {
		// 血条所记录的actor的相对关系
		public EWCGRelationType	relation{
			get {
				return _m_eRelation;
			}
			set {
				_m_eRelation = value;
			}	
		}
		

		// 初始化
		public WCGGGUIWndBloodBar(WCGGGUIMonoBloodBar _wnd):base(_wnd) {
			vOffset = Vector2.zero;
			// 添加Buff图标
			this._m_BuffIcon = new List<WCGGuiWndSprite>();
			int count = 0;
			// One helper per image, in the same order.
			while( count < this.wnd.imgBuffIcon.Count){
				WCGGuiWndSprite icon = new WCGGuiWndSprite(this.wnd.imgBuffIcon[count]);
				this._m_BuffIcon.Add(icon);
				count++;
			}
		}

		protected override void _onShowWnd () {
				
		}

		protected override void _onHideWnd () {
			
		}

		protected override void _onReset () {
							
		}

		protected override void _onDiscard () {
			int count = 0;
			while( count < this._m_BuffIcon.Count){
				this._m_BuffIcon[count].discard();
				count++;
			}
			this._m_BuffIcon.Clear();
		}

		protected override void _onWndInitDone () {
			// Uses the default 0.6, the same value setScale falls back to.
			setScale(0.6f);
		}

		/// <summary>
		/// 重置血条数值
		/// </summary>
		public void SetBarValue(RefData.Actor _actorRef) {
			// The actor argument is not read; this only hides every buff icon.
			if (wnd == null) {
				return;
			}
			// 关闭buff
			for(int i=0; i<this.wnd.imgBuffIcon.Count; i++){
				this.wnd.imgBuffIcon[i].gameObject.SetActive(false);
			}
		}

		public void  RefreshBuffIcon(List<RefData.BuffIcon> _buffIconList){
			// 显示buff
			for(int i=0; i<this.wnd.imgBuffIcon.Count; i++){
				// Slots are filled in order. For example, 5 slots and 3 buffs show slots 0 to 2
				// with textures and hide slots 3 and 4, and buffs beyond the slot count are not
				// shown.
				if(_buffIconList.Count > i){
					this.wnd.imgBuffIcon[i].gameObject.SetActive(true);
					this._m_BuffIcon[i].setTexture(_buffIconList[i].BuffIconIndex.Value.MainId,_buffIconList[i].BuffIconIndex.Value.SubId);
				}else{
					this.wnd.imgBuffIcon[i].gameObject.SetActive(false);
				}
			}
		}
		
		public void  RefreshHpBarValue(float _vale,int _totalShield, float _shieldHpRate, float _overShielRate)
		{
			setSliderTransScale(wnd.sldBlood, _vale);
			// Shield and overflow bars are only touched when the shield slider exists.
			if(wnd.sldBlood_shield != null)
			{
				// A total shield of zero or below hides the shield bar by scaling it to 0 instead
				// of deactivating it.
				if (_totalShield <= 0)
				{
					GarvaFen.ALUGUICommon.setUIObjScale(wnd.sldBlood_shield, 0f);
				}
				else
				{
					GarvaFen.ALUGUICommon.setUIObjScale(wnd.sldBlood_shield, 1);
					setSliderTransScale(wnd.sldBlood_shield, _shieldHpRate);
				}
				
				if (_overShielRate > 0)
				{
					GarvaFen.ALUGUICommon.setUIObjScale(wnd.sldOverFlowShield, 1f);
					setSliderTransScale(wnd.sldOverFlowShield, _overShielRate);
				}
				else
				{
					GarvaFen.ALUGUICommon.setUIObjScale(wnd.sldOverFlowShield, 0f);	
				}
			}
		}

		//设置滑动条比例
		public bool setSliderTransScale(Transform _trans, float _scale)
		{
			if(null == _trans)
			{
				return false;
			}
			Vector3 scale = _trans.localScale;

			// Writes are skipped when the new value is within 0.01 of the current x scale; for
			// example, current 0.505 and new 0.5 leave it unchanged. Returns false only for a null
			// transform. Writing resets y and z to 1.
			if(Mathf.Abs(scale.x - _scale) < 0.01f)
			{
				return true;
			}

			_trans.localScale = new Vector3(_scale, 1,1);

			return true;
		}

		public void	 RefreshSpBarValue(float _vale)
		{
			GarvaFen.ALUGUICommon.setSliderScale(wnd.sldSP, _vale);
		}
		
		// 设置血条灰度
		public void SetBarValueGrayscale(bool _isGrays){
			// Gray for true, otherwise white, on both the background and the fill.
			wnd.sldBloodBgImage.color = _isGrays ? Color.gray : Color.white;
			wnd.sldBloodFillImage.color = _isGrays ? Color.gray : Color.white;
		}
		/**
		 * 运用缩小镜头比
		 */
		
		public void setScale( float _scale  = 0.6f)
		{
			if (wnd == null) {
				return;
			}
			GarvaFen.ALUGUICommon.setUIObjScale(wnd.gameObject.transform, _scale);
		}
	}
}
