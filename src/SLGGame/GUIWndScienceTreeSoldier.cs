/*
 * Soldier science-tree window that binds the generic base to itself and loads the soldierName view
 * from the shared tree asset through SLGGameResModule; its discard only defers to the base.
 */
using GarvaFen;

namespace SLGGame
{
    public class GUIWndScienceTreeSoldier : GUIWndScienceTree<GUIWndScienceTreeSoldier>
    {
        public GUIWndScienceTreeSoldier()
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
                return GUIMonoScienceTree.soldierName;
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
