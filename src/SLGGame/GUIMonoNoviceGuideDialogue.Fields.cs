// The view's UI fields that its windows use (the other half of GUIMonoNoviceGuideDialogue).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoNoviceGuideDialogue
    {
        public GameObject btnContinue;
        public GameObject btnLeft;
        public GameObject btnRight;
        public GameObject btnSkip;
        /// <summary>
        /// goMySelf and goOther are separate roots, so showing one speaker's panel does not hide
        /// the other's.
        /// </summary>
        public GameObject goMySelf;
        public GameObject goOther;
        /// <summary>
        /// Despite the rawImg prefix these are GameObject references, not RawImage components; to
        /// set a texture, fetch the RawImage component from the object first.
        /// </summary>
        public GameObject rawImgMySelfHero;
        public GameObject rawImgOtherHero;
        public Text txtLeft;
        public Text txtMySelfDialogue;
        public Text txtMySelfName;
        public Text txtOtherDialogue;
        public Text txtOtherName;
        public Text txtRight;
    }
}
