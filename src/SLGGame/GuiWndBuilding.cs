/*
 * Declares the building window on the normal layer and loads its GuiMonoBuilding asset through
 * SLGGameResModule; its lifecycle hooks add no behaviour of their own.
 */
using UnityEngine;
using FlatBuffers;
using GarvaFen;

namespace SLGGame
{
	public class GuiWndBuilding : SLGBasicUIWnd<GuiWndBuilding , GuiMonoBuilding>
	{
		public GuiWndBuilding() : base(EALUIWndLayer.NORMAL)
		{
           
		}

		protected override void _onDiscard ()
		{
			
		}

        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoBuilding.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoBuilding.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

		protected override void _onHideWnd ()
		{
		}

		protected override void _onReset ()
		{
		}

		protected override void _onShowWnd ()
		{
			
		}

		protected override void _onWndInitDone ()
		{
			// Returns early when the mono object is missing; there is no other setup either way.
			if (null == wnd)
				return;
		}
	}
}
