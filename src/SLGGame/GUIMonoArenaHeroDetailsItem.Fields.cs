// The view's UI fields that its windows use (the other half of GUIMonoArenaHeroDetailsItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaHeroDetailsItem
    {
        /// <summary>
        /// goSimple and goSpecific hold the two detail layouts; the sld and txt fields below are
        /// grouped by Simple or Specific to match them.
        /// </summary>
        public GameObject goSimple;
        public GameObject goSpecific;
        public GUIMonoHeroIconItem heroIconItem;
        /// <summary>
        /// Each slider has a txt field with the same suffix; the two are independent, and
        /// Slider.value clamps to the slider's min and max, so the Text can show a number the bar
        /// cannot.
        /// </summary>
        public Slider sldSimpleAtkNormal;
        public Slider sldSimpleAtkSkill;
        public Slider sldSimpleBeHurtMagic;
        public Slider sldSimpleBeHurtPhysics;
        public Slider sldSimpleCureCure;
        public Slider sldSimpleCureShield;
        public Slider sldSpecificAtk;
        public Slider sldSpecificBeHurt;
        public Slider sldSpecificCure;
        public Text txtSimpleAtkNormal;
        public Text txtSimpleAtkSkill;
        public Text txtSimpleBeHurtMagic;
        public Text txtSimpleBeHurtPhysics;
        public Text txtSimpleCureCure;
        public Text txtSimpleCureShield;
        public Text txtSpecificAtk;
        public Text txtSpecificBeHurt;
        public Text txtSpecificCure;
    }
}
