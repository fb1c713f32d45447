// The view's UI fields that its windows use (the other half of GUIMonoPlayerInfoDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfoDetail
    {
        public GameObject attributeLookBtn;
        public GameObject closeBtn;
        public GameObject goSetUpRedPoint;
        public GameObject helpBtn;
        /// <summary>
        /// iteriorItem, militaryItem and playerInfoItem are plain nested classes that only group
        /// widget references; each is null until assigned, and its widgets are reached through it,
        /// e.g. playerInfoItem.nameTxt.
        /// </summary>
        public InteriorItem iteriorItem;
        public MilitaryItem militaryItem;
        /// <summary>
        /// Background and icon are separate Images, each with its own sprite, so changing one
        /// leaves the other as it was.
        /// </summary>
        public Image militaryRankIconBgImg;
        public Image militaryRankIconImg;
        public GUIMonoSubTitleIcon monoTitleIcon;
        public PlayerInfoItem playerInfoItem;
        public GameObject talentBtn;
        public GameObject talentRedPoint;

        public partial class InteriorItem
        {
            public Text cityLevelTxt;
            public Text prosperityTxt;
            public GameObject strengthBtn;
            public Text strengthTxt;
        }

        public partial class PlayerInfoItem
        {
            public GameObject changeIconBtn;
            public GameObject changeNameBtn;
            public Text cityPositionTxt;
            public Text corpsNameTxt;
            public Text expLevelTxt;
            /// <summary>
            /// The Slider clamps value to its range; with the default 0 to 1 range a value of 0.4
            /// fills forty percent of the bar.
            /// </summary>
            public Slider expSlider;
            public Text expTxt;
            public Image headIcon;
            public Text nameTxt;
            public GameObject rankBtn;
            public GameObject settingBtn;
            public Text txtPlayerID;
            public Image vipIcon;
            public Text vipTxt;
        }

        public partial class MilitaryItem
        {
            public Text featsTxt;
            /// <summary>
            /// Like the other buttons grouped in these nested classes, this is a GameObject
            /// reference, not a Button component.
            /// </summary>
            public GameObject militaryRankBtn;
            public Text militaryRankTxt;
            public Text powerTxt;
        }
    }
}
