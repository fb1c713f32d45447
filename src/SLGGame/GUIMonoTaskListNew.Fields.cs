// The view's UI fields that its windows use (the other half of GUIMonoTaskListNew).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTaskListNew
    {
        public GameObject btnClose;
        public GameObject goActivity;
        public GameObject goActivityRed;
        public GameObject goMainline;
        public GameObject goMainlineRed;
        public GameObject goReward;
        /// <summary>
        /// monoReceiveTask, monoRecommendTask and monoTaskNewItem are three GUIMonoTaskListNewItem
        /// views, whose own fields are declared in the GUIMonoTaskListNewItem fields above.
        /// </summary>
        public GUIMonoTaskListNewItem monoReceiveTask;
        public GUIMonoTaskListNewItem monoRecommendTask;
        public GUIMonoBackpackItem monoRewardItem;
        /// <summary>
        /// monoRewardItemList holds GUIMonoTaskBoxItem views, a different type from the single
        /// GUIMonoBackpackItem in monoRewardItem.
        /// </summary>
        public List<GUIMonoTaskBoxItem> monoRewardItemList;
        public GUIMonoTaskListNewContainer monoTaskActivityContainer;
        public GUIMonoTaskListNewContainer monoTaskMainlineContainer;
        public GUIMonoTaskListNewGrid monoTaskMainlineGrid;
        public GUIMonoTaskListNewItem monoTaskNewItem;
        public Slider sliderTask;
        /// <summary>
        /// togActivity and togMainLine are Toggles; each one's isOn state is independent unless a
        /// ToggleGroup links them.
        /// </summary>
        public Toggle togActivity;
        public Toggle togMainLine;
        public Text txtActivity;
        public Text txtResetTime;
    }
}
