// The view's UI fields that its windows use (the other half of GUIMonoSoilerExhibitionItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoilerExhibitionItem
    {
        private string _m_AssetName;
        private int _m_Index;
        private int _m_loadID;
        private SkeletonGraphic _m_SkeletonGraphic;
        public List<UISoilderModel> UISoilderModellList;
    }
}
