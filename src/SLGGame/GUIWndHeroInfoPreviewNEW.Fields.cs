using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroInfoPreviewNEW
    {
        private GUIWndSubHeroPreview wndHeroPreview;
        private GUIWndSubHeroDetailInfo wndSubHeroDetailInfo;
        /// <summary> the hero shown </summary>
        private int heroRefId;
        /// <summary> the heroes the arrows page through; null when opened for one hero </summary>
        private List<int> heroIdList;
        /// <summary> the place of heroRefId in heroIdList </summary>
        private int curIndex;
    }
}
