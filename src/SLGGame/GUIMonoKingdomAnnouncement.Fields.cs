// The view's UI fields that its windows use (the other half of GUIMonoKingdomAnnouncement).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomAnnouncement
    {
        public GameObject btnCancel;
        public GameObject btnClose;
        public GameObject btnEdit;
        public GameObject btnOK;
        public GameObject btnTranslate;
        public GameObject goAnnounce;
        public GameObject goAnnounceConfirm;
        public GameObject goNoTip;
        public GameObject goTip;
        public Text inputAnnouceConfirm;
        public Text txtAnnounce;
        public Text txtTranslateTip;
    }
}
