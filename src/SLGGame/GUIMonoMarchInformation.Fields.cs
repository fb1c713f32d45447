// The view's UI fields that its windows use (the other half of GUIMonoMarchInformation).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMarchInformation
    {
        /// <summary>
        /// These buttons are GameObject references, not Button components, so any click listener
        /// has to come from a component found on the object.
        /// </summary>
        public GameObject btnRecall;
        public GameObject btnSpeedUp;
        public GameObject btnStartPos;
        public GameObject btnTargetPos;
        public GameObject btnView;
        public GameObject goGuildInfo;
        public GameObject goResPointMyTeam;
        public Image imgPlayerIcon;
        /// <summary>
        /// A UI Slider clamps value to its minValue and maxValue, so with the default 0 to 1 range
        /// a march at 30 of 120 seconds is written as 0.25, and a value past either end is cut to
        /// that end.
        /// </summary>
        public Slider sldTime;
        public Text txtGuildName;
        public Text txtName;
        public Text txtPlayerPos;
        public Text txtPower;
        public Text txtStartPos;
        public Text txtTargetPos;
        public Text txtTime;
    }
}
