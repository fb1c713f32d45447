// The view's UI fields that its windows use (the other half of GUIMonoSubHeroRune).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroRune
    {
        /// <summary>
        /// The one-step and quick upgrade controls each come as a button plus matching texts
        /// (txtUpgradeOne and txtOneLvl, txtUpgradeQuick and txtQuickLvl).
        /// </summary>
        public GameObject btnUpgradeOne;
        public GameObject btnUpgradeQuick;
        public GameObject btnViewAttribute;
        public GameObject goEffect;
        public GameObject goHeroShow;
        public GameObject goUpgrade;
        public GUIMonoRuneView monoRuneView;
        /// <summary>
        /// A Unity Slider clamps its value to its minValue..maxValue range, which is 0 to 1 unless
        /// the slider is set up otherwise.
        /// </summary>
        public Slider sliderExp;
        public Text txtCurExp;
        public Text txtLevel;
        public Text txtMaxLvl;
        public Text txtOneLvl;
        public Text txtPower;
        public Text txtQuickLvl;
        public Text txtUpgradeOne;
        public Text txtUpgradeQuick;
    }
}
