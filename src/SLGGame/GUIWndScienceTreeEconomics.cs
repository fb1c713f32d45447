/*
 * Economics science-tree window that binds the generic base to itself and loads the economicsName
 * view from the shared tree asset through SLGGameResModule; its discard only defers to the base.
 */
using GarvaFen;

namespace SLGGame
{
    public class GUIWndScienceTreeEconomics : GUIWndScienceTree<GUIWndScienceTreeEconomics>
    {
        public GUIWndScienceTreeEconomics()
        {
            // The base passes currentWnd to every item's Init each time the window is shown.
            currentWnd = this;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoScienceTree.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoScienceTree.economicsName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onDiscard()
        {
            base._onDiscard();
        }
    }
}
