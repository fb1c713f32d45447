/*
 * Declares a notice-layer window that supplies only its prefab path, object name and resource
 * module; all five lifecycle hooks are empty, so showing or hiding it adds no behavior of its own.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
	public class GUIWndRelogin : SLGBasicUIWnd<GUIWndRelogin, GUIMonoRelogin>
	{
		public GUIWndRelogin() : base(EALUIWndLayer.NOTICE)
		{
		}
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoRelogin.assetPath;
			}
		}
		protected override string _monoObjName
		{
			get
			{
				return GUIMonoRelogin.objName;
			}
		}
		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}
		protected override void _onWndInitDone()
		{
		}
		protected override void _onShowWnd()
		{
		}
		protected override void _onHideWnd()
		{
		}
		protected override void _onReset()
		{
		}
		protected override void _onDiscard()
		{
		}
	}
}
