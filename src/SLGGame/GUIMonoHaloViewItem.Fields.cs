// The view's UI fields that its windows use (the other half of GUIMonoHaloViewItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHaloViewItem
    {
        public List<GUIMonoSoliderAttribute> gUIMonoSoliderAttributeList;
        public Image imgHaloIcon;
        public Text txtHaloDes;
        public Text txtHaloName;
    }
}
