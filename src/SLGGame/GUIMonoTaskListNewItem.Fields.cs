// The view's UI fields that its windows use (the other half of GUIMonoTaskListNewItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTaskListNewItem
    {
        /// <summary>
        /// There are three action buttons (completed, go to, receive) held as GameObjects, with
        /// goBtn as a separate object.
        /// </summary>
        public GameObject btnCompleted;
        public GameObject btnGoto;
        public GameObject btnReceive;
        public GameObject goBtn;
        public GameObject goParent;
        public GameObject goSelect;
        public Image imgIcon;
        public GUIMonoBackpackItem monoItemReward;
        /// <summary>
        /// scrollRect is a ScrollRect held by each item.
        /// </summary>
        public ScrollRect scrollRect;
        /// <summary>
        /// slider and txtCompleteness are separate controls; a Unity Slider keeps its value within
        /// minValue..maxValue.
        /// </summary>
        public Slider slider;
        public Text txtActivity;
        public Text txtCompleteness;
        public Text txtTaskDesc;
        public Text txtTaskName;
    }
}
