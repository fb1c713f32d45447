// The view's UI fields that its windows use (the other half of GUIMonoMaterialSynthesis).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMaterialSynthesis
    {
        public GameObject btnAllDecompose;
        public GameObject btnAllSynthesis;
        public GameObject btnClose;
        public GameObject btnDecompose;
        public GameObject btnSynthesis;
        public GameObject goDecomposeSelect;
        public GameObject goSynthesisSelect;
        public GUIMonoBackpackItem monoItem;
        /// <summary>
        /// The list has no initializer, so it is null until assigned, and its Count, not any number
        /// fixed here, limits the valid indices.
        /// </summary>
        public List<GUIMonoBackpackItem> monoMaterialList;
        /// <summary>
        /// togDecompose and togSynthesis are separate components; nothing here makes them
        /// exclusive, so both can be on at once unless a ToggleGroup joins them or code sets isOn
        /// on each.
        /// </summary>
        public Toggle togDecompose;
        public Toggle togSynthesis;
        public Text txtDesc;
        public Text txtTips;
    }
}
