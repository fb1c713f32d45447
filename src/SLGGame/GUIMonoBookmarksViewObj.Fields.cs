// The view's UI fields that its windows use (the other half of GUIMonoBookmarksViewObj).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBookmarksViewObj
    {
        public GameObject btnDel;
        public GameObject btnEdit;
        public GameObject btnGo;
        public GameObject btnShare;
        public Image imgIcon;
        public Text txtName;
        public Text txtPosition;
    }
}
