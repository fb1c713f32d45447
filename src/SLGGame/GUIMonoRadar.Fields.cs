// The view's UI fields that its windows use (the other half of GUIMonoRadar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRadar
    {
        public GameObject btnClose;
        public GameObject btnSettingClose;
        public GameObject btnSortSetting;
        public Text lblTip;
        public GameObject MonsterSetting;
        public GUIMonoRadarGrid radarContainer;
        public GameObject radarSetting;
        public GameObject ResourceSetting;
        public ScrollRect scrollRect;
        public Toggle tgMonster;
        public Toggle tgPlayer;
        public Toggle tgResource;
        public Toggle tgShowAllMonster;
        public Toggle tgShowAllResource;
        /// <summary>
        /// tgShowOtherMonster and tgShowOtherResource are lists of toggles beside the single
        /// tgShowAllMonster and tgShowAllResource toggles; nothing here ties an all toggle's isOn
        /// to the list entries, so whatever handles changes has to keep them in step.
        /// </summary>
        public List<Toggle> tgShowOtherMonster;
        public List<Toggle> tgShowOtherResource;
        public Toggle tgSortInverted;
        public Toggle tgSortNative;
    }
}
