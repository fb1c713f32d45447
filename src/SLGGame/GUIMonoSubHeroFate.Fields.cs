// The view's UI fields that its windows use (the other half of GUIMonoSubHeroFate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroFate
    {
        /// <summary>
        /// GUIMonoSubWndHeroFate holds three of these views (monoHeroFateTwo, monoHeroFateThree,
        /// monoHeroFateFour), so these fields are bound separately on each of the three objects.
        /// </summary>
        public Image imgCommon;
        public Image imgLeftCommon;
        public List<Image> imgListCenter;
        public List<Image> imgListCenterLeft;
        public List<Image> imgListCenterRight;
        public List<Image> imgListLeft;
        public List<Image> imgListRight;
        public Image imgRightCommon;
        /// <summary>
        /// Reuses backpack item views as the fate's hero entries.
        /// </summary>
        public List<GUIMonoBackpackItem> monoFateHeroList;
        public Text txtFateBuff;
        public Text txtFateCondition;
        public Text txtFateName;
    }
}
