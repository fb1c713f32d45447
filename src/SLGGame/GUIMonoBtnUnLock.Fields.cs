// The view's UI fields that its windows use (the other half of GUIMonoBtnUnLock).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBtnUnLock
    {
        public Image imgIcon;
        public Text txtName;
    }
}
