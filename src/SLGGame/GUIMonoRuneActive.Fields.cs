// The view's UI fields that its windows use (the other half of GUIMonoRuneActive).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuneActive
    {
        public GameObject btnActive;
        public GameObject btnClose;
        public GameObject btnItemOneProduce;
        public GameObject btnItemTwoProduce;
        /// <summary>
        /// The One and Two fields come in matching sets: item, produce button, attribute name,
        /// attribute value and count; the count pair is txtCountOne and txtCountrTwo, named exactly
        /// as declared.
        /// </summary>
        public GUIMonoBackpackItem condRuneActiveItemOne;
        public GUIMonoBackpackItem condRuneActiveItemTwo;
        public GUIMonoBackpackItem runeActiveItemMono;
        public Text txtActive;
        public Text txtAttrNameOne;
        public Text txtAttrNameTwo;
        public Text txtAttrValueOne;
        public Text txtAttrValueTwo;
        public Text txtCountOne;
        public Text txtCountrTwo;
    }
}
