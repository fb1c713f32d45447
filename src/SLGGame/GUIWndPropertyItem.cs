/*
 * Wraps one property row prefab with a name label, up to two value labels, and toggles for a
 * parent object and an image object. The lifecycle overrides do nothing, so callers drive the row
 * only through the setters, each of which returns quietly when wnd or a child it checks is null.
 */
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
	public class GUIWndPropertyItem : _ATALBasicUISubWnd<GUIMonoPropertyItem>
	{
		public GUIWndPropertyItem(GUIMonoPropertyItem _wnd) : base(_wnd) { }

		#region Override _ALUIWndCore
		protected override void _onWndInitDone()
		{
			if(null == wnd){
				return;
			}

		}

		// 搑开的处理
		protected override void _onShowWnd()
		{
		}

		// 隐藏的处理
		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
		}

		// 释放的处理
		protected override void _onDiscard()
		{
		}
		#endregion

		#region Auto
		public void setContent(string name, string property1, string property2){
			if(null == wnd || null == wnd.property1 || null == wnd.property2){
				return;
			}
			ALUGUICommon.setLabelTxt(wnd.propertyName, name);
			ALUGUICommon.setLabelTxt(wnd.property1, property1);
			// The second value label is shown only when property2 is not the empty string, so
			// setContent("Atk", "10", "") shows a single value.
			ALUGUICommon.setGameObjEnable(wnd.property2, property2 != string.Empty);
		    ALUGUICommon.setLabelTxt(wnd.property2, property2);
		}

		public void setParentGo(bool isvisible){

			if(null == wnd || null == wnd.parentGo){
				return;
			}

			ALUGUICommon.setGameObjEnable(wnd.parentGo, isvisible);
		}

		public void setImageGo(bool isvisible){

			if(null == wnd || null == wnd.imageGo){
				return;
			}

			ALUGUICommon.setGameObjEnable(wnd.imageGo, isvisible);
		}
		#endregion
	}
}
